/*
 * Hosts the main ribbon window, loads its startup state and opens modules as maximized MDI
 * children. Load checks SQLite client compatibility outside the debugger and reads the data state.
 * Only when that state is OK does it run WeryfikujUprawnienia to show or hide ribbon items, build
 * the report tree and start a background price-list download. The SQL menu handlers reload the
 * same state through AktulizujSQL. Most ribbon handlers read the user's permission bits for a
 * view, pass them to Uzycie.Blokada, and open and track the window only on NieKolidujeZLicencja.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using CYVETO.dsManager;
using CYVETO.Narzedzia;
using CYVETO.Magazyny;
using Allemex.Dodatki;
using OperatorzyWersjiCYVETO.Uprawnienia;
using CYVETO.Narzedzia.Logowanie;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Allemex.Funkcje;
using Allemex.KontrolaUprawnien;
using Allemex.Modul.Program;
using Allemex.Odpady.Okna;
using Allemex.ProfileSQL;
using Allemex.Uzycie;
using CYVETO.Funkcje;
using CYVETO.Narzedzia;
using System.Collections.Generic;
using System.Reflection;

namespace CYVETO
{
    public partial class OknoGlowne : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Licence object created first in the constructor; its WynikLicencjonowania result is
        /// stored in Wspolne.mLicencja before any designer control exists.
        /// </summary>
        Allemex.KluczLicencyjny.KluczLicencyjny klucz;

        /// <summary>
        /// Set during Load from the last-write time of the executing assembly's file on disk.
        /// </summary>
        DateTime DataPublikacji;
        Allemex.Dodatki.OknoLadowanie okno_ladowanie;

        /// <summary>
        /// Filled by WeryfikujUprawnienia from the server's blocked-user list. Each entry is
        /// compared as a whole string of the form "keyId;key" against the current key, so a partial
        /// match does not count.
        /// </summary>
        List<string> ZablokowaneKlucze;
        /// <summary>
        /// Starts at 30 and is replaced in Load by the ini value. Load returns before that read
        /// when the data state is not OK, so 30 then stays in place.
        /// </summary>
        int CzasPrzerwy = 30;
        /// <summary>
        /// Both this field and dsM_AdresUslugi start empty and are read from the ini file in Load
        /// only after the data state check passes; on an early return they remain empty strings.
        /// </summary>
        string AdresUslugi = ""; // Adres App Server
        string dsM_AdresUslugi = ""; // Adres App Server
        string UUID_Oddzialu;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ZakladkaDokumenty;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.LookAndFeel.DefaultLookAndFeel wyglad;
        private DevExpress.XtraBars.Ribbon.RibbonPage Zakladka_Kontrahenci;
        private DevExpress.XtraBars.Ribbon.RibbonPage Zakladka_TowaryOdpady;
        private DevExpress.XtraBars.BarButtonItem DokumentyFPO_Nowy;
        private DevExpress.XtraBars.BarButtonItem Kontrahenci_PokazListe;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem MenuAplikacji_BazySQL;
        private DevExpress.XtraBars.BarButtonItem MenuAplikacji_PolaczSQL;
        private DevExpress.XtraBars.BarButtonItem MenuAplikacji_AktualizujSQL;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu MenuAplikacji;
        private DevExpress.XtraBars.BarButtonItem DokumentyKPO_PokazListe;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup GrupaCennik;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.BarButtonItem DokumentyKPO_WystawDokument;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.BarButtonItem ProduktyOdpadowe_PokazListe;
        private DevExpress.XtraBars.Ribbon.RibbonPage Zakladka_Magazyny;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.BarButtonItem Magazyny_PokazListe;
        private DevExpress.XtraBars.BarButtonItem StanyMagazynowe_Pokaz;
        private DevExpress.XtraBars.BarButtonItem ZrodlaPochodzenia_PokazListe;
        private DevExpress.XtraBars.BarButtonItem ZrodlaPochodzenia_Dodaj;
        private DevExpress.XtraBars.BarButtonItem UstawieniaGlowne_Pieczatka;
        private DevExpress.XtraBars.Ribbon.RibbonPage ZakladkaUstawienia;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.BarButtonItem RaportyMgazynowe_Standard;
        private DevExpress.XtraBars.BarButtonItem Cennik_PokazListe;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup GrupaKodyOdpadow;
        private DevExpress.XtraBars.BarButtonItem GrupaKodyOdpadow_PokazListe;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup Zakladka_Dokumenty_KEO;
        private DevExpress.XtraBars.BarButtonItem Ewidencja_PokazListeKEO;
        private DevExpress.XtraBars.BarButtonItem KasaWplaty_Lista;
        private DevExpress.XtraBars.Ribbon.RibbonPage ZakladkaKasa;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup Zakladka_Kasa_Rejestry;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup Zakladka_Kasa_Wyplaty;
        private DevExpress.XtraBars.BarButtonItem KasaWyplaty_Lista;
        private DevExpress.XtraBars.BarButtonItem RejestryKasowe_Lista;
        private DevExpress.XtraBars.BarButtonItem MenuAplikacji_Informacje;
        private DevExpress.XtraBars.BarButtonItem DokumentyMagazynowe_ListaPMM;
        private DevExpress.XtraBars.BarButtonItem DokumentyMagazynowe_ListaBOM;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ZakladkaDokumenty_UKS;
        private DevExpress.XtraBars.BarButtonItem DokumentyUKS_Lista;
        private DevExpress.XtraBars.BarButtonItem UstawieniaSchematKolorow;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup20;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup GrupaZuzytySprzet;
        private DevExpress.XtraBars.BarButtonItem ZuzytySprzet_ListaDefinicji;
        private DevExpress.XtraBars.BarButtonItem ZuzytySprzet_ListaRodzajow;
        private DevExpress.XtraBars.Ribbon.RibbonPage ZakladkaSprawozdania;
        private DevExpress.XtraBars.BarButtonItem DokumentyMagazynowe_ListaPMMSprzet;
        private DevExpress.XtraBars.BarButtonItem DokumentyMagazynowe_ListaBOM_Sprzet;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem StanyMagazynoweBezCeny_Pokaz;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup GrupaBazyDanych;
        private DevExpress.XtraBars.BarButtonItem KopieZapasowe_Utworz;
        private DevExpress.XtraBars.BarStaticItem PasekStanu_NazwaBazy;
        private DevExpress.XtraBars.BarStaticItem PasekStanu_OpisBazy;
        private DevExpress.XtraBars.BarButtonItem UstawieniaLicencja_PokazKlucz;
        private DevExpress.XtraBars.BarButtonItem BazyDanych_WybierzBaze;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup Ustawienia_GrupaFVAT;
        private DevExpress.XtraBars.BarButtonItem UstawieniaDokumentow_FVAT_Konta;
        private DevExpress.XtraBars.BarButtonItem UstawieniaDokumentow_FVAT_Jednostki;
        private DevExpress.XtraBars.BarButtonItem UstawieniaDokumentow_FVAT_FormyPlatnosci;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory Zakladki_Fakturowanie;
        private DevExpress.XtraBars.BarButtonItem DokumentyFVAT_PokazListe;
        private DevExpress.XtraBars.Ribbon.RibbonPage GrupaDokumenty_FVAT;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem DokumentyMagazynowe_ListaWZ;
        private DevExpress.XtraBars.BarButtonItem UstawieniaGlowneDrukarki_Graficzna;
        private DevExpress.XtraBars.BarButtonItem DokumentyMagazynowe_ListaPZ;
        private DevExpress.XtraBars.BarButtonItem UstawieniaGlowne_Operatorzy;
        private DevExpress.XtraBars.BarStaticItem PasekStanu_Uzytkownik;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup Zakladka_Dokumenty_Firmy;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup15;
        private DevExpress.XtraBars.BarButtonItem RejestryBankowe_Lista;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem PrzelewyBankowe_Lista;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup16;
        private DevExpress.XtraBars.BarButtonItem Sprawozdanie_WIOS_Decyzje;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem Kontrahenci_PokazGrupy;
        private DevExpress.XtraBars.BarButtonItem Grupa_Oddzialy_Lista;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup Grupa_Oddzialy;
        /// <summary>
        /// Its Down state is checked when the price-list worker completes: a pressed button
        /// triggers the barcode search handler and is then released.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem PrzyciskPomoc;
        private DevExpress.XtraBars.BarButtonItem PrzyciskSprawdzAktualizacje;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarStaticItem PasekStanu_Serwer;
        private DevExpress.XtraBars.BarButtonItem DokumentyMagazynowe_ListaDWO;
        private DevExpress.XtraBars.BarButtonItem UstawieniaGlowne_ZdalnaKopiaZapasowa;
        private DevExpress.XtraBars.BarButtonItem PrzyciskWyslijKopieFTP;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup GrupaKierowcy;
        private DevExpress.XtraBars.BarButtonItem GrupaKierowcy_Lista;
        private DevExpress.XtraBars.BarSubItem UstawieniaGlowne_MenuZdalnaKopiaZapasowa;
        private DevExpress.XtraBars.BarButtonItem UstawieniaGlowne_ZdalnaKopiaZapasowa_Haslo;
        private DevExpress.XtraBars.BarButtonItem UstawieniaGlowne_ZdalnaKopiaZapasowa_FolderTymczasowy;
        private DevExpress.XtraBars.BarButtonItem DokumentyMagazynowe_PWOdpady;
        private DevExpress.XtraBars.BarButtonItem PrzyciskSynchronizujDane;
        private DevExpress.XtraBars.BarButtonItem UstawieniaGlowne_MenuZdalnaKopiaZapasowa_Terminarz;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
        private DevExpress.XtraBars.BarButtonItem Grupa_Szkolenia_Szkolenie;
        private DevExpress.XtraBars.BarButtonItem Grupa_Szkolenia_Prezentacja;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup Grupa_Szkolenia;
        private DevExpress.XtraBars.BarButtonItem Grupa_Szkolenia_Pomoc;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem UstawieniaKasa_Ustawienia;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup UstawieniaKasa;
        private DevExpress.XtraBars.BarStaticItem PasekStanu_Dodatkowe;
        private DevExpress.XtraBars.BarButtonItem DokumentyMagazynowe_RWOdpady;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup GrupaTransport;
        private DevExpress.XtraBars.BarButtonItem GrupaTransport_Dokument;
        private DevExpress.XtraBars.BarButtonItem GrupaDepozyt_Przyjecia;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup GrupaDepozyt;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup GrupaDokumenty_KorektyFVAT;
        private DevExpress.XtraBars.BarButtonItem GrupaDokumenty_KorektyFVAT_PokazListe;
        private DevExpress.XtraBars.BarButtonItem GrupaTransport_Monitor;
        private DevExpress.XtraBars.BarSubItem MenuSlowniki;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_StawkiVAT;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem UstawieniaGlowne_ZdalnaKopia_PoprawUUID;
        private DevExpress.XtraBars.BarButtonItem DokumentyOdpadowe_xFPOM;
        private DevExpress.XtraBars.BarButtonItem UstawieniaGlowne_ZdalnaKopia_WeryfikujUUID;
        private DevExpress.XtraBars.BarButtonItem MenuGlowne_ImportujDaneFirmy;
        private DevExpress.XtraBars.BarSubItem ImportDanych;
        private DevExpress.XtraBars.BarButtonItem MenuImport_Renrarex;
        private DevExpress.XtraBars.BarButtonItem MenuImportuj_DaneFirmy;
        private DevExpress.XtraBars.BarButtonItem Przycisk_ZdalnaPomoc;
        private DevExpress.XtraBars.BarButtonItem Przycisk_ListaZmian;
        private DevExpress.XtraBars.BarButtonItem Dokumenty_FVAT_Wewnetrzne;
        private DevExpress.XtraBars.BarButtonItem MenuFaktury_FakturaWE_Lista;
        private DevExpress.XtraBars.BarButtonItem GrupaSlowniki_UrzedyMarszalkowskie;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem Przycisk_KupLicencje;
        private DevExpress.XtraBars.BarButtonItem GrupaDodatkowe_PPO;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup GrupaDodatkowe;
        private DevExpress.XtraBars.BarButtonItem GrupaDodatkowe_PWO;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        /// <summary>
        /// Set to AutoHide in the constructor and docked as a tab with PanelNarzedzia in Load; both
        /// steps ignore exceptions.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel PanelRaporty;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        /// <summary>
        /// Report tree whose first root node is cleared and refilled by UtworzDrzewoRaportow; it
        /// must have at least one root node, since Nodes[0] is indexed directly.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList Raporty_Drzewo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        /// <summary>
        /// Holds exactly two images after UtworzDrzewoRaportow runs: index 0 for a normal node and
        /// index 1 for a selected node.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
        /// <summary>
        /// Target of the tab docking in Load; PanelRaporty is placed beside it as a tab.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel PanelNarzedzia;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit Szukaj_KodKreskowy;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Its click handler is invoked directly by PobieranieCennika_RunWorkerCompleted with null
        /// event args, so that handler must tolerate a null e.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem Narzedzia_SzukajKodKreskowy;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Allemex;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit8;
        private DevExpress.XtraBars.BarSubItem MenuUstawienia_BazyDanych;
        private DevExpress.XtraBars.BarButtonItem GrupaTransport_Ustawienia;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_KonfiguracjaUstawien_Okna;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraBars.BarButtonItem Dokumenty_FVATZakup_Lista;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup GrupaDokumenty_FVAT_Zakup;
        private DevExpress.XtraBars.BarButtonItem DokumentyMagazynowe_Inwentaryzacja;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup17;
        private DevExpress.XtraBars.BarButtonItem KasaBank_EksportKlasyka;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Waga;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_Waluty;
        /// <summary>
        /// Shown or hidden together with the KPO list button, the KEO page group and BDO_Status,
        /// based on the Funkcje.DokumentyFPO.Lista permission.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem ZakladkaDokumenty_KPO;
        private DevExpress.XtraBars.BarButtonItem MenuKwitWagowy_Lista;
        private DevExpress.XtraBars.BarButtonItem MenuKwitWagowy_NowyDokument;
        private DevExpress.XtraBars.BarButtonItem DokumentyMagazynowe_PrzeliczKoszty;
        private DevExpress.XtraBars.BarButtonItem DokumentyMagazynowe_PZSprzet;
        private DevExpress.XtraBars.BarButtonItem Dokumenty_UKS_Sprzet;
        /// <summary>
        /// Visible only when Funkcje.Akcyza.Lista passes and Domyslne.Akcyza is true.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory Zakladki_Akcyza;
        private DevExpress.XtraBars.Ribbon.RibbonPage Zakladki_Akcyza_Dane;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup19;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup22;
        private DevExpress.XtraBars.BarButtonItem Akcyza_DokumentDostawy;
        private DevExpress.XtraBars.BarButtonItem Akcyza_RaportMiesieczny;
        private DevExpress.XtraBars.BarButtonItem Akcyza_Deklaracje_AKCWW;
        private DevExpress.XtraBars.BarButtonItem Akcyza_RaportMiesieczny_TylkoZwolnione;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Ustawienia_Akcyza;
        private DevExpress.XtraBars.Docking.DockPanel KontenerPaneli;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem backstageViewButtonItem1;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem backstageViewButtonItem2;
        /// <summary>
        /// Enabled only when the Funkcje.Menu.Uzytkownik permission passes; otherwise it stays on
        /// the ribbon but cannot be clicked.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem Przycisk_Wyloguj;
        private DevExpress.XtraBars.BarButtonItem Kontrahenci_MapaKontrahentow;
        private DevExpress.XtraBars.BarButtonItem Zalacznik7_Lista;
        private DevExpress.XtraBars.BarButtonItem DokumentyMagazynowe_ParagonFiskalny;
        private DevExpress.XtraBars.BarButtonItem DokumentyMagazynowe_PrzekazanieOF;
        private DevExpress.XtraBars.BarButtonItem MenuSprawozdania_KwartalneKomunalne;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_Gminy;
        private DevExpress.XtraBars.BarButtonItem Przycisk_CallBack;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Raporty;
        private DevExpress.XtraEditors.HyperLinkEdit Link_Callback;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.BarButtonItem DokumentyMagazynowe_RWSprzet;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem DokumentyMagazynowe_WZSprzet;
        /// <summary>
        /// Toggled by the Funkcje.Dokumenty_Handlowe.ListaRW permission, the same permission that
        /// controls DokumentyMagazynowe_RWSprzet.
        /// </summary>
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarButtonItem Przycisk_WezwanieDoZaplaty_Lista;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup23;
        private DevExpress.XtraBars.BarButtonItem MenuMagazyn_RejestrPrzyjec_Lista;
        private DevExpress.XtraBars.BarButtonItem DokumentyMagazynowe_PW_Sprzet_Lista;
        /// <summary>
        /// Made visible from Domyslne.Podsumowania_Transakcji only when the Podsumowania_Transakcji
        /// permission passes; a failed check leaves its current visibility untouched.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory Zakladka_CRM;
        private DevExpress.XtraBars.Ribbon.RibbonPage Zaklada_CRM;
        private DevExpress.XtraBars.BarButtonItem Przycisk_ListaKontenerow;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.BarButtonItem Przycisk_PWK;
        private DevExpress.XtraBars.BarButtonItem Przycisk_TerminarzOdbioruKontenerow_Okno;
        private DevExpress.XtraBars.BarButtonItem Przycisk_RodzajKontenera_Lista;
        private DevExpress.XtraEditors.HyperLinkEdit Link_MiernikWagowy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.BarButtonItem Przycisk_ZwolnienieOdAkcyzy_ListaOkno;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup18;
        private DevExpress.XtraBars.BarButtonItem Przycisk_ZablokowaneOkresy;
        private DevExpress.XtraBars.BarButtonItem GrupaKontenery_Ustawienia;
        private DevExpress.XtraBars.BarButtonItem Grupa_Zlecenia_ZleceniaOdbioruOdpadow_Lista;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup Grupa_REKO;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_KontoPocztowe;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_SzablonyWiadomosc;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_MagazynWydrukow;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_Komentarz_Lista;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Ustawienia_Okno;
        private DevExpress.XtraEditors.HyperLinkEdit Link_ArkuszKalkulacyjny;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.HyperLinkEdit Link_EdytorTekstu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.HyperLinkEdit Link_PrzegladaniePDF;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer2;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.HyperLinkEdit Link_ParagonFiskalny;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private System.ComponentModel.BackgroundWorker OdbieranieWiadomosci;
        private DevExpress.XtraBars.Alerter.AlertControl Powiadomienia;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory Zakladki_Pojazdy;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Zaswiadczenia_Pojazdy;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Pojazdy_DowodZakupu;
        private DevExpress.XtraBars.BarButtonItem GrupaDodatkowe_PPO2;
        private DevExpress.XtraBars.BarButtonItem GrupaDokumenty_FakturaWE_Korekta;
        private DevExpress.XtraBars.BarButtonItem Cennik_PokazGrupy;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_Opakowania;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarButtonItem MenuZaswiadczenia_EDPO_EDPR;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup24;
        private DevExpress.XtraBars.BarButtonItem MenuZaswiadczenia_WniosekDPODPR;
        private DevExpress.XtraBars.BarButtonItem MenuUstawienia_Listy;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem MenuEksportuj_WFFAKIR;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraBars.PopupMenu MenuEksport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraBars.BarButtonItem MenuBazyDanych_PolaczenieSQLProfile_Lista;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_StanowiskaRobocze;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Kontener_Historia_Okno;
        private DevExpress.XtraBars.BarButtonItem PrzyciskCRM_MapaKOntrahentow;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup25;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Zamowienia_Lista;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup26;
        /// <summary>
        /// Started once at the end of Load. DoWork downloads and serializes the price list off the
        /// UI thread, and RunWorkerCompleted reports errors back on the UI thread.
        /// </summary>
        private System.ComponentModel.BackgroundWorker PobieranieCennika;
        /// <summary>
        /// Shown only when the price-list permission passes and the dsFirma and CYVETO program
        /// types match; hidden whenever the permission fails.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem Cennik_Info;
        private DevExpress.XtraBars.BarButtonItem Przycisk_KPO_RIPOK_Lista;
        private DevExpress.XtraBars.BarButtonItem Przycisk_Sprawozdanie_Komunalne_2016_Uzupelnienie_Lista;
        private DevExpress.XtraBars.BarButtonItem Przycisk_ProtokolPrzerobu_Lista;
        private DevExpress.XtraBars.BarButtonItem Przycisk_ProtokolProdukcji_Lista;
        private DevExpress.XtraEditors.HyperLinkEdit Link_JPK_Nowy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraBars.BarButtonItem Przycisk_TypPaliwaStalego_Lista;
        private DevExpress.XtraBars.BarButtonItem Przycisk_CertyfikatJakosci_Lista;
        private DevExpress.XtraBars.BarButtonItem Przycisk_SwiadectwoJakosciPaliw_Lista;
        /// <summary>
        /// Status bar item shown or hidden with the KPO list permission in WeryfikujUprawnienia.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem BDO_Status;
        private System.ComponentModel.BackgroundWorker BDO_OdswiezanieTokenu;
        private DevExpress.XtraBars.BarButtonItem Przycisk_UtworzZgloszenie;
        private DevExpress.XtraEditors.HyperLinkEdit Link_Podrecznik;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraBars.Alerter.AlertControl Powiadomienia_KPO;
        private DevExpress.XtraBars.BarButtonItem Przycisk_BDO_KPO_Lista;
        private DevExpress.XtraEditors.HyperLinkEdit Link_StrefaKlienta;
        private DevExpress.XtraLayout.LayoutControlItem Kontener_Link_StrefaKlienta;
        private DevExpress.XtraBars.BarButtonItem Przycisk_KPOK_Lista;
        private DevExpress.XtraBars.BarButtonItem Przycisk_KEOK_Lista;
        private DevExpress.XtraEditors.HyperLinkEdit Link_TestBDO;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private DevExpress.XtraBars.BarButtonItem PrzetwarzanieOdpadow_Lista_Przetwarzanie;
        private DevExpress.XtraBars.BarButtonItem PrzetwarzanieOdpadow_Lista_Sortowanie;
        private DevExpress.XtraBars.BarButtonItem MenuSprawozdania_BDO;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_Instalacja_Lista;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_JPK_Procedura_Lista;
        private DevExpress.XtraBars.BarButtonItem Przycisk_BDO_Kraj_Lista;
        private DevExpress.XtraEditors.HyperLinkEdit Przycisk_BDO_Integracja;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraBars.BarButtonItem Przycisk_KEP_Lista;
        private DevExpress.XtraBars.BarButtonItem Przycisk_NotaKsiegowa_Lista;
        private DevExpress.XtraEditors.HyperLinkEdit Link_GeneratorRaportow;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraBars.BarButtonItem MenuSlowniki_Slownik_Samochod_Lista;
        private DevExpress.XtraBars.BarButtonItem Przycisk_WezwanieDoZaplaty_Typ_Lista;
        private DevExpress.XtraBars.BarStaticItem LicencjaInfo;
        private DevExpress.XtraBars.BarButtonItem MenuZaswiadczenia_ListaDPR;

        /// <summary>
        /// Rebuilds the report tree's image list and applies the current user's B2B permissions to
        /// the tree. It is called from Load, from AktulizujSQL and from WeryfikujUprawnienia, so
        /// each database switch or permission check refreshes it.
        /// </summary>
        public void UtworzDrzewoRaportow()
        {
            // BeginUpdate and the EndUpdate at the end bracket every change, so the tree repaints
            // once instead of after each step.
            Raporty_Drzewo.BeginUpdate();

            // Only the children of the first root node are removed; the root node itself stays,
            // and an empty Nodes collection would throw here.
            Raporty_Drzewo.Nodes[0].Nodes.Clear();
            imageList1.Images.Clear();

            // Images are 60x60 with 32-bit colour depth, which keeps alpha transparency; the list
            // was emptied just before so only the two icons below remain.
            imageList1.ImageSize = new System.Drawing.Size(60, 60);
            imageList1.ColorDepth = ColorDepth.Depth32Bit;

            Image ikona;
            // The dsFirma generator uses the same blue folder for both states; every other
            // generator gets separate normal and selected node icons.
            if (Wspolne.mGenerator == Generator.dsFirma)
            {
                ikona = Properties.Resources.Folder_Blue_32x32;
            }
            else
            {
                ikona = Properties.Resources.Folder_Node;
            }

            // Added first, so it lands at index 0 and serves as the unselected-node image.
            imageList1.Images.Add(Funkcje.Funkcje.ImageListSymbol(ikona, ikona, "0"));

            // Second icon pick: for dsFirma it repeats the blue folder, so normal and selected
            // nodes look the same; otherwise the selected-folder icon is used.
            if (Wspolne.mGenerator == Generator.dsFirma)
            {
                ikona = Properties.Resources.Folder_Blue_32x32;
            }
            else
            {
                ikona = Properties.Resources.Folder_Node_Selected;
            }

            // Added second, so it sits at index 1 and serves as the selected-node image.
            imageList1.Images.Add(Funkcje.Funkcje.ImageListSymbol(ikona, ikona, "1"));

            // Permissions are applied while updates are still suspended, after the images exist,
            // so the tree repaints once with both icons and filtered nodes.
            UprawnieniaManager.ZastosujUprawnienia_B2B(Raporty_Drzewo);
            Raporty_Drzewo.EndUpdate();
        }

        #region Aktualizacje

        /// <summary>
        /// Sets up the licence result and the designer controls. PanelRaporty can only be
        /// configured after InitializeComponent has created it.
        /// </summary>
        public OknoGlowne()
        {
            // The licence result is assigned to Wspolne.mLicencja before InitializeComponent, so
            // it is already set while the controls are being created.
            klucz = new Allemex.KluczLicencyjny.KluczLicencyjny();
            Wspolne.mLicencja = klucz.WynikLicencjonowania;

            // Creates every designer field above; any field access before this call would see
            // null.
            InitializeComponent();

            // Auto-hiding the report panel is best effort; any exception is swallowed and the
            // window still opens.
            try
            {
                PanelRaporty.Visibility = DockVisibility.AutoHide;
            }
            catch { }
        }

        /// <summary>
        /// Handles a newly created database by running the SQL update menu handler with an
        /// ItemClickEventArgs whose item and link are both null.
        /// </summary>
        void okno_UtworzonoBaze(string nowa_baza)
        {
            MenuAplikacji_AktualizujSQL_ItemClick(this, new ItemClickEventArgs(null, null));
        }
        #endregion

        #region MenuAplikacji
        /// <summary>
        /// Lets the user pick a SQL connection. A non-empty database name refreshes the status bar
        /// and shared data; an empty name only shows a message.
        /// </summary>
        private void MenuAplikacji_PolaczSQL_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Returns the chosen database name, or an empty string when no connection was made;
            // the code below tests it only against "".
            string baza = Allemex.Funkcje.PolaczenieSQL.PolaczenieSQL.Polacz();

            // Success path: the message is built from the new name, then the status bar database
            // details and the shared data are refreshed in that order.
            if (baza != "")
            {
                Allemex.MessageBox.MessageBox.Show(Wspolne.WczytanoPolaczenie(baza), "Informacja", MessageBoxButtons.OK, Allemex.MessageBox.MessageBoxIcon.Information);
                PokazInformacje_BazaDanych();
                Wspolne.PokazDane();
            }
            else
            {
                // Failure path: the same message builder runs with the empty name and nothing else
                // is refreshed.
                Allemex.MessageBox.MessageBox.Show(Wspolne.WczytanoPolaczenie(baza), "Informacja", MessageBoxButtons.OK, Allemex.MessageBox.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Shows the database selection dialog for the current SQL profile and reloads application
        /// state when a database is picked. IType chooses which set of main address, port, user and
        /// password the profile returns.
        /// </summary>
        private void MenuAplikacji_BazySQL_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Stays empty unless the dialog closes with OK, so cancelling or having no profile
            // skips the reload at the end.
            string Baza = "";

            int IType;
            // IType is 2 when the dsFirma and CYVETO program types match, otherwise 1. It selects
            // which main address, port, user and password the SQL profile returns below.
            if (dsFirma.Wspolne.sTypProgramu == CYVETO.Wspolne.sTypProgramu)
            {
                IType = 2;
            }
            else
            {
                IType = 1;
            }

            // When a profile is available, the SQL profile name is resolved through DSMApi and
            // loaded into PolaczenieProfileSQL.ProfilSQL in both branches below.
            if (Wspolne.PobierzProfil() != null)
            {
                // The returned name is compared against the loaded profile's Nazwa to decide
                // whether every database needs updating.
                string sProfilSQL = DSMApi.PobierzProfilSQL(Wspolne.PobierzProfil());

                // With no profile loaded yet, the ?. yields null, so null == name is false and the
                // else branch runs, loading the profile and updating every database. A matching
                // name reloads the profile without the update.
                if (Funkcje.PolaczenieSQL.PolaczenieProfileSQL.ProfilSQL?.Nazwa == sProfilSQL)
                {
                    Funkcje.PolaczenieSQL.PolaczenieProfileSQL.ProfilSQL = Funkcje.PolaczenieSQL.PolaczenieProfileSQL.WczytajProfilSQL(sProfilSQL);
                }
                else
                {
                    Funkcje.PolaczenieSQL.PolaczenieProfileSQL.ProfilSQL = Funkcje.PolaczenieSQL.PolaczenieProfileSQL.WczytajProfilSQL(sProfilSQL);

                    // Runs after the new profile is loaded, so the update works against the
                    // servers of the newly selected profile.
                    AktualizujWszystkieBazy();
                }
            }

            // Without a loaded profile no dialog is shown and Baza stays empty.
            if (Funkcje.PolaczenieSQL.PolaczenieProfileSQL.ProfilSQL != null)
            {
                // The dialog receives IType and the profile; the Temp fields below pre-fill it
                // with the main server, port, user and password for that same IType.
                SelectDatabase okno = new SelectDatabase(IType, Funkcje.PolaczenieSQL.PolaczenieProfileSQL.ProfilSQL, true);

                okno.TempSerwer = Funkcje.PolaczenieSQL.PolaczenieProfileSQL.ProfilSQL.GlownyAdres(IType);
                okno.TempPort = Funkcje.PolaczenieSQL.PolaczenieProfileSQL.ProfilSQL.GlownyPort(IType);
                okno.TempUzytkownik = Funkcje.PolaczenieSQL.PolaczenieProfileSQL.ProfilSQL.GlownyUzytkownik(IType);
                okno.TempHaslo = Funkcje.PolaczenieSQL.PolaczenieProfileSQL.ProfilSQL.GlownyHaslo(IType);

                // Modal: execution waits here until the dialog closes, and then its DialogResult
                // and TempBaza are read.
                okno.ShowDialog();

                // Only OK takes the dialog's TempBaza; any other result clears the choice.
                if (okno.DialogResult == DialogResult.OK)
                {
                    Baza = okno.TempBaza;
                }
                else
                {
                    Baza = "";
                }
            }

            // A non-empty choice reloads state silently: info is false, so no connection message
            // box appears.
            if (Baza != "")
            {
                AktulizujSQL(false);
            }
        }

        /// <summary>
        /// Reloads application state after a connection or database change. Steps run in order:
        /// read data state, refresh status bar and shared data, optionally report the connection,
        /// clear the user profile, call PosprzatajMaplika, rebuild the report tree and fill B2B
        /// permissions. Any exception stops the remaining steps and shows one warning naming
        /// AktualizujSQL.
        /// </summary>
        public void AktulizujSQL(bool info)
        {
            try
            {
                // Unlike Load, the result is not tested here; the later steps run whatever state
                // is returned.
                Wspolne.StanDanych = Wspolne.WczytajStanDanych();

                // Refreshes the status bar database details before Wspolne.PokazDane runs.
                PokazInformacje_BazaDanych();

                Wspolne.PokazDane();

                if (info == true)
                {
                    // CzySerwerSQLLite runs before AktywnePolaczenie is read, only when info is
                    // true.
                    Wspolne.CzySerwerSQLLite();
                    // A positive AktywnePolaczenie means the message is built from the Baza and
                    // DataBase of the PolaczeniaSQL connection; zero or less falls back to the
                    // Baza of the single PolaczenieSQL connection.
                    if (Allemex.Funkcje.PolaczenieSQL.PolaczeniaSQL.PolaczenieSQL.AktywnePolaczenie > 0)
                    {
                        Allemex.MessageBox.MessageBox.Show(Wspolne.WczytanoPolaczenie(Allemex.Funkcje.PolaczenieSQL.PolaczeniaSQL.PolaczenieSQL.Baza, Allemex.Funkcje.PolaczenieSQL.PolaczeniaSQL.PolaczenieSQL.DataBase), "Informacja!", MessageBoxButtons.OK, Allemex.MessageBox.MessageBoxIcon.Information);
                    }
                    else
                    {
                        Allemex.MessageBox.MessageBox.Show(Wspolne.WczytanoPolaczenie(Allemex.Funkcje.PolaczenieSQL.PolaczenieSQL.Baza), "Informacja!", MessageBoxButtons.OK, Allemex.MessageBox.MessageBoxIcon.Information);
                    }
                }

                // The user profile is cleared before the report tree is rebuilt, because
                // UtworzDrzewoRaportow applies permissions from that profile.
                UprawnieniaManager.WyczyscProfilUzytkownika();

                CYVETO.Funkcje.Funkcje.PosprzatajMaplika();

                // Rebuilt after the profile reset so the tree reflects the new database's
                // permissions.
                UtworzDrzewoRaportow();

                // B2B permissions are filled last, after the tree has been rebuilt.
                OperatorzyWersjiCYVETO.Uprawnienia.OperatorzyManager.UzupelnijUprawnieniaB2B();
            }
            catch (Exception e)
            {
                // Only the exception message is kept; it is passed as the detail text of the
                // application error box.
                string komunikat = e.Message.ToString();
                Allemex.MessageBox.MessageBox.Show(Wspolne.BladAplikacjiKomunikat("AktualizujSQL", "Błąd aktualizacji bazy, proszę skontaktować się z producentem oprogramowania.", komunikat), "Uwaga !", MessageBoxButtons.OK, Allemex.MessageBox.MessageBoxIcon.Warning);
            }
        }

        #endregion

        /// <summary>
        /// Runs on the thread that started the worker. If the help button is still pressed when the
        /// price-list download ends, the barcode search handler is invoked with null event args and
        /// the button is released. A failed download is shown to the user.
        /// </summary>
        private void PobieranieCennika_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An error is reported first; the help-button check below still runs afterwards, so
            // both can happen on the same completion.
            if (e.Error != null)
                Allemex.MessageBox.MessageBox.Show(Wspolne.BladAplikacjiKomunikat("PobieranieCennika", "Nie udało się pobrać cennika.", e.Error.Message), "Uwaga !", MessageBoxButtons.OK, Allemex.MessageBox.MessageBoxIcon.Warning);
            // Down is read only here on the UI thread, never by the worker, so no cross-thread
            // access to the button happens.
            if (PrzyciskPomoc.Down)
            {
                Narzedzia_SzukajKodKreskowy_ItemClick(Narzedzia_SzukajKodKreskowy, null);
                PrzyciskPomoc.Down = false;
            }
        }

        /// <summary>
        /// Runs on a background thread. DostepCennikShared is false for the whole download and
        /// serialization and becomes true only after both succeed; if anything throws, the flag
        /// stays false and the exception arrives in RunWorkerCompleted as e.Error.
        /// </summary>
        private void PobieranieCennika_DoWork(object sender, DoWorkEventArgs e)
        {
            // Cleared first so that any reader checking the flag sees the price data as
            // unavailable while it is being replaced.
            CYVETO.Wspolne.DostepCennikShared = false;

            // Wspolne.SHA is cast to int and passed to the server call; one DataTable then feeds
            // both serializers below.
            DataTable Pozycje = dsManagerAPI.Global.PobierzCennik_DoTablicy((int)Wspolne.SHA);

            // Both serializers read the same Pozycje table, so they describe the same download.
            PozycjaCennika_View.PozycjaCennika_View.SerializePozycjaCennika(Pozycje);
            PozycjaCennika_KodOdpadu_View.PozycjaCennika_KodOdpadu_View.SerializePozycjaCennika_KodOdpadu(Pozycje);

            // Set only when neither the download nor either serializer threw.
            CYVETO.Wspolne.DostepCennikShared = true;
        }

        /// <summary>
        /// Opens the contractor list window and fills it with a view model built from the user's
        /// permission bits for the contractor view.
        /// </summary>
        private void Kontrahenci_PokazListe_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Permission pattern used by the handlers below: UprawnienieNaWidok gives the user's
            // permission bits for a view id, and Blokada checks those bits against the licence.
            // Only NieKolidujeZLicencja lets the window open.
            uint uprawnienie = Uzytkownik.UprawnienieNaWidok((int)Widoki.AM_Kontrahenci);

            // The view model is built before the licence check, so it is created even when the
            // window is then blocked.
            WidokInformacjeOKontrahencie_ViewModel widok = new WidokInformacjeOKontrahencie_ViewModel(uprawnienie);

            // Any other WynikBlokady value ends the handler with no window opened.
            if (Uzycie.Blokada((int)Widoki.AM_Kontrahenci, uprawnienie) == Uzycie.WynikBlokady.NieKolidujeZLicencja)
            {
                CYVETO.Kontrahenci.Okno okno = new CYVETO.Kontrahenci.Okno(uprawnienie);

                // Setting MdiParent to this form makes the window a child inside the main window;
                // together with Maximized it fills the MDI area.
                okno.MdiParent = this;
                okno.Text = Widoki.WidokNazwa(Widoki.AM_Kontrahenci);
                okno.StartPosition = FormStartPosition.CenterParent;
                okno.WindowState = FormWindowState.Maximized;
                okno.Show();
                // Called after Show, so the window is already on screen when the view model's data
                // is loaded into it.
                okno.OdswiezInformacje(widok);

                // Records that this view was opened from the main window, along with the
                // permission bits used.
                Wspolne.SledzDzialanie((int)MiejsceWywolania.OknoGlowne, (int)Widoki.AM_Kontrahenci, uprawnienie);
            }
        }

        /// <summary>
        /// Opens the FPO document window for the KPO list view id. Unlike most handlers here it
        /// records no SledzDzialanie entry.
        /// </summary>
        private void DokumentyKPO_PokazListe_ItemClick(object sender, ItemClickEventArgs e)
        {
            uint uprawnienie = Uzytkownik.UprawnienieNaWidok((int)Widoki.DO_Dokumenty_KPO_Lista);

            // Uses the KPO list view id for both the permission lookup and the licence check.
            if (Uzycie.Blokada((int)Widoki.DO_Dokumenty_KPO_Lista, uprawnienie) == Uzycie.WynikBlokady.NieKolidujeZLicencja)
            {
                // The window receives the same permission bits that passed the licence check.
                CYVETO.Dokumenty.FPO.Windows.OknoOdpadFPO okno = new CYVETO.Dokumenty.FPO.Windows.OknoOdpadFPO(uprawnienie);
                okno.MdiParent = this;
                okno.WindowState = FormWindowState.Maximized;
                okno.Show();
            }
        }

        /// <summary>
        /// Startup sequence for the main window. Outside the debugger it checks SQLite client and
        /// server compatibility and may exit. It then sets the title, normalises the generator,
        /// optionally updates all databases and reads the data state. Only an OK state goes on to
        /// permissions, ini settings, the report tree, panel docking, the title suffix and the
        /// price download.
        /// </summary>
        public void OknoGlowne_Load(object sender, EventArgs e)
        {
            // The SQLite compatibility check and the possible forced exit are skipped while a
            // debugger is attached.
            if (!Debugger.IsAttached)
            {
                // A false result only sets the icon and maximizes the window before startup
                // continues; a true result goes on to look for the client update file.
                if (Funkcje.AktualizacjaAplikacji.SprawdzWymaganaZgodnoscKlientaSerweraSqlLite() == false)
                {
                    // The icon comes from the shared resources assembly; the window state is
                    // applied before the title is set below.
                    Icon = Allemex.Properties.Resources.Allemex16;
                    WindowState = FormWindowState.Maximized;
                }
                else
                {
                    // Builds the client update file path, resolves it through SzukajSzkolenie, and
                    // wraps it in a FileInfo to test whether it exists.
                    FileInfo Serwer = new System.IO.FileInfo(Wspolne.SzukajSzkolenie(Allemex.Funkcje.Pliki.SciezkaPlikuAktualizacyjnegoKlient()));

                    // An existing file lets startup continue; a missing one leads to the prompt
                    // below, and both answers end the application.
                    if (Serwer.Exists == false)
                    {
                        // The No button is the default (Button2), so pressing Enter declines the
                        // download.
                        if (Allemex.MessageBox.MessageBox.Show("Brak wymaganej wersji serwera SQLite. Czy chcesz pobrać plik serwera SQLite?", Application.ProductName + ": Wymagane pobranie pliku serwera SQLite.", Allemex.MessageBox.MessageBoxButtons.YesNo, Allemex.MessageBox.MessageBoxIcon.AutoSize, Allemex.MessageBox.MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // Yes first runs the SQLite server client update and then exits the
                            // application.
                            Funkcje.AktualizacjaAplikacji.AktualizacjaSerwerSQLiteKlient();

                            // Application.Exit only requests shutdown, so return stops the rest of
                            // Load from running against a closing application.
                            Application.Exit();
                            return;
                        }
                        else
                        {
                            Application.Exit();
                            return;
                        }
                    }
                }
            }
            // The executing assembly supplies both the debug version printout and the file path
            // used for DataPublikacji.
            var asm = Assembly.GetExecutingAssembly();

            if (Debugger.IsAttached)
            {
                Console.WriteLine("Wersja {0}", asm.GetName().Version.ToString());
            }
            // Uses the assembly file's last-write time on disk, not a value embedded in the
            // assembly.
            DataPublikacji = File.GetLastWriteTime(asm.Location);

            // Base title; a generator-specific suffix is appended further down only if the data
            // state check passes.
            Text = Allemex.Konwersja.AppInfo.AppInfo.Instance.GetApplicationTitle();

            // Every generator other than CYVETO is treated as dsFirma from here on.
            if (Wspolne.mGenerator != Generator.CYVETO)
            {
                Wspolne.mGenerator = Generator.dsFirma;
            }

            // Started with UPDATEALL: the schema of every database on the SQL profile's server is
            // brought up to date before the data state is read.
            if (Moduly.AktualizujBazy)
            {
                AktualizujWszystkieBazy();
            }

            // Under a debugger the data state is taken from StanDanych_Debugowanie instead of
            // being read, so the OK check below depends on that value.
            if (Debugger.IsAttached)
            {
                Wspolne.StanDanych = Wspolne.StanDanych_Debugowanie;
            }
            else
            {
                Wspolne.StanDanych = Wspolne.WczytajStanDanych();
            }

            #region Uprawnienia

            // Any state other than OK returns at once. Permission verification, the ini values,
            // the report tree, panel docking, the title suffix and the price-list download are
            // then all skipped, and the fields keep their defaults (CzasPrzerwy 30, empty
            // addresses).
            if (Wspolne.StanDanych == Wspolne.StanDanychEnum.OK)
            {
                WeryfikujUprawnienia();
            }
            else
            {
                // The window still shows, but the ribbon keeps the visibility set by the designer.
                return;
            }

            #endregion Uprawnienia

            // The break interval and both service addresses are read from the ini file only once
            // here, after permissions are verified.
            CzasPrzerwy = Wspolne.IleSekundWczytajWIni();
            AdresUslugi = Wspolne.AdresUslugiWczytajWIni();
            dsM_AdresUslugi = Wspolne.dsM_AdresUslugiWczytajWIni();

            // Any failure building the tree is ignored, leaving the tree as it was;
            // WeryfikujUprawnienia may already have rebuilt it just before.
            try
            {
                UtworzDrzewoRaportow();
            }
            catch { }

            // Docking the report panel as a tab of PanelNarzedzia is best effort; exceptions are
            // swallowed.
            try
            {
                PanelRaporty.DockAsTab(PanelNarzedzia);
            }
            catch { }

            // mGenerator was normalised earlier, so these two cases cover every value and the
            // title always gains one of the two suffixes.
            switch (Wspolne.mGenerator)
            {
                case Generator.CYVETO:
                    this.Text += " - CYVETO";
                    break;
                case Generator.dsFirma:
                    // The dsFirma title also gets the first three version parts in brackets.
                    this.Text += " - Wersja app.example";

                    Version Wersja = Assembly.GetExecutingAssembly().GetName().Version;

                    this.Text += $" [{Wersja.ToString(3)}]";
                    break;
            }

            // The price list is downloaded in the background once the window has loaded.
            PobieranieCennika.RunWorkerAsync();
        }

        /// <summary>
        /// Ends the application for a blocked key, otherwise sets ribbon visibility from
        /// permissions and defaults. Most checks follow one rule: a failed permission sets Never or
        /// Enabled false, and a passed one sets Always or true. Some items also need a Domyslne
        /// flag, a licence level or a non-dsFirma generator. An exception inside the try shows its
        /// full text and stack trace.
        /// </summary>
        public void WeryfikujUprawnienia()
        {
            // This download runs before the try, so any failure here propagates to the caller
            // instead of reaching the warning box below.
            ZablokowaneKlucze = dsManagerAPI.Global.PobierzListeZablokowanychUzytkownikow();

            // The key id and key are joined with ";" and matched exactly against the list entries,
            // so an entry for the same key under a different id does not match.
            if (ZablokowaneKlucze.Contains(DSMApi.PobierzIDKlucza() + ";" + DSMApi.PobierzKlucz()))
            {
                // Exit only requests shutdown; the stop message is still shown and return ends the
                // method with nothing toggled.
                Application.Exit();
                Allemex.MessageBox.MessageBox.Show("" + "Ups, coś poszło nie tak.. nie pracujesz najwyraźniej pod CYVETO PROGRAM :/" + "", "Ostrzeżenie!", Allemex.MessageBox.MessageBoxButtons.OK, Allemex.MessageBox.MessageBoxIcon.Stop);

                return;
            }

            try
            {
                // With a blank key (after trimming) the whole block is skipped, so the ribbon
                // keeps its designer visibility and the report tree is not rebuilt here.
                if (DSMApi.PobierzKlucz().Trim() != "")
                {

                    // When the dsFirma and CYVETO program types match, these three items follow
                    // their Domyslne flags directly, without a permission check.
                    if (dsFirma.Wspolne.sTypProgramu == CYVETO.Wspolne.sTypProgramu)
                    {
                        Przycisk_Ustawienia_Akcyza.Visibility = Domyslne.Akcyza ? BarItemVisibility.Always : BarItemVisibility.Never;
                        Przycisk_Zaswiadczenia_Pojazdy.Visibility = Domyslne.Pojazdy ? BarItemVisibility.Always : BarItemVisibility.Never;
                        Przycisk_Pojazdy_DowodZakupu.Visibility = Domyslne.ListaDowodowZakupu ? BarItemVisibility.Always : BarItemVisibility.Never;
                    }

                    // The cockpit scroll bar flag drives both whether the slider is visible and
                    // whether it is used.
                    if (dsFirma.Wspolne.sTypProgramu == Wspolne.sTypProgramu)
                    {
                        Podzialka.KokpitSuwmiarkaWidoczna = Domyslne.KokpitDisScrollBar;
                        Podzialka.Uzywaj = Domyslne.KokpitDisScrollBar;
                    }

                    // The profile is cleared before any permission lookup below, so every check
                    // reads the current user's rights.
                    UprawnieniaManager.WyczyscProfilUzytkownika();

                    // An operator without this permission returns here. All toggles below, the
                    // tree rebuild and the KontrolkaLogon updates are then skipped, and earlier
                    // designer or previous visibility stays.
                    if (OperatorzyManager.SprawdzUprawnienieUzytkownika("Operatorzy.Pokaz.Niniejsze") == false)
                    {
                        return;
                    }

                    // Unlike the items below, the log-out button is disabled rather than hidden.
                    if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Menu.Uzytkownik") == false)
                    {
                        Przycisk_Wyloguj.Enabled = false;
                    }
                    else
                    {
                        Przycisk_Wyloguj.Enabled = true;
                    }

                    // One permission can drive several items: ListaPMM controls both the equipment
                    // PMM button here and DokumentyMagazynowe_ListaPMM further down; ListaBOM does
                    // the same for its two buttons.
                    if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Dokumenty_Magazynowe.ListaPMM") == false)
                    {
                        DokumentyMagazynowe_ListaPMMSprzet.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        DokumentyMagazynowe_ListaPMMSprzet.Visibility = BarItemVisibility.Always;
                    }

                    if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Dokumenty_Magazynowe.ListaBOM") == false)
                    {
                        DokumentyMagazynowe_ListaBOM_Sprzet.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        DokumentyMagazynowe_ListaBOM_Sprzet.Visibility = BarItemVisibility.Always;
                    }

                    if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Dokumenty_Handlowe.ListaWZ") == false)
                    {
                        DokumentyMagazynowe_WZSprzet.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        DokumentyMagazynowe_WZSprzet.Visibility = BarItemVisibility.Always;
                    }

                    if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Dokumenty_Handlowe.ListaRW") == false)
                    {
                        DokumentyMagazynowe_RWSprzet.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        DokumentyMagazynowe_RWSprzet.Visibility = BarItemVisibility.Always;
                    }

                    // ListaPZ is checked several times in this method. It controls
                    // DokumentyMagazynowe_PZSprzet, Dokumenty_UKS_Sprzet,
                    // DokumentyMagazynowe_ListaPZ, DokumentyMagazynowe_PWOdpady and the whole
                    // Zakladka_Magazyny page.
                    if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Dokumenty_Handlowe.ListaPZ") == false)
                    {
                        DokumentyMagazynowe_PZSprzet.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        DokumentyMagazynowe_PZSprzet.Visibility = BarItemVisibility.Always;
                    }

                    if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Dokumenty_Handlowe.ListaPZ") == false)
                    {
                        Dokumenty_UKS_Sprzet.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        Dokumenty_UKS_Sprzet.Visibility = BarItemVisibility.Always;
                    }

                    // A denied price list hides four items. Granting it always shows the list and
                    // currencies, while MenuSlowniki and Cennik_Info are shown only when the
                    // program types match; otherwise they keep their previous visibility.
                    if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Cennik.ListaCennik") == false)
                    {
                        Cennik_PokazListe.Visibility = BarItemVisibility.Never;

                        MenuSlowniki_Waluty.Visibility = BarItemVisibility.Never;
                        MenuSlowniki.Visibility = BarItemVisibility.Never;
                        Cennik_Info.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        Cennik_PokazListe.Visibility = BarItemVisibility.Always;

                        MenuSlowniki_Waluty.Visibility = BarItemVisibility.Always;

                        // With differing program types these two items are neither shown nor
                        // hidden here.
                        if (dsFirma.Wspolne.sTypProgramu == CYVETO.Wspolne.sTypProgramu)
                        {
                            MenuSlowniki.Visibility = BarItemVisibility.Always;
                            Cennik_Info.Visibility = BarItemVisibility.Always;
                        }
                    }

                    if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Kontrahenci.ListaKontrahenci") == false)
                    {
                        Kontrahenci_PokazListe.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        Kontrahenci_PokazListe.Visibility = BarItemVisibility.Always;
                    }

                    if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Kontrahenci.ListaOddzialow") == false)
                    {
                        Grupa_Oddzialy_Lista.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        Grupa_Oddzialy_Lista.Visibility = BarItemVisibility.Always;
                    }

                    if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Magazyny.Magazyny") == false)
                    {
                        Magazyny_PokazListe.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        Magazyny_PokazListe.Visibility = BarItemVisibility.Always;
                    }

                    if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Magazyny.StanyMagazynowe") == false)
                    {
                        StanyMagazynowe_Pokaz.Visibility = BarItemVisibility.Never;
                        StanyMagazynoweBezCeny_Pokaz.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        StanyMagazynowe_Pokaz.Visibility = BarItemVisibility.Always;
                        StanyMagazynoweBezCeny_Pokaz.Visibility = BarItemVisibility.Always;
                    }

                    // The dsFirma generator hides this item before the permission is even
                    // evaluated, because || short-circuits; the same applies to ListaDefinicji
                    // below.
                    if (Wspolne.mGenerator == Generator.dsFirma || UprawnieniaManager.SprawdzUprawnienie("Funkcje.Magazyny.ZuzytySprzet.ListaRodzajow") == false)
                    {
                        ZuzytySprzet_ListaRodzajow.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        ZuzytySprzet_ListaRodzajow.Visibility = BarItemVisibility.Always;
                    }

                    if (Wspolne.mGenerator == Generator.dsFirma || UprawnieniaManager.SprawdzUprawnienie("Funkcje.Magazyny.ZuzytySprzet.ListaDefinicji") == false)
                    {
                        ZuzytySprzet_ListaDefinicji.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        ZuzytySprzet_ListaDefinicji.Visibility = BarItemVisibility.Always;
                    }

                    if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Dokumenty_Magazynowe.ListaPMM") == false)
                    {
                        DokumentyMagazynowe_ListaPMM.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        DokumentyMagazynowe_ListaPMM.Visibility = BarItemVisibility.Always;
                    }

                    if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Dokumenty_Magazynowe.ListaBOM") == false)
                    {
                        DokumentyMagazynowe_ListaBOM.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        DokumentyMagazynowe_ListaBOM.Visibility = BarItemVisibility.Always;
                    }

                    if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Dokumenty_Handlowe.ListaWZ") == false)
                    {
                        DokumentyMagazynowe_ListaWZ.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        DokumentyMagazynowe_ListaWZ.Visibility = BarItemVisibility.Always;
                    }

                    // barSubItem4 and DokumentyMagazynowe_RWSprzet both follow ListaRW.
                    if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Dokumenty_Handlowe.ListaRW") == false)
                    {
                        barSubItem4.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        barSubItem4.Visibility = BarItemVisibility.Always;
                    }

                    if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Dokumenty_Handlowe.ListaPZ") == false)
                    {
                        DokumentyMagazynowe_ListaPZ.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        DokumentyMagazynowe_ListaPZ.Visibility = BarItemVisibility.Always;
                    }

                    if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Dokumenty_Magazynowe.ListaDWO") == false)
                    {
                        DokumentyMagazynowe_ListaDWO.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        DokumentyMagazynowe_ListaDWO.Visibility = BarItemVisibility.Always;
                    }

                    // Besides the PW button, this also shows or hides the whole Zakladka_Magazyny
                    // ribbon page.
                    if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Dokumenty_Handlowe.ListaPZ") == false)
                    {
                        DokumentyMagazynowe_PWOdpady.Visibility = BarItemVisibility.Never;
                        Zakladka_Magazyny.Visible = false;
                    }
                    else
                    {
                        DokumentyMagazynowe_PWOdpady.Visibility = BarItemVisibility.Always;
                        Zakladka_Magazyny.Visible = true;
                    }

                    // The FPO list permission controls four items at once: the KPO list button,
                    // the KPO sub-menu, the KEO page group and the BDO status item.
                    if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.DokumentyFPO.Lista") == false)
                    {
                        DokumentyKPO_PokazListe.Visibility = BarItemVisibility.Never;
                        ZakladkaDokumenty_KPO.Visibility = BarItemVisibility.Never;
                        Zakladka_Dokumenty_KEO.Visible = false;
                        BDO_Status.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        DokumentyKPO_PokazListe.Visibility = BarItemVisibility.Always;
                        ZakladkaDokumenty_KPO.Visibility = BarItemVisibility.Always;
                        Zakladka_Dokumenty_KEO.Visible = true;
                        BDO_Status.Visibility = BarItemVisibility.Always;
                    }

                    #region Akcyza

                    // The page needs two conditions: with the permission, Domyslne.Akcyza decides;
                    // without it, the page is hidden whatever the flag says.
                    if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Akcyza.Lista") == false)
                    {
                        Zakladki_Akcyza.Visible = false;
                    }
                    else
                    {
                        Zakladki_Akcyza.Visible = Domyslne.Akcyza ? true : false;
                    }

                    #endregion Akcyza

                    #region Pojazdy

                    // Same two-condition rule as Akcyza, using Domyslne.Pojazdy.
                    if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Pojazdy.Zaswiadczenie.Lista") == false)
                    {
                        Zakladki_Pojazdy.Visible = false;
                    }
                    else
                    {
                        Zakladki_Pojazdy.Visible = Domyslne.Pojazdy ? true : false;
                    }

                    #endregion Pojazdy

                    #region PodsumowaniaTransakcji

                    // Only a granted permission sets the page from
                    // Domyslne.Podsumowania_Transakcji; a denial does not hide it here.
                    if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Podsumowania_Transakcji.Lista") == true)
                    {
                        Zakladka_CRM.Visible = Domyslne.Podsumowania_Transakcji ? true : false;
                    }

                    #endregion PodsumowaniaTransakcji

                    // Dokumenty_FVAT_Wewnetrzne is set here and again in the FakturaVAT block
                    // below, and the later block wins. A VAT denial ends as Never; a VAT grant
                    // with matching types ends as Always; a VAT grant with differing types keeps
                    // what this purchase block set.
                    if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Dokumenty_Handlowe.FakturaZakup.Lista") == false)
                    {
                        Dokumenty_FVAT_Wewnetrzne.Visibility = BarItemVisibility.Never;
                        Dokumenty_FVATZakup_Lista.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        // With matching program types the internal invoice button is shown; with
                        // differing ones it is left as it was.
                        if (dsFirma.Wspolne.sTypProgramu == CYVETO.Wspolne.sTypProgramu)
                        {
                            Dokumenty_FVAT_Wewnetrzne.Visibility = BarItemVisibility.Always;
                        }

                        Dokumenty_FVATZakup_Lista.Visibility = BarItemVisibility.Always;

                        // The purchase group is only ever made visible here, never hidden.
                        GrupaDokumenty_FVAT_Zakup.Visible = true;
                    }

                    // Denial hides the VAT list, the cost recalculation button and the internal
                    // invoice button; a grant shows the first two and makes GrupaDokumenty_FVAT
                    // visible.
                    if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Dokumenty_Handlowe.FakturaVAT.Lista") == false)
                    {
                        DokumentyFVAT_PokazListe.Visibility = BarItemVisibility.Never;
                        DokumentyMagazynowe_PrzeliczKoszty.Visibility = BarItemVisibility.Never;
                        Dokumenty_FVAT_Wewnetrzne.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        DokumentyFVAT_PokazListe.Visibility = BarItemVisibility.Always;
                        DokumentyMagazynowe_PrzeliczKoszty.Visibility = BarItemVisibility.Always;

                        if (dsFirma.Wspolne.sTypProgramu == CYVETO.Wspolne.sTypProgramu)
                        {
                            Dokumenty_FVAT_Wewnetrzne.Visibility = BarItemVisibility.Always;
                        }

                        GrupaDokumenty_FVAT.Visible = true;
                    }

                    #region Uzywaj_Faktura_Korekta

                    // The correction group needs both Domyslne.Uzywaj_Faktura_Korekta and its
                    // permission; the flag is checked first, so with it off the permission is
                    // never consulted.
                    if (Domyslne.Uzywaj_Faktura_Korekta == false)
                    {
                        GrupaDokumenty_KorektyFVAT.Visible = false;
                    }
                    else
                    {
                        if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Dokumenty_Handlowe.FakturaKorekta.Lista") == false)
                        {
                            GrupaDokumenty_KorektyFVAT.Visible = false;
                        }
                        else
                        {
                            GrupaDokumenty_KorektyFVAT.Visible = true;
                        }
                    }

                    #endregion Uzywaj_Faktura_Korekta

                    #region Uzywaj_Faktura_WE_Korekta

                    // Same flag-then-permission rule for the purchase-invoice correction button.
                    if (Domyslne.Uzywaj_Faktura_WE_Korekta == false)
                    {
                        GrupaDokumenty_FakturaWE_Korekta.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Dokumenty_Handlowe.FakturaWE_Korekta.Lista") == false)
                        {
                            GrupaDokumenty_FakturaWE_Korekta.Visibility = BarItemVisibility.Never;
                        }
                        else
                        {
                            GrupaDokumenty_FakturaWE_Korekta.Visibility = BarItemVisibility.Always;
                        }
                    }

                    #endregion Uzywaj_Faktura_WE_Korekta

                    #region frmPokazNazwaUzytkownika

                    // Status bar items are driven by Domyslne flags alone, not by permissions.
                    if (Domyslne.frmPokazNazwaUzytkownika == false)
                        PasekStanu_Uzytkownik.Visibility = BarItemVisibility.Never;
                    else
                        PasekStanu_Uzytkownik.Visibility = BarItemVisibility.Always;

                    #endregion frmPokazNazwaUzytkownika

                    #region Menu

                    // Database name, description and server address in the status bar each follow
                    // their own Domyslne flag.
                    PasekStanu_NazwaBazy.Visibility = Domyslne.frmPasekStanuNazwaBazy ? BarItemVisibility.Always : BarItemVisibility.Never;
                    PasekStanu_OpisBazy.Visibility = Domyslne.frmPasekStanuOpisBazy ? BarItemVisibility.Always : BarItemVisibility.Never;
                    PasekStanu_Serwer.Visibility = Domyslne.frmPasekStanuAdresSerwera ? BarItemVisibility.Always : BarItemVisibility.Never;

                    if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Menu.BazySQL") == false)
                    {
                        MenuAplikacji_BazySQL.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        MenuAplikacji_BazySQL.Visibility = BarItemVisibility.Always;
                    }

                    // The licence key item must also pass Licencjonowanie.Pokaz.Niniejsze further
                    // down; that later check can only hide it, so it is visible only when both
                    // pass.
                    if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Menu.KlucziLicencyjne") == false)
                    {
                        UstawieniaLicencja_PokazKlucz.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        UstawieniaLicencja_PokazKlucz.Visibility = BarItemVisibility.Always;
                    }

                    // The dsFirma generator always hides the operators button; other generators
                    // follow the permission.
                    if (Wspolne.mGenerator == Generator.dsFirma || UprawnieniaManager.SprawdzUprawnienie("Funkcje.Uprawnienia.Operatorzy") == false)
                    {
                        UstawieniaGlowne_Operatorzy.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        UstawieniaGlowne_Operatorzy.Visibility = BarItemVisibility.Always;
                    }

                    if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Menu.Ustawienia") == false)
                    {
                        UstawieniaGlowne_Pieczatka.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        UstawieniaGlowne_Pieczatka.Visibility = BarItemVisibility.Always;
                    }

                    if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Drukarka.UstawieniaGraficzna") == false)
                    {
                        UstawieniaGlowneDrukarki_Graficzna.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        UstawieniaGlowneDrukarki_Graficzna.Visibility = BarItemVisibility.Always;
                    }

                    #endregion Menu

                    #region Kopie zapasowe

                    if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Menu.Kopie.Utworz") == false)
                    {
                        KopieZapasowe_Utworz.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        KopieZapasowe_Utworz.Visibility = BarItemVisibility.Always;
                    }

                    #endregion Kopie zapasowe

                    #region Zdalne kopie zapasowe

                    if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Menu.ZdalneKopie.RozpocznijTransfer") == false)
                    {
                        PrzyciskWyslijKopieFTP.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        PrzyciskWyslijKopieFTP.Visibility = BarItemVisibility.Always;
                    }

                    if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Menu.ZdalneKopie.Terminarz") == false)
                    {
                        UstawieniaGlowne_MenuZdalnaKopiaZapasowa_Terminarz.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        UstawieniaGlowne_MenuZdalnaKopiaZapasowa_Terminarz.Visibility = BarItemVisibility.Always;
                    }

                    if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Menu.ZdalneKopie.Haslo") == false)
                    {
                        UstawieniaGlowne_ZdalnaKopiaZapasowa_Haslo.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        UstawieniaGlowne_ZdalnaKopiaZapasowa_Haslo.Visibility = BarItemVisibility.Always;
                    }

                    if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Menu.ZdalneKopie.Folder") == false)
                    {
                        UstawieniaGlowne_ZdalnaKopiaZapasowa_FolderTymczasowy.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        UstawieniaGlowne_ZdalnaKopiaZapasowa_FolderTymczasowy.Visibility = BarItemVisibility.Always;
                    }

                    #endregion Zdalne kopie zapasowe

                    #region Zakładka Rejestr Rachunków Kasowych (RRK)

                    // The cash page requires the Komplet licence, the permission and
                    // Domyslne.Kasa. With Komplet, a granted permission and Kasa false, the page
                    // is still hidden.
                    if (DSMApi.LicencjaEnum == LicencjaWaznoscEnum.Komplet)
                    {
                        if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Rejstry_Rachunkow_Kasowych.Lista") == false)
                        {
                            ZakladkaKasa.Visible = false;
                        }
                        else
                        {
                            ZakladkaKasa.Visible = Domyslne.Kasa ? true : false;
                        }
                    }
                    else
                    {
                        ZakladkaKasa.Visible = false;
                    }
                    #endregion

                    // This is hidden for dsFirma only; for other generators its visibility is left
                    // unchanged.
                    if (Wspolne.mGenerator == Generator.dsFirma)
                        MenuBazyDanych_PolaczenieSQLProfile_Lista.Visibility = BarItemVisibility.Never;

                    // Rebuilt after the profile was cleared above, so the tree's B2B permissions
                    // match the current user.
                    UtworzDrzewoRaportow();

                    // The KontrolkaLogon updates run after all ribbon toggles, in this fixed
                    // order.
                    KontrolkaLogon.AktualizujInformacjeOUprawnieniach();
                    KontrolkaLogon.AktualizujInformacjeOAkcyzie();
                    KontrolkaLogon.AktualizujInformacjeOKPO();
                    KontrolkaLogon.AktualizujInformacjeOKPOK();
                    KontrolkaLogon.AktualizujInformacjeODecyzjachBDO();

                    // Only hides; a pass leaves the visibility set by the KlucziLicencyjne check.
                    if (UprawnieniaManager.SprawdzUprawnienie("Licencjonowanie.Pokaz.Niniejsze") == false)
                    {
                        UstawieniaLicencja_PokazKlucz.Visibility = BarItemVisibility.Never;
                    }

                    // The update check button follows its permission both ways.
                    if (UprawnieniaManager.SprawdzUprawnienie("Funkcje.Menu.Sprawdz_Aktualizacje") == false)
                    {
                        PrzyciskSprawdzAktualizacje.Visibility = BarItemVisibility.Never;
                    }
                    else
                    {
                        PrzyciskSprawdzAktualizacje.Visibility = BarItemVisibility.Always;
                    }
                }
            }
            catch (Exception e1)
            {
                // Shows the exception's full text plus its stack trace; the toggles before the
                // failing one keep their new values.
                Allemex.MessageBox.MessageBox.Show($"Blad: {e1.ToString()} \n\n {e1.StackTrace.ToString()}", "Uwaga!", Allemex.MessageBox.MessageBoxButtons.OK, Allemex.MessageBox.MessageBoxIcon.Warning);
            }
        }

        #region Zakładki

        #region Magazyn

        #region Paragon fiskalny

        /// <summary>
        /// Opens the recalculation window in paragon mode, using the internal-document UAM id for
        /// both the permission and the licence check.
        /// </summary>
        private void DokumentyMagazynowe_PrzekazanieOF_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The UAM id comes from EntitiesUAM.DowodyWewnetrzne rather than from Widoki.
            uint uprawnienie = Uzytkownik.UprawnienieNaWidok((int)EntitiesUAM.DowodyWewnetrzne.IDUAM);

            if (Uzycie.Blokada((int)EntitiesUAM.DowodyWewnetrzne.IDUAM, uprawnienie) == Uzycie.WynikBlokady.NieKolidujeZLicencja)
            {
                // The "Dokument.ParagonFiskalny" key and true are passed together with the
                // permission bits; the title is a fixed string, not taken from Widoki.
                CYVETO.Magazyny.MagazynyPrzeliczenie okno = new CYVETO.Magazyny.MagazynyPrzeliczenie(uprawnienie, "Dokument.ParagonFiskalny", true);
                okno.MdiParent = this;
                okno.WindowState = FormWindowState.Maximized;
                okno.Text = "Udziały w przekazaniu produktów do recyklingu/odzysku";
                okno.Show();
                Wspolne.SledzDzialanie((int)MiejsceWywolania.OknoGlowne, (int)EntitiesUAM.DowodyWewnetrzne.IDUAM, uprawnienie);
            }
        }

        #endregion Paragon fiskalny

        #endregion Magazyn

        #region CRM

        /// <summary>
        /// Opens the container list with options built from two further permission checks and three
        /// application settings.
        /// </summary>
        private void Przycisk_ListaKontenerow_ItemClick(object sender, ItemClickEventArgs e)
        {
            uint uprawnienie = Uzytkownik.UprawnienieNaWidok((int)Widoki.Kontenery_Lista);

            if (Uzycie.Blokada((int)Widoki.Kontenery_Lista, uprawnienie) == Uzycie.WynikBlokady.NieKolidujeZLicencja)
            {
                // Each bitmask test is true only when every Odczyt bit is present in that view's
                // permission bits. The catalogue and property-order views are checked separately
                // from the container list view itself, and the three middle flags come from the
                // saved user settings.
                OpcjePomocnicze_Kontener opcjePomocnicze_Kontener = new OpcjePomocnicze_Kontener(
                    (Uzytkownik.UprawnienieNaWidok((int)Widoki.Kontenery_Katalog_Lista) & (uint)UAMUprawnienie.Odczyt) == (uint)UAMUprawnienie.Odczyt,
                    Properties.Settings.Default.KontenerParagonFiskalny_Aktywny,
                    Properties.Settings.Default.KontenerDowodWewnetrzny_Aktywny,
                    Properties.Settings.Default.KontenerWezwanieDoZaplaty_Aktywny,
                    (Uzytkownik.UprawnienieNaWidok((int)Widoki.Kontenery_PorzadekNaTerenieNieruchomosci) & (uint)UAMUprawnienie.Odczyt) == (uint)UAMUprawnienie.Odczyt);

                opcjePomocnicze_Kontener.MdiParent = this;
                opcjePomocnicze_Kontener.Text = Widoki.WidokNazwa(Widoki.Kontenery_Lista);
                opcjePomocnicze_Kontener.WindowState = FormWindowState.Maximized;
                opcjePomocnicze_Kontener.Show();

                Wspolne.SledzDzialanie((int)MiejsceWywolania.OknoGlowne, (int)Widoki.Kontenery_Lista, uprawnienie);
            }
        }

        /// <summary>
        /// Opens the container exchange proposal list for the user's permission bits.
        /// </summary>
        private void Przycisk_PWK_ItemClick(object sender, ItemClickEventArgs e)
        {
            uint uprawnienie = Uzytkownik.UprawnienieNaWidok((int)Widoki.PropozycjaWymianyKontenera_Lista);

            if (Uzycie.Blokada((int)Widoki.PropozycjaWymianyKontenera_Lista, uprawnienie) == Uzycie.WynikBlokady.NieKolidujeZLicencja)
            {
                var okno = new CYVETO.Widoki.PWK.PWK_Lista(uprawnienie);

                okno.MdiParent = this;
                okno.WindowState = FormWindowState.Maximized;
                okno.Show();

                Wspolne.SledzDzialanie((int)MiejsceWywolania.OknoGlowne, (int)Widoki.PropozycjaWymianyKontenera_Lista, uprawnienie);
            }
        }

        /// <summary>
        /// Opens the container collection scheduler, centred on the parent and maximized.
        /// </summary>
        private void Przycisk_TerminarzOdbioruKontenerow_Okno_ItemClick(object sender, ItemClickEventArgs e)
        {
            uint uprawnienie = Uzytkownik.UprawnienieNaWidok((int)Widoki.Kontenery_Terminarz);

            if (Uzycie.Blokada((int)Widoki.Kontenery_Terminarz, uprawnienie) == Uzycie.WynikBlokady.NieKolidujeZLicencja)
            {
                Terminarz_OkresOdbioru okno = new Terminarz_OkresOdbioru(uprawnienie);

                okno.MdiParent = this;
                okno.Text = Widoki.WidokNazwa(Widoki.Kontenery_Terminarz);
                okno.StartPosition = FormStartPosition.CenterParent;
                okno.WindowState = FormWindowState.Maximized;
                okno.Show();

                Wspolne.SledzDzialanie((int)MiejsceWywolania.OknoGlowne, (int)Widoki.Kontenery_Terminarz, uprawnienie);
            }
        }

        /// <summary>
        /// Opens the container type dictionary when the catalogue view passes the licence check.
        /// </summary>
        private void Przycisk_RodzajKontenera_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
            uint uprawnienie = Uzytkownik.UprawnienieNaWidok((int)Widoki.Kontenery_Katalog_Lista);

            if (Uzycie.Blokada((int)Widoki.Kontenery_Katalog_Lista, uprawnienie) == Uzycie.WynikBlokady.NieKolidujeZLicencja)
            {
                // Unlike the other windows, this one receives no permission bits.
                Slownik_Kontener okno = new Slownik_Kontener();

                okno.MdiParent = this;
                okno.Text = Widoki.WidokNazwa(Widoki.Kontenery_Katalog_Lista);
                okno.StartPosition = FormStartPosition.CenterParent;
                // Opened in Normal state, the only window here not maximized.
                okno.WindowState = FormWindowState.Normal;
                okno.Show();

                Wspolne.SledzDzialanie((int)MiejsceWywolania.OknoGlowne, (int)Widoki.Kontenery_Katalog_Lista, uprawnienie);
            }
        }
        #endregion CRM

        #region Akcyza

        /// <summary>
        /// Opens the excise exemption dictionary, but only when the Akcyza module is enabled.
        /// </summary>
        private void Przycisk_ZwolnienieOdAkcyzy_ListaOkno_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With Akcyza off the handler returns before any permission lookup or tracking.
            if (Domyslne.Akcyza == false)
            {
                return;
            }

            uint uprawnienie = Uzytkownik.UprawnienieNaWidok((int)Widoki.ZwolnieniaAkcyzowe_Lista);

            if (Uzycie.Blokada((int)Widoki.ZwolnieniaAkcyzowe_Lista, uprawnienie) == Uzycie.WynikBlokady.NieKolidujeZLicencja)
            {
                Slownik.ZwolnienieAkcyzowe okno = new Slownik.ZwolnienieAkcyzowe(uprawnienie);

                okno.MdiParent = this;
                okno.Text = Widoki.WidokNazwa(Widoki.ZwolnieniaAkcyzowe_Lista);
                okno.StartPosition = FormStartPosition.CenterParent;
                okno.WindowState = FormWindowState.Maximized;
                okno.Show();

                Wspolne.SledzDzialanie((int)MiejsceWywolania.OknoGlowne, (int)Widoki.ZwolnieniaAkcyzowe_Lista, uprawnienie);
            }
        }

        #endregion Akcyza

        /// <summary>
        /// Opens the stock-level window; the StanyMagazynoweBezCeny handler opens the same window
        /// type and differs only in its title.
        /// </summary>
        private void StanyMagazynowe_Pokaz_ItemClick(object sender, ItemClickEventArgs e)
        {
            uint uprawnienie = Uzytkownik.UprawnienieNaWidok((int)EntitiesUAM.StanyMagazynowe.IDUAM);

            if (Uzycie.Blokada((int)EntitiesUAM.StanyMagazynowe.IDUAM, uprawnienie) == Uzycie.WynikBlokady.NieKolidujeZLicencja)
            {
                CYVETO.Magazyny.StanMagazynowy okno = new CYVETO.Magazyny.StanMagazynowy(uprawnienie);
                okno.MdiParent = this;
                // The title is what tells this window apart from the no-price variant; both use
                // the same StanyMagazynowe UAM id and permission.
                okno.Text = Widoki.WidokNazwa(StanMagazynowy.WybraneWidoki.StanMagazynowy);
                okno.WindowState = FormWindowState.Maximized;
                okno.Show();
                Wspolne.SledzDzialanie((int)MiejsceWywolania.OknoGlowne, (int)EntitiesUAM.StanyMagazynowe.IDUAM, uprawnienie);
            }
        }

        /// <summary>
        /// Same UAM id, permission and window class as the handler above.
        /// </summary>
        private void StanyMagazynoweBezCeny_Pokaz_ItemClick(object sender, ItemClickEventArgs e)
        {
            uint uprawnienie = Uzytkownik.UprawnienieNaWidok((int)EntitiesUAM.StanyMagazynowe.IDUAM);

            if (Uzycie.Blokada((int)EntitiesUAM.StanyMagazynowe.IDUAM, uprawnienie) == Uzycie.WynikBlokady.NieKolidujeZLicencja)
            {
                CYVETO.Magazyny.StanMagazynowy okno = new CYVETO.Magazyny.StanMagazynowy(uprawnienie);
                okno.MdiParent = this;
                // The StanMagazynowy_BezCeny view name sets the title for this variant.
                okno.Text = Widoki.WidokNazwa(StanMagazynowy.WybraneWidoki.StanMagazynowy_BezCeny);
                okno.WindowState = FormWindowState.Maximized;
                okno.Show();
                Wspolne.SledzDzialanie((int)MiejsceWywolania.OknoGlowne, (int)EntitiesUAM.StanyMagazynowe.IDUAM, uprawnienie);
            }
        }

        /// <summary>
        /// Opens the company stamp settings window for the Firma view.
        /// </summary>
        private void UstawieniaGlowne_Pieczatka_ItemClick(object sender, ItemClickEventArgs e)
        {
            uint uprawnienie = Uzytkownik.UprawnienieNaWidok((int)Widoki.Firma);

            if (Uzycie.Blokada((int)Widoki.Firma, uprawnienie) == Uzycie.WynikBlokady.NieKolidujeZLicencja)
            {
                CYVETO.Narzedzia.NarzedziaPieczatkaFirmy okno = new CYVETO.Narzedzia.NarzedziaPieczatkaFirmy(uprawnienie);

                okno.MdiParent = this;
                okno.Text = Widoki.WidokNazwa(Widoki.Firma);
                okno.StartPosition = FormStartPosition.CenterParent;
                okno.WindowState = FormWindowState.Maximized;
                okno.Show();

                Wspolne.SledzDzialanie((int)MiejsceWywolania.OknoGlowne, (int)Widoki.Firma, uprawnienie);
            }
        }

        #region Odpady

        /// <summary>
        /// Opens the waste price list window for the Cennik_Lista view.
        /// </summary>
        private void Cennik_PokazListe_ItemClick(object sender, ItemClickEventArgs e)
        {
            uint uprawnienie = Uzytkownik.UprawnienieNaWidok((int)Widoki.Cennik_Lista);

            if (Uzycie.Blokada((int)Widoki.Cennik_Lista, uprawnienie) == Uzycie.WynikBlokady.NieKolidujeZLicencja)
            {
                var okno = new CYVETO.Cennik.Cennik_Odpady(uprawnienie);

                okno.MdiParent = this;
                okno.WindowState = FormWindowState.Maximized;
                okno.Show();

                Wspolne.SledzDzialanie((int)MiejsceWywolania.OknoGlowne, (int)Widoki.Cennik_Lista, uprawnienie);
            }
        }
        /// <summary>
        /// Opens the waste code list window for the KodyOdpadow_Lista view.
        /// </summary>
        private void GrupaKodyOdpadow_PokazListe_ItemClick(object sender, ItemClickEventArgs e)
        {
            uint uprawnienie = Uzytkownik.UprawnienieNaWidok((int)Widoki.KodyOdpadow_Lista);

            if (Uzycie.Blokada((int)Widoki.KodyOdpadow_Lista, uprawnienie) == Uzycie.WynikBlokady.NieKolidujeZLicencja)
            {
                var okno = new CYVETO.Towary.KodyOdpadow.KodyOdpadow_Lista(uprawnienie);

                okno.MdiParent = this;
                okno.WindowState = FormWindowState.Maximized;
                okno.Show();

                Wspolne.SledzDzialanie((int)MiejsceWywolania.OknoGlowne, (int)Widoki.KodyOdpadow_Lista, uprawnienie);
            }
        }

        /// <summary>
        /// Opens the operator management window. The view id comes from Operatorzy.Lista, and the
        /// title uses the same id.
        /// </summary>
        private void UstawieniaGlowne_Operatorzy_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same permission pattern as the other handlers, with Operatorzy.Lista as the view id.
            uint uprawnienie = Uzytkownik.UprawnienieNaWidok((int)Operatorzy.Lista);

            if (Uzycie.Blokada((int)Operatorzy.Lista, uprawnienie) == Uzycie.WynikBlokady.NieKolidujeZLicencja)
            {
                OperatorzyWersjiCYVETO.Operator okno = new OperatorzyWersjiCYVETO.Operator(uprawnienie);

                okno.MdiParent = this;
                okno.Text = Widoki.WidokNazwa(Operatorzy.Lista);
                okno.StartPosition = FormStartPosition.CenterParent;
                okno.WindowState = FormWindowState.Maximized;
                okno.Show();

                Wspolne.SledzDzialanie((int)MiejsceWywolania.OknoGlowne, (int)Operatorzy.Lista, uprawnienie);
            }
        }
        #endregion Odpady

        #region KasaRRK

        /// <summary>
        /// Opens the cash document window with true; KasaWyplaty_Lista opens the same class with
        /// false, under the same DowodyKasowe UAM id.
        /// </summary>
        private void KasaWplaty_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
            uint uprawnienie = Uzytkownik.UprawnienieNaWidok((int)EntitiesUAM.DowodyKasowe.IDUAM);

            if (Uzycie.Blokada((int)EntitiesUAM.DowodyKasowe.IDUAM, uprawnienie) == Uzycie.WynikBlokady.NieKolidujeZLicencja)
            {
                // The bool is the only difference from the KasaWyplaty window.
                CYVETO.Kasy.OknoDowodyKasowe okno = new Kasy.OknoDowodyKasowe(uprawnienie, true);
                okno.MdiParent = this;
                okno.WindowState = FormWindowState.Maximized;
                okno.Show();
                Wspolne.SledzDzialanie((int)MiejsceWywolania.OknoGlowne, (int)EntitiesUAM.DowodyKasowe.IDUAM, uprawnienie);
            }
        }

        /// <summary>
        /// Same window class and permission as KasaWplaty_Lista, constructed with false.
        /// </summary>
        private void KasaWyplaty_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
            uint uprawnienie = Uzytkownik.UprawnienieNaWidok((int)EntitiesUAM.DowodyKasowe.IDUAM);

            if (Uzycie.Blokada((int)EntitiesUAM.DowodyKasowe.IDUAM, uprawnienie) == Uzycie.WynikBlokady.NieKolidujeZLicencja)
            {
                CYVETO.Kasy.OknoDowodyKasowe okno = new Kasy.OknoDowodyKasowe(uprawnienie, false);
                okno.MdiParent = this;
                okno.WindowState = FormWindowState.Maximized;
                okno.Show();
                Wspolne.SledzDzialanie((int)MiejsceWywolania.OknoGlowne, (int)EntitiesUAM.DowodyKasowe.IDUAM, uprawnienie);
            }
        }

        /// <summary>
        /// Opens the cash register list for the RejestryKasowe UAM id.
        /// </summary>
        private void RejestryKasowe_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
            uint uprawnienie = Uzytkownik.UprawnienieNaWidok((int)EntitiesUAM.RejestryKasowe.IDUAM);

            if (Uzycie.Blokada((int)EntitiesUAM.RejestryKasowe.IDUAM, uprawnienie) == Uzycie.WynikBlokady.NieKolidujeZLicencja)
            {
                CYVETO.Kasy.OknoRejestryKasowe okno = new Kasy.OknoRejestryKasowe(uprawnienie);
                okno.MdiParent = this;
                okno.WindowState = FormWindowState.Maximized;
                okno.Show();
                Wspolne.SledzDzialanie((int)MiejsceWywolania.OknoGlowne, (int)EntitiesUAM.RejestryKasowe.IDUAM, uprawnienie);
            }
        }

        #endregion KasaRRK

        #region KodNaKompasEko
        /// <summary>
        /// Opens the KEO list; like the KPO and KEOK handlers, it does not call SledzDzialanie.
        /// </summary>
        private void Ewidencja_PokazListeKEO_ItemClick(object sender, ItemClickEventArgs e)
        {
            uint uprawnienie = Uzytkownik.UprawnienieNaWidok((int)EntitiesUAM.DokumentyKEO.IDUAM);

            if (Uzycie.Blokada((int)EntitiesUAM.DokumentyKEO.IDUAM, uprawnienie) == Uzycie.WynikBlokady.NieKolidujeZLicencja)
            {
                CYVETO.Dokumenty.KEO.KEO_Lista okno = new CYVETO.Dokumenty.KEO.KEO_Lista(uprawnienie);
                okno.MdiParent = this;
                okno.WindowState = FormWindowState.Maximized;
                okno.Show();
            }
        }

        /// <summary>
        /// Opens the KEOK list using the DokumentyKEOK UAM id.
        /// </summary>
        private void Przycisk_KEOK_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
            uint uprawnienie = Uzytkownik.UprawnienieNaWidok((int)EntitiesUAM.DokumentyKEOK.IDUAM);

            if (Uzycie.Blokada((int)EntitiesUAM.DokumentyKEOK.IDUAM, uprawnienie) == Uzycie.WynikBlokady.NieKolidujeZLicencja)
            {
                // false is passed ahead of the permission bits.
                CYVETO.Dokumenty.KEOK.KEOK_Lista okno = new CYVETO.Dokumenty.KEOK.KEOK_Lista(false, uprawnienie);
                okno.MdiParent = this;
                okno.WindowState = FormWindowState.Maximized;
                okno.Show();
            }
        }


        #endregion KodNaKompasEko

        #region Dodatki

        /// <summary>
        /// Opens the administrative decisions list for the WIOS report view.
        /// </summary>
        private void Sprawozdanie_WIOS_Decyzje_ItemClick(object sender, ItemClickEventArgs e)
        {
            uint uprawnienie = Uzytkownik.UprawnienieNaWidok((int)Widoki.SprawozdaniaWIOS_DecyzjeAdministracyjne_Lista);

            if (Uzycie.Blokada((int)Widoki.SprawozdaniaWIOS_DecyzjeAdministracyjne_Lista, uprawnienie) == Uzycie.WynikBlokady.NieKolidujeZLicencja)
            {
                var okno = new CYVETO.Dodatki.WIOS.WIOS_Decyzja(uprawnienie);

                okno.MdiParent = this;
                okno.WindowState = FormWindowState.Maximized;
                okno.Show();

                Wspolne.SledzDzialanie((int)MiejsceWywolania.OknoGlowne, (int)Widoki.SprawozdaniaWIOS_DecyzjeAdministracyjne_Lista, uprawnienie);
            }
        }

        #endregion Dodatki

        #region ZakladkaDokumenty
        #region UKS
        /// <summary>
        /// Opens the UKS document list for its view id and records the action.
        /// </summary>
        private void DokumentyUKS_Lista_ItemClick(object sender, ItemClickEventArgs e)
        {
            uint uprawnienie = Uzytkownik.UprawnienieNaWidok((int)Widoki.DokumentyUKS_Lista);

            if (Uzycie.Blokada((int)Widoki.DokumentyUKS_Lista, uprawnienie) == Uzycie.WynikBlokady.NieKolidujeZLicencja)
            {
                CYVETO.Dokumenty.UKS.UKS_Lista okno = new CYVETO.Dokumenty.UKS.UKS_Lista(uprawnienie);
                okno.MdiParent = this;
                okno.WindowState = FormWindowState.Maximized;
                okno.Show();

                Wspolne.SledzDzialanie((int)MiejsceWywolania.OknoGlowne, (int)Widoki.DokumentyUKS_Lista, uprawnienie);
            }
        }
        #endregion

        #region FakturyVAT

        /// <summary>
        /// Opens the general documents window for the DokumentyOgolne UAM id.
        /// </summary>
        private void DokumentyFVAT_PokazListe_ItemClick(object sender, ItemClickEventArgs e)
        {
            uint uprawnienie = Uzytkownik.UprawnienieNaWidok((int)EntitiesUAM.DokumentyOgolne.IDUAM);

            // The window object is created before the licence check and is shown only when there
            // is no conflict; otherwise it is disposed.
            CYVETO.Dokumenty.FVAT.Windows.OknoDokumentyOgolne okno = new CYVETO.Dokumenty.FVAT.Windows.OknoDokumentyOgolne(uprawnienie);

            if (Uzycie.Blokada((int)EntitiesUAM.DokumentyOgolne.IDUAM, uprawnienie) == Uzycie.WynikBlokady.NieKolidujeZLicencja)
            {
                okno.MdiParent = this;
                okno.WindowState = FormWindowState.Maximized;
                okno.Show();
                Wspolne.SledzDzialanie((int)MiejsceWywolania.OknoGlowne, (int)EntitiesUAM.DokumentyOgolne.IDUAM, uprawnienie);
            }
            else okno.Dispose();
        }

        #endregion FakturyVAT

        #region Kasa
        /// <summary>
        /// Opens the export window behind two gates. An item-level check on
        /// Funkcje.Kasa.EksportDoWfAkir runs first, then the usual view permission and licence
        /// check. Failing the first gate returns silently with no message.
        /// </summary>
        private void KasaBank_EksportKlasyka_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This check goes through the UprawnieniaManager's item-level permissions, separate
            // from the view bits read below.
            if ((UprawnieniaManager.PobierzUprawnienia().Uprawnienie_Z_WIDOKU_NA_ITEM("Funkcje.Kasa.EksportDoWfAkir", (int)Uprawnienia.wymaga_Odczytu)) == false)
            {
                return;
            }

            // Only reached after the item-level check passes; the view id used here is
            // Kasa_EksportKlasyka_Lista.
            uint uprawnienie = Uzytkownik.UprawnienieNaWidok((int)Widoki.Kasa_EksportKlasyka_Lista);

            if (Uzycie.Blokada((int)Widoki.Kasa_EksportKlasyka_Lista, uprawnienie) == Uzycie.WynikBlokady.NieKolidujeZLicencja)
            {
                CYVETO.Kasy.ExportKlasyka okno = new Kasy.ExportKlasyka(uprawnienie);
                okno.MdiParent = this;
                okno.WindowState = FormWindowState.Maximized;
                okno.Show();
                Wspolne.SledzDzialanie((int)MiejsceWywolania.OknoGlowne, (int)Widoki.Kasa_EksportKlasyka_Lista, uprawnienie);
            }
        }
        #endregion
        #endregion ZakladkaDokumenty

        #region Importowanie

        private void MenuGlowne_ImportujDaneFirmy_ItemClick(object sender, ItemClickEventArgs e)
        {
            return;
        }

        private void MenuImportuj_DaneFirmy_ItemClick(object sender, ItemClickEventArgs e)
        {
            return;
        }

        #endregion Importowanie

        #endregion
    }
}
