/*
 * Stores one contractor's VAT white-list answer as a tree: a header row linked to an xKontrahent,
 * with three owned child lists for registering authorities, identifiers and addresses. Most fields
 * keep the answer's values as text, dates included, and nothing here parses or checks them. All
 * four classes derive from XPObject, whose Oid is the row key. The Id fields on the child classes
 * are therefore plain columns with no uniqueness. A child joins its header only when its
 * BialaKsiega is set, and deleting the header deletes the children.
 */
using System;
using Allemex.Kontrahenci;
using DevExpress.Xpo;

namespace Allemex.Dodatki.BialaKsiega
{
    /// <summary>One answer of the VAT white list about a contractor (xKontrahent.BialaKsiega_Historia).</summary>
    public class Kontrahent_BialaKsiega : XPObject
    {
        /// <summary>
        /// The parameterless constructor binds to XPO's default session. Code that saves within a
        /// unit of work should use the Session constructor.
        /// </summary>
        public Kontrahent_BialaKsiega() : base() { }
        public Kontrahent_BialaKsiega(Session session) : base(session) { }
        /// <summary>
        /// AfterConstruction runs only for new objects and sets nothing, so each field starts
        /// empty, false or zero.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }

        xKontrahent fKontrahent;
        /// <summary>
        /// The association name must equal the one on the contractor's collection of answers, since
        /// XPO pairs the two ends by it. Setting Kontrahent adds this answer to that collection.
        /// </summary>
        [Association("Kontrahent-Kontrahent_BialaKsiega")]
        public xKontrahent Kontrahent { get => fKontrahent; set => SetPropertyValue(nameof(Kontrahent), ref fKontrahent, value); }

        /// <summary>
        /// Aggregated means that deleting the answer also deletes its authorities, identifiers and
        /// addresses. Saving the answer saves any children added to these lists.
        /// </summary>
        [Association("Kontrahent_BialaKsiega-Ewidencja_OrganyRejestrowe"), Aggregated]
        public XPCollection<Ewidencja_OrganyRejestrowe> Ewidencja_OrganyRejestrowe => GetCollection<Ewidencja_OrganyRejestrowe>(nameof(Ewidencja_OrganyRejestrowe));
        /// <summary>
        /// Identifiers and addresses are separate owned lists, so one answer can hold any number of
        /// each, including none.
        /// </summary>
        [Association("Kontrahent_BialaKsiega-Ewidencja_DaneIdentyfikacyjne"), Aggregated]
        public XPCollection<Ewidencja_DaneIdentyfikacyjne> Ewidencja_DaneIdentyfikacyjne => GetCollection<Ewidencja_DaneIdentyfikacyjne>(nameof(Ewidencja_DaneIdentyfikacyjne));
        [Association("Kontrahent_BialaKsiega-Ewidencja_AdresyDzialalnosci"), Aggregated]
        public XPCollection<Ewidencja_AdresyDzialalnosci> Ewidencja_AdresyDzialalnosci => GetCollection<Ewidencja_AdresyDzialalnosci>(nameof(Ewidencja_AdresyDzialalnosci));

        /// <summary>
        /// A string without a Size attribute gets XPO's default column size of 100 characters.
        /// Texts that may run longer need a Size, like the ones below.
        /// </summary>
        string fPomoc;
        public string Pomoc { get => fPomoc; set => SetPropertyValue(nameof(Pomoc), ref fPomoc, value); }
        string fEmail;
        public string Email { get => fEmail; set => SetPropertyValue(nameof(Email), ref fEmail, value); }
        string fPhone;
        public string Phone { get => fPhone; set => SetPropertyValue(nameof(Phone), ref fPhone, value); }
        string fKodUrzeduSkarbowego;
        public string KodUrzeduSkarbowego { get => fKodUrzeduSkarbowego; set => SetPropertyValue(nameof(KodUrzeduSkarbowego), ref fKodUrzeduSkarbowego, value); }
        // The statusVat text of the answer ("Czynny", "Zwolniony", "Niezarejestrowany").
        string fStatusNIP;
        /// <summary>
        /// The status is kept as the text itself, so any code that compares it must use the exact
        /// spelling and case the service sent.
        /// </summary>
        public string StatusNIP { get => fStatusNIP; set => SetPropertyValue(nameof(StatusNIP), ref fStatusNIP, value); }
        bool fWybrana;
        public bool Wybrana { get => fWybrana; set => SetPropertyValue(nameof(Wybrana), ref fWybrana, value); }
        DateTime fVerificationDate;
        /// <summary>
        /// A DateTime field is never null, so an answer saved without a verification time holds
        /// DateTime.MinValue.
        /// </summary>
        public DateTime VerificationDate { get => fVerificationDate; set => SetPropertyValue(nameof(VerificationDate), ref fVerificationDate, value); }
        string fFormaGeneratora;
        public string FormaGeneratora { get => fFormaGeneratora; set => SetPropertyValue(nameof(FormaGeneratora), ref fFormaGeneratora, value); }
        // The service's requestId of the answer.
        string fIDGeneratora;
        public string IDGeneratora { get => fIDGeneratora; set => SetPropertyValue(nameof(IDGeneratora), ref fIDGeneratora, value); }
        string fIDWewnetrznyGeneratora;
        public string IDWewnetrznyGeneratora { get => fIDWewnetrznyGeneratora; set => SetPropertyValue(nameof(IDWewnetrznyGeneratora), ref fIDWewnetrznyGeneratora, value); }
        string fSzczegoly;
        /// <summary>
        /// Unlimited size maps to a text column with no fixed length, so text of any length fits.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Szczegoly { get => fSzczegoly; set => SetPropertyValue(nameof(Szczegoly), ref fSzczegoly, value); }
        string fLink;
        /// <summary>
        /// Capped at 512 characters, above the default of 100 that the unsized fields get.
        /// </summary>
        [Size(512)]
        public string Link { get => fLink; set => SetPropertyValue(nameof(Link), ref fLink, value); }
        int fHttpStatus;
        /// <summary>
        /// Stays 0 until set. No real HTTP status uses 0, so it marks an answer whose status was
        /// never stored.
        /// </summary>
        public int HttpStatus { get => fHttpStatus; set => SetPropertyValue(nameof(HttpStatus), ref fHttpStatus, value); }
        string fVersionId;
        public string VersionId { get => fVersionId; set => SetPropertyValue(nameof(VersionId), ref fVersionId, value); }
        string fSource;
        public string Source { get => fSource; set => SetPropertyValue(nameof(Source), ref fSource, value); }

        /// <summary>
        /// The Ewidencja_ fields keep the register's values as strings, dates included. An absent
        /// value stays null rather than becoming a default date, and sorting these fields sorts
        /// text, not time.
        /// </summary>
        string fEwidencja_signHash;
        public string Ewidencja_signHash { get => fEwidencja_signHash; set => SetPropertyValue(nameof(Ewidencja_signHash), ref fEwidencja_signHash, value); }
        string fEwidencja_dataZakonczeniaWplywuDanych;
        public string Ewidencja_dataZakonczeniaWplywuDanych { get => fEwidencja_dataZakonczeniaWplywuDanych; set => SetPropertyValue(nameof(Ewidencja_dataZakonczeniaWplywuDanych), ref fEwidencja_dataZakonczeniaWplywuDanych, value); }
        string fEwidencja_dataWskreslenia;
        public string Ewidencja_dataWskreslenia { get => fEwidencja_dataWskreslenia; set => SetPropertyValue(nameof(Ewidencja_dataWskreslenia), ref fEwidencja_dataWskreslenia, value); }
        string fEwidencja_organWpisu;
        public string Ewidencja_organWpisu { get => fEwidencja_organWpisu; set => SetPropertyValue(nameof(Ewidencja_organWpisu), ref fEwidencja_organWpisu, value); }
        string fEwidencja_organWpisuRegon;
        public string Ewidencja_organWpisuRegon { get => fEwidencja_organWpisuRegon; set => SetPropertyValue(nameof(Ewidencja_organWpisuRegon), ref fEwidencja_organWpisuRegon, value); }
        string fEwidencja_dataPoczatkuWplywuPodmiotu;
        public string Ewidencja_dataPoczatkuWplywuPodmiotu { get => fEwidencja_dataPoczatkuWplywuPodmiotu; set => SetPropertyValue(nameof(Ewidencja_dataPoczatkuWplywuPodmiotu), ref fEwidencja_dataPoczatkuWplywuPodmiotu, value); }
        string fEwidencja_dataPierwotnegoWpisuDoRejestruVat;
        public string Ewidencja_dataPierwotnegoWpisuDoRejestruVat { get => fEwidencja_dataPierwotnegoWpisuDoRejestruVat; set => SetPropertyValue(nameof(Ewidencja_dataPierwotnegoWpisuDoRejestruVat), ref fEwidencja_dataPierwotnegoWpisuDoRejestruVat, value); }
        string fEwidencja_rodzajPodmiotu;
        public string Ewidencja_rodzajPodmiotu { get => fEwidencja_rodzajPodmiotu; set => SetPropertyValue(nameof(Ewidencja_rodzajPodmiotu), ref fEwidencja_rodzajPodmiotu, value); }
        string fEwidencja_rodzajWpisu;
        public string Ewidencja_rodzajWpisu { get => fEwidencja_rodzajWpisu; set => SetPropertyValue(nameof(Ewidencja_rodzajWpisu), ref fEwidencja_rodzajWpisu, value); }
        string fEwidencja_dataRejestracji;
        public string Ewidencja_dataRejestracji { get => fEwidencja_dataRejestracji; set => SetPropertyValue(nameof(Ewidencja_dataRejestracji), ref fEwidencja_dataRejestracji, value); }
        string fEwidencja_dataOstatniegoWpisu;
        public string Ewidencja_dataOstatniegoWpisu { get => fEwidencja_dataOstatniegoWpisu; set => SetPropertyValue(nameof(Ewidencja_dataOstatniegoWpisu), ref fEwidencja_dataOstatniegoWpisu, value); }
        string fEwidencja_dataZakonczeniaDzialalnosci;
        public string Ewidencja_dataZakonczeniaDzialalnosci { get => fEwidencja_dataZakonczeniaDzialalnosci; set => SetPropertyValue(nameof(Ewidencja_dataZakonczeniaDzialalnosci), ref fEwidencja_dataZakonczeniaDzialalnosci, value); }
        string fEwidencja_nazwa;
        /// <summary>
        /// Given 2048 characters, the widest fixed column in this class.
        /// </summary>
        [Size(2048)]
        public string Ewidencja_nazwa { get => fEwidencja_nazwa; set => SetPropertyValue(nameof(Ewidencja_nazwa), ref fEwidencja_nazwa, value); }
    }

    /// <summary>A registering authority named in a white-list answer; Id is the register's own number.</summary>
    public class Ewidencja_OrganyRejestrowe : XPObject
    {
        public Ewidencja_OrganyRejestrowe() : base() { }
        public Ewidencja_OrganyRejestrowe(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// Setting this reference attaches the authority to an answer. XPO pairs it with the
        /// answer's Ewidencja_OrganyRejestrowe list through the shared association name.
        /// </summary>
        Kontrahent_BialaKsiega fBialaKsiega;
        [Association("Kontrahent_BialaKsiega-Ewidencja_OrganyRejestrowe")]
        public Kontrahent_BialaKsiega BialaKsiega { get => fBialaKsiega; set => SetPropertyValue(nameof(BialaKsiega), ref fBialaKsiega, value); }
        /// <summary>
        /// This is not the row key, because XPObject supplies Oid for that. This Id is never
        /// generated and may repeat across rows.
        /// </summary>
        int fId;
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
        string fNazwa;
        public string Nazwa { get => fNazwa; set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        string fRegon;
        public string Regon { get => fRegon; set => SetPropertyValue(nameof(Regon), ref fRegon, value); }
        string fNazwaSkrocona;
        public string NazwaSkrocona { get => fNazwaSkrocona; set => SetPropertyValue(nameof(NazwaSkrocona), ref fNazwaSkrocona, value); }
        string fKod;
        public string Kod { get => fKod; set => SetPropertyValue(nameof(Kod), ref fKod, value); }
    }

    /// <summary>The identifiers (NIP, PESEL, REGON, KRS) of a white-list answer.</summary>
    public class Ewidencja_DaneIdentyfikacyjne : XPObject
    {
        public Ewidencja_DaneIdentyfikacyjne() : base() { }
        public Ewidencja_DaneIdentyfikacyjne(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// The association is one-to-many, so an answer may own several identifier rows. Nothing
        /// here limits it to one.
        /// </summary>
        Kontrahent_BialaKsiega fBialaKsiega;
        [Association("Kontrahent_BialaKsiega-Ewidencja_DaneIdentyfikacyjne")]
        public Kontrahent_BialaKsiega BialaKsiega { get => fBialaKsiega; set => SetPropertyValue(nameof(BialaKsiega), ref fBialaKsiega, value); }
        int fId;
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
        /// <summary>
        /// Identifiers are stored as strings, so leading zeros survive and no check digits are
        /// tested.
        /// </summary>
        string fNip;
        public string Nip { get => fNip; set => SetPropertyValue(nameof(Nip), ref fNip, value); }
        string fPesel;
        public string Pesel { get => fPesel; set => SetPropertyValue(nameof(Pesel), ref fPesel, value); }
        string fNumerWpsi;
        public string NumerWpsi { get => fNumerWpsi; set => SetPropertyValue(nameof(NumerWpsi), ref fNumerWpsi, value); }
        string fRegon;
        public string Regon { get => fRegon; set => SetPropertyValue(nameof(Regon), ref fRegon, value); }
        string fKrs;
        public string Krs { get => fKrs; set => SetPropertyValue(nameof(Krs), ref fKrs, value); }
    }

    /// <summary>An address of a white-list answer (seat or place of business).</summary>
    public class Ewidencja_AdresyDzialalnosci : XPObject
    {
        public Ewidencja_AdresyDzialalnosci() : base() { }
        public Ewidencja_AdresyDzialalnosci(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// Each address row belongs to one answer. An answer can carry many addresses of either
        /// kind, and RodzajAdresu tells them apart.
        /// </summary>
        Kontrahent_BialaKsiega fBialaKsiega;
        [Association("Kontrahent_BialaKsiega-Ewidencja_AdresyDzialalnosci")]
        public Kontrahent_BialaKsiega BialaKsiega { get => fBialaKsiega; set => SetPropertyValue(nameof(BialaKsiega), ref fBialaKsiega, value); }
        int fId;
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }
        /// <summary>
        /// Each address part is a separate text column capped at XPO's default size. Parts that are
        /// not set stay null.
        /// </summary>
        string fNumerDomu;
        public string NumerDomu { get => fNumerDomu; set => SetPropertyValue(nameof(NumerDomu), ref fNumerDomu, value); }
        string fNumerLokalu;
        public string NumerLokalu { get => fNumerLokalu; set => SetPropertyValue(nameof(NumerLokalu), ref fNumerLokalu, value); }
        string fWojewodztwo;
        public string Wojewodztwo { get => fWojewodztwo; set => SetPropertyValue(nameof(Wojewodztwo), ref fWojewodztwo, value); }
        string fUlica;
        public string Ulica { get => fUlica; set => SetPropertyValue(nameof(Ulica), ref fUlica, value); }
        string fMiejscowosc;
        public string Miejscowosc { get => fMiejscowosc; set => SetPropertyValue(nameof(Miejscowosc), ref fMiejscowosc, value); }
        string fKodPocztowy;
        public string KodPocztowy { get => fKodPocztowy; set => SetPropertyValue(nameof(KodPocztowy), ref fKodPocztowy, value); }
        string fPowiat;
        public string Powiat { get => fPowiat; set => SetPropertyValue(nameof(Powiat), ref fPowiat, value); }
        // "Siedziba" (residenceAddress) or "Miejsce działalności" (workingAddress); the line itself is in Ulica.
        string fRodzajAdresu;
        public string RodzajAdresu { get => fRodzajAdresu; set => SetPropertyValue(nameof(RodzajAdresu), ref fRodzajAdresu, value); }
    }
}
