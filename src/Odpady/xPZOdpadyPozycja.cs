using DevExpress.Xpo;
using System;
using System.Drawing;
using Allemex.Dodatki;
using Allemex.Slowniki;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using DevExpress.Xpo.DB;

namespace Allemex.Odpady
{
    /// <summary>
    /// Optimistic locking makes XPO keep a version column on this table, so saving a row that
    /// another session changed since it was loaded raises a locking exception instead of silently
    /// overwriting it.
    /// </summary>
    [OptimisticLocking(true)]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006")]
    [Persistent("pozycje_pz_odpady")]
    public class xPZOdpadyPozycja : XPLiteObject
    {
        private int fId;
        private int fTowar_Id;
        private string fPPO_UUID;
        private string fProces_Nazwa;
        private DateTime fPrzetwarzanie_Data;
        private string fPrzetwarzanie_Numer;
        private string fUUID;
        private int fLp;
        private string fUUID_Dokumentu;
        private string fUUID_Oddzialu;
        private int fMagazyn;
        private DateTime fDataWystawienia;
        private string fNazwaTowaru;
        private string fGrupaTowaru;
        private string fKodTowaru;
        private bool fPrzewazona;
        private string fKodOdpadu;
        private string fKodCN;
        private Allemex.Dodatki.ViewModel.Slownik_KlasaGTU fGTU;
        private decimal fCenaCennikowa;
        private decimal fCenaHurtowa;
        private bool fBlokujZmianeCeny;
        private decimal fCenaNetto;
        private string fCenaNetto_PowodZmiany;
        private decimal fIloscBrutto;
        private decimal fIloscTowaru;
        private string fIloscTowaru_Format;
        private decimal fZanieczyszczenia;
        private Allemex.Dodatki.RodzajZanieczyszczen fZanieczyszczenia_Typ;
        private decimal fWartoscNetto;
        private decimal fWartoscVAT;
        private string fOpis;
        private decimal fStawkaVAT;
        private string fNazwaStawkiVAT;
        private string fPKWIU;
        private string fJednostka;
        private string fJednostkaMagazynowa;
        private decimal fJednostkaMagazynowa_Przelicznik;
        private bool fPlaciNabywca;
        private bool fBezMagazynu;
        private xPZOdpady fDokument;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool nec;

        private string fWaluta;
        private decimal fWaluta_Kurs;
        private decimal fWaluta_Cena;
        private DateTime fWaluta_DataKursu;
        private Allemex.Faktury.FakturaVAT fFakturaSprzedazy;
        private string fKPO_Numer;
        private DateTime fKPO_DataWystawienia;
        private DateTime fKPO_DataDostarczenia;
        private string fOpakowanie_Nazwa;
        private int fOpakowanie_IloscSztuk;
        private decimal fOpakowanie_MasaSztuki;
        private string fOpakowanie_Jednostka;
        private decimal fOpakowanie_Masa;
        private string fZamowienie_UUID;
        private string fZamowienie_Numer;
        private DateTime fZamowienie_Data;
        private decimal fZamowienie_CenaNetto;
        private string fZamowienie_Pozycja_UUID;
        private string fZamowienie_PozycjaRealizacji_UUID;
        private string fZamowienie_KodFirmy;
        private decimal fZamowienie_ZawartoscProcentowa;
        private decimal fSzacowanaZawartosc_CU;
        private decimal fSzacowanaZawartosc_AL;
        private decimal fSzacowanaZawartosc_FE;
        private decimal fSzacowanaZawartosc_PB;
        private decimal fSzacowanaZawartosc_ZN;
        private decimal fSzacowanaZawartosc_SN;
        private Kontener fKontener;
        private decimal fDeklarowanaZawartosc_AL;
        private decimal fDeklarowanaZawartosc_CU;
        private decimal fDeklarowanaZawartosc_Pb;
        private decimal fUzyskanaZawartosc_AL;
        private string fzmienna;
        private decimal fUzyskanaZawartosc_CU;
        private decimal fUzyskanaZawartosc_Pb;
        private string fProtokolPrzerobu_Numer;
        private DateTime fProtokolPrzerobu_DataWystawienia;
        private string fProtokolPrzerobu_UUID;
        private string fZamowienie_KodHandlowca;
        private int fZamowienie_KolejnyNumer;
        private Zamowienie_Odpad fPozycjaZamowienia;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public xPZOdpadyPozycja()
        {
            // Every new line item starts with the default GTU class, so the GTU field is never
            // empty before the user picks one.
            this.fGTU = Allemex.Dodatki.Dokumenty.GTU_Domyslny;
            this.fPrzewazona = false;
            this.fIloscTowaru = 0;
            // The storage-unit converter starts at 1, so the quantity in the storage unit equals
            // the entered quantity until a real factor is set. A 0 here would zero every converted
            // quantity.
            this.fJednostkaMagazynowa_Przelicznik = 1;
            // A new line item defaults to the buyer paying.
            this.fPlaciNabywca = true;
            this.fCenaNetto = 0;
            this.fWartoscNetto = 0;
            this.fWartoscVAT = 0;
            this.fBezMagazynu = false;
            this.fIloscBrutto = 0;

            // This must come after the quantity is set to 0, because the formatted text is taken
            // from that value once, here. With 0 it gives "0.00". With 1234.5 it would give
            // "1,234.50", although the group and decimal separators follow the current culture.
            this.fIloscTowaru_Format = this.IloscTowaru.ToString("#,##0.00");

        }
        /// <summary>
        /// XPO needs this constructor to create or load objects within a specific session. Removing
        /// it would stop this class from being loaded from the database.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public xPZOdpadyPozycja(DevExpress.Xpo.Session session) : base(session) { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction() { }

        /// <summary>
        /// The key is generated by the database on insert, so Id stays 0 until the object is first
        /// saved.
        /// </summary>
        [Key(true)]
        public int Id { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(int); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [DisplayName("Towar_Id")]
        public int Towar_Id { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(int); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [DisplayName("PPO_UUID")]
        [Size(255)]
        public string PPO_UUID { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(string); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// The column is created with a length of 10, so a longer process name will not fit when
        /// the schema is generated from this size.
        /// </summary>
        [Size(10)]
        [DisplayName("Proces_Nazwa")]
        public string Proces_Nazwa { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(string); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [DisplayName("Data przetworzenia")]
        public DateTime Przetwarzanie_Data
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fPrzetwarzanie_Data; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [DisplayName("Numer dokumentu przetworzenia")]
        [Size(255)]
        public string Przetwarzanie_Numer { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(string); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// UUID columns here vary in length (40, 50 or 255). A value must fit the size declared on
        /// its own property, not the longest one.
        /// </summary>
        [Size(40)]
        public string UUID { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(string); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [DisplayName("Lp")]
        public int Lp { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(int); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [Size(50)]
        public string UUID_Dokumentu { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(string); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [Size(50)]
        public string UUID_Oddzialu { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(string); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// The property is mapped to the column "id_magazynu", so the C# name can change without
        /// touching stored data, but the column name must stay.
        /// </summary>
        [Persistent("id_magazynu")]
        public int Magazyn { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(int); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// The column name is fixed to "data_wystawienia", independent of the property name.
        /// </summary>
        [DisplayName("Data wystawienia")]
        [Persistent("data_wystawienia")]
        public DateTime DataWystawienia
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fDataWystawienia; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Size(255)]
        [DisplayName("Nazwa towaru")]
        [Persistent("nazwa_towaru")]
        public string NazwaTowaru { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(string); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [DisplayName("Grupa towaru")]
        [Size(255)]
        public string GrupaTowaru { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(string); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [DisplayName("Kod towaru")]
        public string KodTowaru { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(string); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [DisplayName("Przeważona")]
        public bool Przewazona { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [DisplayName("Kod odpadu")]
        [Size(50)]
        [Persistent("kod_odpadu")]
        public string KodOdpadu { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(string); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [Size(20)]
        public string KodCN { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(string); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [DisplayName("GTU")]
        public Allemex.Dodatki.ViewModel.Slownik_KlasaGTU GTU
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fGTU; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [DisplayName("Cena cennikowa [zł]")]
        public decimal CenaCennikowa
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fCenaCennikowa; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public decimal CenaHurtowa
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fCenaHurtowa; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public bool BlokujZmianeCeny { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// The net price is stored in "cena_netto". Other snake_case columns in this class follow
        /// the same explicit mapping, while unmapped properties use their own names as column
        /// names.
        /// </summary>
        [Persistent("cena_netto")]
        [DisplayName("Cena netto [zł]")]
        public decimal CenaNetto
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fCenaNetto; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Size(255)]
        public string CenaNetto_PowodZmiany { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(string); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [DisplayName("Ilość brutto")]
        public decimal IloscBrutto
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fIloscBrutto; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// The goods quantity maps to "ilosc_towaru". IloscTowaru_Format holds its text form
        /// separately, so the two are stored as two independent columns.
        /// </summary>
        [DisplayName("Ilość towaru")]
        [Persistent("ilosc_towaru")]
        public decimal IloscTowaru
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fIloscTowaru; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Size(255)]
        [DisplayName("Ilość towaru (sformatowana)")]
        public string IloscTowaru_Format { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(string); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        public decimal Zanieczyszczenia
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fZanieczyszczenia; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public Allemex.Dodatki.RodzajZanieczyszczen Zanieczyszczenia_Typ
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fZanieczyszczenia_Typ; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Persistent("wartosc_netto")]
        [DisplayName("Wartość netto")]
        public decimal WartoscNetto
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fWartoscNetto; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [DisplayName("Wartość VAT")]
        public decimal WartoscVAT
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fWartoscVAT; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Persistent("opis")]
        [Size(255)]
        [DisplayName("Opis")]
        public string Opis { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(string); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [DisplayName("Stawka VAT (wartość)")]
        public decimal StawkaVAT
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fStawkaVAT; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Size(20)]
        [DisplayName("Stawka VAT (nazwa)")]
        public string NazwaStawkiVAT { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(string); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// A get-only property with no setter is not persisted by XPO, so this display name is
        /// never written to the table.
        /// </summary>
        public string NazwaWyswietlanaStawkiVAT { get; }

        [Size(50)]
        public string PKWIU { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(string); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [DisplayName("Jednostka")]
        [Size(20)]
        public string Jednostka { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(string); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [Size(20)]
        public string JednostkaMagazynowa { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(string); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        public decimal JednostkaMagazynowa_Przelicznik
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fJednostkaMagazynowa_Przelicznik; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public bool PlaciNabywca { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        public bool BezMagazynu { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// The association name must match, character for character, the one on the collection side
        /// in xPZOdpady. Otherwise XPO cannot pair the two ends. The foreign key column is
        /// "dokument_id".
        /// </summary>
        [Association(@"xPZOdpady-xPZOdpadyPozycja")]
        [Persistent("dokument_id")]
        public xPZOdpady Dokument { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(xPZOdpady); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// This flag is not stored, so it is lost when the object is reloaded from the database.
        /// </summary>
        [NonPersistent]
        public bool Nowa { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [Size(10)]
        public string Waluta { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(string); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        public decimal Waluta_Kurs
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fWaluta_Kurs; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public decimal Waluta_Cena
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fWaluta_Cena; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public DateTime Waluta_DataKursu
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fWaluta_DataKursu; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// This is a reference to another persistent object, so XPO stores it as a foreign key
        /// column pointing to the invoice row.
        /// </summary>
        public Allemex.Faktury.FakturaVAT FakturaSprzedazy { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(Allemex.Faktury.FakturaVAT); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [Size(255)]
        public string KPO_Numer { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(string); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        public DateTime KPO_DataWystawienia
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fKPO_DataWystawienia; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public DateTime KPO_DataDostarczenia
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fKPO_DataDostarczenia; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Size(255)]
        public string Opakowanie_Nazwa { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(string); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        public int Opakowanie_IloscSztuk { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(int); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        public decimal Opakowanie_MasaSztuki
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fOpakowanie_MasaSztuki; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Size(20)]
        public string Opakowanie_Jednostka { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(string); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        public decimal Opakowanie_Masa
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fOpakowanie_Masa; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// Because the collection is aggregated, deleting this line item also deletes its features,
        /// and they are saved together with it.
        /// </summary>
        [Association(@"xPZOdpadyPozycja-xPZOdpadyPozycja_Cecha"), Aggregated]
        public XPCollection<xPZOdpadyPozycja_Cecha> Cechy { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(XPCollection<xPZOdpadyPozycja_Cecha>); } }

        [Size(255)]
        public string Zamowienie_UUID { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(string); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [Size(255)]
        public string Zamowienie_Numer { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(string); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        public DateTime Zamowienie_Data
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fZamowienie_Data; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [DisplayName("Zamowienie_CenaNetto")]
        public decimal Zamowienie_CenaNetto
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fZamowienie_CenaNetto; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [Size(255)]
        public string Zamowienie_Pozycja_UUID { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(string); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [Size(255)]
        public string Zamowienie_PozycjaRealizacji_UUID { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(string); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [Size(255)]
        public string Zamowienie_KodFirmy { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(string); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        public decimal Zamowienie_ZawartoscProcentowa
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fZamowienie_ZawartoscProcentowa; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// Unlike the other estimated-content properties, the Cu value is stored in a column named
        /// "SzacowanaZawartosc" with no suffix. Renaming this mapping would detach existing Cu
        /// data.
        /// </summary>
        [DisplayName("Szacowana zawartość Cu [%]")]
        [Persistent("SzacowanaZawartosc")]
        public decimal SzacowanaZawartosc_CU
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fSzacowanaZawartosc_CU; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [DisplayName("Szacowana zawartość Al [%]")]
        public decimal SzacowanaZawartosc_AL
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fSzacowanaZawartosc_AL; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [DisplayName("Szacowana zawartość Fe [%]")]
        public decimal SzacowanaZawartosc_FE
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fSzacowanaZawartosc_FE; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [DisplayName("Szacowana zawartość Pb [%]")]
        public decimal SzacowanaZawartosc_PB
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fSzacowanaZawartosc_PB; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [DisplayName("Szacowana zawartość Zn [%]")]
        public decimal SzacowanaZawartosc_ZN
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fSzacowanaZawartosc_ZN; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [DisplayName("Szacowana zawartość Sn [%]")]
        public decimal SzacowanaZawartosc_SN
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fSzacowanaZawartosc_SN; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// The container is a persistent reference, stored as a foreign key rather than as a copy
        /// of the container's data.
        /// </summary>
        [DisplayName("Kontener")]
        public Kontener Kontener { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(Kontener); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [DisplayName("DeklarowanaZawartosc_AL")]
        public decimal DeklarowanaZawartosc_AL
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fDeklarowanaZawartosc_AL; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [DisplayName("DeklarowanaZawartosc_CU")]
        public decimal DeklarowanaZawartosc_CU
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fDeklarowanaZawartosc_CU; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [DisplayName("DeklarowanaZawartosc_Pb")]
        public decimal DeklarowanaZawartosc_Pb
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fDeklarowanaZawartosc_Pb; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [DisplayName("UzyskanaZawartosc_AL")]
        public decimal UzyskanaZawartosc_AL
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fUzyskanaZawartosc_AL; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// The property name is kept exactly as it stands, because the column name is derived from
        /// it.
        /// </summary>
        [DisplayName("zmienna")]
        [Size(255)]
        public string zmienna { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(string); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [DisplayName("UzyskanaZawartosc_CU")]
        public decimal UzyskanaZawartosc_CU
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fUzyskanaZawartosc_CU; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [DisplayName("UzyskanaZawartosc_Pb")]
        public decimal UzyskanaZawartosc_Pb
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fUzyskanaZawartosc_Pb; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [DisplayName("ProtokolPrzerobu_Numer")]
        [Size(255)]
        public string ProtokolPrzerobu_Numer { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(string); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [DisplayName("ProtokolPrzerobu_DataWystawienia")]
        public DateTime ProtokolPrzerobu_DataWystawienia
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fProtokolPrzerobu_DataWystawienia; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        [DisplayName("ProtokolPrzerobu_UUID")]
        [Size(255)]
        public string ProtokolPrzerobu_UUID { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(string); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        [Size(50)]
        public string Zamowienie_KodHandlowca { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(string); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        public int Zamowienie_KolejnyNumer { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(int); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// The linked order line is held as an object reference. The Zamowienie_* text fields above
        /// store order data separately and are not derived from this reference.
        /// </summary>
        public Zamowienie_Odpad PozycjaZamowienia { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(Zamowienie_Odpad); } [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// The association name ends in "_Pozycja" while the element type is
        /// xPZOdpadyPozycja_Przetwarzanie. The other end must use this exact string. Because the
        /// collection is aggregated, processing entries are deleted with the line item.
        /// </summary>
        [Association(@"xPZOdpadyPozycja-xPZOdpadyPozycja_Pozycja"), Aggregated]
        public XPCollection<xPZOdpadyPozycja_Przetwarzanie> Przetwarzanie { [MethodImpl(MethodImplOptions.NoInlining)] get { return default(XPCollection<xPZOdpadyPozycja_Przetwarzanie>); } }
    }

}
