/*
 * Defines the rows attached to a contractor: decisions, blocks, land plots, vehicles, permitted
 * users, places of business, bank accounts, contacts and goods groups. It also defines two tables
 * keyed by an explicit integer. Each child is an XPObject whose Kontrahent reference is one end of
 * a named association. Setting that reference puts the row into the matching collection on
 * xKontrahent, and XPO pairs the two ends only when the association name is the same string on
 * both. Strings without a Size attribute get XPO's default column length.
 */
using System;
using Allemex.Dodatki;
using DevExpress.Xpo;

namespace Allemex.Kontrahenci
{
    /// <summary>A contractor's environmental decision (xKontrahent.Decyzje).</summary>
    public class xKontrahent_Decyzja : XPObject
    {
        /// <summary>
        /// The Session overload binds the object to a given session or unit of work; the
        /// parameterless one uses XPO's default session. Rows meant for a particular unit of work
        /// must therefore be created with the Session overload.
        /// </summary>
        public xKontrahent_Decyzja() : base() { }
        public xKontrahent_Decyzja(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        xKontrahent fKontrahent;
        /// <summary>
        /// Pairs with the xKontrahent.Decyzje collection; assigning a contractor here adds the
        /// decision to that collection.
        /// </summary>
        [Association("xKontrahent-xKontrahent_Decyzja")]
        public xKontrahent Kontrahent { get => fKontrahent; set => SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }
        string fNazwa;
        /// <summary>
        /// Size(512) makes the column longer than the default string length so longer decision
        /// names fit.
        /// </summary>
        [Size(512)]
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        /// <summary>
        /// DataOd and DataDo are stored as given and not compared with each other; unset dates keep
        /// DateTime.MinValue.
        /// </summary>
        DateTime fDataOd;
        public DateTime DataOd { get => fDataOd; set => SetPropertyValue(nameof(DataOd), ref fDataOd, value); }
        DateTime fDataDo;
        public DateTime DataDo { get => fDataDo; set => SetPropertyValue(nameof(DataDo), ref fDataDo, value); }
        string fSzczegoly;
        /// <summary>
        /// SizeAttribute.Unlimited maps the details to an unbounded text column instead of a
        /// fixed-length one.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Szczegoly { get => fSzczegoly; set => SetPropertyValue(nameof(Szczegoly), ref fSzczegoly, value); }
        /// <summary>
        /// A plain integer; nothing in this class limits its range.
        /// </summary>
        int fTyp;
        public int Typ { get => fTyp; set => SetPropertyValue(nameof(Typ), ref fTyp, value); }
    }

    /// <summary>A block on a contractor (xKontrahent.Blokady), valid from DataOd to DataDo.</summary>
    public class xKontrahent_Blokada : XPObject
    {
        /// <summary>
        /// XPObject supplies the integer Oid key, so, like the other contractor child classes, this
        /// one declares no Id of its own.
        /// </summary>
        public xKontrahent_Blokada() : base() { }
        public xKontrahent_Blokada(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        xKontrahent fKontrahent;
        /// <summary>
        /// Pairs with the xKontrahent.Blokady collection through the shared association name.
        /// </summary>
        [Association("xKontrahent-xKontrahent_Blokada")]
        public xKontrahent Kontrahent { get => fKontrahent; set => SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }
        /// <summary>
        /// The validity range is two independent dates; this class neither requires DataOd to
        /// precede DataDo nor fills either one in.
        /// </summary>
        DateTime fDataOd;
        public DateTime DataOd { get => fDataOd; set => SetPropertyValue(nameof(DataOd), ref fDataOd, value); }
        DateTime fDataDo;
        public DateTime DataDo { get => fDataDo; set => SetPropertyValue(nameof(DataDo), ref fDataDo, value); }
        string fNumer;
        public string Numer { get => fNumer; set => SetPropertyValue(nameof(Numer), ref fNumer, value); }
        /// <summary>
        /// A plain integer kind, stored without any range check here.
        /// </summary>
        int fRodzaj;
        public int Rodzaj { get => fRodzaj; set => SetPropertyValue(nameof(Rodzaj), ref fRodzaj, value); }
    }

    /// <summary>A land plot of a contractor (xKontrahent.Dzialki).</summary>
    public class xKontrahent_Dzialka : XPObject
    {
        public xKontrahent_Dzialka() : base() { }
        public xKontrahent_Dzialka(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        xKontrahent fKontrahent;
        /// <summary>
        /// Pairs with the xKontrahent.Dzialki collection; nothing here stops the same plot being
        /// added twice for one contractor.
        /// </summary>
        [Association("xKontrahent-xKontrahent_Dzialka")]
        public xKontrahent Kontrahent { get => fKontrahent; set => SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }
        /// <summary>
        /// Precinct, plot number and commune are separate default-length strings, so each is
        /// searched and matched on its own.
        /// </summary>
        string fObreb;
        public string Obreb { get => fObreb; set => SetPropertyValue(nameof(Obreb), ref fObreb, value); }
        string fNumerDzialki;
        public string NumerDzialki { get => fNumerDzialki; set => SetPropertyValue(nameof(NumerDzialki), ref fNumerDzialki, value); }
        string fGmina;
        public string Gmina { get => fGmina; set => SetPropertyValue(nameof(Gmina), ref fGmina, value); }
    }

    /// <summary>A vehicle of a contractor (xKontrahent.Pojazdy).</summary>
    public class xKontrahent_Pojazd : XPObject
    {
        public xKontrahent_Pojazd() : base() { }
        public xKontrahent_Pojazd(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        xKontrahent fKontrahent;
        /// <summary>
        /// Pairs with the xKontrahent.Pojazdy collection through the shared association name.
        /// </summary>
        [Association("xKontrahent-xKontrahent_Pojazd")]
        public xKontrahent Kontrahent { get => fKontrahent; set => SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }
        /// <summary>
        /// A DateTime that keeps DateTime.MinValue until set, since the constructor does not
        /// initialise it.
        /// </summary>
        DateTime fRejestracja;
        public DateTime Rejestracja { get => fRejestracja; set => SetPropertyValue(nameof(Rejestracja), ref fRejestracja, value); }
        string fNazwa;
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        string fNumerBoczny;
        public string NumerBoczny { get => fNumerBoczny; set => SetPropertyValue(nameof(NumerBoczny), ref fNumerBoczny, value); }
        string fNumerRejestracyjny;
        public string NumerRejestracyjny { get => fNumerRejestracyjny; set => SetPropertyValue(nameof(NumerRejestracyjny), ref fNumerRejestracyjny, value); }
        string fOpis;
        public string Opis { get => fOpis; set => SetPropertyValue(nameof(Opis), ref fOpis, value); }
        /// <summary>
        /// Capacity is a decimal with no unit or range fixed by this class.
        /// </summary>
        decimal fPojemnosc;
        public decimal Pojemnosc { get => fPojemnosc; set => SetPropertyValue(nameof(Pojemnosc), ref fPojemnosc, value); }
        string fPelnyOpis;
        /// <summary>
        /// PelnyOpis is limited to 512 characters, while Dodatkowe below has no length limit.
        /// </summary>
        [Size(512)]
        public string PelnyOpis { get => fPelnyOpis; set => SetPropertyValue(nameof(PelnyOpis), ref fPelnyOpis, value); }
        string fDodatkowe;
        [Size(SizeAttribute.Unlimited)]
        public string Dodatkowe { get => fDodatkowe; set => SetPropertyValue(nameof(Dodatkowe), ref fDodatkowe, value); }
    }

    /// <summary>A user account allowed to see a contractor marked TylkoAdministrator (xKontrahent.Uzytkownicy).</summary>
    public class xKontrahent_Uzytkownik : XPObject
    {
        public xKontrahent_Uzytkownik() : base() { }
        public xKontrahent_Uzytkownik(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        xKontrahent fKontrahent;
        /// <summary>
        /// Pairs with the xKontrahent.Uzytkownicy collection through the shared association name.
        /// </summary>
        [Association("xKontrahent-xKontrahent_Uzytkownik")]
        public xKontrahent Kontrahent { get => fKontrahent; set => SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }
        /// <summary>
        /// A plain reference with no association, so it is stored as a key column to the user row,
        /// and the user object gets no collection back to these entries.
        /// </summary>
        Uzytkownik fUzytkownik;
        public Uzytkownik Uzytkownik { get => fUzytkownik; set => SetPropertyValue(nameof(Uzytkownik), ref fUzytkownik, value); }
        int fUP;
        public int UP { get => fUP; set => SetPropertyValue(nameof(UP), ref fUP, value); }
    }

    /// <summary>A place of business of a contractor (xKontrahent.MiejscaDzialalnosci).</summary>
    public class xKontrahent_MiejsceDzialalnosci : XPObject
    {
        public xKontrahent_MiejsceDzialalnosci() : base() { }
        public xKontrahent_MiejsceDzialalnosci(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        xKontrahent fKontrahent;
        /// <summary>
        /// Pairs with the xKontrahent.MiejscaDzialalnosci collection through the shared association
        /// name.
        /// </summary>
        [Association("xKontrahent-xKontrahent_MiejsceDzialalnosci")]
        public xKontrahent Kontrahent { get => fKontrahent; set => SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }
        /// <summary>
        /// The address is split into separate default-length parts; this class does not build a
        /// combined address from them.
        /// </summary>
        string fUlica;
        public string Ulica { get => fUlica; set => SetPropertyValue(nameof(Ulica), ref fUlica, value); }
        string fKodPocztowy;
        public string KodPocztowy { get => fKodPocztowy; set => SetPropertyValue(nameof(KodPocztowy), ref fKodPocztowy, value); }
        string fNumerDomu;
        public string NumerDomu { get => fNumerDomu; set => SetPropertyValue(nameof(NumerDomu), ref fNumerDomu, value); }
        string fNumerLokalu;
        public string NumerLokalu { get => fNumerLokalu; set => SetPropertyValue(nameof(NumerLokalu), ref fNumerLokalu, value); }
        string fMiasto;
        public string Miasto { get => fMiasto; set => SetPropertyValue(nameof(Miasto), ref fMiasto, value); }
        string fGmina;
        public string Gmina { get => fGmina; set => SetPropertyValue(nameof(Gmina), ref fGmina, value); }
        string fPowiat;
        public string Powiat { get => fPowiat; set => SetPropertyValue(nameof(Powiat), ref fPowiat, value); }
        string fWojewodztwo;
        public string Wojewodztwo { get => fWojewodztwo; set => SetPropertyValue(nameof(Wojewodztwo), ref fWojewodztwo, value); }
        string fAdresKorespondencyjny;
        /// <summary>
        /// The correspondence address is one free-text field of up to 255 characters, kept apart
        /// from the split address parts above.
        /// </summary>
        [Size(255)]
        public string AdresKorespondencyjny { get => fAdresKorespondencyjny; set => SetPropertyValue(nameof(AdresKorespondencyjny), ref fAdresKorespondencyjny, value); }
    }

    /// <summary>A bank account of a contractor (xKontrahent.KontaBankowe).</summary>
    public class Kontrahent_KontoBankowe : XPObject
    {
        public Kontrahent_KontoBankowe() : base() { }
        public Kontrahent_KontoBankowe(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        xKontrahent fKontrahent;
        /// <summary>
        /// This association name begins with "Kontrahent-" rather than "xKontrahent-"; the
        /// collection on xKontrahent must use exactly the same string.
        /// </summary>
        [Association("Kontrahent-Kontrahent_KontoBankowe")]
        public xKontrahent Kontrahent { get => fKontrahent; set => SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }
        /// <summary>
        /// Aktywne and Domyslne are independent per-row flags; this class does not relate one
        /// account's flags to another's.
        /// </summary>
        bool fAktywne;
        public bool Aktywne { get => fAktywne; set => SetPropertyValue(nameof(Aktywne), ref fAktywne, value); }
        string fAlias;
        public string Alias { get => fAlias; set => SetPropertyValue(nameof(Alias), ref fAlias, value); }
        bool fDomyslne;
        public bool Domyslne { get => fDomyslne; set => SetPropertyValue(nameof(Domyslne), ref fDomyslne, value); }
        string fNazwaBanku;
        /// <summary>
        /// The bank name gets a 512-character column; the other text fields use the default length.
        /// </summary>
        [Size(512)]
        public string NazwaBanku { get => fNazwaBanku; set => SetPropertyValue(nameof(NazwaBanku), ref fNazwaBanku, value); }
        string fNazwaKonta;
        public string NazwaKonta { get => fNazwaKonta; set => SetPropertyValue(nameof(NazwaKonta), ref fNazwaKonta, value); }
        /// <summary>
        /// The account number is kept as text, so spaces and leading zeros are stored as entered.
        /// </summary>
        string fNumerKonta;
        public string NumerKonta { get => fNumerKonta; set => SetPropertyValue(nameof(NumerKonta), ref fNumerKonta, value); }
        int fTyp;
        public int Typ { get => fTyp; set => SetPropertyValue(nameof(Typ), ref fTyp, value); }
    }

    /// <summary>A contact person of a contractor (xKontrahent.Kontakty).</summary>
    public class Kontrahent_Kontakt : XPObject
    {
        public Kontrahent_Kontakt() : base() { }
        public Kontrahent_Kontakt(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        xKontrahent fKontrahent;
        /// <summary>
        /// Also uses a "Kontrahent-" association name, which the xKontrahent.Kontakty collection
        /// must repeat exactly.
        /// </summary>
        [Association("Kontrahent-Kontrahent_Kontakt")]
        public xKontrahent Kontrahent { get => fKontrahent; set => SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }
        string fOpis;
        public string Opis { get => fOpis; set => SetPropertyValue(nameof(Opis), ref fOpis, value); }
        string fImie;
        public string Imie { get => fImie; set => SetPropertyValue(nameof(Imie), ref fImie, value); }
        string fNazwisko;
        public string Nazwisko { get => fNazwisko; set => SetPropertyValue(nameof(Nazwisko), ref fNazwisko, value); }
        string fTelefon;
        public string Telefon { get => fTelefon; set => SetPropertyValue(nameof(Telefon), ref fTelefon, value); }
        string fAdresEmail;
        public string AdresEmail { get => fAdresEmail; set => SetPropertyValue(nameof(AdresEmail), ref fAdresEmail, value); }
        /// <summary>
        /// A second e-mail field stored alongside the first; nothing here requires either one to be
        /// filled.
        /// </summary>
        string fAdresEmail2;
        public string AdresEmail2 { get => fAdresEmail2; set => SetPropertyValue(nameof(AdresEmail2), ref fAdresEmail2, value); }
        string fStronaWWW;
        public string StronaWWW { get => fStronaWWW; set => SetPropertyValue(nameof(StronaWWW), ref fStronaWWW, value); }
        string fFax;
        public string Fax { get => fFax; set => SetPropertyValue(nameof(Fax), ref fFax, value); }
        /// <summary>
        /// The contact's address is one free-text field of up to 512 characters.
        /// </summary>
        string fAdres;
        [Size(512)]
        public string Adres { get => fAdres; set => SetPropertyValue(nameof(Adres), ref fAdres, value); }
        /// <summary>
        /// TypUzytkownika and TypNazwa are stored separately; neither is derived from the other in
        /// this class.
        /// </summary>
        int fTypUzytkownika;
        public int TypUzytkownika { get => fTypUzytkownika; set => SetPropertyValue(nameof(TypUzytkownika), ref fTypUzytkownika, value); }
        string fTypNazwa;
        public string TypNazwa { get => fTypNazwa; set => SetPropertyValue(nameof(TypNazwa), ref fTypNazwa, value); }
        int fTypKontaktu;
        public int TypKontaktu { get => fTypKontaktu; set => SetPropertyValue(nameof(TypKontaktu), ref fTypKontaktu, value); }
    }

    /// <summary>A goods group a contractor deals in, with its insurance, register entry and collection authorisation (xKontrahent.GrupyTowaru).</summary>
    public class Kontrahent_GrupaTowaru : XPObject
    {
        public Kontrahent_GrupaTowaru() : base() { }
        public Kontrahent_GrupaTowaru(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        xKontrahent fKontrahent;
        /// <summary>
        /// Pairs with the xKontrahent.GrupyTowaru collection through the shared association name.
        /// </summary>
        [Association("xKontrahent-Kontrahent_GrupaTowaru")]
        public xKontrahent Kontrahent { get => fKontrahent; set => SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }
        string fGrupa;
        public string Grupa { get => fGrupa; set => SetPropertyValue(nameof(Grupa), ref fGrupa, value); }
        /// <summary>
        /// The Ubezpieczenie_ fields hold the insurance for this goods group: policy number,
        /// validity dates and insured value.
        /// </summary>
        string fUbezpieczenie_Numer;
        public string Ubezpieczenie_Numer { get => fUbezpieczenie_Numer; set => SetPropertyValue(nameof(Ubezpieczenie_Numer), ref fUbezpieczenie_Numer, value); }
        DateTime fUbezpieczenie_Obowiazywanie_Od;
        public DateTime Ubezpieczenie_Obowiazywanie_Od { get => fUbezpieczenie_Obowiazywanie_Od; set => SetPropertyValue(nameof(Ubezpieczenie_Obowiazywanie_Od), ref fUbezpieczenie_Obowiazywanie_Od, value); }
        DateTime fUbezpieczenie_Obowiazywanie_Do;
        public DateTime Ubezpieczenie_Obowiazywanie_Do { get => fUbezpieczenie_Obowiazywanie_Do; set => SetPropertyValue(nameof(Ubezpieczenie_Obowiazywanie_Do), ref fUbezpieczenie_Obowiazywanie_Do, value); }
        decimal fUbezpieczenie_Wartosc;
        public decimal Ubezpieczenie_Wartosc { get => fUbezpieczenie_Wartosc; set => SetPropertyValue(nameof(Ubezpieczenie_Wartosc), ref fUbezpieczenie_Wartosc, value); }
        /// <summary>
        /// The Ewidencja_ fields hold the register entry, and the UpowaznienieOdbior_ fields below
        /// hold the collection authorisation, each as a number and a name.
        /// </summary>
        string fEwidencja_Numer;
        public string Ewidencja_Numer { get => fEwidencja_Numer; set => SetPropertyValue(nameof(Ewidencja_Numer), ref fEwidencja_Numer, value); }
        string fEwidencja_Nazwa;
        public string Ewidencja_Nazwa { get => fEwidencja_Nazwa; set => SetPropertyValue(nameof(Ewidencja_Nazwa), ref fEwidencja_Nazwa, value); }
        string fUpowaznienieOdbior_Numer;
        public string UpowaznienieOdbior_Numer { get => fUpowaznienieOdbior_Numer; set => SetPropertyValue(nameof(UpowaznienieOdbior_Numer), ref fUpowaznienieOdbior_Numer, value); }
        string fUpowaznienieOdbior_Nazwa;
        public string UpowaznienieOdbior_Nazwa { get => fUpowaznienieOdbior_Nazwa; set => SetPropertyValue(nameof(UpowaznienieOdbior_Nazwa), ref fUpowaznienieOdbior_Nazwa, value); }
    }

    /// <summary>A contractors' group (xKontrahent.Grupa, column id_grupy).</summary>
    [Persistent("grupy_kontrahentow")]
    public class GrupaKontrahentow : XPLiteObject
    {
        /// <summary>
        /// XPLiteObject adds no OID, optimistic-lock or deferred-deletion columns, so
        /// grupy_kontrahentow holds only the id and nazwa columns.
        /// </summary>
        public GrupaKontrahentow() : base() { }
        public GrupaKontrahentow(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        int fId;
        /// <summary>
        /// Persistent("id") maps the key to the id column referenced as id_grupy from the
        /// contractors' side; Key(true) has the database generate it.
        /// </summary>
        [Key(true), Persistent("id")]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
        string fNazwa;
        /// <summary>
        /// The group name is stored in the nazwa column and may be up to 255 characters long.
        /// </summary>
        [Size(255), Persistent("nazwa")]
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
    }

    /// <summary>A DPU application a contractor filed (xKontrahent.WniosekDPU).</summary>
    public class DPUWniosek : XPLiteObject
    {
        public DPUWniosek() : base() { }
        public DPUWniosek(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        int fId;
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
    }
}
