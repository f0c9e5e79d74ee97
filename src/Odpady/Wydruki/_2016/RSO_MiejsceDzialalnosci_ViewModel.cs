/*
 * Holds one flat record of values as mutable properties: eleven strings, one DateTime and
 * twenty-seven boolean flags. Nothing here computes, validates or links values. Each public
 * property reads or writes exactly one private field, so other code fills an instance through the
 * setters and later reads the same values back through the getters. There is no required call
 * order. An instance from the parameterless constructor starts with every string null, every flag
 * false and the date at DateTime.MinValue. The attributes on fields and accessors only change how
 * debuggers show the type and how the JIT treats the accessors, not what any value holds.
 */
using System;
using System.Drawing.Printing;





namespace Allemex.Odpady.Wydruki._2016
{
	/// <summary>
	/// A plain class with no base type beyond object and no interfaces, events or change
	/// notification. Code that displays these values has to read them again after any setter runs,
	/// because nothing here announces the change.
	/// </summary>
	public class RSO_MiejsceDzialalnosci_ViewModel
	{
		/// <summary>
		/// DebuggerBrowsable(Never) on this and every other backing field hides the field from
		/// debugger variable windows, so an inspected instance shows only the public properties.
		/// Removing the attribute changes only what a debugger shows, not runtime behavior.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string adresWojewodztwo;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string adresPowiat;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string adresGmina;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string adresMiejscowosc;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string adresUlica;

		/// <summary>
		/// Kept as a string, so leading zeros, spaces and separators are stored exactly as the
		/// caller passes them; nothing in this class checks length or pattern.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string adresKodPocztowy;

		/// <summary>
		/// House and unit numbers are strings as well, so mixed values such as 12A fit. A null unit
		/// and an empty-string unit remain two different stored values.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string adresNrDomu;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string adresNrLokalu;

		/// <summary>
		/// The phone and e-mail strings are stored verbatim with no format check; an invalid or
		/// blank value is kept as given.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string telefon;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string adresEmail;

		/// <summary>
		/// DateTime is a value type, so this can never be null. Until set it holds
		/// default(DateTime), which equals DateTime.MinValue, and a reader cannot tell that apart
		/// from a real value without its own rule. The Kind is whatever the caller's value carried,
		/// with no conversion.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private DateTime dataRozpoczecia;

		/// <summary>
		/// Another free-form string with no format check; like the others it is null until set.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string pkd;

		/// <summary>
		/// Start of a group of five independent flags. Nothing makes them exclusive, so any mix,
		/// including all false or all true, can be stored.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool wytwarzanie;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool zbieranie;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool odzysk;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool recykling;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool unieszkodliwianie;

		/// <summary>
		/// Start of a second group of twenty-two flags, independent of each other and of the five
		/// above. Numbered fields such as dzialIX1 to dzialIX3 are separate booleans, not one value
		/// split into parts.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool dzialII;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool dzialIII;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool dzialIV;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool dzialV;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool dzialVI;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool dzialVII;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool dzialVIII;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool dzialIX1;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool dzialIX2;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool dzialIX3;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool dzialX1;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool dzialX2;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool dzialX3;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool dzialX4;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool dzialXI1;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool dzialXI2;

		/// <summary>
		/// dzialXI31 to dzialXI36 back the properties Dzial_XI_3_1 to Dzial_XI_3_6. The field names
		/// drop the underscores, so searching for a property name will not find its field.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool dzialXI31;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool dzialXI32;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool dzialXI33;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool dzialXI34;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool dzialXI35;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool dzialXI36;

		/// <summary>
		/// Every property from here to the constructor has the same shape: the getter returns its
		/// field and the setter stores value unchanged, with no null check, trimming or event.
		/// Callers compile against these property names, so renaming one breaks them even though
		/// the field stays the same.
		/// </summary>
		public string Adres_Wojewodztwo
		{
			// NoInlining on each accessor tells the JIT to keep it as a real call, so every get
			// and set shows up as its own frame in stack traces and profilers. The returned and
			// stored values are the same either way.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return adresWojewodztwo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				// Accepts null as readily as any other string; a later get simply returns null.
				adresWojewodztwo = value;
			}
		}

		public string Adres_Powiat
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return adresPowiat;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				adresPowiat = value;
			}
		}

		public string Adres_Gmina
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return adresGmina;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				adresGmina = value;
			}
		}

		public string Adres_Miejscowosc
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return adresMiejscowosc;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				adresMiejscowosc = value;
			}
		}

		public string Adres_Ulica
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return adresUlica;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				adresUlica = value;
			}
		}

		/// <summary>
		/// Maps to adresKodPocztowy. Since strings are immutable, the stored reference cannot be
		/// changed behind this object's back by the caller.
		/// </summary>
		public string Adres_KodPocztowy
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return adresKodPocztowy;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				adresKodPocztowy = value;
			}
		}

		public string Adres_NrDomu
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return adresNrDomu;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				adresNrDomu = value;
			}
		}

		/// <summary>
		/// Maps to adresNrLokalu. Setting it to null or empty clears the unit as far as this class
		/// is concerned, and both cases read back exactly as written.
		/// </summary>
		public string Adres_NrLokalu
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return adresNrLokalu;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				adresNrLokalu = value;
			}
		}

		public string Telefon
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return telefon;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				telefon = value;
			}
		}

		/// <summary>
		/// Maps to adresEmail; the property name drops the underscore used by the address
		/// properties above it, so it does not share their Adres_ prefix.
		/// </summary>
		public string AdresEmail
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return adresEmail;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				adresEmail = value;
			}
		}

		/// <summary>
		/// The setter copies the DateTime struct into the field, so later reassignment of the
		/// caller's variable does not reach this object. Reading before any set returns
		/// DateTime.MinValue.
		/// </summary>
		public DateTime DataRozpoczecia
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return dataRozpoczecia;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				dataRozpoczecia = value;
			}
		}

		/// <summary>
		/// PKD is the only all-caps property name here; its backing field is lower-case pkd.
		/// </summary>
		public string PKD
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return pkd;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				pkd = value;
			}
		}

		/// <summary>
		/// Wytwarzanie through Unieszkodliwianie expose the five-flag group one to one. Setting one
		/// never sets or clears another, so any rule between them must live in the calling code.
		/// </summary>
		public bool Wytwarzanie
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return wytwarzanie;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				wytwarzanie = value;
			}
		}

		public bool Zbieranie
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return zbieranie;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				zbieranie = value;
			}
		}

		public bool Odzysk
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return odzysk;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				odzysk = value;
			}
		}

		public bool Recykling
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return recykling;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				recykling = value;
			}
		}

		public bool Unieszkodliwianie
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return unieszkodliwianie;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				unieszkodliwianie = value;
			}
		}

		/// <summary>
		/// Dzial_II through Dzial_XI_3_6 expose the twenty-two-flag group one to one, each reading
		/// and writing only its own field.
		/// </summary>
		public bool Dzial_II
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return dzialII;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				dzialII = value;
			}
		}

		public bool Dzial_III
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return dzialIII;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				dzialIII = value;
			}
		}

		public bool Dzial_IV
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return dzialIV;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				dzialIV = value;
			}
		}

		public bool Dzial_V
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return dzialV;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				dzialV = value;
			}
		}

		public bool Dzial_VI
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return dzialVI;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				dzialVI = value;
			}
		}

		public bool Dzial_VII
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return dzialVII;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				dzialVII = value;
			}
		}

		public bool Dzial_VIII
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return dzialVIII;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				dzialVIII = value;
			}
		}

		/// <summary>
		/// Property Dzial_IX_1 maps to field dzialIX1; the same drop-the-underscores pattern holds
		/// for IX_2, IX_3 and the X_ properties below.
		/// </summary>
		public bool Dzial_IX_1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return dzialIX1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				dzialIX1 = value;
			}
		}

		public bool Dzial_IX_2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return dzialIX2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				dzialIX2 = value;
			}
		}

		public bool Dzial_IX_3
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return dzialIX3;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				dzialIX3 = value;
			}
		}

		/// <summary>
		/// Dzial_X_1 to Dzial_X_4 are four separate flags; setting X_1 has no effect on X_2, X_3 or
		/// X_4.
		/// </summary>
		public bool Dzial_X_1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return dzialX1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				dzialX1 = value;
			}
		}

		public bool Dzial_X_2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return dzialX2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				dzialX2 = value;
			}
		}

		public bool Dzial_X_3
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return dzialX3;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				dzialX3 = value;
			}
		}

		public bool Dzial_X_4
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return dzialX4;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				dzialX4 = value;
			}
		}

		/// <summary>
		/// Dzial_XI_1 and Dzial_XI_2 map to dzialXI1 and dzialXI2, and their names differ from the
		/// XI_3_n properties only by the missing third part.
		/// </summary>
		public bool Dzial_XI_1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return dzialXI1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				dzialXI1 = value;
			}
		}

		public bool Dzial_XI_2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return dzialXI2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				dzialXI2 = value;
			}
		}

		/// <summary>
		/// Dzial_XI_3_1 maps to dzialXI31. Adding another member of this numbered run needs a new
		/// field, a new property and a matching name in both places.
		/// </summary>
		public bool Dzial_XI_3_1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return dzialXI31;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				dzialXI31 = value;
			}
		}

		public bool Dzial_XI_3_2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return dzialXI32;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				dzialXI32 = value;
			}
		}

		public bool Dzial_XI_3_3
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return dzialXI33;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				dzialXI33 = value;
			}
		}

		public bool Dzial_XI_3_4
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return dzialXI34;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				dzialXI34 = value;
			}
		}

		public bool Dzial_XI_3_5
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return dzialXI35;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				dzialXI35 = value;
			}
		}

		/// <summary>
		/// Dzial_XI_3_6 maps to dzialXI36 and is the last flag; like all the others it is false on
		/// a new instance.
		/// </summary>
		public bool Dzial_XI_3_6
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return dzialXI36;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				dzialXI36 = value;
			}
		}

		/// <summary>
		/// The parameterless constructor sets nothing, so all thirty-nine fields keep their
		/// language defaults: null strings, false flags and DateTime.MinValue. Every setter is
		/// public, so callers can fill an instance with object initializer syntax right after
		/// construction, and there is no required order for those assignments.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RSO_MiejsceDzialalnosci_ViewModel()
		{
		}
	}
}
