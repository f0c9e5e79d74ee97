/*
 * Persists one equipment line of a equipment-acceptance protocol (table
 * ProtokolPrzyjeciaSprzetu_PozycjaSprzet) under optimistic locking. A line carries two parallel
 * sets of data, one per waste code 1602 and 2001: a warehouse-position id and a mass for each.
 * Kod20 decides which code the line reports through the computed KodOdpadu. Apart from that
 * property, the class only holds data and does no calculation.
 */
#pragma warning disable 1591

namespace Allemex.Odpady {
	using System;
	using DevExpress.Xpo;
	using Magazyn = Allemex.Magazyn.Magazyn;
	using DevExpress.Xpo.DB;
	using DevExpress.Data.Filtering;
	using System.Xml.Serialization;

	[OptimisticLocking(true)]
	[Persistent(@"ProtokolPrzyjeciaSprzetu_PozycjaSprzet")]
	public class xProtokolPrzyjeciaSprzetu_PozycjaSprzet : XPLiteObject {
		int fId;
		xProtokolPrzyjeciaSprzetu fDokument;
		DateTime fDataWystawienia;
		Magazyn fMagazyn;
		/// <summary>
		/// Plain integer ids of the warehouse positions for each code; they are not references, so
		/// XPO does not resolve or check them.
		/// </summary>
		int fPozycjaMagazynu_1602;
		int fPozycjaMagazynu_2001;
		string fNazwaSprzetu;
		string fNazwaGrupy;
		string fNazwaRodzaju;
		string fNumerGrupy;
		string fNumerRodzaju;
		/// <summary>
		/// Kod16 and Kod20 are free text. Only Kod20 affects behaviour, through the check in
		/// KodOdpadu.
		/// </summary>
		string fKod16;
		string fKod20;
		decimal fMasa;
		decimal fMasa1602;
		decimal fMasa2001;
		int fZrodloPochodzenia;
		int fIloscSztuk;
		string fJednostka;
		
		[Key(true)]
		public int Id {
			get { return fId; }
			set { SetPropertyValue("Id", ref fId, value); }
		}
		
		[Persistent(@"IdDokumentu")]
		[Association(@"xProtokolPrzyjeciaSprzetu-xProtokolPrzyjeciaSprzetu_PozycjaSprzet")]
		public xProtokolPrzyjeciaSprzetu Dokument {
			get { return fDokument; }
			set { SetPropertyValue("Dokument", ref fDokument, value); }
		}
		
		public DateTime DataWystawienia {
			get { return fDataWystawienia; }
			set { SetPropertyValue("DataWystawienia", ref fDataWystawienia, value); }
		}
		
		[Persistent(@"IdMagazynu")]
		public Magazyn Magazyn {
			get { return fMagazyn; }
			set { SetPropertyValue("Magazyn", ref fMagazyn, value); }
		}
		
		[Persistent(@"IdPozycjiMagazynu_1602")]
		public int PozycjaMagazynu_1602 {
			get { return fPozycjaMagazynu_1602; }
			set { SetPropertyValue("PozycjaMagazynu_1602", ref fPozycjaMagazynu_1602, value); }
		}
		
		[Persistent(@"IdPozycjiMagazynu_2001")]
		public int PozycjaMagazynu_2001 {
			get { return fPozycjaMagazynu_2001; }
			set { SetPropertyValue("PozycjaMagazynu_2001", ref fPozycjaMagazynu_2001, value); }
		}
		
		[Size(255)]
		public string NazwaSprzetu {
			get { return fNazwaSprzetu; }
			set { SetPropertyValue("NazwaSprzetu", ref fNazwaSprzetu, value); }
		}
		
		[Size(255)]
		public string NazwaGrupy {
			get { return fNazwaGrupy; }
			set { SetPropertyValue("NazwaGrupy", ref fNazwaGrupy, value); }
		}
		
		[Size(255)]
		public string NazwaRodzaju {
			get { return fNazwaRodzaju; }
			set { SetPropertyValue("NazwaRodzaju", ref fNazwaRodzaju, value); }
		}
		
		[Size(255)]
		public string NumerGrupy {
			get { return fNumerGrupy; }
			set { SetPropertyValue("NumerGrupy", ref fNumerGrupy, value); }
		}
		
		[Size(255)]
		public string NumerRodzaju {
			get { return fNumerRodzaju; }
			set { SetPropertyValue("NumerRodzaju", ref fNumerRodzaju, value); }
		}
		
		[Size(255)]
		public string Kod16 {
			get { return fKod16; }
			set { SetPropertyValue("Kod16", ref fKod16, value); }
		}
		
		[Size(255)]
		public string Kod20 {
			get { return fKod20; }
			set { SetPropertyValue("Kod20", ref fKod20, value); }
		}
		
		/// <summary>
		/// Computed on each read and not stored, so it cannot be used in database-side criteria.
		/// </summary>
		[NonPersistent]
		public string KodOdpadu { get { 
			// Only the exact, case-sensitive string "x" selects "2001". Anything else, including
			// null, an empty string or "X", gives "1602". Example: Kod20 = "x" gives "2001", and
			// Kod20 = null gives "1602".
			if (this.Kod20 == "x")
				return "2001";
			else 
				return "1602";
			
		} }
		
		/// <summary>
		/// Masa, Masa1602 and Masa2001 are stored separately; this class never derives one from the
		/// others.
		/// </summary>
		public decimal Masa {
			get { return fMasa; }
			set { SetPropertyValue("Masa", ref fMasa, value); }
		}
		
		public decimal Masa1602 {
			get { return fMasa1602; }
			set { SetPropertyValue("Masa1602", ref fMasa1602, value); }
		}
		
		public decimal Masa2001 {
			get { return fMasa2001; }
			set { SetPropertyValue("Masa2001", ref fMasa2001, value); }
		}
		
		public int ZrodloPochodzenia {
			get { return fZrodloPochodzenia; }
			set { SetPropertyValue("ZrodloPochodzenia", ref fZrodloPochodzenia, value); }
		}
		
		/// <summary>
		/// An integer piece count stored next to the masses. Jednostka is free text and is not
		/// checked against it.
		/// </summary>
		public int IloscSztuk {
			get { return fIloscSztuk; }
			set { SetPropertyValue("IloscSztuk", ref fIloscSztuk, value); }
		}
		
		[Size(255)]
		public string Jednostka {
			get { return fJednostka; }
			set { SetPropertyValue("Jednostka", ref fJednostka, value); }
		}
		
		public xProtokolPrzyjeciaSprzetu_PozycjaSprzet(Session session)
			: base(session) {
		}
		
		/// <summary>
		/// Binds the object to XpoDefault.Session; pass a session to work within a specific unit of
		/// work.
		/// </summary>
		public xProtokolPrzyjeciaSprzetu_PozycjaSprzet()
			: base(DevExpress.Xpo.XpoDefault.Session) {
		}
		
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
		
	}
	
}

#pragma warning restore 1591
