/*
 * Stores one installation entry of a waste report as a DevExpress XPO persistent row. Each
 * property writes through SetPropertyValue, so the session records the change and it reaches the
 * database on the next commit. The object hangs off a parent BDO_Sprawozdanie_Odpady through a
 * two-way association and also points one way at a BDO_Sprawozdanie_Odpady_MPD_Instalacja. It owns
 * two child collections, processed and produced entries, that live and die with it. The class
 * holds no logic between its fields; any rules tying flags to amounts or descriptions are left to
 * the callers.
 */
using DevExpress.Xpo;
using Allemex.Dodatki.Model;
namespace Allemex.Dodatki.BDO.Model {
	/// <summary>
	/// XPLiteObject gives persistence without the optimistic-lock and deferred-deletion columns
	/// that XPObject adds. Deleting the object therefore removes the row at once, and two sessions
	/// editing the same row are not stopped by a version check; the last commit wins.
	/// </summary>
	public class BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja : XPLiteObject, IdsObiekt {
		int fId;
		/// <summary>
		/// Key(true) has XPO generate the identity value when the row is first saved, so a new
		/// object reports 0 here until its session commits.
		/// </summary>
		[Key(true)]
		public int Id {
			get { return fId; }
			// SetPropertyValue compares the old and new values, stores the new one in the field,
			// marks the object as modified in its session and raises a change notification. Every
			// setter below follows this pattern, and assigning a backing field directly would skip
			// change tracking, so the value would not be saved.
			set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
		}
		string fUUID;
		/// <summary>
		/// Size(40) fixes the column width, so a UUID string longer than 40 characters cannot be
		/// stored in full.
		/// </summary>
		[Size(40), DisplayName(@"UUID")]
		public string UUID {
			get { return fUUID; }
			set { SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
		}
		BDO_Sprawozdanie_Odpady fSprawozdanie;
		/// <summary>
		/// XPO pairs this reference with the collection on the parent class that carries the same
		/// association name. Assigning a parent adds this row to that parent's collection, and null
		/// leaves the row unattached to any report.
		/// </summary>
		[Association(@"BDO_Sprawozdanie_Odpady-BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja"), DisplayName(@"Sprawozdanie")]
		public BDO_Sprawozdanie_Odpady Sprawozdanie {
			get { return fSprawozdanie; }
			set { SetPropertyValue<BDO_Sprawozdanie_Odpady>(nameof(Sprawozdanie), ref fSprawozdanie, value); }
		}
		BDO_Sprawozdanie_Odpady_MPD_Instalacja fInstalacja;
		/// <summary>
		/// Without an Association attribute this is a one-way reference stored as a foreign key,
		/// and the referenced installation gets no collection listing these rows.
		/// </summary>
		[DisplayName(@"Instalacja")]
		public BDO_Sprawozdanie_Odpady_MPD_Instalacja Instalacja {
			get { return fInstalacja; }
			set { SetPropertyValue<BDO_Sprawozdanie_Odpady_MPD_Instalacja>(nameof(Instalacja), ref fInstalacja, value); }
		}
		string fWspolrzednaGeograficzna_X;
		/// <summary>
		/// The coordinates are kept as text of up to 100 characters. No numeric parsing or format
		/// check happens here, so whatever string the caller supplies is persisted unchanged, for
		/// example "52.2297" or a value with a comma decimal separator.
		/// </summary>
		[Size(100), DisplayName(@"WspolrzednaGeograficzna_X")]
		public string WspolrzednaGeograficzna_X {
			get { return fWspolrzednaGeograficzna_X; }
			set { SetPropertyValue<string>(nameof(WspolrzednaGeograficzna_X), ref fWspolrzednaGeograficzna_X, value); }
		}
		string fWspolrzednaGeograficzna_Y;
		[Size(100), DisplayName(@"WspolrzednaGeograficzna_Y")]
		public string WspolrzednaGeograficzna_Y {
			get { return fWspolrzednaGeograficzna_Y; }
			set { SetPropertyValue<string>(nameof(WspolrzednaGeograficzna_Y), ref fWspolrzednaGeograficzna_Y, value); }
		}
		bool fTypInstalacji_SP;
		/// <summary>
		/// The installation type flags are independent booleans, and nothing in this class stops
		/// several from being true together or all from being false.
		/// </summary>
		[DisplayName(@"TypInstalacji_SP")]
		public bool TypInstalacji_SP {
			get { return fTypInstalacji_SP; }
			set { SetPropertyValue<bool>(nameof(TypInstalacji_SP), ref fTypInstalacji_SP, value); }
		}
		bool fTypInstalacji_WSP_C;
		[DisplayName(@"TypInstalacji_WSP_C")]
		public bool TypInstalacji_WSP_C {
			get { return fTypInstalacji_WSP_C; }
			set { SetPropertyValue<bool>(nameof(TypInstalacji_WSP_C), ref fTypInstalacji_WSP_C, value); }
		}
		bool fTypInstalacji_WSP_Z;
		[DisplayName(@"TypInstalacji_WSP_Z")]
		public bool TypInstalacji_WSP_Z {
			get { return fTypInstalacji_WSP_Z; }
			set { SetPropertyValue<bool>(nameof(TypInstalacji_WSP_Z), ref fTypInstalacji_WSP_Z, value); }
		}
		bool fTypInstalacji_WSP;
		[DisplayName(@"TypInstalacji_WSP")]
		public bool TypInstalacji_WSP {
			get { return fTypInstalacji_WSP; }
			set { SetPropertyValue<bool>(nameof(TypInstalacji_WSP), ref fTypInstalacji_WSP, value); }
		}
		bool fTypInstalacji_Odpady_Artykul_1;
		[DisplayName(@"TypInstalacji_Odpady_Artykul_1")]
		public bool TypInstalacji_Odpady_Artykul_1 {
			get { return fTypInstalacji_Odpady_Artykul_1; }
			set { SetPropertyValue<bool>(nameof(TypInstalacji_Odpady_Artykul_1), ref fTypInstalacji_Odpady_Artykul_1, value); }
		}
		bool fTypInstalacji_Odpady_Artykul_2;
		[DisplayName(@"TypInstalacji_Odpady_Artykul_2")]
		public bool TypInstalacji_Odpady_Artykul_2 {
			get { return fTypInstalacji_Odpady_Artykul_2; }
			set { SetPropertyValue<bool>(nameof(TypInstalacji_Odpady_Artykul_2), ref fTypInstalacji_Odpady_Artykul_2, value); }
		}
		bool fTypInstalacji_Odpady_Artykul_2a;
		[DisplayName(@"TypInstalacji_Odpady_Artykul_2a")]
		public bool TypInstalacji_Odpady_Artykul_2a {
			get { return fTypInstalacji_Odpady_Artykul_2a; }
			set { SetPropertyValue<bool>(nameof(TypInstalacji_Odpady_Artykul_2a), ref fTypInstalacji_Odpady_Artykul_2a, value); }
		}
		decimal fTypInstalacji_SpalonePaliwo_ProcentMasy;
		/// <summary>
		/// Decimal fields start at 0 on a new object and cannot be null. An unset percentage
		/// therefore reads the same as an entered zero, and any range such as 0 to 100 is not
		/// enforced here.
		/// </summary>
		[DisplayName(@"TypInstalacji_SpalonePaliwo_ProcentMasy")]
		public decimal TypInstalacji_SpalonePaliwo_ProcentMasy {
			get { return fTypInstalacji_SpalonePaliwo_ProcentMasy; }
			set { SetPropertyValue<decimal>(nameof(TypInstalacji_SpalonePaliwo_ProcentMasy), ref fTypInstalacji_SpalonePaliwo_ProcentMasy, value); }
		}
		decimal fProjektowanaMocPrzerobowa_Roczna;
		/// <summary>
		/// Each capacity and permitted amount comes as a yearly and an hourly pair. Both are stored
		/// separately, and neither value is derived from the other.
		/// </summary>
		[DisplayName(@"ProjektowanaMocPrzerobowa_Roczna")]
		public decimal ProjektowanaMocPrzerobowa_Roczna {
			get { return fProjektowanaMocPrzerobowa_Roczna; }
			set { SetPropertyValue<decimal>(nameof(ProjektowanaMocPrzerobowa_Roczna), ref fProjektowanaMocPrzerobowa_Roczna, value); }
		}
		decimal fProjektowanaMocPrzerobowa_Godzinna;
		[DisplayName(@"ProjektowanaMocPrzerobowa_Godzinna")]
		public decimal ProjektowanaMocPrzerobowa_Godzinna {
			get { return fProjektowanaMocPrzerobowa_Godzinna; }
			set { SetPropertyValue<decimal>(nameof(ProjektowanaMocPrzerobowa_Godzinna), ref fProjektowanaMocPrzerobowa_Godzinna, value); }
		}
		decimal fIloscDopuszczonaDoPrzetworzenia_Roczna;
		[DisplayName(@"IloscDopuszczonaDoPrzetworzenia_Roczna")]
		public decimal IloscDopuszczonaDoPrzetworzenia_Roczna {
			get { return fIloscDopuszczonaDoPrzetworzenia_Roczna; }
			set { SetPropertyValue<decimal>(nameof(IloscDopuszczonaDoPrzetworzenia_Roczna), ref fIloscDopuszczonaDoPrzetworzenia_Roczna, value); }
		}
		decimal fIloscDopuszczonaDoPrzetworzenia_Godzinna;
		[DisplayName(@"IloscDopuszczonaDoPrzetworzenia_Godzinna")]
		public decimal IloscDopuszczonaDoPrzetworzenia_Godzinna {
			get { return fIloscDopuszczonaDoPrzetworzenia_Godzinna; }
			set { SetPropertyValue<decimal>(nameof(IloscDopuszczonaDoPrzetworzenia_Godzinna), ref fIloscDopuszczonaDoPrzetworzenia_Godzinna, value); }
		}
		decimal fIloscKomunalnychDopuszczonaDoPrzetworzenia_Roczna;
		[DisplayName(@"IloscKomunalnychDopuszczonaDoPrzetworzenia_Roczna")]
		public decimal IloscKomunalnychDopuszczonaDoPrzetworzenia_Roczna {
			get { return fIloscKomunalnychDopuszczonaDoPrzetworzenia_Roczna; }
			set { SetPropertyValue<decimal>(nameof(IloscKomunalnychDopuszczonaDoPrzetworzenia_Roczna), ref fIloscKomunalnychDopuszczonaDoPrzetworzenia_Roczna, value); }
		}
		decimal fIloscKomunalnychDopuszczonaDoPrzetworzenia_Godzinna;
		[DisplayName(@"IloscKomunalnychDopuszczonaDoPrzetworzenia_Godzinna")]
		public decimal IloscKomunalnychDopuszczonaDoPrzetworzenia_Godzinna {
			get { return fIloscKomunalnychDopuszczonaDoPrzetworzenia_Godzinna; }
			set { SetPropertyValue<decimal>(nameof(IloscKomunalnychDopuszczonaDoPrzetworzenia_Godzinna), ref fIloscKomunalnychDopuszczonaDoPrzetworzenia_Godzinna, value); }
		}
		decimal fIloscNiebezpiecznychDopuszczonaDoPrzetworzenia_Roczna;
		[DisplayName(@"IloscNiebezpiecznychDopuszczonaDoPrzetworzenia_Roczna")]
		public decimal IloscNiebezpiecznychDopuszczonaDoPrzetworzenia_Roczna {
			get { return fIloscNiebezpiecznychDopuszczonaDoPrzetworzenia_Roczna; }
			set { SetPropertyValue<decimal>(nameof(IloscNiebezpiecznychDopuszczonaDoPrzetworzenia_Roczna), ref fIloscNiebezpiecznychDopuszczonaDoPrzetworzenia_Roczna, value); }
		}
		decimal fIloscNiebezpiecznychDopuszczonaDoPrzetworzenia_Godzinna;
		[DisplayName(@"IloscNiebezpiecznychDopuszczonaDoPrzetworzenia_Godzinna")]
		public decimal IloscNiebezpiecznychDopuszczonaDoPrzetworzenia_Godzinna {
			get { return fIloscNiebezpiecznychDopuszczonaDoPrzetworzenia_Godzinna; }
			set { SetPropertyValue<decimal>(nameof(IloscNiebezpiecznychDopuszczonaDoPrzetworzenia_Godzinna), ref fIloscNiebezpiecznychDopuszczonaDoPrzetworzenia_Godzinna, value); }
		}
		bool fOdpadyNiebezpieczne40ProcentCiepla;
		/// <summary>
		/// Stored as a plain yes/no answer, and no value is computed from the decimal amounts
		/// above.
		/// </summary>
		[DisplayName(@"OdpadyNiebezpieczne40ProcentCiepla")]
		public bool OdpadyNiebezpieczne40ProcentCiepla {
			get { return fOdpadyNiebezpieczne40ProcentCiepla; }
			set { SetPropertyValue<bool>(nameof(OdpadyNiebezpieczne40ProcentCiepla), ref fOdpadyNiebezpieczne40ProcentCiepla, value); }
		}
		decimal fWartoscEfektywnosciEnergetycznej;
		/// <summary>
		/// Kept exactly as entered; the class does not calculate it from the energy recovery
		/// fields.
		/// </summary>
		[DisplayName(@"WartoscEfektywnosciEnergetycznej")]
		public decimal WartoscEfektywnosciEnergetycznej {
			get { return fWartoscEfektywnosciEnergetycznej; }
			set { SetPropertyValue<decimal>(nameof(WartoscEfektywnosciEnergetycznej), ref fWartoscEfektywnosciEnergetycznej, value); }
		}
		bool fOdzyskEnergii;
		[DisplayName(@"OdzyskEnergii")]
		public bool OdzyskEnergii {
			get { return fOdzyskEnergii; }
			set { SetPropertyValue<bool>(nameof(OdzyskEnergii), ref fOdzyskEnergii, value); }
		}
		decimal fOdzyskEnergii_Ilosc;
		/// <summary>
		/// The amount is kept even when OdzyskEnergii is false, so a caller who clears the flag
		/// must also reset this value if it should not be reported.
		/// </summary>
		[DisplayName(@"OdzyskEnergii_Ilosc")]
		public decimal OdzyskEnergii_Ilosc {
			get { return fOdzyskEnergii_Ilosc; }
			set { SetPropertyValue<decimal>(nameof(OdzyskEnergii_Ilosc), ref fOdzyskEnergii_Ilosc, value); }
		}
		bool fPrzyznaneZwolnieniaEmisji;
		[DisplayName(@"PrzyznaneZwolnieniaEmisji")]
		public bool PrzyznaneZwolnieniaEmisji {
			get { return fPrzyznaneZwolnieniaEmisji; }
			set { SetPropertyValue<bool>(nameof(PrzyznaneZwolnieniaEmisji), ref fPrzyznaneZwolnieniaEmisji, value); }
		}
		bool fOczyszczanieGazow_Odpylanie;
		/// <summary>
		/// The gas cleaning options are separate flags that can be combined freely.
		/// </summary>
		[DisplayName(@"OczyszczanieGazow_Odpylanie")]
		public bool OczyszczanieGazow_Odpylanie {
			get { return fOczyszczanieGazow_Odpylanie; }
			set { SetPropertyValue<bool>(nameof(OczyszczanieGazow_Odpylanie), ref fOczyszczanieGazow_Odpylanie, value); }
		}
		bool fOczyszczanieGazow_UsuwanieMetaliCiezkich;
		[DisplayName(@"OczyszczanieGazow_UsuwanieMetaliCiezkich")]
		public bool OczyszczanieGazow_UsuwanieMetaliCiezkich {
			get { return fOczyszczanieGazow_UsuwanieMetaliCiezkich; }
			set { SetPropertyValue<bool>(nameof(OczyszczanieGazow_UsuwanieMetaliCiezkich), ref fOczyszczanieGazow_UsuwanieMetaliCiezkich, value); }
		}
		bool fOczyszczanieGazow_UsuwanieDioksyn;
		[DisplayName(@"OczyszczanieGazow_UsuwanieDioksyn")]
		public bool OczyszczanieGazow_UsuwanieDioksyn {
			get { return fOczyszczanieGazow_UsuwanieDioksyn; }
			set { SetPropertyValue<bool>(nameof(OczyszczanieGazow_UsuwanieDioksyn), ref fOczyszczanieGazow_UsuwanieDioksyn, value); }
		}
		bool fOczyszczanieGazow_Inne;
		[DisplayName(@"OczyszczanieGazow_Inne")]
		public bool OczyszczanieGazow_Inne {
			get { return fOczyszczanieGazow_Inne; }
			set { SetPropertyValue<bool>(nameof(OczyszczanieGazow_Inne), ref fOczyszczanieGazow_Inne, value); }
		}
		string fOczyszczanieGazow_Inne_Opis;
		/// <summary>
		/// Free text of up to 1024 characters belonging to OczyszczanieGazow_Inne. It stays stored
		/// even when that flag is false.
		/// </summary>
		[Size(1024), DisplayName(@"OczyszczanieGazow_Inne_Opis")]
		public string OczyszczanieGazow_Inne_Opis {
			get { return fOczyszczanieGazow_Inne_Opis; }
			set { SetPropertyValue<string>(nameof(OczyszczanieGazow_Inne_Opis), ref fOczyszczanieGazow_Inne_Opis, value); }
		}
		bool fMonitoringGazow;
		[DisplayName(@"MonitoringGazow")]
		public bool MonitoringGazow {
			get { return fMonitoringGazow; }
			set { SetPropertyValue<bool>(nameof(MonitoringGazow), ref fMonitoringGazow, value); }
		}
		string fMonitoringGazow_Opis;
		/// <summary>
		/// Works the same way as the other description: up to 1024 characters, kept regardless of
		/// the MonitoringGazow flag.
		/// </summary>
		[Size(1024), DisplayName(@"MonitoringGazow_Opis")]
		public string MonitoringGazow_Opis {
			get { return fMonitoringGazow_Opis; }
			set { SetPropertyValue<string>(nameof(MonitoringGazow_Opis), ref fMonitoringGazow_Opis, value); }
		}
		bool fPrzegladEkologiczny;
		[DisplayName(@"PrzegladEkologiczny")]
		public bool PrzegladEkologiczny {
			get { return fPrzegladEkologiczny; }
			set { SetPropertyValue<bool>(nameof(PrzegladEkologiczny), ref fPrzegladEkologiczny, value); }
		}
		int fPrzegladEkologiczny_Rok;
		/// <summary>
		/// The year is a plain int that reads 0 when never set. It is not checked against
		/// PrzegladEkologiczny or against any calendar range.
		/// </summary>
		[DisplayName(@"PrzegladEkologiczny_Rok")]
		public int PrzegladEkologiczny_Rok {
			get { return fPrzegladEkologiczny_Rok; }
			set { SetPropertyValue<int>(nameof(PrzegladEkologiczny_Rok), ref fPrzegladEkologiczny_Rok, value); }
		}
		/// <summary>
		/// Aggregated makes the child rows part of this object, so deleting the installation also
		/// deletes its processed entries. GetCollection builds the collection lazily on first
		/// access and returns the same instance afterwards.
		/// </summary>
		[Aggregated, Association(@"BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja-BDO_Sprawozdanie_Odpady_Dzial_VI_Przetworzone")]
		public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_VI_Przetworzone> OdpadyPrzetworzone { get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_VI_Przetworzone>(nameof(OdpadyPrzetworzone)); } }
		/// <summary>
		/// Aggregated in the same way as OdpadyPrzetworzone, and kept in its own association so
		/// produced entries never mix with processed ones.
		/// </summary>
		[Aggregated, Association(@"BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja-BDO_Sprawozdanie_Odpady_Dzial_VI_Wytworzone")]
		public XPCollection<BDO_Sprawozdanie_Odpady_Dzial_VI_Wytworzone> OdpadyWytworzone { get { return GetCollection<BDO_Sprawozdanie_Odpady_Dzial_VI_Wytworzone>(nameof(OdpadyWytworzone)); } }
		/// <summary>
		/// Binds the new object to the given Session or UnitOfWork. Objects linked through
		/// Sprawozdanie, Instalacja or the collections must belong to the same session, or XPO
		/// rejects the assignment.
		/// </summary>
		public BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja(Session session) : base(session) { }
		/// <summary>
		/// The parameterless constructor attaches the object to XPO's default session, which suits
		/// only code that does not pass a session explicitly.
		/// </summary>
		public BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja() : base() { }
		/// <summary>
		/// XPO calls AfterConstruction only for newly created objects, not for rows loaded from the
		/// database. Any default values added here will therefore never overwrite stored data.
		/// </summary>
		public override void AfterConstruction() { base.AfterConstruction(); }
	}
}
