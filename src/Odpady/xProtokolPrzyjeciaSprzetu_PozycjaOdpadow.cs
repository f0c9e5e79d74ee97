/*
 * Persists one waste line of a equipment-acceptance protocol (table
 * ProtokolPrzyjeciaSprzetu_PozycjaOdpadow) under optimistic locking. It only holds data: the
 * owning document, the warehouse, the waste code and type, and the mass, with no logic of its own.
 */
#pragma warning disable 1591

namespace Allemex.Odpady {
	using System;
	using DevExpress.Xpo;
	using Magazyn = Allemex.Magazyn.Magazyn;
	using DevExpress.Xpo.DB;
	using DevExpress.Data.Filtering;
	using System.Xml.Serialization;
	
	[Persistent(@"ProtokolPrzyjeciaSprzetu_PozycjaOdpadow")]
	[OptimisticLocking(true)]
	public class xProtokolPrzyjeciaSprzetu_PozycjaOdpadow : XPLiteObject {
		int fId;
		xProtokolPrzyjeciaSprzetu fDokument;
		Magazyn fMagazyn;
		DateTime fDataWystawienia;
		int fZrodloPochodzenia;
		int fPozycjaMagazynu;
		string fNazwaTowaru;
		string fKodOdpadu;
		string fRodzajOdpadu;
		decimal fMasa;
		
		[Key(true)]
		public int Id {
			get { return fId; }
			set { SetPropertyValue("Id", ref fId, value); }
		}
		
		/// <summary>
		/// This is the single-document side of the association, so setting it places the line in
		/// that protocol's collection of waste lines.
		/// </summary>
		[Persistent(@"IdDokumentu")]
		[Association(@"xProtokolPrzyjeciaSprzetu-xProtokolPrzyjeciaSprzetu_PozycjaOdpadow")]
		public xProtokolPrzyjeciaSprzetu Dokument {
			get { return fDokument; }
			set { SetPropertyValue("Dokument", ref fDokument, value); }
		}
		
		[Persistent(@"IdMagazynu")]
		public Magazyn Magazyn {
			get { return fMagazyn; }
			set { SetPropertyValue("Magazyn", ref fMagazyn, value); }
		}
		
		public DateTime DataWystawienia {
			get { return fDataWystawienia; }
			set { SetPropertyValue("DataWystawienia", ref fDataWystawienia, value); }
		}
		
		public int ZrodloPochodzenia {
			get { return fZrodloPochodzenia; }
			set { SetPropertyValue("ZrodloPochodzenia", ref fZrodloPochodzenia, value); }
		}
		
		/// <summary>
		/// Stored as a plain integer id and not as a reference, so XPO neither resolves it nor
		/// checks that the target exists.
		/// </summary>
		[Persistent(@"IdPozycjiMagazynu")]
		public int PozycjaMagazynu {
			get { return fPozycjaMagazynu; }
			set { SetPropertyValue("PozycjaMagazynu", ref fPozycjaMagazynu, value); }
		}
		
		[Size(255)]
		public string NazwaTowaru {
			get { return fNazwaTowaru; }
			set { SetPropertyValue("NazwaTowaru", ref fNazwaTowaru, value); }
		}
		
		[Size(255)]
		public string KodOdpadu {
			get { return fKodOdpadu; }
			set { SetPropertyValue("KodOdpadu", ref fKodOdpadu, value); }
		}
		
		[Size(512)]
		public string RodzajOdpadu {
			get { return fRodzajOdpadu; }
			set { SetPropertyValue("RodzajOdpadu", ref fRodzajOdpadu, value); }
		}
		
		/// <summary>
		/// The mass is kept per line; nothing in this class sums or converts it.
		/// </summary>
		public decimal Masa {
			get { return fMasa; }
			set { SetPropertyValue("Masa", ref fMasa, value); }
		}
		
		public xProtokolPrzyjeciaSprzetu_PozycjaOdpadow(Session session)
			: base(session) {
		} 
		
		/// <summary>
		/// Binds the object to XpoDefault.Session and not to a caller's session.
		/// </summary>
		public xProtokolPrzyjeciaSprzetu_PozycjaOdpadow() : base(DevExpress.Xpo.XpoDefault.Session) {
		}
		
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
	
	}
	
}

#pragma warning restore 1591
