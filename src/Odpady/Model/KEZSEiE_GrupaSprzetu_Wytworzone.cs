/*
 * Persists one record tied to a KEZSEiE_GrupaSprzetu through its own named XPO association. It
 * holds an xKodOdpadu reference, two dates, a decimal mass, paired flag-and-description fields and
 * free text. Every setter goes through SetPropertyValue so the session tracks changes. The class
 * computes nothing and leaves all starting values to the field types' defaults.
 */
using Allemex.Odpady.Model;
using Allemex.Dodatki;
using Allemex.Dodatki.Model;
using DevExpress.Xpo;
using System;

namespace Allemex.Odpady.Model {
    [OptimisticLocking(true)]
    public class KEZSEiE_GrupaSprzetu_Wytworzone: XPLiteObject, IdsObiekt
{
			private int fId;
			[Key(true)]
			public int Id
			{
				get { return fId; }
				set { SetPropertyValue(nameof(Id), ref fId, value); }
			}

			private string fUUID;
			[Size(40), DisplayName("UUID")]
			public string UUID
			{
				get { return fUUID; }
				set { SetPropertyValue(nameof(UUID), ref fUUID, value); }
			}

			private KEZSEiE_GrupaSprzetu fGrupa;
			/// <summary>
			/// This association name differs from the one on the other record class, so each name
			/// pairs with its own collection end and the two kinds of record stay in separate
			/// relations.
			/// </summary>
			[DisplayName("Grupa"), Association(@"KEZSEiE_GrupaSprzetu_Wytworzone-KEZSEiE_GrupaSprzetu")]
			public KEZSEiE_GrupaSprzetu Grupa
			{
				get { return fGrupa; }
				set { SetPropertyValue(nameof(Grupa), ref fGrupa, value); }
			}

			private xKodOdpadu fKodOdpadu;
			/// <summary>
			/// KodOdpadu references another persistent object, which has to come from the same
			/// session as this record when assigned.
			/// </summary>
			[DisplayName("KodOdpadu")]
			public xKodOdpadu KodOdpadu
			{
				get { return fKodOdpadu; }
				set { SetPropertyValue(nameof(KodOdpadu), ref fKodOdpadu, value); }
			}

			/// <summary>
			/// Two separate dates are kept; nothing here links or compares them, and either one
			/// left unset stays DateTime.MinValue.
			/// </summary>
			private DateTime fDataWytworzenia;
			[DisplayName("Data wytworzenia")]
			public DateTime DataWytworzenia
			{
				get { return fDataWytworzenia; }
				set { SetPropertyValue(nameof(DataWytworzenia), ref fDataWytworzenia, value); }
			}

			private DateTime fDataWpisu;
			[DisplayName("Data wpisu")]
			public DateTime DataWpisu
			{
				get { return fDataWpisu; }
				set { SetPropertyValue(nameof(DataWpisu), ref fDataWpisu, value); }
			}

			private bool fKodOdpadu_Ex;
			[DisplayName("KodOdpadu_Ex")]
			public bool KodOdpadu_Ex
			{
				get { return fKodOdpadu_Ex; }
				set { SetPropertyValue(nameof(KodOdpadu_Ex), ref fKodOdpadu_Ex, value); }
			}

			private string fKodOdpadu_Ex_Opis;
			/// <summary>
			/// This field has no Size attribute, and neither does ZamianaNaBezpieczny_Opis, so
			/// their columns take XPO's default string length instead of the 512 set on
			/// Instalacja_Nazwa and InformacjeDodatkowe.
			/// </summary>
			[DisplayName("KodOdpadu_Ex_Opis")]
			public string KodOdpadu_Ex_Opis
			{
				get { return fKodOdpadu_Ex_Opis; }
				set { SetPropertyValue(nameof(KodOdpadu_Ex_Opis), ref fKodOdpadu_Ex_Opis, value); }
			}

			private bool fZamianaNaBezpieczny;
			[DisplayName("ZamianaNaBezpieczny")]
			public bool ZamianaNaBezpieczny
			{
				get { return fZamianaNaBezpieczny; }
				set { SetPropertyValue(nameof(ZamianaNaBezpieczny), ref fZamianaNaBezpieczny, value); }
			}

			private string fZamianaNaBezpieczny_Opis;
			[DisplayName("ZamianaNaBezpieczny_Opis")]
			public string ZamianaNaBezpieczny_Opis
			{
				get { return fZamianaNaBezpieczny_Opis; }
				set { SetPropertyValue(nameof(ZamianaNaBezpieczny_Opis), ref fZamianaNaBezpieczny_Opis, value); }
			}

			private string fInstalacja_Nazwa;
			[Size(512), DisplayName("Instalacja_Nazwa")]
			public string Instalacja_Nazwa
			{
				get { return fInstalacja_Nazwa; }
				set { SetPropertyValue(nameof(Instalacja_Nazwa), ref fInstalacja_Nazwa, value); }
			}

			private decimal fMasaOdpadow;
			/// <summary>
			/// The display name gives the unit as Mg; the value is stored as given, with no check
			/// for zero or negative mass.
			/// </summary>
			[DisplayName("Masa odpadów [Mg]")]
			public decimal MasaOdpadow
			{
				get { return fMasaOdpadow; }
				set { SetPropertyValue(nameof(MasaOdpadow), ref fMasaOdpadow, value); }
			}

			private string fInformacjeDodatkowe;
			[DisplayName("Informacje dodatkowe"), Size(512)]
			public string InformacjeDodatkowe
			{
				get { return fInformacjeDodatkowe; }
				set { SetPropertyValue(nameof(InformacjeDodatkowe), ref fInformacjeDodatkowe, value); }
			}

			private string fNazwaUzytkownika;
			[DisplayName("NazwaUzytkownika"), Size(255)]
			public string NazwaUzytkownika
			{
				get { return fNazwaUzytkownika; }
				set { SetPropertyValue(nameof(NazwaUzytkownika), ref fNazwaUzytkownika, value); }
			}

    public KEZSEiE_GrupaSprzetu_Wytworzone(DevExpress.Xpo.Session session): base(session) { }
    public KEZSEiE_GrupaSprzetu_Wytworzone(): base() { }
    /// <summary>
    /// The body is empty, so a new record starts with false flags, null strings and references,
    /// zero mass and DateTime.MinValue dates.
    /// </summary>
    public override void AfterConstruction() {
    }
    }
}
