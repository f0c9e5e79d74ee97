/*
 * Exposes named settings as static typed properties on the settings class. Each property reads and
 * writes one value under a string key through the shared helpers `_GetString`, `_GetBool`,
 * `_GetInt` and `_Set`, which are declared elsewhere in the partial class. String and int
 * properties pass values through with no default of their own. Bool properties add a default: when
 * the bool read gives false and the raw string read for the same key gives null, the getter
 * returns true. Because every member is static, all callers share one set of values, addressed
 * only by the literal key.
 */
using DevExpress.Xpo;

namespace Allemex.Dodatki {
	public partial class KonfiguracjaUstawien : DevExpress.Xpo.XPLiteObject {
	
		/// <summary>
		/// String setting backed by the key "OPTIMA_FolderInstalacyjny". Being static and routed
		/// through `_GetString`/`_Set`, its value lives in the shared settings store rather than on
		/// any one instance of this object.
		/// </summary>
		[DelayedAttribute, NonPersistentAttribute]
		public static string OPTIMA_FolderInstalacyjny {
			get {
				// The key literal equals the property name. Changing the literal makes the getter
				// read a different key, so values saved under the old one are no longer found.
				return _GetString("OPTIMA_FolderInstalacyjny");
			}
			set {
				// Writes under the same key the getter reads. The getter and setter literals must
				// match, or a saved value is never read back.
				_Set("OPTIMA_FolderInstalacyjny", value);
			}
		}
	
		[DelayedAttribute, NonPersistentAttribute]
		public static string OPTIMA_REJESTR_VAT_ZAKUP_WEWNETRZNY {
			get {
				return _GetString("OPTIMA_REJESTR_VAT_ZAKUP_WEWNETRZNY");
			}
			set {
				_Set("OPTIMA_REJESTR_VAT_ZAKUP_WEWNETRZNY", value);
			}
		}
	
		[DelayedAttribute, NonPersistentAttribute]
		public static string OPTIMA_REJESTR_VAT_SPRZEDAZ_WEWNETRZNY {
			get {
				return _GetString("OPTIMA_REJESTR_VAT_SPRZEDAZ_WEWNETRZNY");
			}
			set {
				_Set("OPTIMA_REJESTR_VAT_SPRZEDAZ_WEWNETRZNY", value);
			}
		}
	
		/// <summary>
		/// Four string settings under separate keys. Any code that assembles them into a connection
		/// string must read each of the four itself, because nothing here checks that they are set
		/// together.
		/// </summary>
		[DelayedAttribute, NonPersistentAttribute]
		public static string OPTIMA_SERWERSQL {
			get {
				return _GetString("OPTIMA_SERWERSQL");
			}
			set {
				_Set("OPTIMA_SERWERSQL", value);
			}
		}
	
		[DelayedAttribute, NonPersistentAttribute]
		public static string OPTIMA_BAZA {
			get {
				return _GetString("OPTIMA_BAZA");
			}
			set {
				_Set("OPTIMA_BAZA", value);
			}
		}
	
		[DelayedAttribute, NonPersistentAttribute]
		public static string OPTIMA_UZYTKOWNIK_SQL {
			get {
				return _GetString("OPTIMA_UZYTKOWNIK_SQL");
			}
			set {
				_Set("OPTIMA_UZYTKOWNIK_SQL", value);
			}
		}
	
		[DelayedAttribute, NonPersistentAttribute]
		public static string OPTIMA_HASLO_SQL {
			get {
				return _GetString("OPTIMA_HASLO_SQL");
			}
			set {
				_Set("OPTIMA_HASLO_SQL", value);
			}
		}
	
		[DelayedAttribute, NonPersistentAttribute]
		public static string OPTIMA_SERIA_PZ {
			get {
				return _GetString("OPTIMA_SERIA_PZ");
			}
			set {
				_Set("OPTIMA_SERIA_PZ", value);
			}
		}
	
		[DelayedAttribute, NonPersistentAttribute]
		public static string OPTIMA_SERIA_WZ {
			get {
				return _GetString("OPTIMA_SERIA_WZ");
			}
			set {
				_Set("OPTIMA_SERIA_WZ", value);
			}
		}

		/// <summary>
		/// Bool setting whose getter returns true until a value has been stored under its key.
		/// </summary>
		[NonPersistentAttribute, DelayedAttribute]
		public static bool Drukowanie_Koperty_DrukujPieczatke
		{
			get
			{
				// First reads the key as a bool. The raw string read on the next line then decides
				// whether a false here means "stored false" or "nothing stored".
				bool value = _GetBool("Drukowanie_Koperty_DrukujPieczatke");
				// Trace of the three cases: a bool read of true returns true; a bool read of false
				// with a null string read returns true; a bool read of false with a non-null
				// string read returns false. With the single `&`, `_GetString` runs even when
				// `value` is already true, but the result matches the `&&` form.
				if (value == false & _GetString("Drukowanie_Koperty_DrukujPieczatke") == null) value = true;
				return value;
			}
			set
			{
				// Storing false only sticks if `_GetString` then yields a non-null value for this
				// key; otherwise the getter keeps reporting true. The setter takes a plain bool,
				// so it can never put the key back into the null state.
				_Set("Drukowanie_Koperty_DrukujPieczatke", value);
			}
		}
	
		/// <summary>
		/// String setting read and written as-is. No default is applied in the getter, so callers
		/// receive whatever `_GetString` yields for an unsaved key.
		/// </summary>
		[DelayedAttribute, NonPersistentAttribute]
		public static string InsertGT_IdentyfikatorKsiegowy {
			get {
				return _GetString("InsertGT_IdentyfikatorKsiegowy");
			}
			set {
				_Set("InsertGT_IdentyfikatorKsiegowy", value);
			}
		}
	
		[DelayedAttribute, NonPersistentAttribute]
		public static string InsertGT_NazwaPodmiotu {
			get {
				return _GetString("InsertGT_NazwaPodmiotu");
			}
			set {
				_Set("InsertGT_NazwaPodmiotu", value);
			}
		}
	
		[DelayedAttribute, NonPersistentAttribute]
		public static string InsertGT_AdresSerwera {
			get {
				return _GetString("InsertGT_AdresSerwera");
			}
			set {
				_Set("InsertGT_AdresSerwera", value);
			}
		}
	
		[DelayedAttribute, NonPersistentAttribute]
		public static string InsertGT_Uzytkownik {
			get {
				return _GetString("InsertGT_Uzytkownik");
			}
			set {
				_Set("InsertGT_Uzytkownik", value);
			}
		}
	
		[DelayedAttribute, NonPersistentAttribute]
		public static string InsertGT_Haslo {
			get {
				return _GetString("InsertGT_Haslo");
			}
			set {
				_Set("InsertGT_Haslo", value);
			}
		}
	
		[DelayedAttribute, NonPersistentAttribute]
		public static string InsertGT_BazaDanych {
			get {
				return _GetString("InsertGT_BazaDanych");
			}
			set {
				_Set("InsertGT_BazaDanych", value);
			}
		}
	
		[DelayedAttribute, NonPersistentAttribute]
		public static string MSSQL_AdresSerwera {
			get {
				return _GetString("MSSQL_AdresSerwera");
			}
			set {
				_Set("MSSQL_AdresSerwera", value);
			}
		}
	
		[DelayedAttribute, NonPersistentAttribute]
		public static string MSSQL_Uzytkownik {
			get {
				return _GetString("MSSQL_Uzytkownik");
			}
			set {
				_Set("MSSQL_Uzytkownik", value);
			}
		}
	
		[DelayedAttribute, NonPersistentAttribute]
		public static string MSSQL_Haslo {
			get {
				return _GetString("MSSQL_Haslo");
			}
			set {
				_Set("MSSQL_Haslo", value);
			}
		}
	
		[DelayedAttribute, NonPersistentAttribute]
		public static string MSSQL_BazaDanych {
			get {
				return _GetString("MSSQL_BazaDanych");
			}
			set {
				_Set("MSSQL_BazaDanych", value);
			}
		}
	
		[DelayedAttribute, NonPersistentAttribute]
		public static string InsertGT_Operator {
			get {
				return _GetString("InsertGT_Operator");
			}
			set {
				_Set("InsertGT_Operator", value);
			}
		}
	
		[DelayedAttribute, NonPersistentAttribute]
		public static string InsertGT_OperatorHaslo {
			get {
				return _GetString("InsertGT_OperatorHaslo");
			}
			set {
				_Set("InsertGT_OperatorHaslo", value);
			}
		}
	
		[DelayedAttribute, NonPersistentAttribute]
		public static string IFS_IdDostawcy {
			get {
				return _GetString("IFS_IdDostawcy");
			}
			set {
				_Set("IFS_IdDostawcy", value);
			}
		}
	
		[DelayedAttribute, NonPersistentAttribute]
		public static string IFS_Branzysta {
			get {
				return _GetString("IFS_Branzysta");
			}
			set {
				_Set("IFS_Branzysta", value);
			}
		}
	
		[DelayedAttribute, NonPersistentAttribute]
		public static string IFS_Koordynator {
			get {
				return _GetString("IFS_Koordynator");
			}
			set {
				_Set("IFS_Koordynator", value);
			}
		}
	
		[DelayedAttribute, NonPersistentAttribute]
		public static string IFS_IdLokalizacji {
			get {
				return _GetString("IFS_IdLokalizacji");
			}
			set {
				_Set("IFS_IdLokalizacji", value);
			}
		}
	
		[DelayedAttribute, NonPersistentAttribute]
		public static string IFS_GrupaTowaru_PrzeliczajIlosci {
			get {
				return _GetString("IFS_GrupaTowaru_PrzeliczajIlosci");
			}
			set {
				_Set("IFS_GrupaTowaru_PrzeliczajIlosci", value);
			}
		}

		/// <summary>
		/// Same default-true pattern as the other bool settings, under the key
		/// "PMM_Sprzet_TenSamMagazyn".
		/// </summary>
		[NonPersistentAttribute, DelayedAttribute]
		public static bool PMM_Sprzet_TenSamMagazyn
		{
			get
			{
				bool value = _GetBool("PMM_Sprzet_TenSamMagazyn");
				// Once any value has been saved here, the default no longer applies. There is no
				// way through this property to return to the unset, default-true state.
				if (value == false & _GetString("PMM_Sprzet_TenSamMagazyn") == null) value = true;
				return value;
			}
			set
			{
				_Set("PMM_Sprzet_TenSamMagazyn", value);
			}
		}

		/// <summary>
		/// Unlike its neighbours, this property carries neither attribute. Its getter and setter
		/// still follow the same key-based, default-true pattern.
		/// </summary>
		public static bool PMM_Odpady_TenSamKod
		{
			get
			{
				bool value = _GetBool("PMM_Odpady_TenSamKod");
				// The key literal appears three times in this property: in the bool read, the null
				// check and the setter. All three must stay identical for the default and the
				// stored value to refer to the same entry.
				if (value == false & _GetString("PMM_Odpady_TenSamKod") == null) value = true;
				return value;
			}
			set
			{
				_Set("PMM_Odpady_TenSamKod", value);
			}
		}
	
		/// <summary>
		/// Integer setting with no default in the getter. An unsaved key yields whatever `_GetInt`
		/// returns for a missing entry.
		/// </summary>
		[DelayedAttribute, NonPersistentAttribute]
		public static int PMMOdpady_IloscWydrukow {
			get {
				// Returned unchecked, so a zero or negative count reaches callers unchanged. Any
				// range limit has to be enforced where the value is used.
				return _GetInt("PMMOdpady_IloscWydrukow");
			}
			set {
				_Set("PMMOdpady_IloscWydrukow", value);
			}
		}

		[NonPersistentAttribute, DelayedAttribute]
		public static bool PMMOdpady_DrukujKomentarz
		{
			get
			{
				bool value = _GetBool("PMMOdpady_DrukujKomentarz");
				// For example, a fresh store gives false and null, so this returns true. After the
				// setter has written false, the string read is no longer null and the getter
				// returns false.
				if (value == false & _GetString("PMMOdpady_DrukujKomentarz") == null) value = true;
				return value;
			}
			set
			{
				_Set("PMMOdpady_DrukujKomentarz", value);
			}
		}
	
		/// <summary>
		/// String settings for another server connection, each stored under its own key, with no
		/// validation or default in getter or setter.
		/// </summary>
		[DelayedAttribute, NonPersistentAttribute]
		public static string PostgreSQL_AdresSerwera {
			get {
				return _GetString("PostgreSQL_AdresSerwera");
			}
			set {
				_Set("PostgreSQL_AdresSerwera", value);
			}
		}
	
		[DelayedAttribute, NonPersistentAttribute]
		public static string PostgreSQL_Uzytkownik {
			get {
				return _GetString("PostgreSQL_Uzytkownik");
			}
			set {
				_Set("PostgreSQL_Uzytkownik", value);
			}
		}
	
		[DelayedAttribute, NonPersistentAttribute]
		public static string PostgreSQL_BazaDanych {
			get {
				return _GetString("PostgreSQL_BazaDanych");
			}
			set {
				_Set("PostgreSQL_BazaDanych", value);
			}
		}
	
		[DelayedAttribute, NonPersistentAttribute]
		public static string PostgreSQL_Haslo {
			get {
				return _GetString("PostgreSQL_Haslo");
			}
			set {
				_Set("PostgreSQL_Haslo", value);
			}
		}

		/// <summary>
		/// This bool also defaults to true while unset, so a new installation sees the behaviour
		/// switched on until someone stores false.
		/// </summary>
		[DelayedAttribute, NonPersistentAttribute]
		public static bool PZ_Odpady_ZaokraglajZanieczyszczenia
		{
			get
			{
				bool value = _GetBool("PZ_Odpady_ZaokraglajZanieczyszczenia");
				// The null test is made on the string form of the same key. This distinguishes
				// "never saved" from "saved as false", which the bool read alone cannot do.
				if (value == false & _GetString("PZ_Odpady_ZaokraglajZanieczyszczenia") == null) value = true;
				return value;
			}
			set
			{
				_Set("PZ_Odpady_ZaokraglajZanieczyszczenia", value);
			}
		}

		[NonPersistentAttribute, DelayedAttribute]
		public static bool PZ_Odpady_TransportujeOdbierajacy
		{
			get
			{
				bool value = _GetBool("PZ_Odpady_TransportujeOdbierajacy");
				if (value == false & _GetString("PZ_Odpady_TransportujeOdbierajacy") == null) value = true;
				return value;
			}
			set
			{
				_Set("PZ_Odpady_TransportujeOdbierajacy", value);
			}
		}
	
		/// <summary>
		/// Defaults to true like the others, even though the name is phrased as a negation. An
		/// unset key therefore reports true for this negated switch.
		/// </summary>
		[DelayedAttribute, NonPersistentAttribute]
		public static bool PZ_Odpady_NieDrukujKoduOdpadu {
			get {
				bool value = _GetBool("PZ_Odpady_NieDrukujKoduOdpadu");
				// The two reads go through separate helpers on the same key. Both must see the
				// same stored entry for the default to behave as traced above.
				if (value == false & _GetString("PZ_Odpady_NieDrukujKoduOdpadu") == null) value = true;
				return value;
			}
			set {
				_Set("PZ_Odpady_NieDrukujKoduOdpadu", value);
			}
		}

		[DelayedAttribute, NonPersistentAttribute]
		public static bool PZ_Odpady_DrukujOpisPozycji
		{
			get
			{
				bool value = _GetBool("PZ_Odpady_DrukujOpisPozycji");
				if (value == false & _GetString("PZ_Odpady_DrukujOpisPozycji") == null) value = true;
				return value;
			}
			set
			{
				_Set("PZ_Odpady_DrukujOpisPozycji", value);
			}
		}

		[NonPersistentAttribute, DelayedAttribute]
		public static bool PZ_Odpady_DrukujLogo
		{
			get
			{
				bool value = _GetBool("PZ_Odpady_DrukujLogo");
				if (value == false & _GetString("PZ_Odpady_DrukujLogo") == null) value = true;
				return value;
			}
			set
			{
				_Set("PZ_Odpady_DrukujLogo", value);
			}
		}
	
		/// <summary>
		/// The getter reports true until a value is saved; after that it returns the stored bool.
		/// </summary>
		[NonPersistentAttribute, DelayedAttribute]
		public static bool PZOdpady_Samofakturowanie_PrzenosOpisy {
			get {
				bool value = _GetBool("PZOdpady_Samofakturowanie_PrzenosOpisy");
				if (value == false & _GetString("PZOdpady_Samofakturowanie_PrzenosOpisy") == null) value = true;
				return value;
			}
			set {
				_Set("PZOdpady_Samofakturowanie_PrzenosOpisy", value);
			}
		}
	
		[DelayedAttribute, NonPersistentAttribute]
		public static bool PZ_Odpady_DrukujDaneKierowcy {
			get {
				bool value = _GetBool("PZ_Odpady_DrukujDaneKierowcy");
				if (value == false & _GetString("PZ_Odpady_DrukujDaneKierowcy") == null) value = true;
				return value;
			}
			set {
				_Set("PZ_Odpady_DrukujDaneKierowcy", value);
			}
		}

		/// <summary>
		/// Free-text string setting returned unchanged. Callers must handle null or empty
		/// themselves, since the getter supplies no fallback.
		/// </summary>
		[DelayedAttribute, NonPersistentAttribute]
		public static string PZ_Odpady_Faktura_Opis
		{
			get
			{
				return _GetString("PZ_Odpady_Faktura_Opis");
			}
			set
			{
				_Set("PZ_Odpady_Faktura_Opis", value);
			}
		}
	
		/// <summary>
		/// Integer stored and returned as-is. The meaning of each number is decided by the code
		/// that reads it, not here.
		/// </summary>
		[DelayedAttribute, NonPersistentAttribute]
		public static int PZOdpady_FormaPlatnosci {
			get {
				return _GetInt("PZOdpady_FormaPlatnosci");
			}
			set {
				_Set("PZOdpady_FormaPlatnosci", value);
			}
		}
	
		/// <summary>
		/// Same int pass-through as the neighbouring settings. The getter performs no range check,
		/// so unexpected numbers reach callers directly.
		/// </summary>
		[DelayedAttribute, NonPersistentAttribute]
		public static int PZOdpady_FormatowanieCen {
			get {
				return _GetInt("PZOdpady_FormatowanieCen");
			}
			set {
				_Set("PZOdpady_FormatowanieCen", value);
			}
		}
	
		/// <summary>
		/// Int setting with no default in the getter, so an unsaved key yields `_GetInt`'s result
		/// for a missing entry.
		/// </summary>
		[DelayedAttribute, NonPersistentAttribute]
		public static int PZOdpady_TypWydruku {
			get {
				return _GetInt("PZOdpady_TypWydruku");
			}
			set {
				_Set("PZOdpady_TypWydruku", value);
			}
		}

		/// <summary>
		/// Default-true bool, like the other bool settings in this class.
		/// </summary>
		[NonPersistentAttribute, DelayedAttribute]
		public static bool PZOdpady_KPO_Dodawaj
		{
			get
			{
				bool value = _GetBool("PZOdpady_KPO_Dodawaj");
				// For example, a fresh store returns true here. Calling the setter with false and
				// then reading again returns false, provided the stored entry now reads back as a
				// non-null string.
				if (value == false & _GetString("PZOdpady_KPO_Dodawaj") == null) value = true;
				return value;
			}
			set
			{
				_Set("PZOdpady_KPO_Dodawaj", value);
			}
		}

		[NonPersistentAttribute, DelayedAttribute]
		public static bool PZOdpady_Kasa_AktualizujWartosc
		{
			get
			{
				bool value = _GetBool("PZOdpady_Kasa_AktualizujWartosc");
				if (value == false & _GetString("PZOdpady_Kasa_AktualizujWartosc") == null) value = true;
				return value;
			}
			set
			{
				_Set("PZOdpady_Kasa_AktualizujWartosc", value);
			}
		}
	
		/// <summary>
		/// Bool setting with the same default-true rule: unset means true, and a saved value wins.
		/// </summary>
		[DelayedAttribute, NonPersistentAttribute]
		public static bool PZOdpady_KPO_DataDostawy {
			get {
				bool value = _GetBool("PZOdpady_KPO_DataDostawy");
				if (value == false & _GetString("PZOdpady_KPO_DataDostawy") == null) value = true;
				return value;
			}
			set {
				_Set("PZOdpady_KPO_DataDostawy", value);
			}
		}

		/// <summary>
		/// Default-true bool. Until false is stored, the getter returns true for this key.
		/// </summary>
		[DelayedAttribute, NonPersistentAttribute]
		public static bool PZOdpady_Wydane_NieBlokujCen
		{
			get
			{
				bool value = _GetBool("PZOdpady_Wydane_NieBlokujCen");
				if (value == false & _GetString("PZOdpady_Wydane_NieBlokujCen") == null) value = true;
				return value;
			}
			set
			{
				_Set("PZOdpady_Wydane_NieBlokujCen", value);
			}
		}
	
		[DelayedAttribute, NonPersistentAttribute]
		public static bool PZOdpady_Transport_NieBlokujCen {
			get {
				// Traced: bool read false and string read null gives true; bool read false and
				// string read non-null gives false; bool read true gives true in either case.
				bool value = _GetBool("PZOdpady_Transport_NieBlokujCen");
				if (value == false & _GetString("PZOdpady_Transport_NieBlokujCen") == null) value = true;
				return value;
			}
			set {
				_Set("PZOdpady_Transport_NieBlokujCen", value);
			}
		}

		[NonPersistentAttribute, DelayedAttribute]
		public static bool PZOdpady_Wydane_NieBlokujDaty
		{
			get
			{
				bool value = _GetBool("PZOdpady_Wydane_NieBlokujDaty");
				if (value == false & _GetString("PZOdpady_Wydane_NieBlokujDaty") == null) value = true;
				return value;
			}
			set
			{
				_Set("PZOdpady_Wydane_NieBlokujDaty", value);
			}
		}
	
		/// <summary>
		/// Each of the following printing switches uses its own key. Setting one never affects
		/// another, and each starts as true.
		/// </summary>
		[DelayedAttribute, NonPersistentAttribute]
		public static bool PZOdpady_DrukujKodKontrahenta {
			get {
				bool value = _GetBool("PZOdpady_DrukujKodKontrahenta");
				if (value == false & _GetString("PZOdpady_DrukujKodKontrahenta") == null) value = true;
				return value;
			}
			set {
				_Set("PZOdpady_DrukujKodKontrahenta", value);
			}
		}
	
		[NonPersistentAttribute, DelayedAttribute]
		public static bool PZOdpady_DrukujKodTowaru {
			get {
				bool value = _GetBool("PZOdpady_DrukujKodTowaru");
				if (value == false & _GetString("PZOdpady_DrukujKodTowaru") == null) value = true;
				return value;
			}
			set {
				_Set("PZOdpady_DrukujKodTowaru", value);
			}
		}
	
		/// <summary>
		/// Default-true bool whose getter follows the same two-read check as the rest.
		/// </summary>
		[NonPersistentAttribute, DelayedAttribute]
		public static bool PZOdpady_DrukujPozycjeAlfabetycznie {
			get {
				bool value = _GetBool("PZOdpady_DrukujPozycjeAlfabetycznie");
				if (value == false & _GetString("PZOdpady_DrukujPozycjeAlfabetycznie") == null) value = true;
				return value;
			}
			set {
				_Set("PZOdpady_DrukujPozycjeAlfabetycznie", value);
			}
		}
	
		/// <summary>
		/// Another default-true bool. A store that has never saved this key reports true.
		/// </summary>
		[NonPersistentAttribute, DelayedAttribute]
		public static bool PZOdpady_BezKasy {
			get {
				bool value = _GetBool("PZOdpady_BezKasy");
				if (value == false & _GetString("PZOdpady_BezKasy") == null) value = true;
				// The value returned is never cached: each get reads the store again, so a `_Set`
				// from anywhere is seen on the next read.
				return value;
			}
			set {
				_Set("PZOdpady_BezKasy", value);
			}
		}
	
		[DelayedAttribute, NonPersistentAttribute]
		public static bool PZOdpady_Kasa_PytajKW {
			get {
				bool value = _GetBool("PZOdpady_Kasa_PytajKW");
				if (value == false & _GetString("PZOdpady_Kasa_PytajKW") == null) value = true;
				return value;
			}
			set {
				_Set("PZOdpady_Kasa_PytajKW", value);
			}
		}

		/// <summary>
		/// Default-true bool under its own key, read and written like the others.
		/// </summary>
		[NonPersistentAttribute, DelayedAttribute]
		public static bool PZOdpady_BezMagazynu
		{
			get
			{
				bool value = _GetBool("PZOdpady_BezMagazynu");
				// Returns true for an unsaved key and the stored bool otherwise.
				if (value == false & _GetString("PZOdpady_BezMagazynu") == null) value = true;
				return value;
			}
			set
			{
				_Set("PZOdpady_BezMagazynu", value);
			}
		}
	
		[NonPersistentAttribute, DelayedAttribute]
		public static bool PZOdpady_Transport_DataWZ {
			get {
				bool value = _GetBool("PZOdpady_Transport_DataWZ");
				if (value == false & _GetString("PZOdpady_Transport_DataWZ") == null) value = true;
				return value;
			}
			set {
				_Set("PZOdpady_Transport_DataWZ", value);
			}
		}
	
		/// <summary>
		/// Default-true bool. Only an explicit save of false turns it off.
		/// </summary>
		[DelayedAttribute, NonPersistentAttribute]
		public static bool PZOdpady_FVAT_Grupuj {
			get {
				bool value = _GetBool("PZOdpady_FVAT_Grupuj");
				if (value == false & _GetString("PZOdpady_FVAT_Grupuj") == null) value = true;
				return value;
			}
			set {
				_Set("PZOdpady_FVAT_Grupuj", value);
			}
		}
	
		/// <summary>
		/// Same pattern. Because the default is true, a missing entry and an explicit true are
		/// indistinguishable to callers.
		/// </summary>
		[DelayedAttribute, NonPersistentAttribute]
		public static bool PZOdpady_BlokujAutomatycznie {
			get {
				bool value = _GetBool("PZOdpady_BlokujAutomatycznie");
				if (value == false & _GetString("PZOdpady_BlokujAutomatycznie") == null) value = true;
				return value;
			}
			set {
				_Set("PZOdpady_BlokujAutomatycznie", value);
			}
		}
	
		/// <summary>
		/// Default-true bool; the getter returns the stored value once one exists.
		/// </summary>
		[DelayedAttribute, NonPersistentAttribute]
		public static bool PZOdpady_KosztTransportu_ZwiekszaCene {
			get {
				bool value = _GetBool("PZOdpady_KosztTransportu_ZwiekszaCene");
				if (value == false & _GetString("PZOdpady_KosztTransportu_ZwiekszaCene") == null) value = true;
				return value;
			}
			set {
				_Set("PZOdpady_KosztTransportu_ZwiekszaCene", value);
			}
		}
	
		/// <summary>
		/// Bool settings with the same default-true rule, stored under their own keys.
		/// </summary>
		[DelayedAttribute, NonPersistentAttribute]
		public static bool FVAT_Blokuj_DataWystawienia {
			get {
				bool value = _GetBool("FVAT_Blokuj_DataWystawienia");
				if (value == false & _GetString("FVAT_Blokuj_DataWystawienia") == null) value = true;
				return value;
			}
			set {
				_Set("FVAT_Blokuj_DataWystawienia", value);
			}
		}
	
		[DelayedAttribute, NonPersistentAttribute]
		public static bool FVAT_PodzielonaPlatnosc {
			get {
				bool value = _GetBool("FVAT_PodzielonaPlatnosc");
				// Traced as elsewhere: a null string read with a false bool read yields true. Any
				// non-null stored form lets the bool read decide.
				if (value == false & _GetString("FVAT_PodzielonaPlatnosc") == null) value = true;
				return value;
			}
			set {
				_Set("FVAT_PodzielonaPlatnosc", value);
			}
		}
	
		/// <summary>
		/// Last of the default-true bools. Like every bool here, it cannot be reset to "unset"
		/// through its setter.
		/// </summary>
		[NonPersistentAttribute, DelayedAttribute]
		public static bool FVAT_OdwrotneObciazenie_BezVAT {
			get {
				bool value = _GetBool("FVAT_OdwrotneObciazenie_BezVAT");
				// The single `&` evaluates both reads on every get, so each access makes two store
				// lookups for this key.
				if (value == false & _GetString("FVAT_OdwrotneObciazenie_BezVAT") == null) value = true;
				return value;
			}
			set {
				_Set("FVAT_OdwrotneObciazenie_BezVAT", value);
			}
		}
	}
}
