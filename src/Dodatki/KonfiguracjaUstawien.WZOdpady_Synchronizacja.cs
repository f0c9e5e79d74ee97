/*
 * Holds process-wide settings as static properties of the partial KonfiguracjaUstawien class. Each
 * property reads by passing its own name to _GetBool, _GetInt or _GetString, and writes by passing
 * that same name and the new value to _Set. No field is kept here, and the nameof string is the
 * only link between a getter and its setter, so both sides of a property address the same key.
 * Every bool getter hands true as a second argument, while the int and string getters pass only
 * the name. Because the properties are static, reading or changing one needs no instance of the
 * class.
 */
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
        /// one value is shared by the whole process, kept in its own settings row found by its
        /// name. The same applies to every property in this class.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool FPOM_PCC3_PelneDaneKontrahenta
        {
            // The getter returns the stored value; a bool never written reads true, so callers
            // see the option as switched on until it is set to false.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(FPOM_PCC3_PelneDaneKontrahenta), true); }
            // The setter stores the value it is given, so an assignment here is visible through
            // the getter, also in a later run.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(FPOM_PCC3_PelneDaneKontrahenta), value); }
        }
        #endregion
        #region FPOM_PCC3_PozycjeDokumentu
        /// <summary>
        /// nameof is resolved at compile time to the bare identifier. This getter and setter
        /// therefore both pass the string "FPOM_PCC3_PozycjeDokumentu", with no class name or other
        /// prefix added.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool FPOM_PCC3_PozycjeDokumentu
        {
            // NoInlining stops the JIT from folding this small body into its caller. Each accessor
            // stays a separate method and shows up as its own frame in stack traces and in
            // stack-walking code.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(FPOM_PCC3_PozycjeDokumentu), true); }
            // The setter forwards value without comparing it to the current one, so writing the
            // value the getter already returns still calls _Set.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(FPOM_PCC3_PozycjeDokumentu), value); }
        }
        #endregion
        #region FPOM_Odliczaj2
        /// <summary>
        /// When a block like this is copied for a new setting, both nameof arguments must be
        /// changed together. If only one is changed, the getter and setter pass different keys, and
        /// a write would not show up in later reads.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool FPOM_Odliczaj2
        {
            // There is no backing field, so every read calls _GetBool again; two reads in a row
            // make two helper calls.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(FPOM_Odliczaj2), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(FPOM_Odliczaj2), value); }
        }
        #endregion
        #region FPOM_Drukuj_NazwiskoKontrahenta
        /// <summary>
        /// Reads and writes go through _GetBool and _Set under the key
        /// "FPOM_Drukuj_NazwiskoKontrahenta". Nothing here links it to the other FPOM settings, so
        /// changing it leaves them as they are.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool FPOM_Drukuj_NazwiskoKontrahenta
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(FPOM_Drukuj_NazwiskoKontrahenta), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(FPOM_Drukuj_NazwiskoKontrahenta), value); }
        }
        #endregion
        #region FPOM_TytulDokumentu
        /// <summary>
        /// String properties read through _GetString, which takes only the name; unlike _GetBool,
        /// no second argument is passed.
        /// </summary>
        [NonPersistent, Delayed]
        public static string FPOM_TytulDokumentu
        {
            // Until set, the getter returns default, which is null for a string, so callers must handle a
            // missing title.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetString(nameof(FPOM_TytulDokumentu)); }
            // The value goes to _Set exactly as given, so null, an empty string or text with
            // surrounding spaces such as " A " reaches _Set unchanged. Nothing here trims or
            // checks it.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(FPOM_TytulDokumentu), value); }
        }
        #endregion
        #region FPOM_Drukowanie_DomyslnySzablon
        /// <summary>
        /// This follows the same pattern as the title above but uses its own key, so the two
        /// strings are read and written independently.
        /// </summary>
        [NonPersistent, Delayed]
        public static string FPOM_Drukowanie_DomyslnySzablon
        {
            // Until set, the getter yields null, so code that picks a print template must cope with no
            // template name.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetString(nameof(FPOM_Drukowanie_DomyslnySzablon)); }
            // A value written here does not touch FPOM_TytulDokumentu, because each setter passes
            // only its own nameof string.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(FPOM_Drukowanie_DomyslnySzablon), value); }
        }
        #endregion
        #region FPOM_BlokujAutomatycznie
        /// <summary>
        /// Renaming this property changes the string nameof produces, and so the key handed to
        /// _GetBool and _Set. Only a literal string would keep passing the old key after a rename.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool FPOM_BlokujAutomatycznie
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(FPOM_BlokujAutomatycznie), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(FPOM_BlokujAutomatycznie), value); }
        }
        #endregion
        #region FPOM_WieleOkienDokumentow
        /// <summary>
        /// This key and the one for KwitWagowy_WieleOkienDokumentow end the same way but have
        /// different prefixes. They are two separate settings, and setting one has no effect on the
        /// other through these accessors.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool FPOM_WieleOkienDokumentow
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(FPOM_WieleOkienDokumentow), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(FPOM_WieleOkienDokumentow), value); }
        }
        #endregion
        #region KwitWagowy_WieleOkienDokumentow
        /// <summary>
        /// This is the counterpart of FPOM_WieleOkienDokumentow with its own key; the two flags are
        /// stored under different strings.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool KwitWagowy_WieleOkienDokumentow
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(KwitWagowy_WieleOkienDokumentow), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(KwitWagowy_WieleOkienDokumentow), value); }
        }
        #endregion
        #region FPOM_PCC3_Zbiorcze_PrzeliczajPonownie
        /// <summary>
        /// The key is the full identifier, including Zbiorcze_PrzeliczajPonownie. It is therefore
        /// distinct from the FPOM_PCC3_PelneDaneKontrahenta and FPOM_PCC3_PozycjeDokumentu keys,
        /// even though all three start with FPOM_PCC3.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool FPOM_PCC3_Zbiorcze_PrzeliczajPonownie
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(FPOM_PCC3_Zbiorcze_PrzeliczajPonownie), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(FPOM_PCC3_Zbiorcze_PrzeliczajPonownie), value); }
        }
        #endregion
        #region FPOM_DrukujZanieczyszczenia
        /// <summary>
        /// Like every bool here, this getter passes true as the second argument of _GetBool. Giving
        /// one setting a different argument means editing only its own getter.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool FPOM_DrukujZanieczyszczenia
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(FPOM_DrukujZanieczyszczenia), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(FPOM_DrukujZanieczyszczenia), value); }
        }
        #endregion
        #region FPOM_ZezwajZerowe
        /// <summary>
        /// Because the property is static, a write here is seen by every reader in the process, not
        /// only by the code that made the write.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool FPOM_ZezwajZerowe
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(FPOM_ZezwajZerowe), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(FPOM_ZezwajZerowe), value); }
        }
        #endregion
        #region WZOdpady_PrecyzjaCeny
        /// <summary>
        /// Int settings read through _GetInt with only the name. The declared type decides which
        /// helper the getter calls, so changing this property to bool would also mean switching the
        /// getter to _GetBool, and the setter would then pass a bool to _Set.
        /// </summary>
        [NonPersistent, Delayed]
        public static int WZOdpady_PrecyzjaCeny
        {
            // Until set, the getter returns default, which is 0 for an int. Any rounding that uses this
            // precision therefore works with zero decimal places.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetInt(nameof(WZOdpady_PrecyzjaCeny)); }
            // The setter does no range check, so a negative value such as -2 is passed to _Set as
            // is. Any limit on precision has to be enforced by callers.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(WZOdpady_PrecyzjaCeny), value); }
        }
        #endregion
        #region WZOdpady_DomyslnyTransportujacy
        /// <summary>
        /// This setting is a plain int under the key "WZOdpady_DomyslnyTransportujacy". Nothing in
        /// these accessors ties the number to any record it might refer to.
        /// </summary>
        [NonPersistent, Delayed]
        public static int WZOdpady_DomyslnyTransportujacy
        {
            // Until set, the getter returns 0, so a lookup by this value must handle a carrier identifier of
            // zero.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetInt(nameof(WZOdpady_DomyslnyTransportujacy)); }
            // The setter forwards any int, including one that matches no existing entry, without a
            // lookup.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(WZOdpady_DomyslnyTransportujacy), value); }
        }
        #endregion
        #region WZOdpady_Wyliczaj_KosztMagazynowy_CenyEwidencyjne
        /// <summary>
        /// This bool has its own key, and its getter makes the same _GetBool call with true as the
        /// other bool settings.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool WZOdpady_Wyliczaj_KosztMagazynowy_CenyEwidencyjne
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(WZOdpady_Wyliczaj_KosztMagazynowy_CenyEwidencyjne), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(WZOdpady_Wyliczaj_KosztMagazynowy_CenyEwidencyjne), value); }
        }
        #endregion
        #region WZOdpady_TransportujeOdbierajacy
        /// <summary>
        /// These accessors do not read or change WZOdpady_DomyslnyTransportujacy. Any rule joining
        /// the two values lives in the code that reads them.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool WZOdpady_TransportujeOdbierajacy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(WZOdpady_TransportujeOdbierajacy), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(WZOdpady_TransportujeOdbierajacy), value); }
        }
        #endregion
        #region WZOdpady_Faktury_OdejmujZanieczyszczenia
        /// <summary>
        /// This flag is stored separately from FPOM_DrukujZanieczyszczenia because the keys differ,
        /// so each must be set on its own.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool WZOdpady_Faktury_OdejmujZanieczyszczenia
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(WZOdpady_Faktury_OdejmujZanieczyszczenia), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(WZOdpady_Faktury_OdejmujZanieczyszczenia), value); }
        }
        #endregion
        #region WZOdpady_NieDrukujMagazynu
        /// <summary>
        /// The getter returns exactly what _GetBool yields for this key, with no inversion or other
        /// change applied here.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool WZOdpady_NieDrukujMagazynu
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(WZOdpady_NieDrukujMagazynu), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(WZOdpady_NieDrukujMagazynu), value); }
        }
        #endregion
        #region WZOdpady_NieDrukujKodOdpadu
        /// <summary>
        /// The key differs from WZOdpady_NieDrukujMagazynu, so the two flags are read and written
        /// independently.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool WZOdpady_NieDrukujKodOdpadu
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(WZOdpady_NieDrukujKodOdpadu), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(WZOdpady_NieDrukujKodOdpadu), value); }
        }
        #endregion
        #region WZOdpady_BezMagazynu
        /// <summary>
        /// These accessors do not consult WZOdpady_Blokuj_BezMagazynu. How the two flags interact
        /// is left to the code that reads them.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool WZOdpady_BezMagazynu
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(WZOdpady_BezMagazynu), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(WZOdpady_BezMagazynu), value); }
        }
        #endregion
        #region WZOdpady_Blokuj_BezMagazynu
        /// <summary>
        /// Its key differs from WZOdpady_BezMagazynu by the Blokuj_ part, so the two values are
        /// passed to the helpers under different names.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool WZOdpady_Blokuj_BezMagazynu
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(WZOdpady_Blokuj_BezMagazynu), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(WZOdpady_Blokuj_BezMagazynu), value); }
        }
        #endregion
        #region WZOdpady_Drukowanie_DodatkoweKopie
        /// <summary>
        /// This is an int under its own key. Like the other ints, its getter calls _GetInt with no
        /// second argument.
        /// </summary>
        [NonPersistent, Delayed]
        public static int WZOdpady_Drukowanie_DodatkoweKopie
        {
            // Until set, the getter returns 0, so only the base printout is made with no extra copies, unless
            // callers add their own.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetInt(nameof(WZOdpady_Drukowanie_DodatkoweKopie)); }
            // A value such as -1, or a very large count, goes to _Set unchanged. Bounding the
            // number is up to callers.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(WZOdpady_Drukowanie_DodatkoweKopie), value); }
        }
        #endregion
        #region WZOdpady_DrukujKomentarz
        /// <summary>
        /// Each Drukuj flag from here on has its own key and its own accessors. None of them reads
        /// another, so switching one does not change the rest.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool WZOdpady_DrukujKomentarz
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(WZOdpady_DrukujKomentarz), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(WZOdpady_DrukujKomentarz), value); }
        }
        #endregion
        #region WZOdpady_DrukujOpisPozycji
        /// <summary>
        /// This flag is read with _GetBool and written with _Set under
        /// "WZOdpady_DrukujOpisPozycji", and only that string is used for it.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool WZOdpady_DrukujOpisPozycji
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(WZOdpady_DrukujOpisPozycji), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(WZOdpady_DrukujOpisPozycji), value); }
        }
        #endregion
        #region WZOdpady_DrukujKodTowaru
        /// <summary>
        /// Two settings share only the class, not any state. The single thing this property keeps
        /// is its key, passed on each call.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool WZOdpady_DrukujKodTowaru
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(WZOdpady_DrukujKodTowaru), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(WZOdpady_DrukujKodTowaru), value); }
        }
        #endregion
        #region WZOdpady_Faktury_PrzepiszOpisy
        /// <summary>
        /// This flag has its own key, separate from WZOdpady_Faktury_OdejmujZanieczyszczenia, even
        /// though both names start with WZOdpady_Faktury.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool WZOdpady_Faktury_PrzepiszOpisy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(WZOdpady_Faktury_PrzepiszOpisy), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(WZOdpady_Faktury_PrzepiszOpisy), value); }
        }
        #endregion
        #region WZOdpady_DrukujCeneSrednia
        /// <summary>
        /// nameof gives "WZOdpady_DrukujCeneSrednia" here and the longer
        /// "WZOdpady_DrukujCeneSrednia_KosztuMagazynowego" for the next property, so the two are
        /// distinct keys.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool WZOdpady_DrukujCeneSrednia
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(WZOdpady_DrukujCeneSrednia), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(WZOdpady_DrukujCeneSrednia), value); }
        }
        #endregion
        #region WZOdpady_DrukujCeneSrednia_KosztuMagazynowego
        /// <summary>
        /// Setting this flag does not touch WZOdpady_DrukujCeneSrednia, because each has its own
        /// _Set call with its own name.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool WZOdpady_DrukujCeneSrednia_KosztuMagazynowego
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(WZOdpady_DrukujCeneSrednia_KosztuMagazynowego), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(WZOdpady_DrukujCeneSrednia_KosztuMagazynowego), value); }
        }
        #endregion
        #region WZOdpady_TypWydruku
        /// <summary>
        /// The int is returned as _GetInt gives it. Any mapping from this number to a layout lies
        /// with callers.
        /// </summary>
        [NonPersistent, Delayed]
        public static int WZOdpady_TypWydruku
        {
            // Until set, the getter returns 0, so whatever print layout maps to 0 is the one selected.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetInt(nameof(WZOdpady_TypWydruku)); }
            // The setter accepts any int, for example 7 or -1, with no check against a known set
            // of values.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(WZOdpady_TypWydruku), value); }
        }
        #endregion
        #region WZOdpady_DrukujDaneKierowcy
        /// <summary>
        /// Each access calls _GetBool afresh, since there is no backing field to cache a previous
        /// result.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool WZOdpady_DrukujDaneKierowcy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(WZOdpady_DrukujDaneKierowcy), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(WZOdpady_DrukujDaneKierowcy), value); }
        }
        #endregion
        #region WZOdpady_DrukujLogo
        /// <summary>
        /// This bool has its own key, and writes go to _Set exactly as the caller passes them.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool WZOdpady_DrukujLogo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(WZOdpady_DrukujLogo), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(WZOdpady_DrukujLogo), value); }
        }
        #endregion
        #region WZOdpady_DrukujZysk
        /// <summary>
        /// This flag is independent of the other Drukuj settings; switching it off leaves theirs
        /// unchanged in these accessors.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool WZOdpady_DrukujZysk
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(WZOdpady_DrukujZysk), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(WZOdpady_DrukujZysk), value); }
        }
        #endregion
        #region WZOdpady_PelneMasy
        /// <summary>
        /// The property holds no state of its own, so its value is only what _GetBool yields for
        /// this key.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool WZOdpady_PelneMasy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(WZOdpady_PelneMasy), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(WZOdpady_PelneMasy), value); }
        }
        #endregion
        #region WZOdpady_UnikatoweNazwy
        /// <summary>
        /// nameof keeps the key in step with the identifier, so a rename here changes both the read
        /// key and the write key together.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool WZOdpady_UnikatoweNazwy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(WZOdpady_UnikatoweNazwy), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(WZOdpady_UnikatoweNazwy), value); }
        }
        #endregion
        #region Synchronizacja_WZPolecenia
        /// <summary>
        /// From here on the keys carry the Synchronizacja_ prefix. The accessors work exactly like
        /// those above, with one helper call per read or write.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool Synchronizacja_WZPolecenia
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(Synchronizacja_WZPolecenia), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(Synchronizacja_WZPolecenia), value); }
        }
        #endregion
        #region Synchronizacja_PowiadamiajUsluge
        /// <summary>
        /// This flag and Synchronizacja_PowiadamiajMailem have separate keys. Nothing here makes
        /// them exclusive, so both may be true at once.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool Synchronizacja_PowiadamiajUsluge
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(Synchronizacja_PowiadamiajUsluge), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(Synchronizacja_PowiadamiajUsluge), value); }
        }
        #endregion
        #region Synchronizacja_PowiadamiajMailem
        /// <summary>
        /// Setting this flag leaves Synchronizacja_PowiadamiajUsluge as it is, because each setter
        /// writes only its own key.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool Synchronizacja_PowiadamiajMailem
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(Synchronizacja_PowiadamiajMailem), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(Synchronizacja_PowiadamiajMailem), value); }
        }
        #endregion
        #region Synchronizacja_NazwaVPN
        /// <summary>
        /// This string is read through _GetString with its own name, like the other string settings
        /// in this class.
        /// </summary>
        [NonPersistent, Delayed]
        public static string Synchronizacja_NazwaVPN
        {
            // Until set, the getter returns null, so any code that dials or looks up the VPN connection by
            // this name must handle null.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetString(nameof(Synchronizacja_NazwaVPN)); }
            // Any text, null or an empty string is passed to _Set without checking that it matches
            // an existing connection name.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(Synchronizacja_NazwaVPN), value); }
        }
        #endregion
        #region Synchronizacja_NazwaBazyDanych
        /// <summary>
        /// The string is returned exactly as _GetString gives it; nothing trims or validates it on
        /// the way out.
        /// </summary>
        [NonPersistent, Delayed]
        public static string Synchronizacja_NazwaBazyDanych
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetString(nameof(Synchronizacja_NazwaBazyDanych)); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(Synchronizacja_NazwaBazyDanych), value); }
        }
        #endregion
        #region Synchronizacja_NazwaLogu
        /// <summary>
        /// This setting is separate from the database name above, so the two are set independently.
        /// </summary>
        [NonPersistent, Delayed]
        public static string Synchronizacja_NazwaLogu
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetString(nameof(Synchronizacja_NazwaLogu)); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(Synchronizacja_NazwaLogu), value); }
        }
        #endregion
        #region Synchronizacja_NazwaOpenVPN
        /// <summary>
        /// This key is distinct from Synchronizacja_NazwaVPN even though the names are similar, so
        /// each name must be set on its own.
        /// </summary>
        [NonPersistent, Delayed]
        public static string Synchronizacja_NazwaOpenVPN
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetString(nameof(Synchronizacja_NazwaOpenVPN)); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(Synchronizacja_NazwaOpenVPN), value); }
        }
        #endregion
        #region Synchronizacja_Ping_Adres
        /// <summary>
        /// The address is held as an unparsed string. Nothing here checks that it is a valid host
        /// name or IP address before passing it to _Set.
        /// </summary>
        [NonPersistent, Delayed]
        public static string Synchronizacja_Ping_Adres
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetString(nameof(Synchronizacja_Ping_Adres)); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(Synchronizacja_Ping_Adres), value); }
        }
        #endregion
        #region Synchronizacja_Ping_IloscProb
        /// <summary>
        /// The count is an int read through _GetInt.
        /// </summary>
        [NonPersistent, Delayed]
        public static int Synchronizacja_Ping_IloscProb
        {
            // Until set, the getter returns 0 attempts, so a ping loop driven by this count will not run at
            // all.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetInt(nameof(Synchronizacja_Ping_IloscProb)); }
            // A negative count such as -3 reaches _Set unchanged.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(Synchronizacja_Ping_IloscProb), value); }
        }
        #endregion
        #region Synchronizacja_Ping_CzasOczekiwania
        /// <summary>
        /// The setting holds a bare int. This code does not fix the unit it is meant in, so all
        /// callers must agree on it.
        /// </summary>
        [NonPersistent, Delayed]
        public static int Synchronizacja_Ping_CzasOczekiwania
        {
            // Until set, the getter returns a 0 timeout. Passing 0 to a ping call leaves the effective wait
            // to that call.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetInt(nameof(Synchronizacja_Ping_CzasOczekiwania)); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(Synchronizacja_Ping_CzasOczekiwania), value); }
        }
        #endregion
        #region Synchronizacja_OpenVPN_CzasOczekiwania
        /// <summary>
        /// There are two separate OpenVPN waits, this one and the one after a restart. Each has its
        /// own key, so setting one leaves the other at whatever _GetInt returns for it.
        /// </summary>
        [NonPersistent, Delayed]
        public static int Synchronizacja_OpenVPN_CzasOczekiwania
        {
            // Until set, the getter returns 0 for the OpenVPN wait, so no waiting time is configured before
            // the connection is checked.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetInt(nameof(Synchronizacja_OpenVPN_CzasOczekiwania)); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(Synchronizacja_OpenVPN_CzasOczekiwania), value); }
        }
        #endregion
        #region Synchronizacja_RestartOpenVPN_CzasOczekiwania
        /// <summary>
        /// This wait is independent of Synchronizacja_OpenVPN_CzasOczekiwania and of the
        /// Synchronizacja_RestartOpenVPN flag below.
        /// </summary>
        [NonPersistent, Delayed]
        public static int Synchronizacja_RestartOpenVPN_CzasOczekiwania
        {
            // Until set, the getter returns 0 for the wait after an OpenVPN restart.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetInt(nameof(Synchronizacja_RestartOpenVPN_CzasOczekiwania)); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(Synchronizacja_RestartOpenVPN_CzasOczekiwania), value); }
        }
        #endregion
        #region Synchronizacja_RestartOpenVPN
        /// <summary>
        /// Turning this flag off does not reset Synchronizacja_RestartOpenVPN_CzasOczekiwania. Each
        /// has its own _Set call.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool Synchronizacja_RestartOpenVPN
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(Synchronizacja_RestartOpenVPN), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(Synchronizacja_RestartOpenVPN), value); }
        }
        #endregion
        #region Synchronizacja_NawiazPolaczenieVPN
        /// <summary>
        /// This flag has its own key and is not read by any other accessor here.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool Synchronizacja_NawiazPolaczenieVPN
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(Synchronizacja_NawiazPolaczenieVPN), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(Synchronizacja_NawiazPolaczenieVPN), value); }
        }
        #endregion
        #region Synchronizacja_TylkoKopiaZapasowa
        /// <summary>
        /// Synchronizacja_TylkoKopiaZapasowa and Synchronizacja_TylkoCennik are independent bools.
        /// Nothing in these accessors stops both from being true at the same time.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool Synchronizacja_TylkoKopiaZapasowa
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(Synchronizacja_TylkoKopiaZapasowa), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(Synchronizacja_TylkoKopiaZapasowa), value); }
        }
        #endregion
        #region Synchronizacja_TylkoCennik
        /// <summary>
        /// Setting this flag does not change Synchronizacja_TylkoKopiaZapasowa or the document
        /// flags below.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool Synchronizacja_TylkoCennik
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(Synchronizacja_TylkoCennik), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(Synchronizacja_TylkoCennik), value); }
        }
        #endregion
        #region Synchronizacja_AdresWS
        /// <summary>
        /// The address is held as a string, and nothing here checks whether it parses as a URI.
        /// </summary>
        [NonPersistent, Delayed]
        public static string Synchronizacja_AdresWS
        {
            // Until set, the getter returns null for the web service address, so any Uri or client built from
            // it must handle null.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetString(nameof(Synchronizacja_AdresWS)); }
            // Whatever string is given, including one with a trailing slash or surrounding spaces,
            // is passed to _Set unchanged.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(Synchronizacja_AdresWS), value); }
        }
        #endregion
        #region Synchronizacja_WZTransportWS
        /// <summary>
        /// This flag and Synchronizacja_WZTransportWS_CenyZakupu are separate keys. Setting this
        /// one to false does not change the other through these accessors.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool Synchronizacja_WZTransportWS
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(Synchronizacja_WZTransportWS), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(Synchronizacja_WZTransportWS), value); }
        }
        #endregion
        #region Synchronizacja_WZTransportWS_CenyZakupu
        /// <summary>
        /// This key extends Synchronizacja_WZTransportWS with _CenyZakupu. nameof passes the whole
        /// identifier, so the two strings differ.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool Synchronizacja_WZTransportWS_CenyZakupu
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(Synchronizacja_WZTransportWS_CenyZakupu), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(Synchronizacja_WZTransportWS_CenyZakupu), value); }
        }
        #endregion
        #region Synchronizacja_PMM
        /// <summary>
        /// Synchronizacja_PMM, Synchronizacja_PZ and Synchronizacja_WZ are three independent flags,
        /// and each can be changed without affecting the others.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool Synchronizacja_PMM
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(Synchronizacja_PMM), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(Synchronizacja_PMM), value); }
        }
        #endregion
        #region Synchronizacja_PZ
        /// <summary>
        /// This flag is read and written only under "Synchronizacja_PZ".
        /// </summary>
        [NonPersistent, Delayed]
        public static bool Synchronizacja_PZ
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(Synchronizacja_PZ), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(Synchronizacja_PZ), value); }
        }
        #endregion
        #region Synchronizacja_WZ
        /// <summary>
        /// The key "Synchronizacja_WZ" is also the start of other keys, such as
        /// Synchronizacja_WZPolecenia. nameof passes each full identifier, so they stay distinct
        /// strings.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool Synchronizacja_WZ
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(Synchronizacja_WZ), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(Synchronizacja_WZ), value); }
        }
        #endregion
        #region Synchronizacja_WysylajKopieBazy
        /// <summary>
        /// This flag has its own key, independent of Synchronizacja_WysylajPliki.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool Synchronizacja_WysylajKopieBazy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(Synchronizacja_WysylajKopieBazy), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(Synchronizacja_WysylajKopieBazy), value); }
        }
        #endregion
        #region Synchronizacja_WysylajPliki
        /// <summary>
        /// Setting this flag does not affect Synchronizacja_WysylajKopieBazy or any of the FTP
        /// strings that follow.
        /// </summary>
        [NonPersistent, Delayed]
        public static bool Synchronizacja_WysylajPliki
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetBool(nameof(Synchronizacja_WysylajPliki), true); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(Synchronizacja_WysylajPliki), value); }
        }
        #endregion
        #region Synchronizacja_FTP_NazwaUzytkownika
        /// <summary>
        /// Each FTP string is read and written on its own. There is no combined accessor, so a
        /// caller that needs all of them reads each property separately.
        /// </summary>
        [NonPersistent, Delayed]
        public static string Synchronizacja_FTP_NazwaUzytkownika
        {
            // The FTP user name, password, server address and folder below read null until set, so
            // FTP code must check them before use.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetString(nameof(Synchronizacja_FTP_NazwaUzytkownika)); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(Synchronizacja_FTP_NazwaUzytkownika), value); }
        }
        #endregion
        #region Synchronizacja_FTP_HasloUzytkownika
        /// <summary>
        /// The password is handed to _Set exactly as received. This accessor applies no encoding or
        /// masking to it.
        /// </summary>
        [NonPersistent, Delayed]
        public static string Synchronizacja_FTP_HasloUzytkownika
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetString(nameof(Synchronizacja_FTP_HasloUzytkownika)); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(Synchronizacja_FTP_HasloUzytkownika), value); }
        }
        #endregion
        #region Synchronizacja_FTP_AdresSerwera
        /// <summary>
        /// The server address is passed through as text, with no parsing or scheme check in this
        /// accessor.
        /// </summary>
        [NonPersistent, Delayed]
        public static string Synchronizacja_FTP_AdresSerwera
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetString(nameof(Synchronizacja_FTP_AdresSerwera)); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(Synchronizacja_FTP_AdresSerwera), value); }
        }
        #endregion
        #region Synchronizacja_FTP_Folder
        /// <summary>
        /// The folder string is returned as _GetString yields it, so any joining with the server
        /// address is up to callers.
        /// </summary>
        [NonPersistent, Delayed]
        public static string Synchronizacja_FTP_Folder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetString(nameof(Synchronizacja_FTP_Folder)); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(Synchronizacja_FTP_Folder), value); }
        }
        #endregion
        #region Synchronizacja_FolderTymczasowy
        /// <summary>
        /// This is a single string under its own key, read fresh through _GetString on each access.
        /// </summary>
        [NonPersistent, Delayed]
        public static string Synchronizacja_FolderTymczasowy
        {
            // Until set, the getter returns null for the temporary folder, so a path built from it must not
            // assume a value.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetString(nameof(Synchronizacja_FolderTymczasowy)); }
            // The setter forwards the path as given and does not check that the folder exists.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(Synchronizacja_FolderTymczasowy), value); }
        }
        #endregion
        #region Synchronizacja_HasloKopii
        /// <summary>
        /// This string has its own key and is unrelated to the FTP password, so the two are set
        /// independently.
        /// </summary>
        [NonPersistent, Delayed]
        public static string Synchronizacja_HasloKopii
        {
            // Until set, the getter returns null for the backup password, so a backup step that needs a
            // password must handle its absence.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _GetString(nameof(Synchronizacja_HasloKopii)); }
            // As with the FTP password, this value goes to _Set unchanged, with nothing applied to
            // it in this accessor.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Set(nameof(Synchronizacja_HasloKopii), value); }
        }
        #endregion
    }
}
