/*
 * Maps an operator account to the "uzytkownicy" table through XPO with optimistic locking, so a
 * save fails if another session changed the same row first. Most members are plain columns:
 * contact data, BDO credentials, SMTP settings, stored permission flags, leave counters and
 * pricing defaults. A second large group is non-persistent and reads or writes named entries in
 * the aggregated Uprawnienia collection through PobierzWartoscUprawnienia and ZapiszUprawnienie,
 * which pass the work to CryptographyHelper. Process-wide state is the static Zalogowany account
 * and Id_UzytkownikSzef, both set by ZalogujDomyslne, which also assigns OpContext.Zalogowany
 * before anything else; the guarded setters and the DomyslnaKasa-style getters read
 * OpContext.Zalogowany and so depend on it being set. BDO_PobierzToken is a separate path that
 * posts the account's BDO credentials over REST and stores the returned token per place of
 * business in TokenyBDO.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Security;
using System.Drawing;
using System.Diagnostics;
using Allemex.API.Helpers;
using Allemex.Dodatki.ViewModel;
using RestSharp;
using Allemex.API.Client;

namespace Allemex.Dodatki
{
    [OptimisticLocking(true), Persistent("uzytkownicy")]
    public partial class Uzytkownik : XPLiteObject
    {
        /// <summary>
        /// Holds the account chosen by ZalogujDomyslne. Because it is static, it is one value for
        /// the whole process and every thread, not one per session. The debugger attribute hides
        /// the field from variable windows, so inspect it through the Zalogowany property instead.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static Uzytkownik zalogowany;

        /// <summary>
        /// Backing fields for the persistent properties below; each is written only through
        /// SetPropertyValue so that XPO notices the change. The fields for Typ,
        /// StatusSynchronizacji, TimeStampSynch and the pricing columns are declared further down.
        /// </summary>
        int id;
        string fUUID;
        string nazwa;
        string haslo;
        string pelna_nazwa;
        string fAdresEmail;
        string fTelefon;
        bool fDostepDoAPI;
        bool fDomyslne;
        bool fUstawienia_KontrolaJakosci_Powiadamiaj;
        bool fUstawienia_Powiadomienia_NowyKontrahent;
        string fBDO_NazwaUzytkownika;
        string fBDO_Haslo;
        bool fBDO_KontoTestowe;
        string fBDO_Firma_UUID;
        string fUstawienia_Email_NazwaWyswietlana;
        string fUstawienia_Email_AdresEmail;
        string fUstawienia_Email_SerwerSMTP;
        string fUstawienia_Email_NazwaUzytkownika;
        string fUstawienia_Email_Haslo;
        int fUstawienia_Email_Port;
        string fUstawienia_Email_Podpis;
        bool fHandlowiec;
        bool fNieAktywny;
        int fMiernikWagowy_Id;
        string fNazwaSkory;
        bool fUprawnienie_EwidencjaPapierowa;
        bool fUprawnienie_Belowanie;
        bool fUprawnienie_Kontrahenci_ZakladanieBlokad;
        bool fUprawnienie_Przyjecie;
        bool fDokumenty_PPO2_BlokujSkutekMagazynowy;
        bool fUprawnienie_ParametrA;
        bool fUprawnienie_ParametrB;
        bool fUprawnienie_ParametrC;
        bool fUprawnienie_ParametrD;
        bool fUprawnienie_ParametrE;
        bool fUprawnienie_ParametrF;
        bool fZablokujOknoLogowania;
        int fUrlop_IloscDni;
        int fUrlop_IloscDniWykorzystanych;
        int fUrlop_IloscPozostalychDni;
        int fIdCentrum;
        int fIdPodmiotowe;
        string fBazaWlasciciel;
        bool fUprawnienia_ProtokolProdukcji_WersjaPelna;
        bool fUprawnienia_ProtokolPrzerobu_Dodawanie;
        bool fDokumenty_PZOdpady_BlokujPodgladWydruku;
        bool fUprawnienia_GeneratorRaportow;
        bool fUprawnienie_RodzajePojazdow_ZablokujModyfikacje;
        string fDomyslnyOddzial_Nazwa;

        /// <summary>
        /// The parameterless constructor uses XPO's default session. The Session overload is the
        /// one the methods in this class use, so that new and loaded objects share one session.
        /// </summary>
        public Uzytkownik() : base() { }
        public Uzytkownik(Session session) : base(session) { }
        /// <summary>
        /// Plain access to the static field, with no checks. It is null until ZalogujDomyslne finds
        /// an account, and it stays null if no account is marked Domyslne and none has Typ 0.
        /// </summary>
        [NonPersistent, Delayed()]
        static public Uzytkownik Zalogowany
        {
            get { return zalogowany; }
            set { zalogowany = value; }
        }

        /// <summary>
        /// XPO calls this only for objects created in code, not for rows being loaded, so defaults
        /// for a new account belong here; at present it only runs the base logic.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Key(true) lets XPO generate the id when the row is first saved, so a new account reports
        /// 0 until then. Lookups by Id, such as Wybierz and GetObjectByKey, only find it after a
        /// save.
        /// </summary>
        [Key(true), Persistent("id")]
        public int Id
        {
            get { return id; }
            set { SetPropertyValue("Id", ref id, value); }
        }

        [DisplayName("UUID"), Size(40)]
        public string UUID
        {
            get
            {
                return fUUID;
            }
            set
            {
                // This runs on every assignment except while XPO loads the object, so loading
                // an account never throws.
                if (!IsLoading && OpContext.Zalogowany.ZablokujZmianeUUIDUzytkownika)
                    throw new Exception("Operator nie posiada uprawnien do zmiany UUID uzytkownika");
                // Reaching this line means the operator check above passed or the object is
                // loading. SetPropertyValue stores the value and marks the property changed, so
                // XPO includes it in the next save and in the optimistic-locking comparison.
                SetPropertyValue("UUID", ref fUUID, value);
            }
        }
        [Persistent("nazwa"), Size(255)]
        public string Nazwa
        {
            get { return nazwa; }
            set
            {
                // Guarded by the same operator flag as UUID, so renaming an account is blocked
                // whenever that flag is set. ZalogujDomyslne sets Nazwa on a brand-new object,
                // which is why it assigns OpContext.Zalogowany before creating the admin account.
                if (!IsLoading && OpContext.Zalogowany.ZablokujZmianeUUIDUzytkownika)
                    throw new Exception("Operator nie posiada uprawnien do zmiany UUID uzytkownika");
                SetPropertyValue("Nazwa", ref nazwa, value);
            }
        }

        [Size(255), Persistent("haslo")]
        public string Haslo
        {
            get { return haslo; }
            set
            {
                // Guarded by the same operator flag as UUID and Nazwa. The value is stored in the
                // 255-character column exactly as it was passed to the setter.
                if (!IsLoading && OpContext.Zalogowany.ZablokujZmianeUUIDUzytkownika)
                    throw new Exception("Operator nie posiada uprawnien do zmiany UUID uzytkownika");
                SetPropertyValue("Haslo", ref haslo, value);
            }
        }


        [Size(255), Persistent("pelna_nazwa")]
        public string PelnaNazwa
        {
            get { return pelna_nazwa; }
            set { SetPropertyValue("PelnaNazwa", ref pelna_nazwa, value); }
        }

        /// <summary>
        /// Contact address column. It is independent of Ustawienia_Email_AdresEmail in the SMTP
        /// settings group, and this class never copies one into the other.
        /// </summary>
        [Size(255), DisplayName("Adres e-mail")]
        public string AdresEmail
        {
            get { return fAdresEmail; }
            set { SetPropertyValue("AdresEmail", ref fAdresEmail, value); }
        }

        [Size(255), DisplayName("Telefon")]
        public string Telefon
        {
            get { return fTelefon; }
            set { SetPropertyValue("Telefon", ref fTelefon, value); }
        }

        [DisplayName("DostepDoAPI")]
        public bool DostepDoAPI
        {
            get { return fDostepDoAPI; }
            set { SetPropertyValue("DostepDoAPI", ref fDostepDoAPI, value); }
        }

        /// <summary>
        /// ZalogujDomyslne logs in the first account, in PelnaNazwa order, that has this flag set.
        /// Nothing stops several accounts from having it; in that case only the first by full name
        /// is used.
        /// </summary>
        [DisplayName("Domyślne")]
        public bool Domyslne
        {
            get { return fDomyslne; }
            set { SetPropertyValue("Domyslne", ref fDomyslne, value); }
        }

        [DisplayName("Ustawienia_KontrolaJakosci_Powiadamiaj")]
        public bool Ustawienia_KontrolaJakosci_Powiadamiaj
        {
            get { return fUstawienia_KontrolaJakosci_Powiadamiaj; }
            set { SetPropertyValue("Ustawienia_KontrolaJakosci_Powiadamiaj", ref fUstawienia_KontrolaJakosci_Powiadamiaj, value); }
        }

        [DisplayName("Ustawienia_Powiadomienia_NowyKontrahent")]
        public bool Ustawienia_Powiadomienia_NowyKontrahent
        {
            get { return fUstawienia_Powiadomienia_NowyKontrahent; }
            set { SetPropertyValue("Ustawienia_Powiadomienia_NowyKontrahent", ref fUstawienia_Powiadomienia_NowyKontrahent, value); }
        }

        /// <summary>
        /// BDO_PobierzToken sends this as client_id. If it is null or whitespace, that method
        /// throws instead of returning an error result.
        /// </summary>
        [Size(255), DisplayName("BDO (ClientId)")]
        public string BDO_NazwaUzytkownika
        {
            get { return fBDO_NazwaUzytkownika; }
            set { SetPropertyValue("BDO_NazwaUzytkownika", ref fBDO_NazwaUzytkownika, value); }
        }

        /// <summary>
        /// BDO_PobierzToken sends this as the password field of the token request, taken from the
        /// column as entered.
        /// </summary>
        [DisplayName("BDO (ClientSecret)"), Size(255)]
        public string BDO_Haslo
        {
            get { return fBDO_Haslo; }
            set { SetPropertyValue("BDO_Haslo", ref fBDO_Haslo, value); }
        }

        /// <summary>
        /// BDO_PobierzToken does not read this flag; its endpoint comes only from BDO_API.Api_Url.
        /// </summary>
        [DisplayName("BDO (Konto testowe)")]
        public bool BDO_KontoTestowe
        {
            get { return fBDO_KontoTestowe; }
            set { SetPropertyValue("BDO_KontoTestowe", ref fBDO_KontoTestowe, value); }
        }

        [DisplayName("BDO_Firma_UUID")]
        public string BDO_Firma_UUID
        {
            get { return fBDO_Firma_UUID; }
            set { SetPropertyValue("BDO_Firma_UUID", ref fBDO_Firma_UUID, value); }
        }
        /// <summary>
        /// Holds one token row per MiejsceDzialalnosci, kept by BDO_PobierzToken, which updates an
        /// existing row rather than adding a second one. Aggregated means XPO deletes the tokens
        /// together with the account.
        /// </summary>
        [Association("Uzytkownik-Uzytkownik_TokenBDO"), Aggregated()]
        public XPCollection<Uzytkownik_TokenBDO> TokenyBDO
        {
            get
            {
                return GetCollection<Uzytkownik_TokenBDO>("TokenyBDO");
            }
        }

        /// <summary>
        /// The Ustawienia_Email_* columns hold this account's own SMTP sending settings and are
        /// only stored here. The port is an int, so an account that never had it set reads 0.
        /// </summary>
        [Size(255), DisplayName("Ustawienia_Email_NazwaWyswietlana")]
        public string Ustawienia_Email_NazwaWyswietlana
        {
            get { return fUstawienia_Email_NazwaWyswietlana; }
            set { SetPropertyValue("Ustawienia_Email_NazwaWyswietlana", ref fUstawienia_Email_NazwaWyswietlana, value); }
        }

        [DisplayName("Ustawienia (adres e-mail"), Size(255)]
        public string Ustawienia_Email_AdresEmail
        {
            get { return fUstawienia_Email_AdresEmail; }
            set { SetPropertyValue("Ustawienia_Email_AdresEmail", ref fUstawienia_Email_AdresEmail, value); }
        }

        [DisplayName("Ustawienia_Email_SerwerSMTP"), Size(255)]
        public string Ustawienia_Email_SerwerSMTP
        {
            get { return fUstawienia_Email_SerwerSMTP; }
            set { SetPropertyValue("Ustawienia_Email_SerwerSMTP", ref fUstawienia_Email_SerwerSMTP, value); }
        }

        [Size(255), DisplayName("Ustawienia_Email_NazwaUzytkownika")]
        public string Ustawienia_Email_NazwaUzytkownika
        {
            get { return fUstawienia_Email_NazwaUzytkownika; }
            set { SetPropertyValue("Ustawienia_Email_NazwaUzytkownika", ref fUstawienia_Email_NazwaUzytkownika, value); }
        }

        [DisplayName("Ustawienia_Email_Haslo"), Size(255)]
        public string Ustawienia_Email_Haslo
        {
            get { return fUstawienia_Email_Haslo; }
            set { SetPropertyValue("Ustawienia_Email_Haslo", ref fUstawienia_Email_Haslo, value); }
        }

        [DisplayName("Ustawienia_Email_Port")]
        public int Ustawienia_Email_Port
        {
            get { return fUstawienia_Email_Port; }
            set { SetPropertyValue("Ustawienia_Email_Port", ref fUstawienia_Email_Port, value); }
        }

        /// <summary>
        /// Unlimited size maps the signature to a large-text column instead of the 255-character
        /// limit used by the other string settings.
        /// </summary>
        [DisplayName("Ustawienia_Email_Podpis"), Size(SizeAttribute.Unlimited)]
        public string Ustawienia_Email_Podpis
        {
            get { return fUstawienia_Email_Podpis; }
            set { SetPropertyValue("Ustawienia_Email_Podpis", ref fUstawienia_Email_Podpis, value); }
        }


        /// <summary>
        /// Computed on every read from Typ and never stored. Example: Typ 1 gives "Magazynier",
        /// while any value other than 0 or 1, such as 2, falls through to the empty string.
        /// </summary>
        [NonPersistent]
        public string TypNazwa
        {
            get
            {
                switch (Typ)
                {
                    case 0: return "Administrator";
                    case 1: return "Magazynier";
                }

                return "";
            }
        }

        /// <summary>
        /// Lists and combo boxes that display items by ToString show the full name. The result is
        /// null when PelnaNazwa was never set.
        /// </summary>
        public override string ToString()
        {
            return PelnaNazwa;
        }

        public bool Handlowiec
        {
            get { return fHandlowiec; }
            set { SetPropertyValue("Handlowiec", ref fHandlowiec, value); }
        }

        /// <summary>
        /// Stored flag only. GenerujListe and ZalogujDomyslne do not filter on it, so an inactive
        /// account can still be listed or chosen as the default.
        /// </summary>
        [DisplayName("Nieaktywny")]
        public bool NieAktywny
        {
            get { return fNieAktywny; }
            set { SetPropertyValue("NieAktywny", ref fNieAktywny, value); }
        }

        /// <summary>
        /// A plain integer id, not an XPO reference, so XPO neither loads nor checks the related
        /// record. An account that never had it set reads 0.
        /// </summary>
        public int MiernikWagowy_Id
        {
            get { return fMiernikWagowy_Id; }
            set { SetPropertyValue("MiernikWagowy_Id", ref fMiernikWagowy_Id, value); }
        }

        [DisplayName("NazwaSkory"), Size(255)]
        public string NazwaSkory
        {
            get { return fNazwaSkory; }
            set { SetPropertyValue("NazwaSkory", ref fNazwaSkory, value); }
        }

        /// <summary>
        /// Stored permission columns. Unlike the computed flags further down, these are ordinary
        /// fields read straight from the row, with no lookup in Uprawnienia.
        /// </summary>
        [DisplayName("Uprawnienie_EwidencjaPapierowa")]
        public bool Uprawnienie_EwidencjaPapierowa
        {
            get { return fUprawnienie_EwidencjaPapierowa; }
            set { SetPropertyValue("Uprawnienie_EwidencjaPapierowa", ref fUprawnienie_EwidencjaPapierowa, value); }
        }

        [DisplayName("Uprawnienie_Belowanie ")]
        public bool Uprawnienie_Belowanie
        {
            get { return fUprawnienie_Belowanie; }
            set { SetPropertyValue("Uprawnienie_Belowanie", ref fUprawnienie_Belowanie, value); }
        }

        [DisplayName("Uprawnienie_Kontrahenci_ZakladanieBlokad")]
        public bool Uprawnienie_Kontrahenci_ZakladanieBlokad
        {
            get { return fUprawnienie_Kontrahenci_ZakladanieBlokad; }
            set { SetPropertyValue("Uprawnienie_Kontrahenci_ZakladanieBlokad", ref fUprawnienie_Kontrahenci_ZakladanieBlokad, value); }
        }

        [DisplayName("Uprawnienie_Przyjecie")]
        public bool Uprawnienie_Przyjecie
        {
            get { return fUprawnienie_Przyjecie; }
            set { SetPropertyValue("Uprawnienie_Przyjecie", ref fUprawnienie_Przyjecie, value); }
        }
        /// <summary>
        /// A column of its own. The computed Dokumenty_Blokuj_SkutekMagazynowy further down reads a
        /// separate permission entry, so the two values can differ.
        /// </summary>
        [DisplayName("Dokumenty_PPO2_BlokujSkutekMagazynowy")]
        public bool Dokumenty_PPO2_BlokujSkutekMagazynowy
        {
            get { return fDokumenty_PPO2_BlokujSkutekMagazynowy; }
            set { SetPropertyValue("Dokumenty_PPO2_BlokujSkutekMagazynowy", ref fDokumenty_PPO2_BlokujSkutekMagazynowy, value); }
        }

        /// <summary>
        /// ParametrA to ParametrF are six independent boolean columns; this class gives them no
        /// meaning and never reads them.
        /// </summary>
        [DisplayName("Uprawnienie_ParametrA")]
        public bool Uprawnienie_ParametrA
        {
            get { return fUprawnienie_ParametrA; }
            set { SetPropertyValue("Uprawnienie_ParametrA", ref fUprawnienie_ParametrA, value); }
        }


        [DisplayName("Uprawnienie_ParametrB")]
        public bool Uprawnienie_ParametrB
        {
            get { return fUprawnienie_ParametrB; }
            set { SetPropertyValue("Uprawnienie_ParametrB", ref fUprawnienie_ParametrB, value); }
        }


        [DisplayName("Uprawnienie_ParametrC")]
        public bool Uprawnienie_ParametrC
        {
            get { return fUprawnienie_ParametrC; }
            set { SetPropertyValue("Uprawnienie_ParametrC", ref fUprawnienie_ParametrC, value); }
        }


        [DisplayName("Uprawnienie_ParametrD")]
        public bool Uprawnienie_ParametrD
        {
            get { return fUprawnienie_ParametrD; }
            set { SetPropertyValue("Uprawnienie_ParametrD", ref fUprawnienie_ParametrD, value); }
        }


        [DisplayName("Uprawnienie_ParametrE")]
        public bool Uprawnienie_ParametrE
        {
            get { return fUprawnienie_ParametrE; }
            set { SetPropertyValue("Uprawnienie_ParametrE", ref fUprawnienie_ParametrE, value); }
        }


        [DisplayName("Uprawnienie_ParametrF")]
        public bool Uprawnienie_ParametrF
        {
            get { return fUprawnienie_ParametrF; }
            set { SetPropertyValue("Uprawnienie_ParametrF", ref fUprawnienie_ParametrF, value); }
        }

        /// <summary>
        /// Stored flag. Nothing in this class reads it, so ZalogujDomyslne can still pick an
        /// account that has it set.
        /// </summary>
        [DisplayName("Zablokuj w oknie logowania")]
        public bool ZablokujOknoLogowania
        {
            get { return fZablokujOknoLogowania; }
            set { SetPropertyValue("ZablokujOknoLogowania", ref fZablokujOknoLogowania, value); }
        }


        /// <summary>
        /// The three leave counters are separate columns and nothing here keeps them consistent.
        /// With 26 days in total and 10 used, the remaining count stays whatever was last assigned;
        /// it does not become 16.
        /// </summary>
        [DisplayName("Ilość dni urlopu")]
        public int Urlop_IloscDni
        {
            get { return fUrlop_IloscDni; }
            set { SetPropertyValue("Urlop_IloscDni", ref fUrlop_IloscDni, value); }
        }


        [DisplayName("Ilość wykorzystanych dni urlopu")]
        public int Urlop_IloscDniWykorzystanych
        {
            get { return fUrlop_IloscDniWykorzystanych; }
            set { SetPropertyValue("Urlop_IloscDniWykorzystanych", ref fUrlop_IloscDniWykorzystanych, value); }
        }


        [DisplayName("Ilość pozostałych dni urlopu")]
        public int Urlop_IloscPozostalychDni
        {
            get { return fUrlop_IloscPozostalychDni; }
            set { SetPropertyValue("Urlop_IloscPozostalychDni", ref fUrlop_IloscPozostalychDni, value); }
        }

        /// <summary>
        /// IdCentrum and IdPodmiotowe are plain integer ids stored on the row, not XPO references,
        /// and they read 0 when never set.
        /// </summary>
        [DisplayName("IdCentrum")]
        public int IdCentrum
        {
            get { return fIdCentrum; }
            set { SetPropertyValue("IdCentrum", ref fIdCentrum, value); }
        }


        [DisplayName("IdPodmiotowe")]
        public int IdPodmiotowe
        {
            get { return fIdPodmiotowe; }
            set { SetPropertyValue("IdPodmiotowe", ref fIdPodmiotowe, value); }
        }


        [Size(255), DisplayName("BazaWlasciciel")]
        public string BazaWlasciciel
        {
            get { return fBazaWlasciciel; }
            set { SetPropertyValue("BazaWlasciciel", ref fBazaWlasciciel, value); }
        }

        /// <summary>
        /// Guarded by the same operator flag as UUID, so code that updates synchronisation state on
        /// a non-loading object throws when that flag is set. The backing field is declared further
        /// down.
        /// </summary>
        [DisplayName("StatusSynchronizacji")]
        public StatusSynchronizacji StatusSynchronizacji
        {
            get { return fStatusSynchronizacji; }
            set
            {
                if (!IsLoading && OpContext.Zalogowany.ZablokujZmianeUUIDUzytkownika)
                    throw new Exception("Operator nie posiada uprawnien do zmiany UUID uzytkownika");
                SetPropertyValue("StatusSynchronizacji", ref fStatusSynchronizacji, value);
            }
        }

        /// <summary>
        /// Same guard as StatusSynchronizacji. A new, unsaved account starts at DateTime.MinValue,
        /// the default of the backing field.
        /// </summary>
        [DisplayName("TimeStampSynch")]
        public DateTime TimeStampSynch
        {
            get { return fTimeStampSynch; }
            set
            {
                if (!IsLoading && OpContext.Zalogowany.ZablokujZmianeUUIDUzytkownika)
                    throw new Exception("Operator nie posiada uprawnien do zmiany UUID uzytkownika");
                SetPropertyValue("TimeStampSynch", ref fTimeStampSynch, value);
            }
        }

        /// <summary>
        /// Requests a BDO token for one account and one place of business and reports the outcome
        /// in a Blad_ViewModel. On success the token is saved in TokenyBDO and ErrorMessage is
        /// never assigned. On a handled failure ErrorMessage is filled and nothing is written. A
        /// blank client id, a parsing failure or a database error is not turned into a result and
        /// propagates as an exception. The account is loaded by id in a session of its own, so the
        /// caller's objects are not touched.
        /// </summary>
        public static Blad_ViewModel BDO_PobierzToken(int KontoUzytkownika, string MiejsceDzialalnosci, string NazwaMiejsca = "")
        {
            Blad_ViewModel Wynik = new Blad_ViewModel();

            // The URL is the configured base plus "/api/authenticate/token". A base that already
            // ends with a slash would produce a double slash in the path.
            var client = new RestClient(BDO_API.Api_Url + "/api/authenticate/" + "token");

            var request = new RestRequest();
            request.Method = Method.POST;

            using Session Sesja = new Session(Baza.GetDataLayer(Baza.Typ.Podmiotowe));
            // Reads the account in a fresh session on the Podmiotowe data layer. The using
            // declaration above disposes that session when the method returns, on every path.
            Uzytkownik Konto = Sesja.GetObjectByKey<Uzytkownik>(KontoUzytkownika);
            // A missing id is reported through ErrorMessage rather than an exception. For example,
            // id 42 with no row gives "Nie znaleziono konta operatora (Id 42)".
            if (Konto == null)
            {
                Wynik.ErrorMessage = "Nie znaleziono konta operatora (Id " + KontoUzytkownika + ")";
                return Wynik;
            }

            // Only the client id is checked here. A blank BDO_Haslo is still sent, and the
            // server's reply decides the outcome.
            if (String.IsNullOrWhiteSpace(Konto.BDO_NazwaUzytkownika))
                throw new Exception("Operator nie ma ustawionych danych w BDO (Clientid/ClientSecret)!");

            // username is taken from PelnaNazwa, not Nazwa, so changing an account's full name
            // changes what is sent to BDO. grant_type is fixed to the password flow.
            object daneLogowania = new
            {
                client_id = Konto.BDO_NazwaUzytkownika,
                username = Konto.PelnaNazwa,
                password = Konto.BDO_Haslo,
                grant_type = "password",
            };

            request.AddJsonBody(daneLogowania);
            request.AddHeader("Content-Type", "application/json");

            // Post is synchronous and blocks the calling thread, including a UI thread, until the
            // server answers or the request fails. RestSharp reports transport failures inside the
            // response instead of throwing.
            IRestResponse response = client.Post(request);

            // A missing Content-Type, as on a failed connection, becomes "" so StartsWith cannot
            // hit null. StartsWith also accepts values with parameters, such as "application/json;
            // charset=utf-8".
            string contentType = response.ContentType ?? "";
            if (contentType.StartsWith("application/json"))
            {
                // The raw JSON body is kept on the result for every JSON status, errors included,
                // so callers can inspect what the server sent.
                Wynik.JSON = response.Content;
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    // Only the Token field of the parsed reply is kept. If parsing throws, the
                    // exception reaches the caller and nothing is saved.
                    var result = TokenBDO_ViewModel.FromJson(response.Content);
                    var Token = result.Token;

                    //Zapisanie tokenu w bazie danych
                    Sesja.BeginTransaction();
                    // Re-reads the account by key in the same session as Konto, so the token
                    // changes below go through that session and are written when CommitTransaction
                    // runs.
                    Uzytkownik Uzytk = Sesja.GetObjectByKey<Uzytkownik>(KontoUzytkownika);

                    // Tokens are matched by an exact MiejsceDzialalnosci value. If several rows
                    // match, only the first is updated.
                    var Istniejacy = Uzytk.TokenyBDO.FirstOrDefault(p => p.MiejsceDzialalnosci == MiejsceDzialalnosci);

                    // An existing row gets the new token and the current local time but keeps its
                    // stored NazwaMiejsca. The NazwaMiejsca argument therefore only matters the
                    // first time a place is seen.
                    if (Istniejacy != null)
                    {
                        Istniejacy.Token = Token;
                        Istniejacy.TimeStampTokenu = DateTime.Now;
                    }
                    else
                    {
                        // Creates the new token row in the same session. Adding it to the
                        // association collection below links it to the account.
                        Uzytkownik_TokenBDO Tok = new Uzytkownik_TokenBDO(Sesja);

                        Tok.MiejsceDzialalnosci = MiejsceDzialalnosci;
                        Tok.NazwaMiejsca = NazwaMiejsca;
                        Tok.Token = Token;
                        Tok.TimeStampTokenu = DateTime.Now;
                        Uzytk.TokenyBDO.Add(Tok);
                    }
                    // The commit writes the token change. ErrorMessage is not assigned on this
                    // path, which distinguishes success from the error branches.
                    Sesja.CommitTransaction();

                    return Wynik;
                }
                else if (response.StatusCode == System.Net.HttpStatusCode.BadRequest)
                {
                    // A 400 reply is parsed as the error shape, and its message is passed through
                    // unchanged.
                    var result = OdpowiedzBledna_ViewModel.FromJson(response.Content);
                    Wynik.ErrorMessage = result.Result.Error.Message;
                    return Wynik;
                }
                else if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                {
                    // A 401 reply is parsed the same way but gets a prefix naming invalid
                    // credentials, so the caller can tell it apart from a 400.
                    var result = OdpowiedzBledna_ViewModel.FromJson(response.Content);
                    Wynik.ErrorMessage = "Nieprawidłowe dane autoryzacyjne: " + result.Result.Error.Message;
                    return Wynik;
                }
                else
                {
                    // Any other JSON status, for example 500, reports the status description and
                    // the raw body on separate lines.
                    Wynik.ErrorMessage = "Błąd HTTP: " + response.StatusDescription + Environment.NewLine + response.Content;
                    return Wynik;
                }
            }
            else
            {
                // A non-JSON reply, or no reply at all, prefers the transport exception's message.
                // A refused connection, for example, reports that exception instead of an empty
                // status description.
                Wynik.ErrorMessage = "Błąd HTTP: " + (response.ErrorException != null ? response.ErrorException.Message : response.StatusDescription) + Environment.NewLine + response.Content;
            }
            return Wynik;
        }

        /// <summary>
        /// Returns every account, with no filter on NieAktywny, sorted by PelnaNazwa in ascending
        /// order. XPCollection loads lazily, so the query runs when the caller first enumerates or
        /// counts it. ZalogujDomyslne relies on this order when it takes the first match.
        /// </summary>
        public static XPCollection<Uzytkownik> GenerujListe(Session sesja)
        {
            XPCollection<Uzytkownik> Lista = new XPCollection<Uzytkownik>(sesja);
            Lista.Sorting.Add(new SortProperty("PelnaNazwa", DevExpress.Xpo.DB.SortingDirection.Ascending));

            return Lista;
        }

        /// <summary>
        /// Selects the item whose Id equals the model's, comparing ids rather than references, so
        /// an account loaded in another session still matches. Every item must be an Uzytkownik or
        /// the loop's cast throws. When nothing matches, the current selection is left as it was.
        /// xModel must not be null when the list has items.
        /// </summary>
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, Uzytkownik xModel)
        {
            foreach (Uzytkownik p in Lista.Properties.Items)
            {
                if (p.Id == xModel.Id)
                {
                    Lista.SelectedItem = p; return;
                }
            }
        }

        /// <summary>
        /// Same search by a raw id. An id of 0, the value unsaved accounts have, matches only
        /// unsaved items.
        /// </summary>
        public static void Wybierz(DevExpress.XtraEditors.ComboBoxEdit Lista, int Id)
        {
            foreach (Uzytkownik p in Lista.Properties.Items)
            {
                if (p.Id == Id)
                {
                    Lista.SelectedItem = p; return;
                }
            }
        }

        /// <summary>
        /// Each computed permission property below calls this on every read and nothing is cached
        /// in this class. Every read asks CryptographyHelper.UprawnieniaPobierzInt again, passing
        /// this account's own session and the account itself.
        /// </summary>
        public int PobierzWartoscUprawnienia(string nazwa_uprawnienia)
        {
            using (Allemex.API.Helpers.SessionHelper sh = new Allemex.API.Helpers.SessionHelper())
            {
                return Allemex.API.Helpers.CryptographyHelper.UprawnieniaPobierzInt(this.Session, this, nazwa_uprawnienia, false);
            }
        }

        /// <summary>
        /// Static variant for callers that hold only an account id. It opens its own unit of work,
        /// loads the account and delegates to the instance method. A missing account yields 0, the
        /// same value as a permission stored as 0, so callers cannot tell the two cases apart.
        /// </summary>
        public static int PobierzWartoscUprawnienia(string nazwa_uprawnienia, int id_konta)
        {

            using UnitOfWork unitOfWork = new UnitOfWork();

            unitOfWork.BeginTransaction();
            unitOfWork.ExplicitBeginTransaction();

            Uzytkownik Konto = unitOfWork.GetObjectByKey<Uzytkownik>(id_konta);

            if (Konto != null)
            {
                int wynik = Konto.PobierzWartoscUprawnienia(nazwa_uprawnienia);

                // CommitChanges runs before the transaction commits, so any change made in this
                // unit of work while reading is written too.
                unitOfWork.CommitChanges();
                unitOfWork.CommitTransaction();

                return wynik;
            }
            else
            {
                unitOfWork.RollbackTransactionAndDispose();
                return 0;
            }
        }

        #region "Funkcje Stemplowe"

        /// <summary>
        /// Reads the text value of a permission of this account by exact name. Unlike
        /// ZapiszUprawnienie it never creates an entry, and it returns null when the name is
        /// absent.
        /// </summary>
        public string PobierzWartoscUprawieniaString(string nazwa_uprawnienia)
        {
            UprawnieniaUzytkownika Uprawnienie = ZnajdzUprawnienie(this.Uprawnienia, nazwa_uprawnienia);
            return Uprawnienie?.WartoscString;
        }

        #endregion "Funkcje Stemplowe"

        /// <summary>
        /// Delayed means the image bytes are not loaded with the account. XPO fetches them on the
        /// first access to the getter, so reading Pieczatka for many accounts costs one extra query
        /// each.
        /// </summary>
        [Delayed()]
        public byte[] Pieczatka
        {
            get { return GetDelayedPropertyValue<byte[]>("Pieczatka"); }
            set { SetDelayedPropertyValue("Pieczatka", value); }
        }

        /// <summary>
        /// TypNazwa and ZalogujDomyslne treat 0 as Administrator, and 1 displays as Magazynier. The
        /// backing field is declared further down.
        /// </summary>
        [Persistent("typ")]
        public int Typ
        {
            get { return typ; }
            set { SetPropertyValue("Typ", ref typ, value); }
        }

        /// <summary>
        /// Always returns true; no account state or setting is checked.
        /// </summary>
        public static bool CzyMozliweLogowanie()
        {
            return true;
        }

        [DisplayName("Uprawnienia_ProtokolProdukcji_WersjaPelna")]
        public bool Uprawnienia_ProtokolProdukcji_WersjaPelna
        {
            get { return fUprawnienia_ProtokolProdukcji_WersjaPelna; }
            set { SetPropertyValue("Uprawnienia_ProtokolProdukcji_WersjaPelna", ref fUprawnienia_ProtokolProdukcji_WersjaPelna, value); }
        }

        [DisplayName("Uprawnienia_ProtokolPrzerobu_Dodawanie")]
        public bool Uprawnienia_ProtokolPrzerobu_Dodawanie
        {
            get { return fUprawnienia_ProtokolPrzerobu_Dodawanie; }
            set { SetPropertyValue("Uprawnienia_ProtokolPrzerobu_Dodawanie", ref fUprawnienia_ProtokolPrzerobu_Dodawanie, value); }
        }

        /// <summary>
        /// A column of its own. The computed Dokumenty_PZOdpady_BlokujDostep further down reads a
        /// separate permission entry.
        /// </summary>
        public bool Dokumenty_PZOdpady_BlokujPodgladWydruku
        {
            get { return fDokumenty_PZOdpady_BlokujPodgladWydruku; }
            set { SetPropertyValue("Dokumenty_PZOdpady_BlokujPodgladWydruku", ref fDokumenty_PZOdpady_BlokujPodgladWydruku, value); }
        }

        public bool Uprawnienia_GeneratorRaportow
        {
            get { return fUprawnienia_GeneratorRaportow; }
            set { SetPropertyValue("Uprawnienia_GeneratorRaportow", ref fUprawnienia_GeneratorRaportow, value); }
        }

        [DisplayName("Uprawnienie_RodzajePojazdow_ZablokujModyfikacje")]
        public bool Uprawnienie_RodzajePojazdow_ZablokujModyfikacje
        {
            get { return fUprawnienie_RodzajePojazdow_ZablokujModyfikacje; }
            set { SetPropertyValue("Uprawnienie_RodzajePojazdow_ZablokujModyfikacje", ref fUprawnienie_RodzajePojazdow_ZablokujModyfikacje, value); }
        }

        /// <summary>
        /// Backing fields for Typ, StatusSynchronizacji and TimeStampSynch. Their position in the
        /// class does not matter, because XPO maps through the properties.
        /// </summary>
        int typ;
        Allemex.Dodatki.ViewModel.StatusSynchronizacji fStatusSynchronizacji;
        DateTime fTimeStampSynch;

        /// <summary>
        /// Every computed permission flag follows the same rule: true only when the stored value is
        /// exactly 1, so 0, 2 or a missing entry all give false. The setter stores 1 or 0 through
        /// ZapiszUprawnienie, creating the permission when it is missing.
        /// </summary>
        [NonPersistent, Delayed()]
        public bool Uprawnienia_BlokujUsuwanieDokumentow
        {
            // The stored name here differs from the property name. Changing either string would
            // read and write a different entry and leave existing rows under the old name.
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_PPOFBlokujUsuniecieDokumentow") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_PPOFBlokujUsuniecieDokumentow", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent, Delayed()]
        public bool KatalogOdpadow_Blokuj
        {
            get { return ((PobierzWartoscUprawnienia("KatalogOdpadow_Blokuj") == 1) ? true : false); }
            set { ZapiszUprawnienie("KatalogOdpadow_Blokuj", "", "", value ? 1 : 0, ""); }
        }
        [NonPersistent, Delayed()]
        public bool Dokumenty_Faktura_ZmianaWystawiajacego
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_Faktura_ZmianaWystawiajacego") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_Faktura_ZmianaWystawiajacego", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent, Delayed()]
        public bool Dokumenty_Faktura_BlokujUsuwanie
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_Faktura_BlokujUsuwanie") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_Faktura_BlokujUsuwanie", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Dostep_TylkoOdczyt
        {
            // Stored under "Uprawnienia_TylkoOdczyt", not the property name, so code that queries
            // permissions by name must use that string.
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_TylkoOdczyt") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_TylkoOdczyt", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Kasa_Dokumenty_BlokujUsuwanie
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_Kasa_BlokujUsuwanie") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_Kasa_BlokujUsuwanie", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Kasa_Dokumenty_BlokujModyfikacje
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_Kasa_BlokujModyfikacje") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_Kasa_BlokujModyfikacje", "", "", value ? 1 : 0, ""); }
        }
        [NonPersistent]
        public bool Dokumenty_BlokujZmianeCen
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_BlokujZmianeCen") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_BlokujZmianeCen", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Dokumenty_PDS_BlokujIlosci
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_PDS_BlokujIlosci") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_PDS_BlokujIlosci", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Uprawnienia_BlokujSprawozdania
        {
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_BlokujSprawozdania") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_BlokujSprawozdania", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Uprawnienia_BlokujSprzedaz_BS
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_Blokuj_Sprzedaz_BS") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_Blokuj_Sprzedaz_BS", "", "", value ? 1 : 0, ""); }
        }

        /// <summary>
        /// Reads and writes the same entry, "Uprawnienia_ZablokujKontrahentow", as the
        /// Uprawnienia_ZablokujKontrahentow property further down, so setting either property
        /// changes both.
        /// </summary>
        [NonPersistent]
        public bool Uprawnienia_BlokujKontrahentow
        {
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_ZablokujKontrahentow") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_ZablokujKontrahentow", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Dokumenty_ParagonFiskalny_BlokujPonownyWydruk
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_ParagonFiskalny_BlokujPonownyWydruk") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_ParagonFiskalny_BlokujPonownyWydruk", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Dokumenty_ParagonFiskalny_BlokujModyfikacje
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_ParagonFiskalny_BlokujModyfikacje") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_ParagonFiskalny_BlokujModyfikacje", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent, Delayed()]
        public bool Dokumenty_PrzyjeciePojazdu_TylkoOdczyt
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_PrzyjeciePojazdu_TylkoOdczyt") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_PrzyjeciePojazdu_TylkoOdczyt", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent, Delayed()]
        public bool Ustawienia_ZablokujPodgladMagazynu
        {
            get { return ((PobierzWartoscUprawnienia("Ustawienia_ZablokujPodgladMagazynu") == 1) ? true : false); }
            set { ZapiszUprawnienie("Ustawienia_ZablokujPodgladMagazynu", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent, Delayed()]
        public bool Uprawnienia_PPS_ZablokujDostep
        {
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_PPS_ZablokujDostep") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_PPS_ZablokujDostep", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent, Delayed()]
        public bool Dokumenty_Inwentaryzacja_BlokujDostep
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_Inwentaryzacja_BlokujDostep") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_Inwentaryzacja_BlokujDostep", "", "", value ? 1 : 0, ""); }
        }


        [NonPersistent, Delayed()]
        public bool Dokumenty_PZOdpady_BlokujDostep
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_PZOdpady_BlokujDostep") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_PZOdpady_BlokujDostep", "", "", value ? 1 : 0, ""); }
        }


        [NonPersistent]
        public bool Dokumenty_WZOdpady_BlokujDostep
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_WZOdpady_BlokujDostep") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_WZOdpady_BlokujDostep", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Dokumenty_WZOdpady_BlokujMenuListy
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_WZOdpady_BlokujMenuListy") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_WZOdpady_BlokujMenuListy", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Dokumenty_PMMOdpady_BlokujDostep
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_PMMOdpady_BlokujDostep") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_PMMOdpady_BlokujDostep", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Dokumenty_PMMOdpady_TylkoOdczyt
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_PMMOdpady_TylkoOdczyt") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_PMMOdpady_TylkoOdczyt", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Dokumenty_BOOdpady_BlokujDostep
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_BOOdpady_BlokujDostep") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_BOOdpady_BlokujDostep", "", "", value ? 1 : 0, ""); }
        }

        /// <summary>
        /// Stored under "Uprawnienia_ZablokujKasaBank", which does not follow the property's
        /// Dokumenty_ prefix.
        /// </summary>
        [NonPersistent]
        public bool Dokumenty_KasaBank_ZablokujDostep
        {
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_ZablokujKasaBank") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_ZablokujKasaBank", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Uprawnienia_BlokujUstawienia
        {
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_ZablokujUstawienia") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_ZablokujUstawienia", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Uprawnienia_Stacja_ZPR_ZablokujDostep
        {
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_Stacja_ZPR_ZablokujDostep") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_Stacja_ZPR_ZablokujDostep", "", "", value ? 1 : 0, ""); }
        }

        /// <summary>
        /// One stored value sits behind this property and Uprawnienia_BlokujKontrahentow, so a form
        /// bound to both shows them changing together.
        /// </summary>
        [NonPersistent]
        public bool Uprawnienia_ZablokujKontrahentow
        {
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_ZablokujKontrahentow") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_ZablokujKontrahentow", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Uprawnienia_Kontrahenci_ZablokujZmianeTypu
        {
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_Kontrahenci_ZablokujZmianeTypu") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_Kontrahenci_ZablokujZmianeTypu", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Dokumenty_UKS_BlokujDostep
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_UKS_BlokujDostep") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_UKS_BlokujDostep", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Dokumenty_KwitWagowy_BlokujDostep
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_KwitWagowy_BlokujDostep") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_KwitWagowy_BlokujDostep", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Dokumenty_KwitWagowy_BlokujModyfikacje
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_KwitWagowy_BlokujModyfikacje") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_KwitWagowy_BlokujModyfikacje", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Dokumenty_Zalacznik7_BlokujDostep
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_Zalacznik7_BlokujDostep") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_Zalacznik7_BlokujDostep", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Dokumenty_FPOM_BlokujDostep
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_FPOM_BlokujDostep") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_FPOM_BlokujDostep", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Dokumenty_RW_BlokujDostep
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_RW_BlokujDostep") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_RW_BlokujDostep", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Dokumenty_PW_BlokujDostep
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_PW_BlokujDostep") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_PW_BlokujDostep", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Dokumenty_DW_BlokujDostep
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_DW_BlokujDostep") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_DW_BlokujDostep", "", "", value ? 1 : 0, ""); }
        }

        /// <summary>
        /// The getter ignores this account and returns the logged-in operator's value from
        /// OpContext. The setter writes to this account's entries, so the two can disagree: if A is
        /// logged in and 3 is set on account B, reading B's DomyslnaKasa still returns A's value.
        /// </summary>
        [NonPersistent]
        public int DomyslnaKasa
        {
            get { return OpContext.Zalogowany.Uzytkownik_DomyslnaKasa; }
            set { ZapiszUprawnienie("DomyslnaKasa", "", "", value, ""); }
        }

        [NonPersistent]
        public int DomyslnyMagazyn
        {
            // Same split as DomyslnaKasa: the value is read from OpContext and written to this
            // account's entries.
            get { return OpContext.Zalogowany.Uzytkownik_DomyslnyMagazyn; }
            set { ZapiszUprawnienie("DomyslnyMagazyn", "", "", value, ""); }
        }

        [NonPersistent, Delayed()]
        public bool TylkoWlasnyMagazyn
        {
            // Stored as "Dostep_TylkoWlasnyMagazyn", with a different prefix from the property.
            get { return ((PobierzWartoscUprawnienia("Dostep_TylkoWlasnyMagazyn") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dostep_TylkoWlasnyMagazyn", "", "", value ? 1 : 0, ""); }
        }


        [NonPersistent, Delayed()]
        public bool TylkoWlasneDokumenty
        {
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_TylkoWlasneDokumenty") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_TylkoWlasneDokumenty", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent, Delayed()]
        public bool TylkoObslugowaniKontrahenci
        {
            // The stored name is spelled "Obslugiwani", unlike the property name, so a search for
            // the property's spelling will not find the entry.
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_TylkoObslugiwaniKontrahenci") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_TylkoObslugiwaniKontrahenci", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent, Delayed()]
        public bool Dokumenty_Modyfikacja_TylkoWlasne
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_Modyfikacja_TylkoWlasne") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_Modyfikacja_TylkoWlasne", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent, Delayed()]
        public int MagazynCzesci
        {
            // Same split as DomyslnaKasa: read from OpContext, written to this account.
            get { return OpContext.Zalogowany.Uzytkownik_MagazynCzesci; }
            set { ZapiszUprawnienie("MagazynCzesci", "", "", value, ""); }
        }

        [NonPersistent, Delayed()]
        public int Dokumenty_PZOdpady_Seria
        {
            // The series properties return the stored integer unchanged rather than comparing it
            // with 1. Their setters store the value as given, so negative or large numbers pass
            // straight through.
            get { return PobierzWartoscUprawnienia("Dokumenty_PZOdpady_Seria"); }
            set { ZapiszUprawnienie("Dokumenty_PZOdpady_Seria", "", "", value, ""); }
        }

        [NonPersistent, Delayed()]
        public int Dokumenty_WZOdpady_Seria
        {
            get { return PobierzWartoscUprawnienia("Dokumenty_WZOdpady_Seria"); }
            set { ZapiszUprawnienie("Dokumenty_WZOdpady_Seria", "", "", value, ""); }
        }

        [NonPersistent, Delayed()]
        public int Dokumenty_PZSprzet_Seria
        {
            get { return PobierzWartoscUprawnienia("Dokumenty_PZSprzet_Seria"); }
            set { ZapiszUprawnienie("Dokumenty_PZSprzet_Seria", "", "", value, ""); }
        }

        [NonPersistent, Delayed()]
        public int Dokumenty_FPOM_Seria
        {
            get { return PobierzWartoscUprawnienia("Dokumenty_FPOM_Seria"); }
            set { ZapiszUprawnienie("Dokumenty_FPOM_Seria", "", "", value, ""); }
        }

        [NonPersistent, Delayed()]
        public int Dokumenty_UKS_Seria
        {
            get { return PobierzWartoscUprawnienia("Dokumenty_UKS_Seria"); }
            set { ZapiszUprawnienie("Dokumenty_UKS_Seria", "", "", value, ""); }
        }

        [NonPersistent, Delayed()]
        public int Dokumenty_FVAT_Seria
        {
            get { return PobierzWartoscUprawnienia("Dokumenty_FVAT_Seria"); }
            set { ZapiszUprawnienie("Dokumenty_FVAT_Seria", "", "", value, ""); }
        }

        [NonPersistent, Delayed()]
        public int DomyslnyOddzial
        {
            // Taken from the logged-in operator context, like DomyslnaKasa; the setter stores it as
            // this account's permission. DomyslnyOddzial_Nazwa below is a column of its own.
            get { return OpContext.Zalogowany.Uzytkownik_DomyslnyOddzial; }
            set { ZapiszUprawnienie("DomyslnyOddzial", "", "", value, ""); }
        }

        [Size(255)]
        public string DomyslnyOddzial_Nazwa
        {
            get { return fDomyslnyOddzial_Nazwa; }
            set { SetPropertyValue("DomyslnyOddzial_Nazwa", ref fDomyslnyOddzial_Nazwa, value); }
        }

        [NonPersistent]
        public int Dokumenty_KPO_Seria
        {
            get { return PobierzWartoscUprawnienia("Dokumenty_KPO_Seria"); }
            set { ZapiszUprawnienie("Dokumenty_KPO_Seria", "", "", value, ""); }
        }

        [NonPersistent]
        public bool Dokumenty_KPO_BlokujZmianeTypu
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_KPO_BlokujZmianeTypu") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_KPO_BlokujZmianeTypu", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Dokumenty_KPO_TylkoOdczyt
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_KPO_TylkoOdczyt") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_KPO_TylkoOdczyt", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Dokumenty_KPO_BezWartosci
        {
            // Stored with the singular "Dokument_" prefix, as is the next property, so a search
            // for "Dokumenty_KPO_BezWartosci" will not find it.
            get { return ((PobierzWartoscUprawnienia("Dokument_KPO_BezWartosci") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokument_KPO_BezWartosci", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Dokumenty_KPO_DrukujKosztMagazynowy
        {
            get { return ((PobierzWartoscUprawnienia("Dokument_KPO_DrukujKosztMagazynowy") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokument_KPO_DrukujKosztMagazynowy", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public int Dokumenty_PWO_Seria
        {
            get { return PobierzWartoscUprawnienia("Dokumenty_PWO_Seria"); }
            set { ZapiszUprawnienie("Dokumenty_PWO_Seria", "", "", value, ""); }
        }

        [NonPersistent]
        public int Dokumenty_KEO_Seria
        {
            get { return PobierzWartoscUprawnienia("Dokumenty_KEO_Seria"); }
            set { ZapiszUprawnienie("Dokumenty_KEO_Seria", "", "", value, ""); }
        }

        [NonPersistent]
        public bool Towar_Blokuj_ModyfikacjaTowaru_Nazwa
        {
            get { return ((PobierzWartoscUprawnienia("Towar_Blokuj_ModyfikacjaTowaru_Nazwa") == 1) ? true : false); }
            set { ZapiszUprawnienie("Towar_Blokuj_ModyfikacjaTowaru_Nazwa", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Towar_Blokuj_ModyfikacjaTowaru_Ceny
        {
            get { return ((PobierzWartoscUprawnienia("Towar_Blokuj_ModyfikacjaTowaru_Ceny") == 1) ? true : false); }
            set { ZapiszUprawnienie("Towar_Blokuj_ModyfikacjaTowaru_Ceny", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Towar_Blokuj_DodawanieTowaru
        {
            get { return ((PobierzWartoscUprawnienia("Towar_Blokuj_DodawanieTowaru") == 1) ? true : false); }
            set { ZapiszUprawnienie("Towar_Blokuj_DodawanieTowaru", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Towar_Blokuj_UsuwanieTowaru
        {
            get { return ((PobierzWartoscUprawnienia("Towar_Blokuj_UsuwanieTowaru") == 1) ? true : false); }
            set { ZapiszUprawnienie("Towar_Blokuj_UsuwanieTowaru", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool KASA_Blokuj_StanUjemny
        {
            get { return ((PobierzWartoscUprawnienia("KASA_Blokuj_StanUjemny") == 1) ? true : false); }
            set { ZapiszUprawnienie("KASA_Blokuj_StanUjemny", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Dokumenty_ZeroJakoCenaZrodlowa
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_ZeroJakoCenaZrodlowa") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_ZeroJakoCenaZrodlowa", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Dokumenty_BlokujZmianeDaty
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_BlokujZmianeDaty") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_BlokujZmianeDaty", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent, Delayed()]
        public bool Dokumenty_KwitWagowy_BlokujZmianeIlosci
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_KwitWagowy_BlokujZmianeIlosci") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_KwitWagowy_BlokujZmianeIlosci", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent, Delayed()]
        public bool Dokumenty_KwitWagowy_ZerujIlosci
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_KwitWagowy_ZerujIlosci") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_KwitWagowy_ZerujIlosci", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Dokumenty_KwitWagowy_BlokujNowe
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_KwitWagowy_BlokujNowe") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_KwitWagowy_BlokujNowe", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Dokumenty_KwitWagowy_BlokujRozwazanie
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_KwitWagowy_BlokujRozwazanie") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_KwitWagowy_BlokujRozwazanie", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Dokumenty_KwitWagowy_BlokujZmianeCen
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_KwitWagowy_BlokujZmianeCen") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_KwitWagowy_BlokujZmianeCen", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Dokumenty_KwitWagowy_BlokujZmianeKodow
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_KwitWagowy_BlokujZmianeKodow") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_KwitWagowy_BlokujZmianeKodow", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent, Delayed()]
        public bool Dokumenty_KwitWagowy_BlokujWysylanie
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_KwitWagowy_BlokujWysylanie") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_KwitWagowy_BlokujWysylanie", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent, Delayed()]
        public bool Dokumenty_KwitWagowy_BlokujTyp
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_KwitWagowy_BlokujTyp") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_KwitWagowy_BlokujTyp", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Dokumenty_PZOdpady_BlokujZmianeCenyKontrahenta
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_PZOdpady_BlokujZmianeCenyKontrahenta") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_PZOdpady_BlokujZmianeCenyKontrahenta", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Dokumenty_PZOdpady_BlokujZmianeZanieczyszczen
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_PZOdpady_BlokujZmianeZanieczyszczen") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_PZOdpady_BlokujZmianeZanieczyszczen", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Kontrahenci_PokazujNiszczenie
        {
            get { return ((PobierzWartoscUprawnienia("Kontrahenci_PokazujNiszczenie") == 1) ? true : false); }
            set { ZapiszUprawnienie("Kontrahenci_PokazujNiszczenie", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Kontrahenci_BlokujUsuwanie
        {
            get { return ((PobierzWartoscUprawnienia("Kontrahenci_BlokujUsuwanie") == 1) ? true : false); }
            set { ZapiszUprawnienie("Kontrahenci_BlokujUsuwanie", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Kontrahenci_BlokujModyfikacje
        {
            get { return ((PobierzWartoscUprawnienia("Kontrahenci_BlokujModyfikacje") == 1) ? true : false); }
            set { ZapiszUprawnienie("Kontrahenci_BlokujModyfikacje", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Kontrahenci_BlokujModyfikacje_TylkoGlowne
        {
            get { return ((PobierzWartoscUprawnienia("Kontrahenci_BlokujModyfikacje_TylkoGlowne") == 1) ? true : false); }
            set { ZapiszUprawnienie("Kontrahenci_BlokujModyfikacje_TylkoGlowne", "", "", value ? 1 : 0, ""); }
        }

        /// <summary>
        /// Reads a boolean permission and creates it with Domyslne as its value when it is missing.
        /// The result is computed from the entry found or just created, so a call that creates the
        /// entry returns Domyslne.
        /// </summary>
        public bool PobierzUprawnienie_Bool(string Nazwa, string Modul, string Opis, bool Domyslne)
        {
            UprawnieniaUzytkownika Uprawnienie = Allemex.API.Helpers.CryptographyHelper.UprawnieniaPobierz(Session, Nazwa, this.Uprawnienia);
            // Lookup and creation both receive this account's Uprawnienia collection. The entry is
            // created only when the lookup returns null.
            if (Uprawnienie == null)
                Uprawnienie = Allemex.API.Helpers.CryptographyHelper.UtworzUprawnienie(Session, Nazwa, Modul, Opis, ((Domyslne == true) ? 1 : 0), "", this.Uprawnienia);

            // Only a value of exactly 1 counts as true. An existing entry holding 2 returns false
            // even when Domyslne is true, and if no entry comes back even after creation the
            // result is false.
            return ((Uprawnienie != null) ? ((Uprawnienie.WartoscInt == 1) ? true : false) : false);
        }
        [NonPersistent]
        public bool Uprawnienia_ZablokujPrzetwarzanieOdpadow
        {
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_ZablokujPrzetwarzanieOdpadow") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_ZablokujPrzetwarzanieOdpadow", "", "", value ? 1 : 0, ""); }
        }
        [NonPersistent]
        public bool Uprawnienia_ZablokujPrzetwarzanieSprzetu
        {
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_ZablokujPrzetwarzanieSprzetu") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_ZablokujPrzetwarzanieSprzetu", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Uprawnienia_ZablokujWKPO_Sprzet
        {
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_ZablokujWKPO_Sprzet") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_ZablokujWKPO_Sprzet", "", "", value ? 1 : 0, ""); }
        }
        [NonPersistent]
        public bool Uprawnienia_ZablokujDZP
        {
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_ZablokujDZP") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_ZablokujDZP", "", "", value ? 1 : 0, ""); }
        }
        [NonPersistent]
        public bool Uprawnienia_ZablokujKPO_Eksport
        {
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_ZablokujKPO_Eksport") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_ZablokujKPO_Eksport", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Uprawnienia_ZablokujKEO
        {
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_ZablokujKEO") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_ZablokujKEO", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Uprawnienia_ZablokujKEZSEiE
        {
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_ZablokujKEZSEiE") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_ZablokujKEZSEiE", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Uprawnienia_ZablokujMagazyn
        {
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_ZablokujMagazyn") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_ZablokujMagazyn", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Uprawnienia_ZablokujMagazyn_Ceny
        {
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_ZablokujMagazyn_Ceny") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_ZablokujMagazyn_Ceny", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Uprawnienia_ZablokujFaktury
        {
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_ZablokujFaktury") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_ZablokujFaktury", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Uprawnienia_ZablokujFaktury_VAT
        {
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_ZablokujFaktury_VAT") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_ZablokujFaktury_VAT", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Uprawnienia_ZablokujFaktury_Wewnetrzne
        {
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_ZablokujFaktury_Wewnetrzne") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_ZablokujFaktury_Wewnetrzne", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Uprawnienia_ZablokujFaktury_WE
        {
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_ZablokujFaktury_WE") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_ZablokujFaktury_WE", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Uprawnienia_ZablokujFaktury_Korygujace
        {
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_ZablokujFaktury_Korygujace") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_ZablokujFaktury_Korygujace", "", "", value ? 1 : 0, ""); }
        }
        [NonPersistent, Delayed()]
        public bool Dokumenty_Blokuj_SkutekMagazynowy
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_Blokuj_SkutekMagazynowy") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_Blokuj_SkutekMagazynowy", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Uprawnienia_ZablokujFaktury_Zakup
        {
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_ZablokujFaktury_Zakup") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_ZablokujFaktury_Zakup", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Dokumenty_DemontazPojazdu_TylkoOdczyt
        {
            get { return ((PobierzWartoscUprawnienia("Dokumenty_DemontazPojazdu_TylkoOdczyt") == 1) ? true : false); }
            set { ZapiszUprawnienie("Dokumenty_DemontazPojazdu_TylkoOdczyt", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Uprawnienia_Zablokuj_DemontazPojazdow
        {
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_Zablokuj_DemontazPojazdow") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_Zablokuj_DemontazPojazdow", "", "", value ? 1 : 0, ""); }
        }
        [NonPersistent]
        public bool Uprawnienia_Zablokuj_KEP
        {
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_Zablokuj_KEP") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_Zablokuj_KEP", "", "", value ? 1 : 0, ""); }
        }
        [NonPersistent]
        public bool Uprawnienia_ZablokujKPO
        {
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_ZablokujKPO") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_ZablokujKPO", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Uprawnienia_ZablokujPPOF
        {
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_ZablokujPPOF") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_ZablokujPPOF", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Uprawnienia_ZablokujPWO
        {
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_ZablokujPWO") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_ZablokujPWO", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Uprawnienia_ZablokujSlowniki
        {
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_ZablokujSlowniki") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_ZablokujSlowniki", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Uprawnienia_ZablokujRaporty
        {
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_ZablokujRaporty") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_ZablokujRaporty", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Uprawnienia_ZablokujCRM
        {
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_ZablokujCRM") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_ZablokujCRM", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Uprawnienia_ZablokujNaliczanieOplat
        {
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_ZablokujNaliczanieOplat") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_ZablokujNaliczanieOplat", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Uprawnienia_MagazynPojazdow_ZablokujWartosci
        {
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_MagazynPojazdow_ZablokujWartosci") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_MagazynPojazdow_ZablokujWartosci", "", "", value ? 1 : 0, ""); }
        }

        [NonPersistent]
        public bool Uprawnienia_DemontazPojazdow_ZablokujWartosci
        {
            get { return ((PobierzWartoscUprawnienia("Uprawnienia_DemontazPojazdow_ZablokujWartosci") == 1) ? true : false); }
            set { ZapiszUprawnienie("Uprawnienia_DemontazPojazdow_ZablokujWartosci", "", "", value ? 1 : 0, ""); }
        }

        /// <summary>
        /// Integer version of PobierzUprawnienie_Bool. A call that creates the missing entry
        /// returns Domyslne.
        /// </summary>
        public int PobierzUprawnienie_Int(string Nazwa, string Modul, string Opis, int Domyslne)
        {
            UprawnieniaUzytkownika Uprawnienie = Allemex.API.Helpers.CryptographyHelper.UprawnieniaPobierz(Session, Nazwa, this.Uprawnienia);
            if (Uprawnienie == null)
                Uprawnienie = Allemex.API.Helpers.CryptographyHelper.UtworzUprawnienie(Session, Nazwa, Modul, Opis, Domyslne, "", this.Uprawnienia);

            // Unlike the bool form, any stored integer is returned as it is. If no entry comes
            // back even after creation, the result is 0.
            return ((Uprawnienie != null) ? Uprawnienie.WartoscInt : 0);
        }

        /// <summary>
        /// Creates the permission when it is missing, then passes the entry found or just created
        /// to UprawnieniaAktualizuj.
        /// </summary>
        public void ZapiszUprawnienie(string Nazwa, string Modul, string Opis, int WartoscInt, string WartoscString)
        {
            // Modul and Opis only reach the database when the entry is created and are ignored for
            // an existing one. Every property setter in this class passes empty strings for them
            // and for WartoscString.
            UprawnieniaUzytkownika Uprawnienie = Allemex.API.Helpers.CryptographyHelper.UprawnieniaPobierz(Session, Nazwa, this.Uprawnienia);
            if (Uprawnienie == null)
                Uprawnienie = Allemex.API.Helpers.CryptographyHelper.UtworzUprawnienie(Session, Nazwa, Modul, Opis, WartoscInt, WartoscString, this.Uprawnienia);

            // This also runs for entries created a moment ago, so a new entry receives the same
            // values a second time through UprawnieniaAktualizuj.
            Allemex.API.Helpers.CryptographyHelper.UprawnieniaAktualizuj(Session, Uprawnienie, WartoscInt, WartoscString);
        }

        /// <summary>
        /// Searches the logged-in operator's permission list and returns the first entry whose name
        /// matches exactly. When none matches, the permission is created for the logged-in account
        /// in the given session, saved, added to that list (so a second call finds it) and returned.
        /// </summary>
        public static UprawnieniaUzytkownika UtworzUprawnienie(Session sesja, string Nazwa, string NazwaModulu, string Opis, int WartoscInt, string WartoscString)
        {
            // Searches the logged-in operator's list in OpContext, not the database and not this
            // account's collection. The first exact, case-sensitive name match is returned, and
            // the WartoscInt and WartoscString arguments are then ignored.
            foreach (UprawnieniaUzytkownika Up in OpContext.Zalogowany.UzytkownikUprawnienia)
            {
                if (Up.Nazwa == Nazwa)
                    return Up;
            }

            UprawnieniaUzytkownika Nowe = new UprawnieniaUzytkownika(sesja) { Nazwa = Nazwa, Modul = NazwaModulu, Opis = Opis, WartoscInt = WartoscInt, WartoscString = WartoscString };
            // When nobody is logged in, the new entry is saved without an owner account.
            if (Zalogowany != null)
                Nowe.Uzytkownik = sesja.GetObjectByKey<Uzytkownik>(Zalogowany.Id);
            // What Save does depends on the session passed in: a UnitOfWork writes the entry on
            // CommitChanges, while a plain Session outside a transaction writes it immediately.
            Nowe.Save();
            // Concat plus ToList builds a new list and replaces the stored one. Code that kept a
            // reference to the old list does not see the new entry, but a second call here does.
            OpContext.Zalogowany.UzytkownikUprawnienia = OpContext.Zalogowany.UzytkownikUprawnienia.Concat(new[] { Nowe }).ToList();
            return Nowe;
        }

        /// <summary>
        /// Linear search that returns the first exact-name match, or null. Enumerating the
        /// XPCollection loads it from the database on first use, and a null collection throws.
        /// </summary>
        public static UprawnieniaUzytkownika ZnajdzUprawnienie(XPCollection<UprawnieniaUzytkownika> uprawnienia, string Nazwa)
        {
            foreach (var uprawnienie in uprawnienia)
            {
                if (uprawnienie.Nazwa == Nazwa)
                    return uprawnienie;
            }

            return null;
        }

        /// <summary>
        /// Pricing and transport columns of the account. The decimals and the kilometre count read
        /// 0 for accounts that never had them set.
        /// </summary>
        string fGrupaCenowa;
        string fGrupaPozysku;
        decimal fKosztTransportu_Mg;
        decimal fKosztTransportu_Ogolem;
        int fLiczbaKm_Ogolem;

        /// <summary>
        /// The company's own account (the first Administrator of the connected database), whose
        /// pricing and transport defaults are copied onto the company's contractors.
        /// </summary>
        public static int Id_UzytkownikSzef { get; set; }

        [Size(255)]
        public string GrupaCenowa
        {
            get { return fGrupaCenowa; }
            set { SetPropertyValue(nameof(GrupaCenowa), ref fGrupaCenowa, value); }
        }

        [Size(255)]
        public string GrupaPozysku
        {
            get { return fGrupaPozysku; }
            set { SetPropertyValue(nameof(GrupaPozysku), ref fGrupaPozysku, value); }
        }

        public decimal KosztTransportu_Mg
        {
            get { return fKosztTransportu_Mg; }
            set { SetPropertyValue(nameof(KosztTransportu_Mg), ref fKosztTransportu_Mg, value); }
        }

        public decimal KosztTransportu_Ogolem
        {
            get { return fKosztTransportu_Ogolem; }
            set { SetPropertyValue(nameof(KosztTransportu_Ogolem), ref fKosztTransportu_Ogolem, value); }
        }

        public int LiczbaKm_Ogolem
        {
            get { return fLiczbaKm_Ogolem; }
            set { SetPropertyValue(nameof(LiczbaKm_Ogolem), ref fLiczbaKm_Ogolem, value); }
        }

        /// <summary>
        /// Logs in the default account of the connected database when it loads: the one marked
        /// Domyslne, else the first Administrator (Typ 0). A database with no account gets one
        /// Administrator account first. Zalogowany and OpContext.Zalogowany are set from it.
        /// </summary>
        public static Uzytkownik ZalogujDomyslne()
        {
            // Assigned first because the Nazwa setter, run below on a new object, reads
            // OpContext.Zalogowany. This placeholder context gives that check something to read
            // before any account is known.
            OpContext.Zalogowany = new OpContext();
            // Zalogowany stays bound to this session after the method returns, so later edits to
            // it go through this session.
            Session Sesja = new Session(Baza.GetDataLayer(Baza.Typ.Podmiotowe));
            XPCollection<Uzytkownik> Lista = GenerujListe(Sesja);
            // An empty database gets one Administrator account. Adding it to Lista lets the
            // searches below find it without reloading.
            if (Lista.Count == 0)
            {
                Uzytkownik Admin = new Uzytkownik(Sesja) { Nazwa = "admin", PelnaNazwa = "Administrator", Typ = 0 };
                Admin.Save();
                Lista.Add(Admin);
            }
            // Example, with accounts sorted by full name: A (Typ 1, Domyslne), B (Typ 0), C (Typ
            // 0). Szef is B, so Id_UzytkownikSzef gets B's id, while Zalogowany is A. With no
            // Domyslne account, Zalogowany becomes B; with no Typ 0 account, Id_UzytkownikSzef is
            // 0.
            Uzytkownik Szef = Lista.FirstOrDefault(p => p.Typ == 0);
            Id_UzytkownikSzef = Szef != null ? Szef.Id : 0;
            Zalogowany = Lista.FirstOrDefault(p => p.Domyslne) ?? Szef;
            // If no account qualifies, OpContext.Zalogowany stays the placeholder created above
            // and the method returns null.
            if (Zalogowany != null)
                OpContext.Zalogowany = OpContext.Utworz(Zalogowany);
            // Runs on every path, after the new operator context is in place.
            Allemex.KontrolaUprawnien.UprawnieniaManager.WyczyscProfilUzytkownika();
            return Zalogowany;
        }

        /// <summary>
        /// Aggregated means deleting the account makes XPO delete its permission entries as well.
        /// Every computed flag and series value above is an entry in this collection, looked up by
        /// name.
        /// </summary>
        [Association("Uzytkownik-UprawnieniaUzytkownikow"), Aggregated()]
        public XPCollection<UprawnieniaUzytkownika> Uprawnienia
        {
            get { return GetCollection<UprawnieniaUzytkownika>("Uprawnienia"); }
        }
    }
}
