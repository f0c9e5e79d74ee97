/*
 * Persists one record tied to a KEZSEiE_GrupaSprzetu through a named XPO association, holding
 * identifiers, flags, a date, a decimal mass, a country reference, address parts and free text.
 * Each setter stores its value through SetPropertyValue, so the XPO session tracks the change and
 * writes the object on its next save. The class computes nothing itself: other code fills and
 * reads these fields. The record is bound either to a session passed in or to XPO's default
 * session.
 */
using Allemex.Odpady.Model;
using Allemex.Dodatki;
using Allemex.Dodatki.BDO.Model;
using Allemex.Dodatki.Model;
using DevExpress.Xpo;
using System;

namespace Allemex.Odpady.Model {
    [OptimisticLocking(true)]
    public class KEZSEiE_GrupaSprzetu_Przyjecie: XPLiteObject, IdsObiekt
{
			private int fId;
			[Key(true)]
			public int Id
			{
				get { return fId; }
				set { SetPropertyValue(nameof(Id), ref fId, value); }
			}

			private KEZSEiE_GrupaSprzetu fGrupa;
			/// <summary>
			/// The association name must be the same string used on the collection end in
			/// KEZSEiE_GrupaSprzetu, or XPO cannot pair the two ends of the relation.
			/// </summary>
			[Association(@"KEZSEiE_GrupaSprzetu_Przyjecie-KEZSEiE_GrupaSprzetu"), DisplayName("Grupa")]
			public KEZSEiE_GrupaSprzetu Grupa
			{
				get { return fGrupa; }
				set { SetPropertyValue(nameof(Grupa), ref fGrupa, value); }
			}

			private string fUUID;
			/// <summary>
			/// Size(40) caps the column at 40 characters, which leaves room for a 36-character
			/// hyphenated UUID; longer text does not fit the column.
			/// </summary>
			[Size(40), DisplayName("UUID")]
			public string UUID
			{
				get { return fUUID; }
				set { SetPropertyValue(nameof(UUID), ref fUUID, value); }
			}

			private string fKPO_UUID;
			[Size(40), DisplayName("KPO_UUID")]
			public string KPO_UUID
			{
				get { return fKPO_UUID; }
				set { SetPropertyValue(nameof(KPO_UUID), ref fKPO_UUID, value); }
			}

			private string fKPOK_UUID;
			[Size(40), DisplayName("KPOK_UUID")]
			public string KPOK_UUID
			{
				get { return fKPOK_UUID; }
				set { SetPropertyValue(nameof(KPOK_UUID), ref fKPOK_UUID, value); }
			}

			private bool fOdebraneOdUzytkownika;
			[DisplayName("Odebrane od użytkownika")]
			public bool OdebraneOdUzytkownika
			{
				get { return fOdebraneOdUzytkownika; }
				set { SetPropertyValue(nameof(OdebraneOdUzytkownika), ref fOdebraneOdUzytkownika, value); }
			}

			private bool fPrzyjecieOdZwolnionego;
			[DisplayName("Przyjęcie od zwolnionego")]
			public bool PrzyjecieOdZwolnionego
			{
				get { return fPrzyjecieOdZwolnionego; }
				set { SetPropertyValue(nameof(PrzyjecieOdZwolnionego), ref fPrzyjecieOdZwolnionego, value); }
			}

			private bool fImportDoRP;
			[DisplayName("Import do RP")]
			public bool ImportDoRP
			{
				get { return fImportDoRP; }
				set { SetPropertyValue(nameof(ImportDoRP), ref fImportDoRP, value); }
			}

			private bool fPrzyjecieZUzyciemKPO;
			[DisplayName("Przyjęcie z użyciem KPO")]
			public bool PrzyjecieZUzyciemKPO
			{
				get { return fPrzyjecieZUzyciemKPO; }
				set { SetPropertyValue(nameof(PrzyjecieZUzyciemKPO), ref fPrzyjecieZUzyciemKPO, value); }
			}

			private bool fPrzyjecieZUzyciemKPOK;
			[DisplayName("Przyjęcie z użyciem KPOK")]
			public bool PrzyjecieZUzyciemKPOK
			{
				get { return fPrzyjecieZUzyciemKPOK; }
				set { SetPropertyValue(nameof(PrzyjecieZUzyciemKPOK), ref fPrzyjecieZUzyciemKPOK, value); }
			}

			/// <summary>
			/// DateTime is not nullable here, so a record whose date is never set keeps
			/// DateTime.MinValue rather than an empty value.
			/// </summary>
			private DateTime fDataPrzyjecia;
			[DisplayName("Data przyjęcia")]
			public DateTime DataPrzyjecia
			{
				get { return fDataPrzyjecia; }
				set { SetPropertyValue(nameof(DataPrzyjecia), ref fDataPrzyjecia, value); }
			}

			/// <summary>
			/// The display name gives the unit as Mg; the class neither converts nor range-checks
			/// the value, so a zero or negative mass is stored as given.
			/// </summary>
			private decimal fMasaPrzyjeta;
			[DisplayName("Masa przyjęta [Mg]")]
			public decimal MasaPrzyjeta
			{
				get { return fMasaPrzyjeta; }
				set { SetPropertyValue(nameof(MasaPrzyjeta), ref fMasaPrzyjeta, value); }
			}

			/// <summary>
			/// Kraj holds a reference to a persistent BDO_Kraj object rather than text, so the
			/// assigned object has to belong to the same session as this record.
			/// </summary>
			private BDO_Kraj fKraj;
			[DisplayName("Kraj")]
			public BDO_Kraj Kraj
			{
				get { return fKraj; }
				set { SetPropertyValue(nameof(Kraj), ref fKraj, value); }
			}

			private string fMiejscowosc;
			[Size(255), DisplayName("Miejscowosc")]
			public string Miejscowosc
			{
				get { return fMiejscowosc; }
				set { SetPropertyValue(nameof(Miejscowosc), ref fMiejscowosc, value); }
			}

			private string fUlica;
			[Size(255), DisplayName("Ulica")]
			public string Ulica
			{
				get { return fUlica; }
				set { SetPropertyValue(nameof(Ulica), ref fUlica, value); }
			}

			private string fKodPocztowy;
			[Size(255), DisplayName("KodPocztowy")]
			public string KodPocztowy
			{
				get { return fKodPocztowy; }
				set { SetPropertyValue(nameof(KodPocztowy), ref fKodPocztowy, value); }
			}

			private string fNumerBudynku;
			[Size(255), DisplayName("NumerBudynku")]
			public string NumerBudynku
			{
				get { return fNumerBudynku; }
				set { SetPropertyValue(nameof(NumerBudynku), ref fNumerBudynku, value); }
			}

			private string fNumerLokalu;
			[Size(255), DisplayName("NumerLokalu")]
			public string NumerLokalu
			{
				get { return fNumerLokalu; }
				set { SetPropertyValue(nameof(NumerLokalu), ref fNumerLokalu, value); }
			}

			private string fInformacjeDodatkowe;
			/// <summary>
			/// Unlimited size maps to an unbounded text column, unlike the 255-character address
			/// and number fields around it.
			/// </summary>
			[Size(SizeAttribute.Unlimited), DisplayName("InformacjeDodatkowe")]
			public string InformacjeDodatkowe
			{
				get { return fInformacjeDodatkowe; }
				set { SetPropertyValue(nameof(InformacjeDodatkowe), ref fInformacjeDodatkowe, value); }
			}

			private string fNazwaUzytkownika;
			[Size(255), DisplayName("NazwaUzytkownika")]
			public string NazwaUzytkownika
			{
				get { return fNazwaUzytkownika; }
				set { SetPropertyValue(nameof(NazwaUzytkownika), ref fNazwaUzytkownika, value); }
			}

			private string fKPO_Numer;
			[Size(255), DisplayName("KPO (Numer)")]
			public string KPO_Numer
			{
				get { return fKPO_Numer; }
				set { SetPropertyValue(nameof(KPO_Numer), ref fKPO_Numer, value); }
			}

			private string fKPOK_Numer;
			[Size(255), DisplayName("KPOK (Numer)")]
			public string KPOK_Numer
			{
				get { return fKPOK_Numer; }
				set { SetPropertyValue(nameof(KPOK_Numer), ref fKPOK_Numer, value); }
			}

    /// <summary>
    /// The session constructor binds the record to the caller's session or unit of work; the
    /// parameterless one falls back to XPO's default session.
    /// </summary>
    public KEZSEiE_GrupaSprzetu_Przyjecie(DevExpress.Xpo.Session session): base(session) { }
    public KEZSEiE_GrupaSprzetu_Przyjecie(): base() { }
    /// <summary>
    /// Nothing is initialised here, so a new record starts with every flag false, strings and
    /// references null, zero mass and DateTime.MinValue as its date.
    /// </summary>
    public override void AfterConstruction() {
    }
    }
}
