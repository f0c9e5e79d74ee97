using DevExpress.Xpo;
using Newtonsoft.Json.Linq;
using System.Runtime.CompilerServices;

namespace Allemex.Dodatki
{
    public partial class KonfiguracjaUstawien : XPLiteObject
    {
        #region FPOM_PCC3_PelneDaneKontrahenta
        /// <summary>
        /// NonPersistent keeps XPO from mapping this property to a column. Because it is static,
        /// one value is shared by the whole process rather than held per settings object. The same
        /// applies to every property in this class.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool FPOM_PCC3_PelneDaneKontrahenta
        {
            // The getter always returns true, so callers see the option as switched on whatever
            // was assigned before.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            // The setter discards the value it is given, so an assignment here is not visible
            // through the getter.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region FPOM_PCC3_PozycjeDokumentu
        [NonPersistent, Delayed]
        public static bool FPOM_PCC3_PozycjeDokumentu
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region FPOM_Odliczaj2
        [NonPersistent, Delayed]
        public static bool FPOM_Odliczaj2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region FPOM_Drukuj_NazwiskoKontrahenta
        [NonPersistent, Delayed]
        public static bool FPOM_Drukuj_NazwiskoKontrahenta
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region FPOM_TytulDokumentu
        [NonPersistent, Delayed]
        public static string FPOM_TytulDokumentu
        {
            // The getter returns default, which is null for a string, so callers must handle a
            // missing title.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region FPOM_Drukowanie_DomyslnySzablon
        [NonPersistent, Delayed]
        public static string FPOM_Drukowanie_DomyslnySzablon
        {
            // The getter yields null, so code that picks a print template must cope with no
            // template name.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region FPOM_BlokujAutomatycznie
        [NonPersistent, Delayed]
        public static bool FPOM_BlokujAutomatycznie
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region FPOM_WieleOkienDokumentow
        [NonPersistent, Delayed]
        public static bool FPOM_WieleOkienDokumentow
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region KwitWagowy_WieleOkienDokumentow
        [NonPersistent, Delayed]
        public static bool KwitWagowy_WieleOkienDokumentow
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region FPOM_PCC3_Zbiorcze_PrzeliczajPonownie
        [NonPersistent, Delayed]
        public static bool FPOM_PCC3_Zbiorcze_PrzeliczajPonownie
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region FPOM_DrukujZanieczyszczenia
        [NonPersistent, Delayed]
        public static bool FPOM_DrukujZanieczyszczenia
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region FPOM_ZezwajZerowe
        [NonPersistent, Delayed]
        public static bool FPOM_ZezwajZerowe
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region WZOdpady_PrecyzjaCeny
        [NonPersistent, Delayed]
        public static int WZOdpady_PrecyzjaCeny
        {
            // The getter returns default, which is 0 for an int. Any rounding that uses this
            // precision therefore works with zero decimal places.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region WZOdpady_DomyslnyTransportujacy
        [NonPersistent, Delayed]
        public static int WZOdpady_DomyslnyTransportujacy
        {
            // The getter returns 0, so a lookup by this value must handle a carrier identifier of
            // zero.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region WZOdpady_Wyliczaj_KosztMagazynowy_CenyEwidencyjne
        [NonPersistent, Delayed]
        public static bool WZOdpady_Wyliczaj_KosztMagazynowy_CenyEwidencyjne
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region WZOdpady_TransportujeOdbierajacy
        [NonPersistent, Delayed]
        public static bool WZOdpady_TransportujeOdbierajacy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region WZOdpady_Faktury_OdejmujZanieczyszczenia
        [NonPersistent, Delayed]
        public static bool WZOdpady_Faktury_OdejmujZanieczyszczenia
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region WZOdpady_NieDrukujMagazynu
        [NonPersistent, Delayed]
        public static bool WZOdpady_NieDrukujMagazynu
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region WZOdpady_NieDrukujKodOdpadu
        [NonPersistent, Delayed]
        public static bool WZOdpady_NieDrukujKodOdpadu
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region WZOdpady_BezMagazynu
        [NonPersistent, Delayed]
        public static bool WZOdpady_BezMagazynu
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region WZOdpady_Blokuj_BezMagazynu
        [NonPersistent, Delayed]
        public static bool WZOdpady_Blokuj_BezMagazynu
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region WZOdpady_Drukowanie_DodatkoweKopie
        [NonPersistent, Delayed]
        public static int WZOdpady_Drukowanie_DodatkoweKopie
        {
            // The getter returns 0, so only the base printout is made with no extra copies, unless
            // callers add their own.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region WZOdpady_DrukujKomentarz
        [NonPersistent, Delayed]
        public static bool WZOdpady_DrukujKomentarz
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region WZOdpady_DrukujOpisPozycji
        [NonPersistent, Delayed]
        public static bool WZOdpady_DrukujOpisPozycji
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region WZOdpady_DrukujKodTowaru
        [NonPersistent, Delayed]
        public static bool WZOdpady_DrukujKodTowaru
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region WZOdpady_Faktury_PrzepiszOpisy
        [NonPersistent, Delayed]
        public static bool WZOdpady_Faktury_PrzepiszOpisy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region WZOdpady_DrukujCeneSrednia
        [NonPersistent, Delayed]
        public static bool WZOdpady_DrukujCeneSrednia
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region WZOdpady_DrukujCeneSrednia_KosztuMagazynowego
        [NonPersistent, Delayed]
        public static bool WZOdpady_DrukujCeneSrednia_KosztuMagazynowego
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region WZOdpady_TypWydruku
        [NonPersistent, Delayed]
        public static int WZOdpady_TypWydruku
        {
            // The getter returns 0, so whatever print layout maps to 0 is the one selected.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region WZOdpady_DrukujDaneKierowcy
        [NonPersistent, Delayed]
        public static bool WZOdpady_DrukujDaneKierowcy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region WZOdpady_DrukujLogo
        [NonPersistent, Delayed]
        public static bool WZOdpady_DrukujLogo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region WZOdpady_DrukujZysk
        [NonPersistent, Delayed]
        public static bool WZOdpady_DrukujZysk
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region WZOdpady_PelneMasy
        [NonPersistent, Delayed]
        public static bool WZOdpady_PelneMasy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region WZOdpady_UnikatoweNazwy
        [NonPersistent, Delayed]
        public static bool WZOdpady_UnikatoweNazwy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region Synchronizacja_WZPolecenia
        [NonPersistent, Delayed]
        public static bool Synchronizacja_WZPolecenia
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region Synchronizacja_PowiadamiajUsluge
        [NonPersistent, Delayed]
        public static bool Synchronizacja_PowiadamiajUsluge
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region Synchronizacja_PowiadamiajMailem
        [NonPersistent, Delayed]
        public static bool Synchronizacja_PowiadamiajMailem
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region Synchronizacja_NazwaVPN
        [NonPersistent, Delayed]
        public static string Synchronizacja_NazwaVPN
        {
            // The getter returns null, so any code that dials or looks up the VPN connection by
            // this name must handle null.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region Synchronizacja_NazwaBazyDanych
        [NonPersistent, Delayed]
        public static string Synchronizacja_NazwaBazyDanych
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region Synchronizacja_NazwaLogu
        [NonPersistent, Delayed]
        public static string Synchronizacja_NazwaLogu
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region Synchronizacja_NazwaOpenVPN
        [NonPersistent, Delayed]
        public static string Synchronizacja_NazwaOpenVPN
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region Synchronizacja_Ping_Adres
        [NonPersistent, Delayed]
        public static string Synchronizacja_Ping_Adres
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region Synchronizacja_Ping_IloscProb
        [NonPersistent, Delayed]
        public static int Synchronizacja_Ping_IloscProb
        {
            // The getter returns 0 attempts, so a ping loop driven by this count will not run at
            // all.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region Synchronizacja_Ping_CzasOczekiwania
        [NonPersistent, Delayed]
        public static int Synchronizacja_Ping_CzasOczekiwania
        {
            // The getter returns a 0 timeout. Passing 0 to a ping call leaves the effective wait
            // to that call.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region Synchronizacja_OpenVPN_CzasOczekiwania
        [NonPersistent, Delayed]
        public static int Synchronizacja_OpenVPN_CzasOczekiwania
        {
            // The getter returns 0 for the OpenVPN wait, so no waiting time is configured before
            // the connection is checked.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region Synchronizacja_RestartOpenVPN_CzasOczekiwania
        [NonPersistent, Delayed]
        public static int Synchronizacja_RestartOpenVPN_CzasOczekiwania
        {
            // The getter returns 0 for the wait after an OpenVPN restart.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region Synchronizacja_RestartOpenVPN
        [NonPersistent, Delayed]
        public static bool Synchronizacja_RestartOpenVPN
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region Synchronizacja_NawiazPolaczenieVPN
        [NonPersistent, Delayed]
        public static bool Synchronizacja_NawiazPolaczenieVPN
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region Synchronizacja_TylkoKopiaZapasowa
        [NonPersistent, Delayed]
        public static bool Synchronizacja_TylkoKopiaZapasowa
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region Synchronizacja_TylkoCennik
        [NonPersistent, Delayed]
        public static bool Synchronizacja_TylkoCennik
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region Synchronizacja_AdresWS
        [NonPersistent, Delayed]
        public static string Synchronizacja_AdresWS
        {
            // The getter returns null for the web service address, so any Uri or client built from
            // it must handle null.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region Synchronizacja_WZTransportWS
        [NonPersistent, Delayed]
        public static bool Synchronizacja_WZTransportWS
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region Synchronizacja_WZTransportWS_CenyZakupu
        [NonPersistent, Delayed]
        public static bool Synchronizacja_WZTransportWS_CenyZakupu
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region Synchronizacja_PMM
        [NonPersistent, Delayed]
        public static bool Synchronizacja_PMM
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region Synchronizacja_PZ
        [NonPersistent, Delayed]
        public static bool Synchronizacja_PZ
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region Synchronizacja_WZ
        [NonPersistent, Delayed]
        public static bool Synchronizacja_WZ
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region Synchronizacja_WysylajKopieBazy
        [NonPersistent, Delayed]
        public static bool Synchronizacja_WysylajKopieBazy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region Synchronizacja_WysylajPliki
        [NonPersistent, Delayed]
        public static bool Synchronizacja_WysylajPliki
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region Synchronizacja_FTP_NazwaUzytkownika
        [NonPersistent, Delayed]
        public static string Synchronizacja_FTP_NazwaUzytkownika
        {
            // The FTP user name, password, server address and folder below all read as null, so
            // FTP code must check them before use.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region Synchronizacja_FTP_HasloUzytkownika
        [NonPersistent, Delayed]
        public static string Synchronizacja_FTP_HasloUzytkownika
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region Synchronizacja_FTP_AdresSerwera
        [NonPersistent, Delayed]
        public static string Synchronizacja_FTP_AdresSerwera
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region Synchronizacja_FTP_Folder
        [NonPersistent, Delayed]
        public static string Synchronizacja_FTP_Folder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region Synchronizacja_FolderTymczasowy
        [NonPersistent, Delayed]
        public static string Synchronizacja_FolderTymczasowy
        {
            // The getter returns null for the temporary folder, so a path built from it must not
            // assume a value.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
        #region Synchronizacja_HasloKopii
        [NonPersistent, Delayed]
        public static string Synchronizacja_HasloKopii
        {
            // The getter returns null for the backup password, so a backup step that needs a
            // password must handle its absence.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
    }
}
