/*
 * Maps one line of an xPZOdpady document to the table pozycje_pz_odpady through DevExpress XPO, as
 * a row object that keeps each value in a private field and exposes it as a property. Every setter
 * goes through SetPropertyValue, so XPO raises the property-changed notification and records the
 * change for the next commit of the object's session. The line points to its document through
 * Dokument and owns two aggregated child collections, Cechy and Przetwarzanie, which XPO saves and
 * deletes together with it. Apart from the parameterless constructor's defaults and the VAT
 * display text, nothing is computed here: prices, quantities, values and contents are stored
 * exactly as callers assign them.
 */
using DevExpress.Xpo;
using System;
using System.Drawing;
using Allemex.Dodatki;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using DevExpress.Xpo.DB;

namespace Allemex.Odpady
{
    /// <summary>
    /// OptimisticLocking(true) switches on XPO optimistic locking, which XPLiteObject leaves off,
    /// so saving a row that another session changed since this copy was loaded fails instead of
    /// overwriting it. Persistent names the table; a property without its own Persistent attribute
    /// uses its property name as the column name. The IDE1006 suppression silences naming warnings
    /// for lowercase names such as the class itself and zmienna. Each accessor carries NoInlining,
    /// which keeps it a real call in stack traces and profilers.
    /// </summary>
    [OptimisticLocking(true)]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006")]
    [Persistent("pozycje_pz_odpady")]
    public class xPZOdpadyPozycja : XPLiteObject
    {
        /// <summary>
        /// Backing fields: getters return them directly and setters write them only through
        /// SetPropertyValue, while the parameterless constructor assigns some of them directly,
        /// which raises no change notification and does not mark the object as changed.
        /// </summary>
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
        /// <summary>
        /// Gets Dokumenty.GTU_Domyslny only in the parameterless constructor; a new object built
        /// with the session constructor keeps null here until a caller assigns GTU.
        /// </summary>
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
        /// <summary>
        /// Backs the non-persistent Nowa flag; the attribute only hides this field in the
        /// debugger's variable views.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool fNowa;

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
        /// <summary>
        /// In XPO the parameterless constructor binds the object to the default session. The
        /// defaults below go straight into fields, bypassing SetPropertyValue. The session
        /// constructor does not repeat them, so a new object created with a session starts with GTU
        /// null, JednostkaMagazynowa_Przelicznik 0, PlaciNabywca false and IloscTowaru_Format null
        /// unless the caller sets them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public xPZOdpadyPozycja()
        {
            this.fGTU = Allemex.Dodatki.Dokumenty.GTU_Domyslny;
            this.fPrzewazona = false;
            this.fIloscTowaru = 0;
            // The factor starts at 1 only on this path; nothing in this class reads it.
            this.fJednostkaMagazynowa_Przelicznik = 1;
            // PlaciNabywca is the only flag that starts as true; Przewazona and BezMagazynu start
            // as false.
            this.fPlaciNabywca = true;
            this.fCenaNetto = 0;
            this.fWartoscNetto = 0;
            this.fWartoscVAT = 0;
            this.fBezMagazynu = false;
            this.fIloscBrutto = 0;

            // Formatted once from IloscTowaru, which is 0 at this point, so the text is 0.00 with
            // the current culture's decimal separator, for example 0,00 in a Polish culture. The
            // IloscTowaru setter does not refresh this text: after IloscTowaru becomes 1234.5,
            // this property still holds the old text until something assigns it. With invariant
            // separators, 1234.5 would format as 1,234.50.
            this.fIloscTowaru_Format = this.IloscTowaru.ToString("#,##0.00");

        }
        /// <summary>
        /// XPO uses this constructor when it loads rows, and code uses it to create an object in a
        /// given session. It only passes the session to the base class, so none of the defaults
        /// from the parameterless constructor apply.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public xPZOdpadyPozycja(DevExpress.Xpo.Session session) : base(session) { }
        /// <summary>
        /// XPO calls this for a newly created object, not for one loaded from the database. It only
        /// forwards to the base class, so it adds no defaults.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction() { base.AfterConstruction(); }

        [Key(true)]
        public int Id { [MethodImpl(MethodImplOptions.NoInlining)] get { return fId; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Id), ref fId, value); } }

        /// <summary>
        /// A plain integer rather than an object reference, so XPO neither loads the related item
        /// nor checks that the id exists.
        /// </summary>
        [DisplayName("Towar_Id")]
        public int Towar_Id { [MethodImpl(MethodImplOptions.NoInlining)] get { return fTowar_Id; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Towar_Id), ref fTowar_Id, value); } }

        [DisplayName("PPO_UUID")]
        [Size(255)]
        public string PPO_UUID { [MethodImpl(MethodImplOptions.NoInlining)] get { return fPPO_UUID; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(PPO_UUID), ref fPPO_UUID, value); } }

        /// <summary>
        /// XPO creates this column ten characters wide, so a stored value has to fit in ten
        /// characters.
        /// </summary>
        [Size(10)]
        [DisplayName("Proces_Nazwa")]
        public string Proces_Nazwa { [MethodImpl(MethodImplOptions.NoInlining)] get { return fProces_Nazwa; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Proces_Nazwa), ref fProces_Nazwa, value); } }

        /// <summary>
        /// A scalar date kept apart from the Przetwarzanie child collection; nothing in this class
        /// fills it from that collection or the other way round.
        /// </summary>
        [DisplayName("Data przetworzenia")]
        public DateTime Przetwarzanie_Data
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fPrzetwarzanie_Data; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(Przetwarzanie_Data), ref fPrzetwarzanie_Data, value); }
        }

        [DisplayName("Numer dokumentu przetworzenia")]
        [Size(255)]
        public string Przetwarzanie_Numer { [MethodImpl(MethodImplOptions.NoInlining)] get { return fPrzetwarzanie_Numer; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Przetwarzanie_Numer), ref fPrzetwarzanie_Numer, value); } }

        /// <summary>
        /// Guid.ToString() gives 36 characters, which fits this 40-character column.
        /// </summary>
        [Size(40)]
        public string UUID { [MethodImpl(MethodImplOptions.NoInlining)] get { return fUUID; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(UUID), ref fUUID, value); } }

        [DisplayName("Lp")]
        public int Lp { [MethodImpl(MethodImplOptions.NoInlining)] get { return fLp; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Lp), ref fLp, value); } }

        /// <summary>
        /// Stored as text beside the Dokument reference; nothing in this class keeps the two
        /// consistent.
        /// </summary>
        [Size(50)]
        public string UUID_Dokumentu { [MethodImpl(MethodImplOptions.NoInlining)] get { return fUUID_Dokumentu; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(UUID_Dokumentu), ref fUUID_Dokumentu, value); } }

        [Size(50)]
        public string UUID_Oddzialu { [MethodImpl(MethodImplOptions.NoInlining)] get { return fUUID_Oddzialu; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(UUID_Oddzialu), ref fUUID_Oddzialu, value); } }

        /// <summary>
        /// Stored in column id_magazynu as a plain integer, so XPO neither loads a related object
        /// nor checks that the id exists.
        /// </summary>
        [Persistent("id_magazynu")]
        public int Magazyn { [MethodImpl(MethodImplOptions.NoInlining)] get { return fMagazyn; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Magazyn), ref fMagazyn, value); } }

        [DisplayName("Data wystawienia")]
        [Persistent("data_wystawienia")]
        public DateTime DataWystawienia
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fDataWystawienia; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(DataWystawienia), ref fDataWystawienia, value); }
        }

        [Size(255)]
        [DisplayName("Nazwa towaru")]
        [Persistent("nazwa_towaru")]
        public string NazwaTowaru { [MethodImpl(MethodImplOptions.NoInlining)] get { return fNazwaTowaru; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(NazwaTowaru), ref fNazwaTowaru, value); } }

        [DisplayName("Grupa towaru")]
        [Size(255)]
        public string GrupaTowaru { [MethodImpl(MethodImplOptions.NoInlining)] get { return fGrupaTowaru; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(GrupaTowaru), ref fGrupaTowaru, value); } }

        /// <summary>
        /// Has no Size attribute, so XPO creates the column with its default string length of 100.
        /// </summary>
        [DisplayName("Kod towaru")]
        public string KodTowaru { [MethodImpl(MethodImplOptions.NoInlining)] get { return fKodTowaru; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(KodTowaru), ref fKodTowaru, value); } }

        [DisplayName("Przeważona")]
        public bool Przewazona { [MethodImpl(MethodImplOptions.NoInlining)] get { return fPrzewazona; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Przewazona), ref fPrzewazona, value); } }

        [DisplayName("Kod odpadu")]
        [Size(50)]
        [Persistent("kod_odpadu")]
        public string KodOdpadu { [MethodImpl(MethodImplOptions.NoInlining)] get { return fKodOdpadu; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); } }

        /// <summary>
        /// Limited to 20 characters in the column XPO creates.
        /// </summary>
        [Size(20)]
        public string KodCN { [MethodImpl(MethodImplOptions.NoInlining)] get { return fKodCN; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(KodCN), ref fKodCN, value); } }

        /// <summary>
        /// An object reference of a type from another namespace; its starting value depends on
        /// which constructor created the line.
        /// </summary>
        [DisplayName("GTU")]
        public Allemex.Dodatki.ViewModel.Slownik_KlasaGTU GTU
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fGTU; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(GTU), ref fGTU, value); }
        }

        /// <summary>
        /// Stored independently of CenaNetto; nothing here derives the net price from the list
        /// price or from CenaHurtowa.
        /// </summary>
        [DisplayName("Cena cennikowa [zł]")]
        public decimal CenaCennikowa
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fCenaCennikowa; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(CenaCennikowa), ref fCenaCennikowa, value); }
        }

        public decimal CenaHurtowa
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fCenaHurtowa; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(CenaHurtowa), ref fCenaHurtowa, value); }
        }

        /// <summary>
        /// Only a stored flag: the CenaNetto setter does not check it, so the lock takes effect
        /// only in code that reads this flag before changing the price.
        /// </summary>
        public bool BlokujZmianeCeny { [MethodImpl(MethodImplOptions.NoInlining)] get { return fBlokujZmianeCeny; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(BlokujZmianeCeny), ref fBlokujZmianeCeny, value); } }

        /// <summary>
        /// Stored in column cena_netto exactly as given; the setter neither checks BlokujZmianeCeny
        /// nor fills CenaNetto_PowodZmiany.
        /// </summary>
        [Persistent("cena_netto")]
        [DisplayName("Cena netto [zł]")]
        public decimal CenaNetto
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fCenaNetto; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(CenaNetto), ref fCenaNetto, value); }
        }

        [Size(255)]
        public string CenaNetto_PowodZmiany { [MethodImpl(MethodImplOptions.NoInlining)] get { return fCenaNetto_PowodZmiany; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(CenaNetto_PowodZmiany), ref fCenaNetto_PowodZmiany, value); } }

        /// <summary>
        /// Stored on its own; nothing in this class derives IloscTowaru from IloscBrutto and
        /// Zanieczyszczenia.
        /// </summary>
        [DisplayName("Ilość brutto")]
        public decimal IloscBrutto
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fIloscBrutto; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(IloscBrutto), ref fIloscBrutto, value); }
        }

        /// <summary>
        /// Stored in column ilosc_towaru; changing it updates neither IloscTowaru_Format nor
        /// WartoscNetto.
        /// </summary>
        [DisplayName("Ilość towaru")]
        [Persistent("ilosc_towaru")]
        public decimal IloscTowaru
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fIloscTowaru; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(IloscTowaru), ref fIloscTowaru, value); }
        }

        /// <summary>
        /// A persisted text column of 255 characters, written only by the parameterless constructor
        /// or by callers, never by the IloscTowaru setter.
        /// </summary>
        [Size(255)]
        [DisplayName("Ilość towaru (sformatowana)")]
        public string IloscTowaru_Format { [MethodImpl(MethodImplOptions.NoInlining)] get { return fIloscTowaru_Format; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(IloscTowaru_Format), ref fIloscTowaru_Format, value); } }

        public decimal Zanieczyszczenia
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fZanieczyszczenia; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(Zanieczyszczenia), ref fZanieczyszczenia, value); }
        }

        /// <summary>
        /// XPO stores an enum as its underlying integer by default, so renumbering or reordering
        /// the enum members changes the meaning of rows already saved.
        /// </summary>
        public Allemex.Dodatki.RodzajZanieczyszczen Zanieczyszczenia_Typ
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fZanieczyszczenia_Typ; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(Zanieczyszczenia_Typ), ref fZanieczyszczenia_Typ, value); }
        }

        /// <summary>
        /// Stored in column wartosc_netto as assigned: with IloscTowaru 2 and CenaNetto 10, this
        /// stays 0 rather than 20 until a caller sets it.
        /// </summary>
        [Persistent("wartosc_netto")]
        [DisplayName("Wartość netto")]
        public decimal WartoscNetto
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fWartoscNetto; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(WartoscNetto), ref fWartoscNetto, value); }
        }

        /// <summary>
        /// Not computed from WartoscNetto and StawkaVAT; it holds whatever a caller assigns.
        /// </summary>
        [DisplayName("Wartość VAT")]
        public decimal WartoscVAT
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fWartoscVAT; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(WartoscVAT), ref fWartoscVAT, value); }
        }

        [Persistent("opis")]
        [Size(255)]
        [DisplayName("Opis")]
        public string Opis { [MethodImpl(MethodImplOptions.NoInlining)] get { return fOpis; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Opis), ref fOpis, value); } }

        /// <summary>
        /// Read by NazwaWyswietlanaStawkiVAT, which multiplies it by 100 when there is no rate
        /// name. An unnamed 0.23 shows as 23%, and an unnamed 0.085 shows as 8.5% because the
        /// format drops trailing zeros.
        /// </summary>
        [DisplayName("Stawka VAT (wartość)")]
        public decimal StawkaVAT
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fStawkaVAT; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(StawkaVAT), ref fStawkaVAT, value); }
        }

        /// <summary>
        /// The display text falls back to the number only when this is null or empty; a value of a
        /// single space is non-empty and is shown as is.
        /// </summary>
        [Size(20)]
        [DisplayName("Stawka VAT (nazwa)")]
        public string NazwaStawkiVAT { [MethodImpl(MethodImplOptions.NoInlining)] get { return fNazwaStawkiVAT; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(NazwaStawkiVAT), ref fNazwaStawkiVAT, value); } }

        /// <summary>
        /// A get-only property with no setter is not persisted by XPO, so this display name is
        /// never written to the table. It shows the rate's name, or the rate (a fraction) in percent
        /// when the rate has no name.
        /// </summary>
        public string NazwaWyswietlanaStawkiVAT => string.IsNullOrEmpty(NazwaStawkiVAT) ? (StawkaVAT * 100).ToString("0.##") + "%" : NazwaStawkiVAT;

        /// <summary>
        /// Limited to 50 characters in its column.
        /// </summary>
        [Size(50)]
        public string PKWIU { [MethodImpl(MethodImplOptions.NoInlining)] get { return fPKWIU; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(PKWIU), ref fPKWIU, value); } }

        [DisplayName("Jednostka")]
        [Size(20)]
        public string Jednostka { [MethodImpl(MethodImplOptions.NoInlining)] get { return fJednostka; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Jednostka), ref fJednostka, value); } }

        /// <summary>
        /// A text column of 20 characters; it is not tied to JednostkaMagazynowa_Przelicznik in
        /// this class.
        /// </summary>
        [Size(20)]
        public string JednostkaMagazynowa { [MethodImpl(MethodImplOptions.NoInlining)] get { return fJednostkaMagazynowa; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(JednostkaMagazynowa), ref fJednostkaMagazynowa, value); } }

        /// <summary>
        /// Starts at 1 through the parameterless constructor and at 0 through the session
        /// constructor.
        /// </summary>
        public decimal JednostkaMagazynowa_Przelicznik
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fJednostkaMagazynowa_Przelicznik; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(JednostkaMagazynowa_Przelicznik), ref fJednostkaMagazynowa_Przelicznik, value); }
        }

        public bool PlaciNabywca { [MethodImpl(MethodImplOptions.NoInlining)] get { return fPlaciNabywca; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(PlaciNabywca), ref fPlaciNabywca, value); } }

        public bool BezMagazynu { [MethodImpl(MethodImplOptions.NoInlining)] get { return fBezMagazynu; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(BezMagazynu), ref fBezMagazynu, value); } }

        /// <summary>
        /// Stored as a foreign key in column dokument_id. As the reference end of the named
        /// association, assigning it moves this line into the matching collection of the new
        /// document when that collection is loaded, and out of the old one; the other end must use
        /// the same association name.
        /// </summary>
        [Association(@"xPZOdpady-xPZOdpadyPozycja")]
        [Persistent("dokument_id")]
        public xPZOdpady Dokument { [MethodImpl(MethodImplOptions.NoInlining)] get { return fDokument; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Dokument), ref fDokument, value); } }

        /// <summary>
        /// Marked NonPersistent, so it is never written to the table and reads false after a line
        /// is loaded. SetPropertyValue still raises the change notification for it.
        /// </summary>
        [NonPersistent]
        public bool Nowa { [MethodImpl(MethodImplOptions.NoInlining)] get { return fNowa; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Nowa), ref fNowa, value); } }

        /// <summary>
        /// Limited to ten characters in its column.
        /// </summary>
        [Size(10)]
        public string Waluta { [MethodImpl(MethodImplOptions.NoInlining)] get { return fWaluta; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Waluta), ref fWaluta, value); } }

        /// <summary>
        /// Stored as given; nothing here converts Waluta_Cena into CenaNetto with this rate.
        /// </summary>
        public decimal Waluta_Kurs
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fWaluta_Kurs; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(Waluta_Kurs), ref fWaluta_Kurs, value); }
        }

        public decimal Waluta_Cena
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fWaluta_Cena; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(Waluta_Cena), ref fWaluta_Cena, value); }
        }

        /// <summary>
        /// Left at DateTime.MinValue until assigned; the same holds for every other DateTime
        /// property here.
        /// </summary>
        public DateTime Waluta_DataKursu
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fWaluta_DataKursu; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(Waluta_DataKursu), ref fWaluta_DataKursu, value); }
        }

        /// <summary>
        /// A reference without an Association attribute, so XPO keeps no collection of lines on the
        /// invoice side in step with it.
        /// </summary>
        public Allemex.Faktury.FakturaVAT FakturaSprzedazy { [MethodImpl(MethodImplOptions.NoInlining)] get { return fFakturaSprzedazy; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(FakturaSprzedazy), ref fFakturaSprzedazy, value); } }

        /// <summary>
        /// Holds the KPO number as text of up to 255 characters, stored beside the two KPO dates
        /// below.
        /// </summary>
        [Size(255)]
        public string KPO_Numer { [MethodImpl(MethodImplOptions.NoInlining)] get { return fKPO_Numer; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(KPO_Numer), ref fKPO_Numer, value); } }

        public DateTime KPO_DataWystawienia
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fKPO_DataWystawienia; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(KPO_DataWystawienia), ref fKPO_DataWystawienia, value); }
        }

        public DateTime KPO_DataDostarczenia
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fKPO_DataDostarczenia; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(KPO_DataDostarczenia), ref fKPO_DataDostarczenia, value); }
        }

        [Size(255)]
        public string Opakowanie_Nazwa { [MethodImpl(MethodImplOptions.NoInlining)] get { return fOpakowanie_Nazwa; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Opakowanie_Nazwa), ref fOpakowanie_Nazwa, value); } }

        /// <summary>
        /// The count, the mass per piece and the total mass are stored separately: four pieces of
        /// 2.5 leave Opakowanie_Masa unchanged unless a caller sets it to 10.
        /// </summary>
        public int Opakowanie_IloscSztuk { [MethodImpl(MethodImplOptions.NoInlining)] get { return fOpakowanie_IloscSztuk; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Opakowanie_IloscSztuk), ref fOpakowanie_IloscSztuk, value); } }

        public decimal Opakowanie_MasaSztuki
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fOpakowanie_MasaSztuki; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(Opakowanie_MasaSztuki), ref fOpakowanie_MasaSztuki, value); }
        }

        [Size(20)]
        public string Opakowanie_Jednostka { [MethodImpl(MethodImplOptions.NoInlining)] get { return fOpakowanie_Jednostka; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Opakowanie_Jednostka), ref fOpakowanie_Jednostka, value); } }

        public decimal Opakowanie_Masa
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fOpakowanie_Masa; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(Opakowanie_Masa), ref fOpakowanie_Masa, value); }
        }

        /// <summary>
        /// Aggregated child collection: XPO saves its items with this line and deletes them when
        /// the line is deleted. GetCollection creates the collection on first access and loads the
        /// items whose reference, under the association name given here, points to this line.
        /// </summary>
        [Association(@"xPZOdpadyPozycja-xPZOdpadyPozycja_Cecha"), Aggregated]
        public XPCollection<xPZOdpadyPozycja_Cecha> Cechy { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetCollection<xPZOdpadyPozycja_Cecha>(nameof(Cechy)); } }

        /// <summary>
        /// This and the other Zamowienie_ text fields are plain columns; nothing here loads them
        /// from or checks them against the PozycjaZamowienia reference.
        /// </summary>
        [Size(255)]
        public string Zamowienie_UUID { [MethodImpl(MethodImplOptions.NoInlining)] get { return fZamowienie_UUID; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Zamowienie_UUID), ref fZamowienie_UUID, value); } }

        [Size(255)]
        public string Zamowienie_Numer { [MethodImpl(MethodImplOptions.NoInlining)] get { return fZamowienie_Numer; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Zamowienie_Numer), ref fZamowienie_Numer, value); } }

        public DateTime Zamowienie_Data
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fZamowienie_Data; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(Zamowienie_Data), ref fZamowienie_Data, value); }
        }

        [DisplayName("Zamowienie_CenaNetto")]
        public decimal Zamowienie_CenaNetto
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fZamowienie_CenaNetto; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(Zamowienie_CenaNetto), ref fZamowienie_CenaNetto, value); }
        }

        [Size(255)]
        public string Zamowienie_Pozycja_UUID { [MethodImpl(MethodImplOptions.NoInlining)] get { return fZamowienie_Pozycja_UUID; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Zamowienie_Pozycja_UUID), ref fZamowienie_Pozycja_UUID, value); } }

        [Size(255)]
        public string Zamowienie_PozycjaRealizacji_UUID { [MethodImpl(MethodImplOptions.NoInlining)] get { return fZamowienie_PozycjaRealizacji_UUID; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Zamowienie_PozycjaRealizacji_UUID), ref fZamowienie_PozycjaRealizacji_UUID, value); } }

        [Size(255)]
        public string Zamowienie_KodFirmy { [MethodImpl(MethodImplOptions.NoInlining)] get { return fZamowienie_KodFirmy; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Zamowienie_KodFirmy), ref fZamowienie_KodFirmy, value); } }

        /// <summary>
        /// Stored as assigned; no range is enforced, so nothing here stops values outside 0 to 100.
        /// </summary>
        public decimal Zamowienie_ZawartoscProcentowa
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fZamowienie_ZawartoscProcentowa; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(Zamowienie_ZawartoscProcentowa), ref fZamowienie_ZawartoscProcentowa, value); }
        }

        /// <summary>
        /// Mapped to column SzacowanaZawartosc rather than to its own name, unlike the five sibling
        /// properties. Renaming the property keeps the column, but removing the attribute would
        /// point XPO at a new SzacowanaZawartosc_CU column and leave existing values behind.
        /// </summary>
        [DisplayName("Szacowana zawartość Cu [%]")]
        [Persistent("SzacowanaZawartosc")]
        public decimal SzacowanaZawartosc_CU
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fSzacowanaZawartosc_CU; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(SzacowanaZawartosc_CU), ref fSzacowanaZawartosc_CU, value); }
        }

        /// <summary>
        /// Each estimated content is a separate column; nothing in this class checks that the six
        /// percentages add up to 100 or less.
        /// </summary>
        [DisplayName("Szacowana zawartość Al [%]")]
        public decimal SzacowanaZawartosc_AL
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fSzacowanaZawartosc_AL; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(SzacowanaZawartosc_AL), ref fSzacowanaZawartosc_AL, value); }
        }

        [DisplayName("Szacowana zawartość Fe [%]")]
        public decimal SzacowanaZawartosc_FE
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fSzacowanaZawartosc_FE; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(SzacowanaZawartosc_FE), ref fSzacowanaZawartosc_FE, value); }
        }

        [DisplayName("Szacowana zawartość Pb [%]")]
        public decimal SzacowanaZawartosc_PB
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fSzacowanaZawartosc_PB; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(SzacowanaZawartosc_PB), ref fSzacowanaZawartosc_PB, value); }
        }

        [DisplayName("Szacowana zawartość Zn [%]")]
        public decimal SzacowanaZawartosc_ZN
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fSzacowanaZawartosc_ZN; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(SzacowanaZawartosc_ZN), ref fSzacowanaZawartosc_ZN, value); }
        }

        [DisplayName("Szacowana zawartość Sn [%]")]
        public decimal SzacowanaZawartosc_SN
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fSzacowanaZawartosc_SN; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(SzacowanaZawartosc_SN), ref fSzacowanaZawartosc_SN, value); }
        }

        /// <summary>
        /// A reference without an Association attribute, so no collection on the Kontener side is
        /// kept in step with it.
        /// </summary>
        [DisplayName("Kontener")]
        public Kontener Kontener { [MethodImpl(MethodImplOptions.NoInlining)] get { return fKontener; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Kontener), ref fKontener, value); } }

        /// <summary>
        /// The declared, obtained and estimated contents are separate columns, and nothing in this
        /// class compares them or copies one into another.
        /// </summary>
        [DisplayName("DeklarowanaZawartosc_AL")]
        public decimal DeklarowanaZawartosc_AL
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fDeklarowanaZawartosc_AL; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(DeklarowanaZawartosc_AL), ref fDeklarowanaZawartosc_AL, value); }
        }

        [DisplayName("DeklarowanaZawartosc_CU")]
        public decimal DeklarowanaZawartosc_CU
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fDeklarowanaZawartosc_CU; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(DeklarowanaZawartosc_CU), ref fDeklarowanaZawartosc_CU, value); }
        }

        [DisplayName("DeklarowanaZawartosc_Pb")]
        public decimal DeklarowanaZawartosc_Pb
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fDeklarowanaZawartosc_Pb; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(DeklarowanaZawartosc_Pb), ref fDeklarowanaZawartosc_Pb, value); }
        }

        [DisplayName("UzyskanaZawartosc_AL")]
        public decimal UzyskanaZawartosc_AL
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fUzyskanaZawartosc_AL; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(UzyskanaZawartosc_AL), ref fUzyskanaZawartosc_AL, value); }
        }

        /// <summary>
        /// A 255-character text column that nothing in this class reads or writes apart from its
        /// own accessors.
        /// </summary>
        [DisplayName("zmienna")]
        [Size(255)]
        public string zmienna { [MethodImpl(MethodImplOptions.NoInlining)] get { return fzmienna; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(zmienna), ref fzmienna, value); } }

        [DisplayName("UzyskanaZawartosc_CU")]
        public decimal UzyskanaZawartosc_CU
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fUzyskanaZawartosc_CU; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(UzyskanaZawartosc_CU), ref fUzyskanaZawartosc_CU, value); }
        }

        [DisplayName("UzyskanaZawartosc_Pb")]
        public decimal UzyskanaZawartosc_Pb
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fUzyskanaZawartosc_Pb; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(UzyskanaZawartosc_Pb), ref fUzyskanaZawartosc_Pb, value); }
        }

        /// <summary>
        /// The protocol number, its date and its identifier are three separate columns; no
        /// reference object links them here.
        /// </summary>
        [DisplayName("ProtokolPrzerobu_Numer")]
        [Size(255)]
        public string ProtokolPrzerobu_Numer { [MethodImpl(MethodImplOptions.NoInlining)] get { return fProtokolPrzerobu_Numer; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(ProtokolPrzerobu_Numer), ref fProtokolPrzerobu_Numer, value); } }

        [DisplayName("ProtokolPrzerobu_DataWystawienia")]
        public DateTime ProtokolPrzerobu_DataWystawienia
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return fProtokolPrzerobu_DataWystawienia; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetPropertyValue(nameof(ProtokolPrzerobu_DataWystawienia), ref fProtokolPrzerobu_DataWystawienia, value); }
        }

        [DisplayName("ProtokolPrzerobu_UUID")]
        [Size(255)]
        public string ProtokolPrzerobu_UUID { [MethodImpl(MethodImplOptions.NoInlining)] get { return fProtokolPrzerobu_UUID; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(ProtokolPrzerobu_UUID), ref fProtokolPrzerobu_UUID, value); } }

        /// <summary>
        /// Limited to 50 characters in its column.
        /// </summary>
        [Size(50)]
        public string Zamowienie_KodHandlowca { [MethodImpl(MethodImplOptions.NoInlining)] get { return fZamowienie_KodHandlowca; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Zamowienie_KodHandlowca), ref fZamowienie_KodHandlowca, value); } }

        /// <summary>
        /// An integer that starts at 0 and is stored as assigned.
        /// </summary>
        public int Zamowienie_KolejnyNumer { [MethodImpl(MethodImplOptions.NoInlining)] get { return fZamowienie_KolejnyNumer; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(Zamowienie_KolejnyNumer), ref fZamowienie_KolejnyNumer, value); } }

        /// <summary>
        /// A reference without an Association attribute, kept beside the text
        /// Zamowienie_Pozycja_UUID; nothing in this class keeps the two matching.
        /// </summary>
        public Zamowienie_Odpad PozycjaZamowienia { [MethodImpl(MethodImplOptions.NoInlining)] get { return fPozycjaZamowienia; } [MethodImpl(MethodImplOptions.NoInlining)] set { SetPropertyValue(nameof(PozycjaZamowienia), ref fPozycjaZamowienia, value); } }

        /// <summary>
        /// Aggregated like Cechy, so items are saved and deleted with this line. The association
        /// name ends in _Pozycja while the item type is xPZOdpadyPozycja_Przetwarzanie; only the
        /// name string pairs this collection with the reference on the item side.
        /// </summary>
        [Association(@"xPZOdpadyPozycja-xPZOdpadyPozycja_Pozycja"), Aggregated]
        public XPCollection<xPZOdpadyPozycja_Przetwarzanie> Przetwarzanie { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetCollection<xPZOdpadyPozycja_Przetwarzanie>(nameof(Przetwarzanie)); } }
    }

}
