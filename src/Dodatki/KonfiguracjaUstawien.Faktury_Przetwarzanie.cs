/*
 * Exposes a flat set of typed static settings as one part of the partial KonfiguracjaUstawien
 * class. Each property is a thin wrapper: its getter calls _GetBool, _GetInt, _GetColor or
 * _GetString with the property's own name as the key, and its setter hands that same name and the
 * new value to _Set. This part holds no fields, so whatever state those helpers keep is what every
 * caller in the process shares. No call order is needed between properties, because each accessor
 * passes only its own name.
 */
using DevExpress.Xpo;
using System;
using System.Drawing;

namespace Allemex.Dodatki {
    public partial class KonfiguracjaUstawien : XPLiteObject {

        /// <summary>
        /// Every setting here is static and marked NonPersistent, so XPO maps no column for it and
        /// one value is shared by all instances and sessions in the process. Each is kept in its own
        /// settings row found by its name; until set it reads the type default.
        /// </summary>
        [DelayedAttribute, NonPersistent]
        public static bool FVAT_Blokuj_DataSprzedazy { get => _GetBool(nameof(FVAT_Blokuj_DataSprzedazy)); set => _Set(nameof(FVAT_Blokuj_DataSprzedazy), value); }

        /// <summary>
        /// The key is nameof(FVAT_ProForma_BezVAT), which the compiler turns into the literal
        /// string "FVAT_ProForma_BezVAT". Renaming the property changes the key that both accessors
        /// pass, so they stop asking for anything stored under the old name.
        /// </summary>
        [DelayedAttribute, NonPersistent]
        public static bool FVAT_ProForma_BezVAT { get => _GetBool(nameof(FVAT_ProForma_BezVAT)); set => _Set(nameof(FVAT_ProForma_BezVAT), value); }

        /// <summary>
        /// The getter and setter each take nameof of this same property, so they always use one
        /// key. When a line is copied to add a setting, both nameof arguments must be changed.
        /// Otherwise the new property reads or writes its source's key.
        /// </summary>
        [DelayedAttribute, NonPersistent]
        public static bool FVAT_Drukuj_LokalnyOddzial { get => _GetBool(nameof(FVAT_Drukuj_LokalnyOddzial)); set => _Set(nameof(FVAT_Drukuj_LokalnyOddzial), value); }

        /// <summary>
        /// An unassigned precision stays 0, so any rounding that reads it works to whole units
        /// until a value is stored.
        /// </summary>
        [DelayedAttribute, NonPersistent]
        public static int FVAT_PrecyzjaCeny { get => _GetInt(nameof(FVAT_PrecyzjaCeny)); set => _Set(nameof(FVAT_PrecyzjaCeny), value); }

        /// <summary>
        /// System.Drawing.Color is an immutable struct, so the getter never returns null and a
        /// caller cannot alter the returned colour in place. To change the setting, assign a new
        /// Color through the setter, which passes it to _Set.
        /// </summary>
        [DelayedAttribute, NonPersistent]
        public static Color FVAT_KolorNierozliczonej { get => _GetColor(nameof(FVAT_KolorNierozliczonej)); set => _Set(nameof(FVAT_KolorNierozliczonej), value); }

        [DelayedAttribute, NonPersistent]
        public static Color FVAT_KolorPrzekroczonej { get => _GetColor(nameof(FVAT_KolorPrzekroczonej)); set => _Set(nameof(FVAT_KolorPrzekroczonej), value); }

        [DelayedAttribute, NonPersistent]
        public static Color FakturaWE_KolorNierozliczonej { get => _GetColor(nameof(FakturaWE_KolorNierozliczonej)); set => _Set(nameof(FakturaWE_KolorNierozliczonej), value); }

        /// <summary>
        /// This is an int that sits among the colour settings. Its position in the class has no
        /// effect, since each property reads only under its own name.
        /// </summary>
        [DelayedAttribute, NonPersistent]
        public static int FakturaWE_DomyslneKonto { get => _GetInt(nameof(FakturaWE_DomyslneKonto)); set => _Set(nameof(FakturaWE_DomyslneKonto), value); }

        [DelayedAttribute, NonPersistent]
        public static Color FakturaWE_KolorPrzekroczonej { get => _GetColor(nameof(FakturaWE_KolorPrzekroczonej)); set => _Set(nameof(FakturaWE_KolorPrzekroczonej), value); }

        [DelayedAttribute, NonPersistent]
        public static Color FVAT_Zakup_KolorNierozliczonej { get => _GetColor(nameof(FVAT_Zakup_KolorNierozliczonej)); set => _Set(nameof(FVAT_Zakup_KolorNierozliczonej), value); }

        [DelayedAttribute, NonPersistent]
        public static Color FVAT_Zakup_KolorPrzekroczonej { get => _GetColor(nameof(FVAT_Zakup_KolorPrzekroczonej)); set => _Set(nameof(FVAT_Zakup_KolorPrzekroczonej), value); }

        /// <summary>
        /// FVAT_Zakup_PrecyzjaCen and FVAT_PrecyzjaCeny differ in name, so they use different keys.
        /// Assigning one leaves the other as it was.
        /// </summary>
        [DelayedAttribute, NonPersistent]
        public static int FVAT_Zakup_PrecyzjaCen { get => _GetInt(nameof(FVAT_Zakup_PrecyzjaCen)); set => _Set(nameof(FVAT_Zakup_PrecyzjaCen), value); }

        /// <summary>
        /// The setter forwards value unchanged, so a null or empty string assigned here is exactly
        /// what _Set receives. Nothing in this property trims or checks it.
        /// </summary>
        [DelayedAttribute, NonPersistent]
        public static String FVAT_DomyslnyKomentarz { get => _GetString(nameof(FVAT_DomyslnyKomentarz)); set => _Set(nameof(FVAT_DomyslnyKomentarz), value); }

        /// <summary>
        /// Boolean and bool name the same type, so this uses the same _GetBool path as the bool
        /// settings above.
        /// </summary>
        [DelayedAttribute, NonPersistent]
        public static Boolean FVAT_BrukujBrutto_ZLOM { get => _GetBool(nameof(FVAT_BrukujBrutto_ZLOM)); set => _Set(nameof(FVAT_BrukujBrutto_ZLOM), value); }

        /// <summary>
        /// Int32 and int are the same type, so this goes through _GetInt like the int-typed
        /// settings. Changing the alias changes nothing.
        /// </summary>
        [DelayedAttribute, NonPersistent]
        public static Int32 ListaFVAT_Drukowanie_UkladStrony { get => _GetInt(nameof(ListaFVAT_Drukowanie_UkladStrony)); set => _Set(nameof(ListaFVAT_Drukowanie_UkladStrony), value); }

        /// <summary>
        /// No range is enforced here, and any Int32 passes through the setter to _Set. Code that
        /// switches on this value has to handle numbers it does not recognise.
        /// </summary>
        [DelayedAttribute, NonPersistent]
        public static Int32 FakturaVAT_Klient_TypWydruku { get => _GetInt(nameof(FakturaVAT_Klient_TypWydruku)); set => _Set(nameof(FakturaVAT_Klient_TypWydruku), value); }

        [DelayedAttribute, NonPersistent]
        public static Boolean FVAT_WZ_GrupujTowary { get => _GetBool(nameof(FVAT_WZ_GrupujTowary)); set => _Set(nameof(FVAT_WZ_GrupujTowary), value); }

        [DelayedAttribute, NonPersistent]
        public static Boolean FVAT_DrukujOznaczenia { get => _GetBool(nameof(FVAT_DrukujOznaczenia)); set => _Set(nameof(FVAT_DrukujOznaczenia), value); }

        [DelayedAttribute, NonPersistent]
        public static Boolean FVAT_DrukujDomyslnyKomentarz { get => _GetBool(nameof(FVAT_DrukujDomyslnyKomentarz)); set => _Set(nameof(FVAT_DrukujDomyslnyKomentarz), value); }

        /// <summary>
        /// This is null until assigned, so build no path from it before it is set.
        /// </summary>
        [DelayedAttribute, NonPersistent]
        public static String FVAT_Folder_EFaktura { get => _GetString(nameof(FVAT_Folder_EFaktura)); set => _Set(nameof(FVAT_Folder_EFaktura), value); }

        [DelayedAttribute, NonPersistent]
        public static Boolean FVAT_DrukujLogo { get => _GetBool(nameof(FVAT_DrukujLogo)); set => _Set(nameof(FVAT_DrukujLogo), value); }

        [DelayedAttribute, NonPersistent]
        public static Int32 FVAT_SposobPrzeliczaniaPodsumowania { get => _GetInt(nameof(FVAT_SposobPrzeliczaniaPodsumowania)); set => _Set(nameof(FVAT_SposobPrzeliczaniaPodsumowania), value); }

        [DelayedAttribute, NonPersistent]
        public static Int32 FVAT_Drukowanie_Eksportowa { get => _GetInt(nameof(FVAT_Drukowanie_Eksportowa)); set => _Set(nameof(FVAT_Drukowanie_Eksportowa), value); }

        /// <summary>
        /// A read-modify-write such as Wydruk_PPS_2_OstatniKod++ becomes a _GetInt call followed by
        /// a _Set call. For example, if _GetInt returns 41, _Set receives 42. Nothing in this
        /// property joins the two calls, so code on another thread sharing the static can run
        /// between them.
        /// </summary>
        [DelayedAttribute, NonPersistent]
        public static int Wydruk_PPS_2_OstatniKod { get => _GetInt(nameof(Wydruk_PPS_2_OstatniKod)); set => _Set(nameof(Wydruk_PPS_2_OstatniKod), value); }

        [DelayedAttribute, NonPersistent]
        public static Boolean PDS_BlokujZmianeMagazynu { get => _GetBool(nameof(PDS_BlokujZmianeMagazynu)); set => _Set(nameof(PDS_BlokujZmianeMagazynu), value); }

        [DelayedAttribute, NonPersistent]
        public static Boolean PDS_DemontazAutomatyczny_Zakraglaj { get => _GetBool(nameof(PDS_DemontazAutomatyczny_Zakraglaj)); set => _Set(nameof(PDS_DemontazAutomatyczny_Zakraglaj), value); }

        /// <summary>
        /// PPO_, PDP_ and PDS_ variants of RodzajPrzetwarzania are three separate keys. Setting one
        /// prefix's value does not change the other two.
        /// </summary>
        [DelayedAttribute, NonPersistent]
        public static Int32 PPO_RodzajPrzetwarzania { get => _GetInt(nameof(PPO_RodzajPrzetwarzania)); set => _Set(nameof(PPO_RodzajPrzetwarzania), value); }

        [DelayedAttribute, NonPersistent]
        public static Int32 PDP_RodzajPrzetwarzania { get => _GetInt(nameof(PDP_RodzajPrzetwarzania)); set => _Set(nameof(PDP_RodzajPrzetwarzania), value); }

        [DelayedAttribute, NonPersistent]
        public static Int32 PDS_RodzajPrzetwarzania { get => _GetInt(nameof(PDS_RodzajPrzetwarzania)); set => _Set(nameof(PDS_RodzajPrzetwarzania), value); }

        /// <summary>
        /// Warehouse, installation and processing selectors are plain Int32 values, so 0 is what a
        /// reader sees when nothing was stored. Code that looks these up must handle a value that
        /// matches no record.
        /// </summary>
        [DelayedAttribute, NonPersistent]
        public static Int32 PDS_MagazynZrodlowy { get => _GetInt(nameof(PDS_MagazynZrodlowy)); set => _Set(nameof(PDS_MagazynZrodlowy), value); }

        [DelayedAttribute, NonPersistent]
        public static Int32 PDS_MagazynDocelowy { get => _GetInt(nameof(PDS_MagazynDocelowy)); set => _Set(nameof(PDS_MagazynDocelowy), value); }

        [DelayedAttribute, NonPersistent]
        public static Int32 PDP_MagazynOdpadow { get => _GetInt(nameof(PDP_MagazynOdpadow)); set => _Set(nameof(PDP_MagazynOdpadow), value); }

        /// <summary>
        /// Stored separately from the warehouse selector integers. Nothing here ties this flag to
        /// any of them, so setting it leaves them untouched.
        /// </summary>
        [DelayedAttribute, NonPersistent]
        public static Boolean MagazynCzesci_BlokujIlosci { get => _GetBool(nameof(MagazynCzesci_BlokujIlosci)); set => _Set(nameof(MagazynCzesci_BlokujIlosci), value); }

        [DelayedAttribute, NonPersistent]
        public static Boolean MagazynCzesci_DrzewoMagazynu { get => _GetBool(nameof(MagazynCzesci_DrzewoMagazynu)); set => _Set(nameof(MagazynCzesci_DrzewoMagazynu), value); }

        [DelayedAttribute, NonPersistent]
        public static Int32 PDP_MagazynCzesci { get => _GetInt(nameof(PDP_MagazynCzesci)); set => _Set(nameof(PDP_MagazynCzesci), value); }

        /// <summary>
        /// MetodaPrzetwarzania is an Int32, while the MetodaR and MetodaD settings below are
        /// strings under different names. Nothing in these accessors keeps the integer and the
        /// strings consistent with each other.
        /// </summary>
        [DelayedAttribute, NonPersistent]
        public static Int32 PPO_MetodaPrzetwarzania { get => _GetInt(nameof(PPO_MetodaPrzetwarzania)); set => _Set(nameof(PPO_MetodaPrzetwarzania), value); }

        [DelayedAttribute, NonPersistent]
        public static Int32 PDP_MetodaPrzetwarzania { get => _GetInt(nameof(PDP_MetodaPrzetwarzania)); set => _Set(nameof(PDP_MetodaPrzetwarzania), value); }

        [DelayedAttribute, NonPersistent]
        public static Int32 PDS_MetodaPrzetwarzania { get => _GetInt(nameof(PDS_MetodaPrzetwarzania)); set => _Set(nameof(PDS_MetodaPrzetwarzania), value); }

        [DelayedAttribute, NonPersistent]
        public static Int32 PPO_Instalacja { get => _GetInt(nameof(PPO_Instalacja)); set => _Set(nameof(PPO_Instalacja), value); }

        /// <summary>
        /// Unlike its neighbours, this property carries only NonPersistent, without
        /// DelayedAttribute. Its getter and setter follow the same _GetBool and _Set pattern.
        /// </summary>
        [NonPersistent]
        public static Boolean PPO_Instalacja_TylkoOddzial { get => _GetBool(nameof(PPO_Instalacja_TylkoOddzial)); set => _Set(nameof(PPO_Instalacja_TylkoOddzial), value); }

        [DelayedAttribute, NonPersistent]
        public static Int32 PDP_Instalacja { get => _GetInt(nameof(PDP_Instalacja)); set => _Set(nameof(PDP_Instalacja), value); }

        [DelayedAttribute, NonPersistent]
        public static Int32 PDS_Instalacja { get => _GetInt(nameof(PDS_Instalacja)); set => _Set(nameof(PDS_Instalacja), value); }

        [DelayedAttribute, NonPersistent]
        public static Int32 PPO_MagazynZrodlowy { get => _GetInt(nameof(PPO_MagazynZrodlowy)); set => _Set(nameof(PPO_MagazynZrodlowy), value); }

        /// <summary>
        /// This flag is independent of PPO_MagazynZrodlowy and PPO_MagazynDocelowy. Setting it does
        /// not clear or alter those selectors, so readers must check the flag themselves.
        /// </summary>
        [DelayedAttribute, NonPersistent]
        public static Boolean PPO_BezMagazynu { get => _GetBool(nameof(PPO_BezMagazynu)); set => _Set(nameof(PPO_BezMagazynu), value); }

        [DelayedAttribute, NonPersistent]
        public static Boolean PPO_BDO_Wyslij { get => _GetBool(nameof(PPO_BDO_Wyslij)); set => _Set(nameof(PPO_BDO_Wyslij), value); }

        [DelayedAttribute, NonPersistent]
        public static Int32 PPO_MagazynDocelowy { get => _GetInt(nameof(PPO_MagazynDocelowy)); set => _Set(nameof(PPO_MagazynDocelowy), value); }

        /// <summary>
        /// String settings such as this pass through _GetString on every read. A caller that
        /// compares the result must allow for null or empty, since the setter accepts either.
        /// </summary>
        [DelayedAttribute, NonPersistent]
        public static String PPO_MetodaR { get => _GetString(nameof(PPO_MetodaR)); set => _Set(nameof(PPO_MetodaR), value); }

        [DelayedAttribute, NonPersistent]
        public static String PDP_MetodaR { get => _GetString(nameof(PDP_MetodaR)); set => _Set(nameof(PDP_MetodaR), value); }

        [DelayedAttribute, NonPersistent]
        public static String PDS_MetodaR { get => _GetString(nameof(PDS_MetodaR)); set => _Set(nameof(PDS_MetodaR), value); }

        [DelayedAttribute, NonPersistent]
        public static String PDS_MetodaD { get => _GetString(nameof(PDS_MetodaD)); set => _Set(nameof(PDS_MetodaD), value); }

        [DelayedAttribute, NonPersistent]
        public static String PPO_MetodaD { get => _GetString(nameof(PPO_MetodaD)); set => _Set(nameof(PPO_MetodaD), value); }

        [DelayedAttribute, NonPersistent]
        public static String PDP_MetodaD { get => _GetString(nameof(PDP_MetodaD)); set => _Set(nameof(PDP_MetodaD), value); }

        /// <summary>
        /// The Warunek strings are stored exactly as given. Nothing in these accessors parses or
        /// validates them, so a malformed value is only found by the code that reads it.
        /// </summary>
        [DelayedAttribute, NonPersistent]
        public static String PPO_Warunek { get => _GetString(nameof(PPO_Warunek)); set => _Set(nameof(PPO_Warunek), value); }

        [DelayedAttribute, NonPersistent]
        public static String PDP_Warunek { get => _GetString(nameof(PDP_Warunek)); set => _Set(nameof(PDP_Warunek), value); }

        [DelayedAttribute, NonPersistent]
        public static String PDS_Warunek { get => _GetString(nameof(PDS_Warunek)); set => _Set(nameof(PDS_Warunek), value); }

        [DelayedAttribute, NonPersistent]
        public static Boolean PDP_DrukujSprzedaz { get => _GetBool(nameof(PDP_DrukujSprzedaz)); set => _Set(nameof(PDP_DrukujSprzedaz), value); }

        /// <summary>
        /// Numbering-series names are plain strings with no format check here. Two series settings
        /// may be given the same string, and nothing in this class stops that.
        /// </summary>
        [DelayedAttribute, NonPersistent]
        public static String FVAT_Wewnetrzna_SeriaNumeracji { get => _GetString(nameof(FVAT_Wewnetrzna_SeriaNumeracji)); set => _Set(nameof(FVAT_Wewnetrzna_SeriaNumeracji), value); }

        /// <summary>
        /// Each read calls _GetBool again. Code that needs one consistent value across a long
        /// operation should copy it into a local first, because another caller may assign it in
        /// between.
        /// </summary>
        [DelayedAttribute, NonPersistent]
        public static Boolean FVAT_Wewnetrzna_Zbiorcza_WieluKontrahentow { get => _GetBool(nameof(FVAT_Wewnetrzna_Zbiorcza_WieluKontrahentow)); set => _Set(nameof(FVAT_Wewnetrzna_Zbiorcza_WieluKontrahentow), value); }

        [DelayedAttribute, NonPersistent]
        public static Boolean FVAT_Wewnetrzna_DrukujKomentarz { get => _GetBool(nameof(FVAT_Wewnetrzna_DrukujKomentarz)); set => _Set(nameof(FVAT_Wewnetrzna_DrukujKomentarz), value); }

        [DelayedAttribute, NonPersistent]
        public static String PrzyjecieDepozytowe_SeriaNumeracji { get => _GetString(nameof(PrzyjecieDepozytowe_SeriaNumeracji)); set => _Set(nameof(PrzyjecieDepozytowe_SeriaNumeracji), value); }

        [DelayedAttribute, NonPersistent]
        public static String FakturaWE_SeriaNumeracji { get => _GetString(nameof(FakturaWE_SeriaNumeracji)); set => _Set(nameof(FakturaWE_SeriaNumeracji), value); }

        /// <summary>
        /// Kept under its own key, apart from FakturaWE_SeriaNumeracji. The two series can be set
        /// independently and may hold different or equal strings.
        /// </summary>
        [DelayedAttribute, NonPersistent]
        public static String FakturaWE_ProForma_SeriaNumeracji { get => _GetString(nameof(FakturaWE_ProForma_SeriaNumeracji)); set => _Set(nameof(FakturaWE_ProForma_SeriaNumeracji), value); }

        [DelayedAttribute, NonPersistent]
        public static Boolean FakturaWE_DrukujKurs { get => _GetBool(nameof(FakturaWE_DrukujKurs)); set => _Set(nameof(FakturaWE_DrukujKurs), value); }

        [DelayedAttribute, NonPersistent]
        public static Boolean FakturaWE_DrukujKomentarz { get => _GetBool(nameof(FakturaWE_DrukujKomentarz)); set => _Set(nameof(FakturaWE_DrukujKomentarz), value); }

        /// <summary>
        /// Like the other precision settings, this is a bare Int32 with no bounds check in the
        /// setter. A negative number is forwarded to _Set unchanged, so rounding code must decide
        /// how to treat it.
        /// </summary>
        [DelayedAttribute, NonPersistent]
        public static Int32 FakturaWE_CenaNetto_Precyzja { get => _GetInt(nameof(FakturaWE_CenaNetto_Precyzja)); set => _Set(nameof(FakturaWE_CenaNetto_Precyzja), value); }
    }
}
