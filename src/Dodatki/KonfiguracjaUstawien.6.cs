using DevExpress.Xpo;
using System;
using System.Drawing;

namespace Allemex.Dodatki {
    public partial class KonfiguracjaUstawien : XPLiteObject {

        /// <summary>
        /// Every setting here is static and marked NonPersistent, so XPO maps no column for it and
        /// one value is shared by all instances and sessions in the process. Whatever loads the
        /// settings must assign each property, or it keeps the type default.
        /// </summary>
        [DelayedAttribute, NonPersistent]
        public static bool FVAT_Blokuj_DataSprzedazy { get; set; }

        [DelayedAttribute, NonPersistent]
        public static bool FVAT_ProForma_BezVAT { get; set; }

        [DelayedAttribute, NonPersistent]
        public static bool FVAT_Drukuj_LokalnyOddzial { get; set; }

        /// <summary>
        /// An unassigned precision stays 0, so any rounding that reads it works to whole units
        /// until a value is loaded.
        /// </summary>
        [DelayedAttribute, NonPersistent]
        public static int FVAT_PrecyzjaCeny { get; set; }

        /// <summary>
        /// An unassigned Color stays Color.Empty, not black. Check IsEmpty before using it as a row
        /// colour.
        /// </summary>
        [DelayedAttribute, NonPersistent]
        public static Color FVAT_KolorNierozliczonej { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Color FVAT_KolorPrzekroczonej { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Color FakturaWE_KolorNierozliczonej { get; set; }

        [DelayedAttribute, NonPersistent]
        public static int FakturaWE_DomyslneKonto { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Color FakturaWE_KolorPrzekroczonej { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Color FVAT_Zakup_KolorNierozliczonej { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Color FVAT_Zakup_KolorPrzekroczonej { get; set; }

        /// <summary>
        /// This defaults to 0 like FVAT_PrecyzjaCeny, but it is a separate setting for purchase
        /// invoices. Changing one does not change the other.
        /// </summary>
        [DelayedAttribute, NonPersistent]
        public static int FVAT_Zakup_PrecyzjaCen { get; set; }

        /// <summary>
        /// An unassigned string stays null, not empty. Callers that concatenate or measure it need
        /// a null check.
        /// </summary>
        [DelayedAttribute, NonPersistent]
        public static String FVAT_DomyslnyKomentarz { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Boolean FVAT_BrukujBrutto_ZLOM { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Int32 ListaFVAT_Drukowanie_UkladStrony { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Int32 FakturaVAT_Klient_TypWydruku { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Boolean FVAT_WZ_GrupujTowary { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Boolean FVAT_DrukujOznaczenia { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Boolean FVAT_DrukujDomyslnyKomentarz { get; set; }

        /// <summary>
        /// This is null until assigned, so build no path from it before the settings are loaded.
        /// </summary>
        [DelayedAttribute, NonPersistent]
        public static String FVAT_Folder_EFaktura { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Boolean FVAT_DrukujLogo { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Int32 FVAT_SposobPrzeliczaniaPodsumowania { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Int32 FVAT_Drukowanie_Eksportowa { get; set; }

        [DelayedAttribute, NonPersistent]
        public static int Wydruk_PPS_2_OstatniKod { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Boolean PDS_BlokujZmianeMagazynu { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Boolean PDS_DemontazAutomatyczny_Zakraglaj { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Int32 PPO_RodzajPrzetwarzania { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Int32 PDP_RodzajPrzetwarzania { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Int32 PDS_RodzajPrzetwarzania { get; set; }

        /// <summary>
        /// Warehouse, installation and processing selectors are plain Int32 values, so 0 is what a
        /// reader sees when nothing was loaded. Code that looks these up must handle a value that
        /// matches no record.
        /// </summary>
        [DelayedAttribute, NonPersistent]
        public static Int32 PDS_MagazynZrodlowy { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Int32 PDS_MagazynDocelowy { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Int32 PDP_MagazynOdpadow { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Boolean MagazynCzesci_BlokujIlosci { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Boolean MagazynCzesci_DrzewoMagazynu { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Int32 PDP_MagazynCzesci { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Int32 PPO_MetodaPrzetwarzania { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Int32 PDP_MetodaPrzetwarzania { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Int32 PDS_MetodaPrzetwarzania { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Int32 PPO_Instalacja { get; set; }

        /// <summary>
        /// This one carries NonPersistent without DelayedAttribute, unlike its neighbours. It still
        /// defaults to false until assigned.
        /// </summary>
        [NonPersistent]
        public static Boolean PPO_Instalacja_TylkoOddzial { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Int32 PDP_Instalacja { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Int32 PDS_Instalacja { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Int32 PPO_MagazynZrodlowy { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Boolean PPO_BezMagazynu { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Boolean PPO_BDO_Wyslij { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Int32 PPO_MagazynDocelowy { get; set; }

        /// <summary>
        /// The R and D method strings for PPO, PDP and PDS are six independent settings. Each stays
        /// null until it is set.
        /// </summary>
        [DelayedAttribute, NonPersistent]
        public static String PPO_MetodaR { get; set; }

        [DelayedAttribute, NonPersistent]
        public static String PDP_MetodaR { get; set; }

        [DelayedAttribute, NonPersistent]
        public static String PDS_MetodaR { get; set; }

        [DelayedAttribute, NonPersistent]
        public static String PDS_MetodaD { get; set; }

        [DelayedAttribute, NonPersistent]
        public static String PPO_MetodaD { get; set; }

        [DelayedAttribute, NonPersistent]
        public static String PDP_MetodaD { get; set; }

        [DelayedAttribute, NonPersistent]
        public static String PPO_Warunek { get; set; }

        [DelayedAttribute, NonPersistent]
        public static String PDP_Warunek { get; set; }

        [DelayedAttribute, NonPersistent]
        public static String PDS_Warunek { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Boolean PDP_DrukujSprzedaz { get; set; }

        /// <summary>
        /// Numbering series strings default to null. Any code that builds a document number from
        /// them must supply a series or handle null.
        /// </summary>
        [DelayedAttribute, NonPersistent]
        public static String FVAT_Wewnetrzna_SeriaNumeracji { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Boolean FVAT_Wewnetrzna_Zbiorcza_WieluKontrahentow { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Boolean FVAT_Wewnetrzna_DrukujKomentarz { get; set; }

        [DelayedAttribute, NonPersistent]
        public static String PrzyjecieDepozytowe_SeriaNumeracji { get; set; }

        [DelayedAttribute, NonPersistent]
        public static String FakturaWE_SeriaNumeracji { get; set; }

        [DelayedAttribute, NonPersistent]
        public static String FakturaWE_ProForma_SeriaNumeracji { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Boolean FakturaWE_DrukujKurs { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Boolean FakturaWE_DrukujKomentarz { get; set; }

        [DelayedAttribute, NonPersistent]
        public static Int32 FakturaWE_CenaNetto_Precyzja { get; set; }
    }
}
