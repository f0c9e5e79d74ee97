/*
 * Keeps a persistent XPO document record with a header and a collection of lines. It derives
 * masses, transport cost, net values and tax from those lines, and spells out the net total in
 * words. Pozycje edits and UsunPozycje's queue of removed lines meet in Zapisz, which numbers the
 * document, recalculates, deletes the queued lines, saves and commits. ZapiszDoMagazynu separately
 * rebuilds stock rows linked to the document by UUID, and Usun and Anuluj call it to drop them.
 * Static helpers repair series counters and blank UUIDs, check for duplicate numbers, and sum
 * same-day values for one contractor.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Serialization;
using Allemex.Dodatki.Slowniki;
using DevExpress.Xpo;
using Allemex.Kontrahenci;
using Allemex.Dodatki;
using Allemex.Kasa;
using Allemex.API.Ustawienia;
using Allemex.API.Tools;
using DevExpress.XtraPrinting;
using Allemex.Odpady.ViewModel;
using Allemex.Odpady.Model;
using Allemex.Ustawienia;
namespace Allemex.Odpady
{	
	using Magazyn = global::Allemex.Magazyn.Magazyn;
	/// <summary>
	/// Rows live in the dokumenty_fpo table; with optimistic locking on, XPO checks on save that
	/// the row was not changed by another session since it was loaded.
	/// </summary>
	[Persistent("dokumenty_fpo")]
	[OptimisticLocking(true)]
	public class xFPOM : XPLiteObject
	{		
		/// <summary>
		/// Key(true) lets the database generate Id on the first save, so a new document holds 0
		/// here until then.
		/// </summary>
		private int fId;
		[Key(true)] 
		public int Id
		{
			get{ return fId; }
			set{ SetPropertyValue<Int32>(nameof(Id)  , ref fId , value);}
		}

		/// <summary>
		/// Kept in memory only and filled in AfterConstruction; the setter skips SetPropertyValue,
		/// so changes raise no change notification, and a document loaded from the database starts
		/// with null here.
		/// </summary>
		private Allemex.Ustawienia.xPieczatka fFirma;
		[XmlIgnore]
		[DelayedAttribute]
		[NonPersistent]
		public Allemex.Ustawienia.xPieczatka Firma {
		    get { return fFirma; }
		    set { fFirma = value; }
		}
		private bool fBDO_Przeslij;
		/// <summary>
		/// Lines removed by UsunPozycje and waiting for Zapisz to delete them; null while none are
		/// pending, and Zapisz resets it to null, so the queue is lost if the object is dropped
		/// before Zapisz.
		/// </summary>
		[NonPersistent]
		private List<xFPOMPozycja> Usuniete;
		[NonPersistent]
		public List<int> Usuwane;
		[NonPersistent]
		public List<string> Usuniete_BDO;
		
		[DisplayName("Prześlij do BDO")]
		public bool BDO_Przeslij
		{
		    get { return this.fBDO_Przeslij; }
		    set
		    {
		        SetPropertyValue<bool>(nameof(BDO_Przeslij), ref this.fBDO_Przeslij, value);		        
		    }
		}

		
		private int fFlaga;
		public int Flaga
		{
			get{ return fFlaga; }
			set{ SetPropertyValue<Int32>(nameof(Flaga)  , ref fFlaga , value);}
		}
		private Allemex.Dodatki.GrupaKosztow fGrupa;
		[XmlIgnore]
		public Allemex.Dodatki.GrupaKosztow Grupa
		{
			get{ return fGrupa; }
			set{ SetPropertyValue<Allemex.Dodatki.GrupaKosztow>(nameof(Grupa)  , ref fGrupa , value);}
		}
		private string fPozycjaKsiegowa;
		[Size(255)]
		public string PozycjaKsiegowa
		{
			get{ return fPozycjaKsiegowa; }
			set{ SetPropertyValue<string>(nameof(PozycjaKsiegowa)  , ref fPozycjaKsiegowa , value);}
		}
		private string fUUID_Oddzialu;
		[Size(255)]
		public string UUID_Oddzialu
		{
			get{ return fUUID_Oddzialu; }
			set{ SetPropertyValue<string>(nameof(UUID_Oddzialu)  , ref fUUID_Oddzialu , value);}
		}
		/// <summary>
		/// Set from the database server clock in AfterConstruction; CzyIstnieje compares it with
		/// its time part, SprawdzPCC by day only, and ZapiszDoMagazynu copies it onto stock rows.
		/// </summary>
		private DateTime fDataWystawienia;
		[Persistent("data_wystawienia")]
		public DateTime DataWystawienia
		{
			get{ return fDataWystawienia; }
			set{ SetPropertyValue<DateTime>(nameof(DataWystawienia)  , ref fDataWystawienia , value);}
		}
		/// <summary>
		/// Starts equal to the issue date and is reset to server time on every Zapisz.
		/// </summary>
		private DateTime fDataModyfikacji;
		
		public DateTime DataModyfikacji
		{
			get{ return fDataModyfikacji; }
			 set{ SetPropertyValue<DateTime>(nameof(DataModyfikacji)  , ref fDataModyfikacji , value);}
		}
		/// <summary>
		/// SprawdzPCC matches documents by this contractor's Id.
		/// </summary>
		private Allemex.Kontrahenci.xKontrahent fKontrahent;
		[Persistent("kontrahent_id")]
		public Allemex.Kontrahenci.xKontrahent Kontrahent
		{
			get{ return fKontrahent; }
			set{ SetPropertyValue<Allemex.Kontrahenci.xKontrahent>(nameof(Kontrahent)  , ref fKontrahent , value);}
		}
		
		/// <summary>
		/// Zapisz fills it from Seria only while it is empty, so a number once given is kept even
		/// if the series is changed later.
		/// </summary>
		private string fNumer;
		[Size(255)]
		[Persistent("numer")]
		public string Numer
		{
			get{ return fNumer; }
			set{ SetPropertyValue<string>(nameof(Numer)  , ref fNumer , value);}
		}
		
		/// <summary>
		/// Magazyn here is the namespace-level alias for the class Allemex.Magazyn.Magazyn, since
		/// inside Allemex the bare name would also match the Allemex.Magazyn namespace.
		/// </summary>
		private Magazyn fMagazyn;
		[Persistent("id_magazynu")]
		public Magazyn Magazyn
		{
			get{ return fMagazyn; }
			set{ SetPropertyValue<Magazyn>(nameof(Magazyn)  , ref fMagazyn , value);}
		}
		private Allemex.Dodatki.Slowniki.FormaPlatnosci fFormaPlatnosci;
		public Allemex.Dodatki.Slowniki.FormaPlatnosci FormaPlatnosci
		{
			get{ return fFormaPlatnosci; }
			set{ SetPropertyValue<Allemex.Dodatki.Slowniki.FormaPlatnosci>(nameof(FormaPlatnosci)  , ref fFormaPlatnosci , value);}
		}
		private Allemex.Kasa.xRejestrKasowy fKasa;
		[Persistent("id_kasy")]
		public Allemex.Kasa.xRejestrKasowy Kasa
		{
			get{ return fKasa; }
			set{ SetPropertyValue<Allemex.Kasa.xRejestrKasowy>(nameof(Kasa)  , ref fKasa , value);}
		}
		/// <summary>
		/// Popraw resets this series' StanNumeracji from the numbers of the documents that point at
		/// it.
		/// </summary>
		private xFPOM_SeriaDokumentow fSeria;
		[Persistent("id_serii")]
		public xFPOM_SeriaDokumentow Seria
		{
			get{ return fSeria; }
			set{ SetPropertyValue<xFPOM_SeriaDokumentow>(nameof(Seria)  , ref fSeria , value);}
		}
		private int fKEO;
		[Persistent("id_keo")]
		public int KEO
		{
			get{ return fKEO; }
			set{ SetPropertyValue<Int32>(nameof(KEO)  , ref fKEO , value);}
		}
		private string fZrodloPochodzenia;
		[Size(255), Persistent("zrodlo_pochodzenia")]
		public string ZrodloPochodzenia
		{
			get{ return fZrodloPochodzenia; }
			set{ SetPropertyValue<string>(nameof(ZrodloPochodzenia)  , ref fZrodloPochodzenia , value);}
		}
		private string fKomentarz;
		[Persistent("komentarz"),Size(255)]
		public string Komentarz
		{
			get{ return fKomentarz; }
			set{ SetPropertyValue<string>(nameof(Komentarz)  , ref fKomentarz , value);}
		}
		private string fUwagi;
		[Size(1024)]
		public string Uwagi
		{
			get{ return fUwagi; }
			set{ SetPropertyValue<string>(nameof(Uwagi)  , ref fUwagi , value);}
		}
		private string fNumerRejestracyjny;
		[Persistent("numer_rejestracyjny"),Size(100)]
		public string NumerRejestracyjny
		{
			get{ return fNumerRejestracyjny; }
			set{ SetPropertyValue<string>(nameof(NumerRejestracyjny)  , ref fNumerRejestracyjny , value);}
		}
		private bool fBufor;
		[Persistent("bufor")]
		public bool Bufor
		{
			get{ return fBufor; }
			set{ SetPropertyValue<Boolean>(nameof(Bufor)  , ref fBufor , value);}
		}
		
		private bool fZablokowany;
		public bool Zablokowany
		{
			get{ return fZablokowany; }
			set{ SetPropertyValue<Boolean>(nameof(Zablokowany)  , ref fZablokowany , value);}
		}
		
		/// <summary>
		/// Set by Anuluj and Usun; once true, ZapiszDoMagazynu writes no stock rows, Status reports
		/// it ahead of every other state, and SprawdzPCC leaves the document out.
		/// </summary>
		private bool fAnulowany;
		public bool Anulowany
		{
			get{ return fAnulowany; }
			set{ SetPropertyValue<Boolean>(nameof(Anulowany)  , ref fAnulowany , value);}
		}
		
		private string fWystawil;
		[Persistent("Wystawil"), Size(150)]
		public string Wystawil
		{
			get{ return fWystawil; }
			set{ SetPropertyValue<string>(nameof(Wystawil)  , ref fWystawil , value);}
		}
		private Allemex.Kontrahenci.DefinicjaOddzialu fOddzial;
		[XmlIgnore]
		[Persistent("IdOddzialu")]
		public Allemex.Kontrahenci.DefinicjaOddzialu Oddzial
		{
			get{ return fOddzial; }
			set{ SetPropertyValue<Allemex.Kontrahenci.DefinicjaOddzialu>(nameof(Oddzial)  , ref fOddzial , value);}
		}
		/// <summary>
		/// When true, ZapiszDoMagazynu only deletes the document's earlier stock rows and writes
		/// none.
		/// </summary>
		private bool fBezMagazynu;
		public bool BezMagazynu
		{
			get{ return fBezMagazynu; }
			set{ SetPropertyValue<Boolean>(nameof(BezMagazynu)  , ref fBezMagazynu , value);}
		}
		private bool fBezKasy;
		public bool BezKasy
		{
			get{ return fBezKasy; }
			set{ SetPropertyValue<Boolean>(nameof(BezKasy)  , ref fBezKasy , value);}
		}
		/// <summary>
		/// Written by Przelicz: quantities of lines typed "int" or untyped count as given, and
		/// "float" lines count times 1000.
		/// </summary>
		private decimal fMasaOdpadow;
		[Persistent("masa_odpadow")]
		public decimal MasaOdpadow
		{
			get{ return fMasaOdpadow; }
			set{ SetPropertyValue<Decimal>(nameof(MasaOdpadow)  , ref fMasaOdpadow , value);}
		}
		/// <summary>
		/// Written by Przelicz from "float" lines only, so a document with only "int" lines holds 0
		/// here.
		/// </summary>
		private decimal fMasaOdpadow_Mg;
		public decimal MasaOdpadow_Mg
		{
			get{ return fMasaOdpadow_Mg; }
			set{ SetPropertyValue<Decimal>(nameof(MasaOdpadow_Mg)  , ref fMasaOdpadow_Mg , value);}
		}
		/// <summary>
		/// Sum of line net values set by PrzeliczCeny; Zapisz turns it into WartoscSlownie, and
		/// SprawdzPCC adds it up across documents.
		/// </summary>
		private decimal fWartoscOdpadow;
		[Persistent("wartosc_odpadow")]
		public decimal WartoscOdpadow
		{
			get{ return fWartoscOdpadow; }
			set{ SetPropertyValue<Decimal>(nameof(WartoscOdpadow)  , ref fWartoscOdpadow , value);}
		}
		private decimal fWartoscPodatku;
		[Persistent("wartosc_podatku")]
		public decimal WartoscPodatku
		{
			get{ return fWartoscPodatku; }
			set{ SetPropertyValue<Decimal>(nameof(WartoscPodatku)  , ref fWartoscPodatku , value);}
		}
		[DelayedAttribute, Size(SizeAttribute.Unlimited), DisplayName("Wartość (słownie)")]
		public string WartoscSlownie
		{
			// This value is a stored delayed column, and writes go through SetPropertyValue
			// without a backing field.
			get{ return GetDelayedPropertyValue<string>(nameof(WartoscSlownie)); }
			set{ SetPropertyValue<string>(nameof(WartoscSlownie), value); }
		}
		/// <summary>
		/// Set by Przelicz as the sum of each line's transport price times quantity, rounded line
		/// by line.
		/// </summary>
		private decimal fKosztTransportu;
		public decimal KosztTransportu
		{
			get{ return fKosztTransportu; }
			set{ SetPropertyValue<Decimal>(nameof(KosztTransportu)  , ref fKosztTransportu , value);}
		}
		/// <summary>
		/// While true, CzyMoznaUsunac, Usun and Anuluj refuse to act.
		/// </summary>
		private bool fFlaga_WyslanoDeklaracjePCC;
		public bool Flaga_WyslanoDeklaracjePCC
		{
			get{ return fFlaga_WyslanoDeklaracjePCC; }
			set{ SetPropertyValue<Boolean>(nameof(Flaga_WyslanoDeklaracjePCC)  , ref fFlaga_WyslanoDeklaracjePCC , value);}
		}
		private bool fFlaga_ZaplaconoPCC;
		[DisplayName("PCC (zapłacono)")]
		public bool Flaga_ZaplaconoPCC
		{
			get{ return fFlaga_ZaplaconoPCC; }
			set{ SetPropertyValue<Boolean>(nameof(Flaga_ZaplaconoPCC)  , ref fFlaga_ZaplaconoPCC , value);}
		}
		[NonPersistent, Delayed(true)]
		public string Flaga_WyslanoDeklaracjePCC_Opis
		{
			get{ return Flaga_WyslanoDeklaracjePCC ? "TAK" : "NIE"; }
		}
		private bool fZaksiegowano;
		public bool Zaksiegowano
		{
			get{ return fZaksiegowano; }
			set{ SetPropertyValue<Boolean>(nameof(Zaksiegowano)  , ref fZaksiegowano , value);}
		}
		
		/// <summary>
		/// A fresh GUID string from AfterConstruction, 36 characters in its default form, so it
		/// fits Size(36); ZapiszDoMagazynu finds and tags this document's stock rows by it, so
		/// changing it leaves the existing rows unlinked.
		/// </summary>
		private string fUUID;
		[DisplayName("UUID"),Size(36)]
		public string UUID
		{
			get{ return fUUID; }
			set{ SetPropertyValue<string>(nameof(UUID)  , ref fUUID , value);}
		}
		
		private bool fWyslano;
		[DisplayName("Wysłano")]
		public bool Wyslano
		{
			get{ return fWyslano; }
			set{ SetPropertyValue<Boolean>(nameof(Wyslano)  , ref fWyslano , value);}
		}
		
		private bool fArchiwalny;
		[DisplayName("Archiwalny")]
		public bool Archiwalny
		{
			get{ return fArchiwalny; }
			set{ SetPropertyValue<Boolean>(nameof(Archiwalny)  , ref fArchiwalny , value);}
		}
		
		/// <summary>
		/// IloscBrutto and IloscNetto are overwritten by Przelicz with unrounded sums of the lines;
		/// Tara is not computed in this class.
		/// </summary>
		private decimal fIloscBrutto;
		
		public decimal IloscBrutto
		{
			get{ return fIloscBrutto; }
			set{ SetPropertyValue<Decimal>(nameof(IloscBrutto)  , ref fIloscBrutto , value);}
		}
		private decimal fTara;
		
		public decimal Tara
		{
			get{ return fTara; }
			set{ SetPropertyValue<Decimal>(nameof(Tara)  , ref fTara , value);}
		}
		private decimal fIloscNetto;
		public decimal IloscNetto
		{
			get{ return fIloscNetto; }
			set{ SetPropertyValue<Decimal>(nameof(IloscNetto)  , ref fIloscNetto , value);}
		}

		[NonPersistent]
		[Delayed]
		public string ProduktyOdpadowe
		{
			get { return Lista(a => a.Nazwa); }
		}
		[NonPersistent]
		[Delayed]
		public string KodyOdpadow
		{
			get { return Lista(a => a.KodOdpadu); }
		}
		
		[NonPersistent]
		[Delayed]
		public string RodzajOdpadow
		{
			get { return Lista(a => a.RodzajOdpadu); }
		}
		/// <summary>The distinct values of the lines' articles, joined with commas.</summary>
		string Lista(Func<Artykul, string> wartosc)
		{
			// Lines without an article and blank values are skipped; for example, codes A, B and A
			// on three lines give "A, B".
			return string.Join(", ", Pozycje.Where(p => p.Odpad != null).Select(p => wartosc(p.Odpad)).Where(w => !string.IsNullOrEmpty(w)).Distinct());
		}
		
		[NonPersistent]
		[Delayed]
		public int Magazyn_Otworz
		{
			// The getter gives the warehouse's id, 0 when the document has none.
			get { return Magazyn?.Id ?? 0; }
			set { base.SetPropertyValue<Int32>(nameof(Magazyn_Otworz),  value); }
		}
		[NonPersistent]
		[Delayed]
		public string Status
		{
			// The checks run in this order, so a cancelled document shows "Anulowany" even with
			// Bufor or Zablokowany set, and "Zatwierdzony" appears only when all three flags are
			// false.
			get { return Anulowany ? "Anulowany" : Bufor ? "Bufor" : Zablokowany ? "Zablokowany" : "Zatwierdzony"; }
		}
		
		/// <summary>
		/// Uses XPO's default session; Usun, Zapisz and ZapiszDoMagazynu commit only when the
		/// session is a UnitOfWork, so pass one to the other constructor when commits are wanted.
		/// </summary>
		public xFPOM() : base()
		{
						
		}
		public xFPOM(Session session) : base(session)
		{
		
		}

		
		/// <summary>
		/// XPO runs this only for newly created objects, not for ones loaded from the database, so
		/// these defaults never overwrite stored values.
		/// </summary>
		public override void AfterConstruction()
		{
		   

            base.AfterConstruction();
			Wyslano = false;
			Archiwalny = false;
			
			UUID = Guid.NewGuid().ToString();
			Firma = DB.DB.Firma(this.Session);
			
			
			            
			DataWystawienia = DB.DB.ServerDateTime(Session);
			DataModyfikacji = DataWystawienia;
			
			// The default warehouse is set only when the session's object layer is not exactly
			// SimpleObjectLayer, compared by full type name, and the setting is not -1; the true
			// argument makes XPO read the warehouse from the database rather than the session
			// cache.
			if (Session.ObjectLayer.GetType().ToString() != "DevExpress.Xpo.SimpleObjectLayer")
			{
				if (SettingsReader.GetSettings().DomyslnyMagazyn !=-1)
				    Magazyn = Session.GetObjectByKey<Magazyn>(SettingsReader.GetSettings().DomyslnyMagazyn,true);
			}
		}
		
		/// <summary>
		/// BDO_Wyslij and BDO_Wycofaj do nothing else and always return an error result with Blad
		/// set and a fixed message.
		/// </summary>
		public Allemex.Dodatki.ViewModel.Blad_ViewModel BDO_Wyslij()
		{
			return new Allemex.Dodatki.ViewModel.Blad_ViewModel{Blad=true,Opis="Funkcja została wyłączona"};
        }
		public Allemex.Dodatki.ViewModel.Blad_ViewModel BDO_Wycofaj()
		{
			return new Allemex.Dodatki.ViewModel.Blad_ViewModel{Blad=true,Opis="Funkcja została wyłączona"};
        }		
		
		/// <summary>
		/// The association name must match the one on xFPOMPozycja's back reference; GetCollection
		/// hands back the same cached collection, so unsaved edits made through it are seen by
		/// PrzeliczCeny, Przelicz and Zapisz.
		/// </summary>
		[Association(@"xFPOM-xFPOMPozycja"), XmlArray(ElementName = "Pozycje"), XmlArrayItem(typeof(xFPOMPozycja))]
        public XPCollection<xFPOMPozycja> Pozycje
        {
            get
            {
                return GetCollection<xFPOMPozycja>(nameof(Pozycje));
            }
        }

       
        /// <summary>
        /// A line without an article, or whose article has a null TypCeny, gets an empty
        /// TypArtykulu, which Przelicz treats like "int".
        /// </summary>
        [DelayedAttribute, NonPersistent]
        [XmlIgnore]
        public List<ViewModel.xFPOMPozycja_ViewModel> PozycjeVM
        {
            get
            {
                {
                    return Pozycje.Select(p => new ViewModel.xFPOMPozycja_ViewModel { TypArtykulu = p.Odpad?.TypCeny ?? "", Ilosc = p.Ilosc, CenaTransportu = p.CenaTransportu }).ToList();

                }
            }
        }
        /// <summary>
        /// Decimal places come from the settings, and Math.Round on decimals rounds halves to the
        /// even digit.
        /// </summary>
        public void Przelicz()
        {    
            //**** Nowe obliczenia jezeli int to w KG jezeli float to w MG
	        int xPrecyzja = -1; //dokladnosc liczenia
            int xPrecyzjaMg = -1; //dokladnosc liczenia
            
		    // -1 means the setting is unset; a setting of 0 is raised to 1 place.
		    if(SettingsReader.GetSettings().MiejscDoPrzeliczania != -1)
		    {
                xPrecyzja = SettingsReader.GetSettings().MiejscDoPrzeliczania == 0 ? 1 : SettingsReader.GetSettings().MiejscDoPrzeliczania;
                xPrecyzjaMg = SettingsReader.GetSettings().MiejscDoPrzeliczania == 0 ? 1 : SettingsReader.GetSettings().MiejscDoPrzeliczania;
            }
		    
		    // The global article type then overrides the Mg precision, compared
		    // case-insensitively: 3 places for "int" and 5 for "float"; TypArtykulu must not be
		    // null, since ToLower is called on it.
		    if(XpandoProperties.Instance.TypArtykulu.ToLower() == "int")
		        xPrecyzjaMg = 3;
		    else if (XpandoProperties.Instance.TypArtykulu.ToLower() == "float")
		        xPrecyzjaMg = 5;

            // W zaleznosci od ustawieni Maksymalnych precyzji obliczen
		    if (SettingsReader.GetSettings().MaksMiejsceDoPrzeliczania != -1)
		    {
		        if(xPrecyzja !=-1 && xPrecyzja > SettingsReader.GetSettings().MaksMiejsceDoPrzeliczania)
		            xPrecyzja = SettingsReader.GetSettings().MaksMiejsceDoPrzeliczania;
		        
		        if(xPrecyzjaMg!=-1 && xPrecyzjaMg > SettingsReader.GetSettings().MaksMiejsceDoPrzeliczania)
		            xPrecyzjaMg = SettingsReader.GetSettings().MaksMiejsceDoPrzeliczania;
		    }
		    
		    // A precision still negative becomes 28, the most places Math.Round accepts for
		    // decimal; a setting above 28 with no maximum makes Math.Round throw
		    // ArgumentOutOfRangeException.
		    if (xPrecyzja < 0)
		        xPrecyzja = 28;
		    if (xPrecyzjaMg < 0)
		        xPrecyzjaMg = 28;
		    
            Decimal xIloscBrutto = 0.0M;
            Decimal xIloscNetto = 0.0M;
            
            Decimal xMasaOdpadow = 0.0M;
            Decimal xMasaOdpadow_Mg = 0.0M;
            
            Decimal xKosztTransportu = 0.0M;

            
            // Gross and net are summed as stored on the lines, with no rounding.
            foreach(xFPOMPozycja xPoz in Pozycje)
            {
                xIloscBrutto += xPoz.IloscBrutto;	
                xIloscNetto += xPoz.IloscNetto;	
                
            }
            // PozycjeVM is built from Pozycje each time it is read, so the view-model
            // lines reflect unsaved edits to Pozycje too.
            foreach (var xPozVM in PozycjeVM)
            {
                // Type names are compared case-sensitively here, unlike the global setting above,
                // and a line of any other type adds to no total.
                if (xPozVM.TypArtykulu == "int" || xPozVM.TypArtykulu == "")
                {
                    xMasaOdpadow += Math.Round(xPozVM.Ilosc, xPrecyzja);
                    xKosztTransportu += Math.Round(xPozVM.CenaTransportu * xPozVM.Ilosc, xPrecyzja);
                }
                else if (xPozVM.TypArtykulu == "float")
                {
                    // For example, a "float" line of 1.2345 with 1 kg place and 3 Mg places adds
                    // 1234.5 to the mass and 1.234 to the Mg mass, since the half rounds to even.
                    xMasaOdpadow += Math.Round(xPozVM.Ilosc * 1000, xPrecyzja);
                    xKosztTransportu += Math.Round(xPozVM.CenaTransportu * xPozVM.Ilosc, xPrecyzja);
                    
                    xMasaOdpadow_Mg += Math.Round(xPozVM.Ilosc, xPrecyzjaMg);
                }

                
            }

          
            // All five totals are replaced, so a document with no lines ends with each of them at
            // 0.
            this.IloscBrutto = xIloscBrutto;
            
            this.IloscNetto = xIloscNetto;
            this.MasaOdpadow = xMasaOdpadow;
            this.MasaOdpadow_Mg = xMasaOdpadow_Mg;
            this.KosztTransportu = xKosztTransportu;
	    }
	    
	    public void PrzeliczCeny() {
	        // Each line's value is its quantity at its price, its tax that value at its rate
	        // (both to the grosz); the document's totals are their sums.
	        foreach (xFPOMPozycja xPoz in Pozycje)
	        {
	            // Rounding is half to even; for example, quantity 3 at price 0.125 gives 0.375,
	            // stored as 0.38, and the totals add these rounded line values.
	            xPoz.WartoscNetto = Math.Round(xPoz.Ilosc * xPoz.Cena, 2);
	            xPoz.WartoscPodatku = Math.Round(xPoz.WartoscNetto * xPoz.StawkaPodatku, 2);
	        }
	        WartoscOdpadow = Pozycje.Sum(p => p.WartoscNetto);
	        WartoscPodatku = Pozycje.Sum(p => p.WartoscPodatku);
	    }
	    
	    /// <summary>
	    /// This removes the line from Pozycje and records it in a private list; Zapisz
	    /// deletes it from the database.
	    /// </summary>
	    public void UsunPozycje(xFPOMPozycja xPozycja)
	    {
                        
            if (Usuniete == null)
                Usuniete = new List<xFPOMPozycja>();
            
			
            Usuniete.Add(xPozycja);
            // The line is queued before it leaves Pozycje, so Zapisz's save loop over Pozycje no
            // longer reaches it.
            Pozycje.Remove(xPozycja);
	    }
	    
	    public bool CzyMoznaUsunac()
	    {
	        return (Flaga_WyslanoDeklaracjePCC) ? false : true;
	    }
	    
	    public bool Usun()
	    {
	        if (!CzyMoznaUsunac())
	            return false;
	        // The document goes with its lines and its stock effect.
	        Anulowany = true;
	        // Anulowany is set first so ZapiszDoMagazynu removes the stock rows and writes none;
	        // in a UnitOfWork, that call already commits the cancel flag before the deletes below
	        // are committed.
	        ZapiszDoMagazynu();
	        foreach (xFPOMPozycja xPoz in Pozycje)
	            xPoz.Delete();
	        Delete();
	        (Session as UnitOfWork)?.CommitChanges();
	        return true;
	    }

		public static void Popraw()
		{

			// As xPWOdpady.Popraw: each series counter becomes one above the highest number
			// (parsed as an integer, 0 when it does not parse) of its documents.
			using (UnitOfWork uow = new UnitOfWork())
			{
				// Works on XPO's default data layer in its own UnitOfWork and brings the database
				// schema up to date first.
				uow.UpdateSchema();
				foreach (xFPOM_SeriaDokumentow serie in new XPCollection<xFPOM_SeriaDokumentow>(uow))
				{
					// The filter runs in memory over every document, loaded again for each series;
					// DefaultIfEmpty makes a series with no documents yield 0, so its counter
					// becomes 1, and numbers 7, 12 and A3 give 12 and a counter of 13.
					var max = (from c in new XPCollection<xFPOM>(uow) where c.Seria == serie select c.Numer).DefaultIfEmpty().Max(x => { long tmp; long.TryParse(x, out tmp); return tmp; });
					// Convert.ToInt32 throws OverflowException when the highest number is beyond
					// the int range.
					int nastepny = Convert.ToInt32(max) + 1;
					// Only changed series are saved, and all of them go to the database in the
					// single commit below.
					if (serie.StanNumeracji != nastepny)
					{
						serie.StanNumeracji = nastepny;
						serie.Save();
					}
				}
				uow.CommitChanges();
			}
		}
		
		public void ZmniejszCeny2()
		{
			// Counts lines whose article has a TypCeny other than "int", compared
			// case-sensitively; lines without an article or with a null TypCeny are not counted,
			// and any hit leaves every price unchanged.
			int xCzyFloat = 
			(from pozycja in Pozycje
					join artykul in Session.Query<Artykul>()
					on pozycja.Odpad equals artykul
					where artykul.TypCeny != null && !artykul.TypCeny.Equals("int")
					select pozycja).Count();

			if (xCzyFloat>0)
				return;

			// Each call divides again: price 450 at quantity 20 becomes 0.45 with value 9 after
			// one call and 0.00045 after two, and unlike PrzeliczCeny nothing here is rounded.
			foreach(xFPOMPozycja pozycja in Pozycje)
			{
				pozycja.Cena = pozycja.Cena/1000;
				pozycja.WartoscNetto = pozycja.Ilosc*pozycja.Cena;
				// Tax is computed from the goods value, not from the transport price:
				// WartoscNetto × StawkaPodatku.
				pozycja.WartoscPodatku = pozycja.WartoscNetto*pozycja.StawkaPodatku;
				pozycja.SaveObject();
			}
			
		}

		public static void PoprawUUID()
		{
			using (SqlConnection xSqlConnection = new SqlConnection(DB.DB.GetConnectionString()))
			{
				// This runs as plain SQL outside XPO: rows whose UUID is NULL do not match = ''
				// and keep it, and objects already loaded in a session keep their old value.
				using(SqlCommand xSqlCommand = new SqlCommand(@"UPDATE dokumenty_fpo SET UUID = NEWID() WHERE UUID =''", xSqlConnection))
				{
					xSqlConnection.Open();
					xSqlCommand.ExecuteNonQuery();
					xSqlConnection.Close();
				}
			}
		}

		/// <summary>
		/// True when another document, in any series, has this number but a different issue date
		/// and time; documents with exactly the same DataWystawienia, this one included, are not
		/// counted.
		/// </summary>
		public static bool CzyIstnieje(Session sesja, string Numer, DateTime DataWystawienia)
		{
			return (sesja.Query<xFPOM>().Where(p => p.Numer == Numer
															  && p.DataWystawienia != DataWystawienia)).Count() > 0;
		}
		
		public bool ZapiszDokument()
		{
			return Zapisz();
		}
		
		public bool Zapisz()
		{
			// A new document takes the next number of its series.
			if (string.IsNullOrEmpty(Numer) && Seria != null)
				Numer = Seria.GenerujNumer();
			DataModyfikacji = DB.DB.ServerDateTime(Session);
			// PrzeliczCeny must run before the amount in words, which is built from the
			// WartoscOdpadow it sets.
			PrzeliczCeny();
			Przelicz();
			WartoscSlownie = Allemex.Dodatki.Slownie.Kwota(WartoscOdpadow);
			// Queued lines are deleted before the save and the queue is cleared, so a second
			// Zapisz does not delete them again.
			foreach (xFPOMPozycja xPoz in Usuniete ?? new List<xFPOMPozycja>())
				xPoz.Delete();
			Usuniete = null;
			Save();
			// Every remaining line is saved too; stock rows are left to ZapiszDoMagazynu, and the
			// method reports true on every path, so failures surface only as exceptions.
			foreach (xFPOMPozycja xPoz in Pozycje)
				xPoz.Save();
			(Session as UnitOfWork)?.CommitChanges();
			return true;
		}
		
		public bool ZapiszDoMagazynu()
		{
			// The document's stock rows are written again: one per line with an article, into its
			// warehouse; none when it is cancelled, has no warehouse or is kept out of stock.
			foreach (var xRuch in new XPCollection<Allemex.Magazyn.RuchMagazynowy>(Session, new DevExpress.Data.Filtering.BinaryOperator("UUIDDokumentu", UUID), null))
				xRuch.Delete();
			// Rows were matched by UUID alone, whatever their TypDokumentu; each new row takes the
			// line's raw Ilosc with no kg or Mg conversion, and the issue date as its date.
			if (!BezMagazynu && !Anulowany && Magazyn != null)
				foreach (xFPOMPozycja xPoz in Pozycje.Where(p => p.Odpad != null))
					new Allemex.Magazyn.RuchMagazynowy(Session) { Magazyn = Magazyn, Artykul = xPoz.Odpad, KodOdpadu = xPoz.Odpad.KodOdpadu, TypDokumentu = "FPO", UUIDDokumentu = UUID, Data = DataWystawienia, Ilosc = xPoz.Ilosc }.Save();
			(Session as UnitOfWork)?.CommitChanges();
			return true;
		}
		
		public bool Anuluj()
		{
			if (Flaga_WyslanoDeklaracjePCC)
			    return false;

			
			// Zapisz runs with Anulowany already true, so the flag is stored and committed before
			// ZapiszDoMagazynu clears the stock rows.
			Anulowany = true;
			Zapisz();
			ZapiszDoMagazynu();
			return true;
	    }
		
		
        public void Drukuj5(bool podglad)
        {
			
        }
		public void Drukuj6()
        {
			
        }
		
		public void Drukuj3()
        {
		    
		}
		public void Drukuj2(bool podglad)
        {
		    
		}
		
		public void Drukuj4(bool podglad)
        {
		    
		}
		
		public void Drukuj1(bool podglad)
        {
		    
		}
		
		public void DrukujPCC(bool Korekta)
        {
		    
		}

        public void Drukuj7()
        {
			
        }
        public void Drukuj8(bool podglad)
        {
			
		}
        public void Drukuj9()
        {
			
		}

		
		public void DrukujDokument(bool Podglad)
	    {
		    
	    }
        public void Drukuj_2014_1(bool Podglad)
        {
		    
	    }
		private void DokumentyMagazynowe_PrintingSystem_StartPrint(object sender, PrintDocumentEventArgs e)
		{
		}		
		public void Drukuj_SzablonUzytkownika(Boolean Podglad, string UUID)
        {

		}
		
		public static void SprawdzWydruki()
		{
			
		}

		/// <summary>
		/// Days are compared by Date, so the time is ignored, unlike in CzyIstnieje; for example,
		/// same-day documents of 300 and 700 plus a cancelled one of 500 give 1000, and no match
		/// gives 0.
		/// </summary>
		public static decimal SprawdzPCC(Session Sesja, int KontrahentId, DateTime Data)
		{
			// The value of the contractor's documents (not cancelled) issued that day.
			return Sesja.Query<xFPOM>().Where(p => p.Kontrahent != null && p.Kontrahent.Id == KontrahentId && p.DataWystawienia.Date == Data.Date && !p.Anulowany).Sum(p => p.WartoscOdpadow);
		}
		
    }

}
