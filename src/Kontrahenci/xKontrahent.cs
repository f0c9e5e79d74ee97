/*
 * Holds the persistent contractor record of the kontrahenci table with static helpers to find,
 * check, display and copy contractors. Lookups built on XPO criteria from the Fields operands sort
 * by Id and hide inactive rows unless ActiveSession.UzytkownikPracuje is true; Znajdz tries NIP,
 * PESEL and REGON before names. IsReferenced drives the deletion checks. Copies are made either by
 * reflection over writable stored properties (Kopiuj, via UtworzKopie) or from a fixed field list
 * plus each child collection (KopiujDaneKontrahenta). Each ActiveSession access opens a new
 * session. The second part maps the stored properties and the computed display strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Allemex.Dodatki;
using Allemex.Dodatki.Slowniki;
using Allemex.Dodatki.ViewModel;

using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.XtraRichEdit;
using DevExpress.Data.Filtering;
using Allemex.Dodatki.BialaKsiega;
using Allemex.Dokumenty;
using Allemex.Kasa;
using Allemex.Towary;
using DevExpress.Xpo.DB;

namespace Allemex.Kontrahenci
{
    #region PRIVATE

    [OptimisticLocking(true)]
    [Persistent("kontrahenci")]
    public partial class xKontrahent : XPLiteObject
    {
        /// <summary>
        /// Backing fields for the mapped properties below. Each property reads its field directly
        /// and writes through SetPropertyValue, which records the change so XPO saves it and raises
        /// the change notification. A field holds the raw stored value, so for Miasto and
        /// KodPocztowy it can differ from what the property getter returns.
        /// </summary>
        private int fKontoBankowe_Id;
        private int fId;
        private string fNazwa;
        private string fNazwaSkrocona;
        private string fUUID;
        private string fNIP;
        private bool fTylkoAdministrator;
        private int fFlaga;
        private string fFormaPlatnosci_Nazwa;
        private int fFormaPlatnosci_Dni;
        private string fJPK_Procedury;
        /// <summary>
        /// Parent contractor on the one side of the self association whose many side is
        /// AdresyArchiwalne; because it carries [Association], Kopiuj leaves it out.
        /// </summary>
        private xKontrahent fNadrzedny;
        private bool fNieaktywny;
        private string fObcyIdentyfikator;
        private Kontrahent_RodzajTransakcji fRodzajTransakcji;
        private bool fWlasneKPO;
        private Status_VAT fBialaKsiega_StatusVAT;
        private string fBialaKsiega_Identyfikator;
        private DateTime fBialaKsiega_DataStanu;
        private DateTime fBialaKsiega_DataWeryfikacji;
        private DPUWniosek fWniosekDPU;
        private string fUlica;
        private string fNumerLokalu;
        private string fNumerDomu;
        /// <summary>
        /// Stored as written; the Miasto getter returns it passed through Text.PierwszaWielka.
        /// </summary>
        private string fMiasto;
        /// <summary>
        /// Stored as written; the KodPocztowy getter formats it through Text.KodPocztowy together
        /// with the current KodKraju.
        /// </summary>
        private string fKodPocztowy;
        private string fDowodOsobisty;
        private string fPesel;
        private string fPESEL_Wlasciciela;
        private bool fSprawozdaniaRoczne;
        private string fNumerPKD;
        private string fNumerRejestrowy_BDO;
        private string fBDO_UUID;
        private bool fBDO_Zweryfikowany;
        private DateTime fBDO_DataWeryfikacji;
        private double fBDO_CzasOdpowiedzi;
        private string fBDO_NazwaUzytkownika;
        private string fBDO_Haslo;
        private bool fBDO_KontoTestowe;
        private bool fBDO_Zintegrowany;
        private string fREGON;
        private string fTelefon;
        private string fFax;
        private int fTyp;
        private bool fWlasnaFirma;
        private int fRodzaj;
        private int fPoziomCen;
        private string fNumerRejestrowy;
        private string fDodatkowe;
        private string fNotatka;
        private string fWojewodztwo;
        private string fKodKontrahenta;
        private string fNazwaBanku;
        private string fNumerKonta;
        private string fGmina;
        private string fMiejscePrzeznaczeniaOdpadow;
        private string fKraj;
        private string fGPS_Lon;
        private string fGPS_Lat;
        private string fAdresEmail;
        private string fDodatkowyAdresEmail;
        private string fStronaWWW;
        private string fPowiat;
        private KodKraju fKodKraju;
        private string fPoczta;
        private string fOsobaKontaktowa;
        private string fAdresKorespondencyjny;
        private string fLogin;
        private string fHaslo;
        private bool fDecyzjaSrodowiskowa;
        private string fSiedziba_Nazwa;
        private string fSiedziba_Ulica;
        private string fSiedziba_NrLokalu;
        private string fSiedziba_NrDomu;
        private string fSiedziba_KodPocztowy;
        private string fSiedziba_Miasto;
        private string fUbezpieczenie_Numer;
        private DateTime fUbezpieczenie_Obowiazywanie_Od;
        private DateTime fUbezpieczenie_Obowiazywanie_Do;
        private decimal fUbezpieczenie_Wartosc;
        private GrupaKontrahentow fGrupa;
        private Uzytkownik fOpiekunHandlowy;
        private int fObszar;
        private string fUtworzyl;
        private string fZmodyfikowal;
        private DateTime fDataUtworzenia;
        private DateTime fDataRozpoczecia;
        private DateTime fDataModyfikacji;
        private bool fUczestnik_PL;
        private RodzajPlatnosci fRodzajPlatnosci;
        private DateTime fOswiadczenieVAT_Data;
        /// <summary>
        /// Reference to another contractor with no association attribute, so Kopiuj copies it
        /// across as the very same object rather than skipping it.
        /// </summary>
        private xKontrahent fPlatnik;
        private string fOsobaSporzadzajaca_Imie;
        private string fOsobaSporzadzajaca_Nazwisko;
        private string fOsobaSporzadzajaca_Telefon;
        private string fOsobaSporzadzajaca_Faks;
        private string fOsobaSporzadzajaca_Email;
        private bool fPlatnikVAT;
        private DateTime fOstatniOdbior;
        private string fGrupaCenowa;
        private string fGrupaPozysku;
        private decimal fKosztTransportu_Ogolem;
        private decimal fKosztTransportu_Mg;
        private int fLiczbaKm_Ogolem;
        private bool fZajecieWierzytelnosci;
        private string fPartieTowaru_Kod;
        private bool fPartieTowaru_Dostepny;
        private int fPartieTowaru_Numer;
        private bool fTransportujacy;
        private int fIdCentrum;
        private int fIdPodmiotowe;
        private string fBazaWlasciciel;
        private StatusSynchronizacji fStatusSynchronizacji;
        private DateTime fTimeStampSynch;
        private decimal fMasa_Opakowan;

        /// <summary>
        /// Parameterless constructor; XPO places such an object in its default session, so code
        /// that must save through a particular session uses the constructor below instead.
        /// </summary>
        public xKontrahent() : base()
        {
        }

        /// <summary>
        /// Creates the contractor in the given session; both copy paths in this class build their
        /// new records this way so they are saved through the session they were handed.
        /// </summary>
        public xKontrahent(Session session) : base(session)
        {
        }

        /// <summary>
        /// XPO calls this once for an object created in code, not for one loaded from the database.
        /// No defaults are set here, so a new record starts from the field defaults: null strings,
        /// zero numbers, false flags and DateTime.MinValue dates.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>The field operands the lookups build their criteria from (NieAktywny is the property Nieaktywny).</summary>
        public static class Fields
        {
            /// <summary>
            /// Each operand is built with nameof, so renaming a property also renames it in every
            /// criteria that uses these operands; the operand names the property, and XPO maps it
            /// to the column given in [Persistent].
            /// </summary>
            public static readonly OperandProperty Id = new OperandProperty(nameof(xKontrahent.Id));
            public static readonly OperandProperty Nazwa = new OperandProperty(nameof(xKontrahent.Nazwa));
            public static readonly OperandProperty NIP = new OperandProperty(nameof(xKontrahent.NIP));
            public static readonly OperandProperty Pesel = new OperandProperty(nameof(xKontrahent.Pesel));
            public static readonly OperandProperty REGON = new OperandProperty(nameof(xKontrahent.REGON));
            public static readonly OperandProperty NieAktywny = new OperandProperty(nameof(xKontrahent.Nieaktywny));
            public static readonly OperandProperty KodKontrahenta = new OperandProperty(nameof(xKontrahent.KodKontrahenta));
            public static readonly OperandProperty GrupaCenowa = new OperandProperty(nameof(xKontrahent.GrupaCenowa));
            public static readonly OperandProperty WlasnaFirma = new OperandProperty(nameof(xKontrahent.WlasnaFirma));
        }

        /// <summary>
        /// A session of the connected database for a static lookup, new at each use, so the lookup
        /// reads what is saved now.
        /// </summary>
        public static AktywnaSesja ActiveSession => new AktywnaSesja(XpoDefault.DataLayer);

        /// <summary>True when a row of typ has the property pole equal to id.</summary>
        public static bool IsReferenced(Session sesja, Type typ, string pole, int id)
        {
            // GetMethod picks the generic Session.FindObject overload whose only parameter is a
            // CriteriaOperator, MakeGenericMethod binds it to the runtime type typ, and Invoke
            // runs it with the criteria pole = id. Any returned object means at least one row
            // refers to id. Example: typ xDokument with pole naming its contractor property and id
            // 15 is true as soon as one document row holds 15 there.
            return typeof(Session).GetMethod(nameof(Session.FindObject), new[] { typeof(CriteriaOperator) }).MakeGenericMethod(typ)
                                  .Invoke(sesja, new object[] { new BinaryOperator(pole, id) }) != null;
        }

        /// <summary>
        /// Overload for callers holding an OperandProperty, such as one from a Fields class; it
        /// passes on only the property name.
        /// </summary>
        public static bool IsReferenced(Session sesja, Type typ, OperandProperty pole, int id)
        {
            return IsReferenced(sesja, typ, pole.PropertyName, id);
        }

        /// <summary>
        /// Copies the head fields of zrodlo (every stored property except the key and the
        /// associations) onto this contractor, which lives in sesja.
        /// </summary>
        public void Kopiuj(xKontrahent zrodlo, Session sesja)
        {
            // Takes public instance properties that have a setter, leaving out Id so the target
            // keeps its own key, every [NonPersistent] property and every [Association] member
            // such as Nadrzedny. Values are read through the getters, so Miasto and KodPocztowy
            // reach the target in their shaped form, delayed values such as LogoFirmy are loaded
            // from zrodlo on read, and references without an association (Platnik, Grupa,
            // OpiekunHandlowy) end up pointing at the same objects that zrodlo points at.
            foreach (var p in typeof(xKontrahent).GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))
                if (p.CanWrite && p.Name != nameof(Id) && !p.IsDefined(typeof(NonPersistentAttribute), true) && !p.IsDefined(typeof(AssociationAttribute), true))
                    p.SetValue(this, p.GetValue(zrodlo, null), null);
        }

        /// <summary>
        /// No [Persistent] name is given, so XPO maps this to a column named after the property, as
        /// it does for every property in this class that has none.
        /// </summary>
        public int KontoBankowe_Id
        {
            get { return fKontoBankowe_Id; }
            set { SetPropertyValue<int>(nameof(KontoBankowe_Id), ref fKontoBankowe_Id, value); }
        }


        /// <summary>
        /// Computed text listing the contractor's decisions, one line per decision; it is not
        /// stored.
        /// </summary>
        [NonPersistent()]
        [Delayed()]
        public string Decyzje_Info
        {
            get
            {
                string tekst = "";
                // Returns an empty string unless the object lives in a UnitOfWork, so reading it
                // through a plain Session never touches the Decyzje collection.
                if ((Session == null) || !(Session is UnitOfWork))
                    return "";

                foreach (xKontrahent_Decyzja decyzja in Decyzje)
                {
                    // Each line is the name, " odebrano(", DataOd as a short date in the current
                    // culture and ") ", then DataDo when it is later than DataOd, otherwise "
                    // nieokreślony", which leaves two spaces before that word. Example: a decision
                    // named A whose DataDo is still the default value gives "A odebrano(<DataOd>)
                    // nieokreślony" and a newline.
                    tekst += decyzja.Nazwa + " odebrano(" + decyzja.DataOd.ToShortDateString() + ") ";
                    if (decyzja.DataDo > decyzja.DataOd)
                        tekst += decyzja.DataDo.ToShortDateString();
                    else
                        tekst += " nieokreślony";
                    tekst += "\n";
                }
                return tekst;
            }
        }

        /// <summary>
        /// Without a NIP no check runs and the caller gets an informational Blad_ViewModel whose
        /// first argument is true. Otherwise the work goes to KontrahenciObsluga.SprawdzStatusVAT
        /// with this object's own session, the contractor itself and the requested state date.
        /// </summary>
        public Blad_ViewModel SprawdzStatusVAT(DateTime DataStanu)
        {
            if (string.IsNullOrEmpty(NIP))
                return new Blad_ViewModel(true, TypKomunikatu.Informacja, "Dane kontrahenta nie zawierają numeru NIP. Nie można sprawdzić statusu VAT.", "");

            return KontrahenciObsluga.SprawdzStatusVAT(Session, this, DataStanu);
        }


        /// <summary>
        /// Finds one saved contractor for incoming data by trying NIP, then PESEL, then REGON, then
        /// the name, and returns the first hit; a null or empty input skips its step. Each
        /// identifier step is a database query sorted by Id ascending, so when two rows share an
        /// identifier, say Ids 7 and 12, the row with Id 7 is returned. Null is returned when every
        /// step misses.
        /// </summary>
        public static xKontrahent Znajdz(Session sesja, string Nazwa, string Pesel, string NIP, string Miasto, string REGON, string DowodOsobisty)
        {
            #region Sprawdź NIP
            if (!string.IsNullOrEmpty(NIP))
            {
                // The NIP goes through Text.PopraweOznaczeniePolskiegoNIP and then
                // Text.WyczyscNumeryNIPPESELREGON, and the cleaned value replaces the parameter.
                // The stored NIP values are not cleaned by this query, so a row is found only when
                // its saved NIP matches the cleaned text.
                NIP = Text.WyczyscNumeryNIPPESELREGON(Text.PopraweOznaczeniePolskiegoNIP(NIP));

                CriteriaOperator oper;
                // IsLike turns the value into a LIKE pattern with no wildcards added, so unless
                // the input itself holds % or _, the pattern behaves as a match on the whole
                // value.
                oper = CriteriaOperator.Clone(xKontrahent.Fields.NIP.IsLike(NIP));

                // Unless ActiveSession.UzytkownikPracuje is true, the criteria also demand
                // Nieaktywny = false, which hides inactive contractors. Reading that flag opens a
                // new session on each access.
                if (!ActiveSession.UzytkownikPracuje)
                    oper = CriteriaOperator.And(oper, new BinaryOperator(xKontrahent.Fields.NieAktywny.PropertyName, false));

                SortingCollection sortowanie = new SortingCollection();
                // Sorting by Id ascending puts the lowest key first, which makes the returned row
                // predictable when an identifier occurs more than once.
                sortowanie.Add(new SortProperty(xKontrahent.Fields.Id.PropertyName, SortingDirection.Ascending));

                // The rows are read as xKontrahent_Nowe with no row limit, since 0 means all rows;
                // Count makes the collection load, and the first element is handed back as the
                // result.
                XPCollection<xKontrahent_Nowe> Lista = new XPCollection<xKontrahent_Nowe>(sesja, oper, sortowanie, 0);
                if (Lista.Count > 0) return Lista[0];
            }
            #endregion
            #region Sprawdź PESEL
            if (!string.IsNullOrEmpty(Pesel))
            {
                // PESEL gets only the WyczyscNumeryNIPPESELREGON cleaning; the query otherwise
                // repeats the NIP step with the same inactive filter and the same Id order.
                Pesel = Text.WyczyscNumeryNIPPESELREGON(Pesel);

                CriteriaOperator oper;
                oper = CriteriaOperator.Clone(xKontrahent.Fields.Pesel.IsLike(Pesel));

                if (!ActiveSession.UzytkownikPracuje)
                    oper = CriteriaOperator.And(oper, new BinaryOperator(xKontrahent.Fields.NieAktywny.PropertyName, false));

                SortingCollection sortowanie = new SortingCollection();
                sortowanie.Add(new SortProperty(xKontrahent.Fields.Id.PropertyName, SortingDirection.Ascending));

                XPCollection<xKontrahent_Nowe> Lista = new XPCollection<xKontrahent_Nowe>(sesja, oper, sortowanie, 0);
                if (Lista.Count > 0) return Lista[0];
            }
            #endregion
            #region Sprawdź REGON
            if (!string.IsNullOrEmpty(REGON))
            {
                // REGON is cleaned like PESEL and searched with the same filter and ordering; this
                // step runs only when neither NIP nor PESEL produced a row.
                REGON = Text.WyczyscNumeryNIPPESELREGON(REGON);

                CriteriaOperator oper;
                oper = CriteriaOperator.Clone(xKontrahent.Fields.REGON.IsLike(REGON));

                if (!ActiveSession.UzytkownikPracuje)
                    oper = CriteriaOperator.And(oper, new BinaryOperator(xKontrahent.Fields.NieAktywny.PropertyName, false));

                SortingCollection sortowanie = new SortingCollection();
                sortowanie.Add(new SortProperty(xKontrahent.Fields.Id.PropertyName, SortingDirection.Ascending));

                XPCollection<xKontrahent_Nowe> Lista = new XPCollection<xKontrahent_Nowe>(sesja, oper, sortowanie, 0);
                if (Lista.Count > 0) return Lista[0];
            }
            #endregion
            #region  Sprawdź  NazweBezPolskichZnaków + Miasto
            // The name steps run only after all identifier steps have missed. Unlike those steps
            // they load every contractor into memory and apply no Nieaktywny filter, so an
            // inactive contractor can be returned here.
            if (!string.IsNullOrEmpty(Nazwa))
            {
                // The input and each stored name both go through Text.UsunPolskieZnaki before a
                // case-insensitive comparison, so the two sides are compared in the same form.
                Nazwa = Text.UsunPolskieZnaki(Nazwa);

                // sprawdź dane kontrahenta
                // 1.  NazweBezPolskichZnaków + Miasto
                foreach (xKontrahent_Nowe z in sesja.Query<xKontrahent_Nowe>().ToList())
                {
                    // Each row from the query is looked up again by its key in the same session,
                    // and a null result is skipped.
                    xKontrahent_Nowe Kontrahent = sesja.GetObjectByKey<xKontrahent_Nowe>(z.Id);
                    if (Kontrahent != null && string.Compare(Text.UsunPolskieZnaki(Kontrahent.Nazwa), Nazwa, true) == 0)
                    {
                        if (!string.IsNullOrEmpty(Miasto))
                        {
                            // Kontrahent.Miasto is read through its getter, which applies
                            // Text.PierwszaWielka, while the Miasto argument is compared as
                            // passed; the comparison ignores case but not diacritics.
                            if (string.Compare(Kontrahent.Miasto, Miasto, true) == 0)
                                return Kontrahent;
                        }
                    }
                }
                // 2.  NazweBezPolskichZnaków
                foreach (xKontrahent_Nowe z in sesja.Query<xKontrahent_Nowe>().ToList())
                {
                    xKontrahent_Nowe Kontrahent = sesja.GetObjectByKey<xKontrahent_Nowe>(z.Id);
                    if (Kontrahent != null && string.Compare(Text.UsunPolskieZnaki(Kontrahent.Nazwa), Nazwa, true) == 0)
                    {
                        return Kontrahent;
                    }
                }
            }
            #endregion

            return null;
        }

        /// <summary>
        /// Fills in a missing key. When kontrahent.Id is 0 the whole Znajdz cascade runs on its
        /// data, and the Id of a found contractor is written into kontrahent.Id, changing the
        /// passed object. Example: an unsaved contractor whose NIP matches the saved row 42 leaves
        /// with Id 42 and 42 is returned; without a match the Id stays 0. A non-zero Id is returned
        /// unchanged, and a null contractor gives 0.
        /// </summary>
        public static int SprawdzId(Session sesja, xKontrahent kontrahent)
        {
            if (kontrahent != null)
            {
                if (kontrahent.Id == 0)
                {
                    xKontrahent znaleziony = xKontrahent.Znajdz(sesja,
                                                    kontrahent.Nazwa,
                                                    kontrahent.Pesel,
                                                    kontrahent.NIP,
                                                    kontrahent.Miasto,
                                                    kontrahent.REGON,
                                                    kontrahent.DowodOsobisty
                                                    );
                    if (znaleziony != null)
                        kontrahent.Id = znaleziony.Id;
                }
                return kontrahent.Id;
            }
            return 0;
        }

        /// <summary>
        /// Free-text lookup that tries the text as a NIP, then as the short name, then as the full
        /// name, and returns the lowest-Id row of the first step that finds one. The text is used
        /// as given, with none of the cleaning the other Znajdz applies, so wildcards typed into it
        /// take effect in LIKE. Empty text gives null at once.
        /// </summary>
        public static xKontrahent Znajdz(Session Sesja, string tekst)
        {
            if (string.IsNullOrEmpty(tekst))
                return null;


            CriteriaOperator oper;
            // The operands here come from xKontrahent_Nowe.Fields, while the inactive filter below
            // still uses this class's NieAktywny operand.
            oper = CriteriaOperator.Clone(xKontrahent_Nowe.Fields.NIP.IsLike(tekst));

            if (!ActiveSession.UzytkownikPracuje)
                oper = CriteriaOperator.And(oper, new BinaryOperator(xKontrahent.Fields.NieAktywny.PropertyName, false));

            SortingCollection sortowanie = new SortingCollection();
            sortowanie.Add(new SortProperty(xKontrahent_Nowe.Fields.Id.PropertyName, SortingDirection.Ascending));

            XPCollection<xKontrahent_Nowe> Lista = new XPCollection<xKontrahent_Nowe>(Sesja, oper, sortowanie, 0);
            if (Lista.Count > 0) return Lista[0];

            // Reached only when no NIP matched. The criteria are built again from scratch, so the
            // inactive filter is added anew rather than stacking onto the NIP criteria.
            oper = CriteriaOperator.Clone(xKontrahent_Nowe.Fields.NazwaSkrocona.IsLike(tekst));

            if (!ActiveSession.UzytkownikPracuje)
                oper = CriteriaOperator.And(oper, new BinaryOperator(xKontrahent.Fields.NieAktywny.PropertyName, false));

            Lista = new XPCollection<xKontrahent_Nowe>(Sesja, oper, sortowanie, 0);
            if (Lista.Count > 0) return Lista[0];

            // Last step, using the NazwaPelna operand of xKontrahent_Nowe.Fields; the sort built
            // for the first step is reused for all three queries.
            oper = CriteriaOperator.Clone(xKontrahent_Nowe.Fields.NazwaPelna.IsLike(tekst));

            if (!ActiveSession.UzytkownikPracuje)
                oper = CriteriaOperator.And(oper, new BinaryOperator(xKontrahent.Fields.NieAktywny.PropertyName, false));

            Lista = new XPCollection<xKontrahent_Nowe>(Sesja, oper, sortowanie, 0);
            if (Lista.Count > 0) return Lista[0];

            return null;
        }

        /// <summary>
        /// The same three-step cascade as the single-result Znajdz, but returns the whole
        /// collection from the first step that has rows. Empty text and a miss at every step both
        /// return a new XPCollection without criteria, which loads every contractor in the session.
        /// </summary>
        public static XPCollection<xKontrahent> Znajdz_Lista(Session Sesja, string tekst)
        {
            if (string.IsNullOrEmpty(tekst))
                return new XPCollection<xKontrahent>(Sesja);


            CriteriaOperator oper;
            oper = CriteriaOperator.Clone(xKontrahent_Nowe.Fields.NIP.IsLike(tekst));

            if (!ActiveSession.UzytkownikPracuje)
                oper = CriteriaOperator.And(oper, new BinaryOperator(xKontrahent.Fields.NieAktywny.PropertyName, false));

            SortingCollection sortowanie = new SortingCollection();
            sortowanie.Add(new SortProperty(xKontrahent_Nowe.Fields.Id.PropertyName, SortingDirection.Ascending));

            // Unlike Znajdz, the collection is typed as xKontrahent, while its criteria and sort
            // still use operands taken from xKontrahent_Nowe.Fields.
            XPCollection<xKontrahent> Lista = new XPCollection<xKontrahent>(Sesja, oper, sortowanie, 0);
            if (Lista.Count > 0) return Lista;

            oper = CriteriaOperator.Clone(xKontrahent_Nowe.Fields.NazwaSkrocona.IsLike(tekst));

            if (!ActiveSession.UzytkownikPracuje)
                oper = CriteriaOperator.And(oper, new BinaryOperator(xKontrahent.Fields.NieAktywny.PropertyName, false));

            Lista = new XPCollection<xKontrahent>(Sesja, oper, sortowanie, 0);
            if (Lista.Count > 0) return Lista;

            // The third step here matches on Nazwa from this class's Fields rather than on a
            // full-name operand.
            oper = CriteriaOperator.Clone(xKontrahent.Fields.Nazwa.IsLike(tekst));

            if (!ActiveSession.UzytkownikPracuje)
                oper = CriteriaOperator.And(oper, new BinaryOperator(xKontrahent.Fields.NieAktywny.PropertyName, false));

            Lista = new XPCollection<xKontrahent>(Sesja, oper, sortowanie, 0);
            if (Lista.Count > 0) return Lista;

            return new XPCollection<xKontrahent>(Sesja);
        }


        /// <summary>
        /// Looks up by NIP alone, with the usual inactive filter and the lowest Id first. The NIP
        /// is used exactly as passed, without the cleaning Znajdz applies, and an empty NIP gives
        /// null.
        /// </summary>
        public static xKontrahent Znajdz_Nazwa_NIP(Session Sesja, string Nazwa, string NIP)
        {
            if (string.IsNullOrEmpty(NIP))
            {
                return null;
            }

            CriteriaOperator oper;
            oper = CriteriaOperator.Clone(xKontrahent.Fields.NIP.IsLike(NIP));

            if (!ActiveSession.UzytkownikPracuje)
                oper = CriteriaOperator.And(oper, new BinaryOperator(xKontrahent.Fields.NieAktywny.PropertyName, false));

            SortingCollection sortowanie = new SortingCollection();
            sortowanie.Add(new SortProperty(xKontrahent.Fields.Id.PropertyName, SortingDirection.Ascending));

            XPCollection<xKontrahent_Nowe> Lista = new XPCollection<xKontrahent_Nowe>(Sesja, oper, sortowanie, 0);
            if (Lista.Count > 0) return Lista[0];

            return null;
        }


        /// <summary>
        /// Looks up by KodKontrahenta used as a LIKE pattern, hiding inactive rows unless the user
        /// flag is set; duplicates resolve to the lowest Id, and an empty code returns null without
        /// a query.
        /// </summary>
        public static xKontrahent Znajdz_Kod(Session Sesja, string KodKontrahenta)
        {
            if (string.IsNullOrEmpty(KodKontrahenta))
                return null;

            CriteriaOperator oper;
            oper = CriteriaOperator.Clone(xKontrahent.Fields.KodKontrahenta.IsLike(KodKontrahenta));
            if (!ActiveSession.UzytkownikPracuje)
                oper = CriteriaOperator.And(oper, new BinaryOperator(xKontrahent.Fields.NieAktywny.PropertyName, false));

            SortingCollection sortowanie = new SortingCollection();
            sortowanie.Add(new SortProperty(xKontrahent.Fields.Id.PropertyName, SortingDirection.Ascending));

            XPCollection<xKontrahent_Nowe> Lista = new XPCollection<xKontrahent_Nowe>(Sesja, oper, sortowanie, 0);
            if (Lista.Count > 0) return Lista[0];
            return null;
        }

        /// <summary>
        /// In-memory variant over an already loaded collection: the first item, in collection
        /// order, whose code equals KodKontrahenta ignoring case. There is no inactive filter and
        /// no wildcard handling here, unlike the database variant.
        /// </summary>
        public static xKontrahent Znajdz_Kod(XPCollection<xKontrahent> dane, string KodKontrahenta)
        {
            if (dane == null || string.IsNullOrEmpty(KodKontrahenta))
                return null;

            foreach (xKontrahent pozycja in dane)
                if (String.Compare(pozycja.KodKontrahenta, KodKontrahenta, true) == 0) 
                    return pozycja;

            return null;
        }

        /// <summary>
        /// In-memory NIP match against tekst. This String.Compare is case-sensitive and follows the
        /// current culture; the first matching item in collection order is returned.
        /// </summary>
        public static xKontrahent Znajdz(XPCollection<xKontrahent> dane, string tekst)
        {
            if (dane == null || string.IsNullOrEmpty(tekst))
                return null;

            // IDENTYFIKATORY
            foreach (xKontrahent pozycja in dane)
            {
                if (String.Compare(pozycja.NIP, tekst) == 0)
                    return pozycja;
            }

            return null;
        }

        /// <summary>
        /// Looks in dane for an item with the same NIP as kontrahent, ignoring case, and returns
        /// the first one. String.Compare treats two null strings as equal, so a contractor without
        /// a NIP matches the first item that has none either.
        /// </summary>
        public static xKontrahent Sprawdz(XPCollection<xKontrahent> dane, xKontrahent kontrahent)
        {
            if (dane == null || kontrahent == null)
                return null;

            // IDENTYFIKATORY
            foreach (xKontrahent pozycja in dane)
            {
                if (String.Compare(pozycja.NIP, kontrahent.NIP, true) == 0)
                {
                    return pozycja;
                }
            }
            return null;
        }

        /// <summary>
        /// Database counterpart of the method above: kontrahent.NIP becomes a LIKE pattern,
        /// inactive rows are hidden unless the user flag is set, and the lowest-Id match is
        /// returned. A null session or contractor gives null before any query runs.
        /// </summary>
        public static xKontrahent Sprawdz(Session sesja, xKontrahent kontrahent)
        {
            if ((sesja == null) || (kontrahent == null))
                return null;

            CriteriaOperator oper;
            oper = CriteriaOperator.Clone(xKontrahent.Fields.NIP.IsLike(kontrahent.NIP));

            if (!ActiveSession.UzytkownikPracuje)
                oper = CriteriaOperator.And(oper, new BinaryOperator(xKontrahent.Fields.NieAktywny.PropertyName, false));

            SortingCollection sortowanie = new SortingCollection();
            sortowanie.Add(new SortProperty(xKontrahent_Nowe.Fields.Id.PropertyName, SortingDirection.Ascending));

            XPCollection<xKontrahent_Nowe> Lista = new XPCollection<xKontrahent_Nowe>(sesja, oper, sortowanie, 0);
            if (Lista.Count > 0) return Lista[0];
            return null;
        }

        /// <summary>
        /// The contractor is read from a new session, so the name reflects what is saved in the
        /// database rather than changes still pending in some other session; a key with no row
        /// yields an empty string, never null.
        /// </summary>
        public static string PobierzNazwe(int IdKontrahenta)
        {
            xKontrahent kontrahent = ActiveSession.GetObjectByKey<xKontrahent>(IdKontrahenta);
            if (kontrahent != null)
                return kontrahent.Nazwa;
            return "";
        }

        /// <summary>
        /// Lists and editors that show an object through ToString display its short name, which is
        /// null when NazwaSkrocona was never set.
        /// </summary>
        public override string ToString()
        {
            return NazwaSkrocona;
        }
        /// <summary>
        /// Builds a city list from companies (Typ 0) with a city. The first record seen for a city name
        /// supplies its postal code, and later duplicates are skipped. The result is sorted by city
        /// name.
        /// </summary>
        public static List<Miasto> GenerujMiasta(Session Sesja)
        {
            List<Miasto> Miasta = new List<Miasto>();
            // Every contractor is loaded into memory and then fetched again by its key before the
            // filter is applied.
            foreach (xKontrahent z in Sesja.Query<xKontrahent>().ToList())
            {
                xKontrahent Kontrahent = Sesja.GetObjectByKey<xKontrahent>(z.Id);
                if ((Kontrahent != null) && (Kontrahent.Typ == 0) && (Kontrahent.Miasto != null)) // Typ = 0 - Firmy , 1 Osoby fizyczne
                {
                    Miasto Pozycja = new Miasto(Kontrahent.Miasto, Kontrahent.KodPocztowy);
                    // Names are compared as the Miasto getter returns them, with ==, which is
                    // exact and case-sensitive; only a name not yet in the list is added, so its
                    // first record fixes the postal code kept for it.
                    var Miast =  from m in Miasta
                                        where m.NazwaMiasta == Kontrahent.Miasto
                                        select m;
                    if (Miast.Count() == 0)
                        Miasta.Add(Pozycja);
                }
            }
            // Sorts by NazwaMiasta with string.CompareTo, which follows the ordering rules of the
            // current culture.
            Comparison<Miasto> Porownywacz = new Comparison<Miasto>((p, q) => p.NazwaMiasta.CompareTo(q.NazwaMiasta));
            Miasta.Sort(Porownywacz);
            return Miasta;
        }

        /// <summary>
        /// Scans in list order and returns the postal code of the first entry whose name equals
        /// NazwaMiasta and whose code is not empty; otherwise the result is an empty string. Equals
        /// is ordinal and case-sensitive, so the name must be spelled exactly as the list stores
        /// it.
        /// </summary>
        public static string ZnajdzKodPocztowy(List<Miasto> Miasta, string NazwaMiasta)
        {
            string poczta = "";
            foreach (Miasto pozycja in Miasta)
            {
                if (pozycja.NazwaMiasta.Equals(NazwaMiasta) && !String.IsNullOrEmpty(pozycja.KodPocztowy))
                {
                    poczta = pozycja.KodPocztowy;
                    break;
                }
            }
            return poczta;
        }

        /// <summary>
        /// Pole must name a public property of xKontrahent, read by reflection. Contractors whose
        /// value is null are skipped. Values are deduplicated with exact string equality, and
        /// first-seen order is kept.
        /// </summary>
        public static List<string> GenerujPodpowiedzi(Session Sesja, string Pole)
        {
            //pusta lista
            List<string> autoCompleteCollection = new List<string>();
            foreach (xKontrahent kontrahent in Sesja.Query<xKontrahent>().ToList())
            {
                // The ?. guards only a null contractor; a Pole that names no public property makes
                // GetProperty return null, and GetValue on it throws NullReferenceException.
                if (kontrahent?.GetType().GetProperty(Pole).GetValue(kontrahent, null) != null)
                {
                    // The value is read by reflection and turned into text with ToString, and that
                    // text is what the duplicate test compares, so numbers and dates appear in
                    // their current-culture text form.
                    if (!(from m in autoCompleteCollection where m == kontrahent.GetType().GetProperty(Pole).GetValue(kontrahent, null).ToString() select m).Any())
                        autoCompleteCollection.Add(kontrahent.GetType().GetProperty(Pole).GetValue(kontrahent, null).ToString());
                }
            }
            return autoCompleteCollection;
        }

        /// <summary>
        /// After a Yes answer, copies GrupaCenowa, GrupaPozysku, KosztTransportu_Mg,
        /// KosztTransportu_Ogolem and LiczbaKm_Ogolem from the user whose key is
        /// Uzytkownik.Id_UzytkownikSzef onto every contractor with WlasnaFirma true and Id above 0,
        /// calling Save on each, then shows a confirmation. A No answer changes nothing.
        /// </summary>
        public static void Popraw()
        {
            // The source user is read before the question is asked, from its own new session; the
            // contractors below come from a different new session, since each ActiveSession access
            // creates one.
            Uzytkownik Szef = ActiveSession.GetObjectByKey<Uzytkownik>(Uzytkownik.Id_UzytkownikSzef);
            SortingCollection sortowanie = new SortingCollection();
            sortowanie.Add(new SortProperty(xKontrahent.Fields.GrupaCenowa.PropertyName, SortingDirection.Ascending));

            if (XtraMessageBox.Show("Poprawić paramety w kontrahentach na wartości firmowe?", "Pytanie", MessageBoxButtons.YesNo,
                                          MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Criteria: Id greater than 0 and WlasnaFirma equal to true, ordered by
                // GrupaCenowa, with no row limit, so every matching row is loaded.
                XPCollection<xKontrahent> kontrahenci = new XPCollection<xKontrahent>(ActiveSession, CriteriaOperator.And(new BinaryOperator(xKontrahent.Fields.Id, 0, BinaryOperatorType.Greater), new BinaryOperator(xKontrahent.Fields.WlasnaFirma, true)), sortowanie);

                foreach (xKontrahent pozycja in kontrahenci)
                {
                    pozycja.GrupaCenowa = Szef.GrupaCenowa;
                    pozycja.GrupaPozysku = Szef.GrupaPozysku;
                    pozycja.KosztTransportu_Mg = Szef.KosztTransportu_Mg;
                    pozycja.KosztTransportu_Ogolem = Szef.KosztTransportu_Ogolem;
                    pozycja.LiczbaKm_Ogolem = Szef.LiczbaKm_Ogolem;
                    pozycja.Save();
                }
                XtraMessageBox.Show("Dane zostały poprawione (dotyczy tylko własnej firmy).", "Informacja", MessageBoxButtons.OK,
                                          MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same reference check as CzyMoznaUsunac, but for the Id passed in rather than this
        /// contractor's own key, and with a message that speaks of an address; the probes still run
        /// through this object's Session.
        /// </summary>
        public Blad_ViewModel CzyMoznaUsunacAdres(int Id)
        {
            // Blad only gathers the message text; wynik is what the caller receives. Its Jakosc
            // becomes false on any hit and otherwise keeps whatever value its parameterless
            // constructor gives it.
            Blad_ViewModel Blad = new Blad_ViewModel
            {
                Jakosc = false,
                Informacja = "Adres ma ustawioną relację z:"
            };

            Blad_ViewModel wynik = new Blad_ViewModel();
            // Five probes in a fixed order: xDokument, xTowarKontrahenta, xOperacjaKasowa,
            // xOperacjaBankowa and xOperacjaRozrachunku. Each hit appends its own line, so the
            // message names every kind of link found, not just the first.
            if (xKontrahent.IsReferenced(Session, typeof(xDokument), xDokument.Fields.Kontrahent.PropertyName, Id))
            {
                Blad.Informacja += "\n- dokumentami";
                wynik.Jakosc = false;
            }
            if (xKontrahent.IsReferenced(Session, typeof(xTowarKontrahenta), xTowarKontrahenta.Fields.Kontrahent.PropertyName, Id))
            {
                Blad.Informacja += "\n- towarami (TOWARY_KON)";
                wynik.Jakosc = false;
            }

            if (xKontrahent.IsReferenced(Session, typeof(xOperacjaKasowa), xOperacjaKasowa.Fields.Kontrahent.PropertyName, Id))
            {
                Blad.Informacja += "\n- operacjami kasowymi (OK_KASA)";
                wynik.Jakosc = false;
            }

            if (xKontrahent.IsReferenced(Session, typeof(xOperacjaBankowa), xOperacjaBankowa.Fields.Kontrahent.PropertyName, Id))
            {
                Blad.Informacja += "\n- operacjami bankowymi (OK_BANK)";
                wynik.Jakosc = false;
            }

            if (xKontrahent.IsReferenced(Session, typeof(xOperacjaRozrachunku), xOperacjaRozrachunku.Fields.Kontrahent.PropertyName, Id))
            {
                Blad.Informacja += "\n- operacjami na rozrachunkach (OK_ROZR)";
                wynik.Jakosc = false;
            }

            // Example: hits in documents and cash operations give "Adres ma ustawioną relację z:"
            // followed by the "- dokumentami" and "- operacjami kasowymi (OK_KASA)" lines. With no
            // hit the header is directly followed by "nie ma", with no space between them.
            if (wynik.Jakosc == false)
            {
                wynik.Informacja = Blad.Informacja;
            }
            else 
            {
                wynik.Informacja = Blad.Informacja + "nie ma";
            }

            return wynik;
        }

        /// <summary>
        /// Tells whether this contractor can be deleted by probing, through IsReferenced and its
        /// own Id, each table that points at a contractor. The message is built exactly as in
        /// CzyMoznaUsunacAdres, only with a header naming the contractor.
        /// </summary>
        public Blad_ViewModel CzyMoznaUsunac()
        {
            Blad_ViewModel Blad = new Blad_ViewModel();
            Blad.Jakosc = false;
            Blad.Informacja = "Kontrahent ma ustawioną relację z:";

            Blad_ViewModel wynik = new Blad_ViewModel();
            // This overload of IsReferenced takes the OperandProperty itself, whereas the address
            // variant passes its PropertyName; both end in the same query.
            if (IsReferenced(Session, typeof(xDokument), xDokument.Fields.Kontrahent, Id))
            {
                Blad.Informacja += "\n- dokumentami";
                wynik.Jakosc = false;
            }
            if (IsReferenced(Session, typeof(xTowarKontrahenta), xTowarKontrahenta.Fields.Kontrahent, Id))
            {
                Blad.Informacja += "\n- towarami (TOWARY_KON)";
                wynik.Jakosc = false;
            }
            if (IsReferenced(Session, typeof(xOperacjaKasowa), xOperacjaKasowa.Fields.Kontrahent, Id))
            {
                Blad.Informacja += "\n- operacjami kasowymi (OK_KASA)";
                wynik.Jakosc = false;
            }
            if (IsReferenced(Session, typeof(xOperacjaBankowa), xOperacjaBankowa.Fields.Kontrahent, Id))
            {
                Blad.Informacja += "\n- operacjami bankowymi (OK_BANK)";
                wynik.Jakosc = false;
            }
            if (IsReferenced(Session, typeof(xOperacjaRozrachunku), xOperacjaRozrachunku.Fields.Kontrahent, Id))
            {
                Blad.Informacja += "\n- operacjami na rozrachunkach (OK_ROZR)";
                wynik.Jakosc = false;
            }

            // Only the message text differs between the two outcomes here; Jakosc is touched only
            // by the probes above.
            if (wynik.Jakosc == false)
            {
                wynik.Informacja = Blad.Informacja;
            }
            else wynik.Informacja = Blad.Informacja + "nie ma";

            return wynik;
        }
        /// <summary>
        /// Duplicates a contractor under a new name. The source is read through a new ActiveSession
        /// and a name dialog is shown; only on OK is a new contractor created in the source's own
        /// session, filled by Kopiuj, renamed and saved. Child collections are not copied, because
        /// Kopiuj skips association members. A missing source or a cancelled dialog changes
        /// nothing.
        /// </summary>
        public static void UtworzKopie(int IdKontrahenta)
        {
            xKontrahent konSource = ActiveSession.GetObjectByKey<xKontrahent>(IdKontrahenta);
            if (konSource != null)
            {
                Nazwa_ViewModel model = new Nazwa_ViewModel();
                using (Formularz_Nazwa frm = new Formularz_Nazwa(model))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // Created in konSource.Session, so the references Kopiuj carries over,
                        // such as Grupa or Platnik, belong to the same session as the new object,
                        // as XPO requires of a saved reference.
                        xKontrahent entity = new xKontrahent(konSource.Session);
                        entity.Kopiuj(konSource, konSource.Session);
                        // The name typed in the dialog replaces the copied Nazwa, while
                        // NazwaSkrocona and identifiers such as NIP and KodKontrahenta keep the
                        // source's values.
                        entity.Nazwa = model.Nazwa;
                        entity.Save();
                    }
                }
            }
        }

        /// <summary>
        /// Names of all vehicles in the Pojazdy collection, in collection order; the Where with a
        /// constant true keeps every item.
        /// </summary>
        public List<string> PobierzPojazdy()
        {
            return Pojazdy.Where(p => true).Select(p => p.Nazwa).ToList();
        }

        /// <summary>
        /// Works out the role a contractor plays on a document, as a RodzajKontrahenta value cast
        /// to int, first from the document type code and then from the document's own kind. Later
        /// checks override earlier ones, so block order sets precedence: the range and list give
        /// Kontrahent, the listed types give Dostawca, KPO gives Transportujacy, and a TypDostawcy
        /// on the document's Rodzaj beats all of these.
        /// </summary>
        public static int OkreslTyp(int DokumentId, int TypDokumentu)
        {
            int typ = (int)RodzajKontrahenta.Nieokreslony;
            // The range test relies on the numeric order of RodzajDokumentu: every value from PZ
            // to KPZ inclusive counts, plus KPO, WZ, FS and KFS. Any other code keeps Nieokreslony
            // unless the document's kind changes it.
            if (((TypDokumentu >= (int)RodzajDokumentu.PZ) && (TypDokumentu <= (int)RodzajDokumentu.KPZ))
                     ||
                (TypDokumentu == (int)RodzajDokumentu.KPO)
                     ||
                (TypDokumentu == (int)RodzajDokumentu.WZ)
                     ||
                (TypDokumentu == (int)RodzajDokumentu.FS)
                     ||
                (TypDokumentu == (int)RodzajDokumentu.KFS))
            {
                typ = (int)RodzajKontrahenta.Kontrahent;
            }

            // Overrides the first block for PZ, FZ, KFZ, RR, KRR, PW and KPZ. For example PZ lies
            // in the range above, becomes Kontrahent there and Dostawca here.
            if ((TypDokumentu == (int)RodzajDokumentu.PZ) ||
                (TypDokumentu == (int)RodzajDokumentu.FZ) ||
                (TypDokumentu == (int)RodzajDokumentu.KFZ) ||
                (TypDokumentu == (int)RodzajDokumentu.RR) ||
                (TypDokumentu == (int)RodzajDokumentu.KRR) ||
                (TypDokumentu == (int)RodzajDokumentu.PW) ||
                (TypDokumentu == (int)RodzajDokumentu.KPZ))
            {
                typ = (int)RodzajKontrahenta.Dostawca;
            }

            // KPO passes the first block as Kontrahent and ends as Transportujacy here.
            if (TypDokumentu == (int)RodzajDokumentu.KPO)
                typ = (int)RodzajKontrahenta.Transportujacy;


            // The document is read by key from a new session; if it is missing or has no Rodzaj,
            // the result from the type code stands. Example: a KPO document whose
            // Rodzaj.TypDostawcy equals TypDostawcy.Dostawca returns Dostawca rather than
            // Transportujacy, while a TypDostawcy equal to neither value keeps the earlier result.
            xDokument dokument = ActiveSession.GetObjectByKey<xDokument>(DokumentId);
            if (dokument != null)
            {
                if (dokument.Rodzaj != null)
                {
                    if (dokument.Rodzaj.TypDostawcy == (int)TypDostawcy.Dostawca)
                        typ = (int)RodzajKontrahenta.Dostawca;

                    if (dokument.Rodzaj.TypDostawcy == (int)TypDostawcy.Kontrahent)
                        typ = (int)RodzajKontrahenta.Kontrahent;
                }
            }

            return typ;
        }

        /// <summary>
        /// Writes a short contractor summary into a RichEditControl: short name, street line,
        /// postal line, Poczta, then NIP or PESEL, then REGON, each on its own line and left out
        /// when empty. A null model or panel does nothing.
        /// </summary>
        public static void PokazDane(xKontrahent xModel, RichEditControl Panel)
        {
            if (xModel != null && Panel != null)
            {
                // Called off the UI thread, the method re-runs itself on the control's thread
                // through Invoke, which waits until that call has finished; this call then does
                // nothing more.
                if (Panel.InvokeRequired)
                {
                    Panel.Invoke(new Action(() => PokazDane(xModel, Panel)));
                }
                else
                {
                    // The panel is cleared first, so each call replaces the previous summary
                    // instead of adding to it.
                    PanelRichEdit.Wyczysc(Panel);

                    // DANE KONTRAHENTA
                    if (!String.IsNullOrEmpty(xModel.NazwaSkrocona))
                    {
                        Panel.AppendText(xModel.NazwaSkrocona + System.Environment.NewLine);
                        // Each written line ends with a newline and is followed by a
                        // Paragraphs.Append call on the document.
                        Panel.Document.Paragraphs.Append();
                    }
                    // Street line. Example: Ulica "Lipowa", NumerDomu "5", NumerLokalu "2" gives
                    // "Lipowa 5/2"; without the house number it gives "Lipowa/2", and without the
                    // flat number just "Lipowa 5".
                    if (!String.IsNullOrEmpty(xModel.Ulica))
                    {
                        Panel.AppendText(xModel.Ulica);
                        if (!String.IsNullOrEmpty(xModel.NumerDomu))
                            Panel.AppendText(" " + xModel.NumerDomu);
                        if (!String.IsNullOrEmpty(xModel.NumerLokalu))
                            Panel.AppendText("/" + xModel.NumerLokalu + System.Environment.NewLine);
                        else Panel.AppendText(System.Environment.NewLine);
                        Panel.Document.Paragraphs.Append();
                    }
                    else
                    {
                        // With no street the house and flat numbers form the line on their own,
                        // such as "5/2"; a flat number with neither street nor house number is not
                        // shown.
                        if (!String.IsNullOrEmpty(xModel.NumerDomu))
                        {
                            Panel.AppendText(xModel.NumerDomu);
                            if (!String.IsNullOrEmpty(xModel.NumerLokalu))
                                Panel.AppendText("/" + xModel.NumerLokalu + System.Environment.NewLine);
                            else Panel.AppendText(System.Environment.NewLine);
                            Panel.Document.Paragraphs.Append();
                        }
                    }
                    // Postal line: KodPocztowy, then a space and Miasto, or either one alone. Both
                    // come through their getters, so the code is formatted for KodKraju and the
                    // city passes through Text.PierwszaWielka.
                    if (!String.IsNullOrEmpty(xModel.KodPocztowy))
                    {
                        Panel.AppendText(xModel.KodPocztowy);
                        if (!String.IsNullOrEmpty(xModel.Miasto))
                            Panel.AppendText(" " + xModel.Miasto + System.Environment.NewLine);
                        else Panel.AppendText(System.Environment.NewLine);
                        Panel.Document.Paragraphs.Append();
                    }
                    else
                    {
                        if (!String.IsNullOrEmpty(xModel.Miasto))
                        {
                            Panel.AppendText(xModel.Miasto + System.Environment.NewLine);
                            Panel.Document.Paragraphs.Append();
                        }
                    }
                    if (!String.IsNullOrEmpty(xModel.Poczta))
                    {
                        Panel.AppendText(xModel.Poczta + System.Environment.NewLine);
                        Panel.Document.Paragraphs.Append();
                    }

                    // Only one of NIP and PESEL is shown: NIP when present, PESEL only when the
                    // NIP is empty.
                    if (!string.IsNullOrEmpty(xModel.NIP) || !string.IsNullOrEmpty(xModel.Pesel))
                    {
                        if (!string.IsNullOrEmpty(xModel.NIP))
                        {
                            Panel.AppendText("NIP " + xModel.NIP + System.Environment.NewLine);
                            Panel.Document.Paragraphs.Append();
                        }
                        else
                            if (!string.IsNullOrEmpty(xModel.Pesel))
                        {
                            Panel.AppendText("PESEL " + xModel.Pesel + System.Environment.NewLine);
                            Panel.Document.Paragraphs.Append();
                        }
                    }

                    // REGON is shown in addition to NIP or PESEL whenever it is set.
                    if (!string.IsNullOrEmpty(xModel.REGON))
                    {
                        Panel.AppendText("REGON " + xModel.REGON + System.Environment.NewLine);
                        Panel.Document.Paragraphs.Append();
                    }
                }
            }
        }

        /// <summary>
        /// Builds a new contractor in Sesja from importowany: a fixed list of head fields is
        /// assigned, the record is saved, then every child collection is recreated item by item.
        /// Head fields not listed, such as Typ, Rodzaj, WlasnaFirma, Nieaktywny, KodKraju and the
        /// BDO and Siedziba fields, keep their defaults. A null importowany or Sesja gives null.
        /// </summary>
        public static xKontrahent KopiujDaneKontrahenta(xKontrahent importowany, Session Sesja)
        {
            if ((importowany != null) && (Sesja != null))
            {
                // The new object's Id stays 0, so the generated key is assigned when it is saved.
                xKontrahent aktualny = new xKontrahent(Sesja);
                aktualny.Nazwa = importowany.Nazwa;
                aktualny.NazwaSkrocona = importowany.NazwaSkrocona;
                aktualny.NIP = importowany.NIP;
                aktualny.REGON = importowany.REGON;
                aktualny.Pesel = importowany.Pesel;
                aktualny.Masa_Opakowan = importowany.Masa_Opakowan;

                aktualny.Ulica = importowany.Ulica;
                aktualny.NumerDomu = importowany.NumerDomu;
                aktualny.NumerLokalu = importowany.NumerLokalu;
                aktualny.Miasto = importowany.Miasto;
                // Read through their getters, so Miasto arrives with Text.PierwszaWielka applied
                // and KodPocztowy formatted for the source's KodKraju, while the new record keeps
                // the default KodKraju.
                aktualny.KodPocztowy = importowany.KodPocztowy;
                aktualny.Poczta = importowany.Poczta;
                aktualny.Gmina = importowany.Gmina;
                aktualny.Powiat = importowany.Powiat;
                aktualny.Wojewodztwo = importowany.Wojewodztwo;
                aktualny.Kraj = importowany.Kraj;

                aktualny.Telefon = importowany.Telefon;
                aktualny.Fax = importowany.Fax;
                aktualny.AdresEmail = importowany.AdresEmail;
                aktualny.DodatkowyAdresEmail = importowany.DodatkowyAdresEmail;
                aktualny.StronaWWW = importowany.StronaWWW;
                aktualny.OsobaKontaktowa = importowany.OsobaKontaktowa;
                aktualny.PartieTowaru_Dostepny = importowany.PartieTowaru_Dostepny;
                aktualny.PartieTowaru_Kod = importowany.PartieTowaru_Kod;

                aktualny.Dodatkowe = importowany.Dodatkowe;
                aktualny.Notatka = importowany.Notatka;

                aktualny.GrupaPozysku = importowany.GrupaPozysku;
                aktualny.GrupaCenowa = importowany.GrupaCenowa;
                aktualny.KodKontrahenta = importowany.KodKontrahenta;
                aktualny.PoziomCen = importowany.PoziomCen;

                aktualny.FormaPlatnosci_Dni = importowany.FormaPlatnosci_Dni;
                aktualny.FormaPlatnosci_Nazwa = importowany.FormaPlatnosci_Nazwa;
                aktualny.RodzajPlatnosci = importowany.RodzajPlatnosci;
                aktualny.PlatnikVAT = importowany.PlatnikVAT;
                aktualny.Transportujacy = importowany.Transportujacy;
                aktualny.WlasneKPO = importowany.WlasneKPO;
                aktualny.DataRozpoczecia = importowany.DataRozpoczecia;
                aktualny.KosztTransportu_Mg = importowany.KosztTransportu_Mg;
                aktualny.KosztTransportu_Ogolem = importowany.KosztTransportu_Ogolem;
                aktualny.LiczbaKm_Ogolem = importowany.LiczbaKm_Ogolem;
                aktualny.ZajecieWierzytelnosci = importowany.ZajecieWierzytelnosci;

                aktualny.NazwaBanku = importowany.NazwaBanku;
                aktualny.NumerKonta = importowany.NumerKonta;

                aktualny.NumerRejestrowy = importowany.NumerRejestrowy;

                // The head record is saved before any child is created; the children are then
                // saved one by one and linked to it through the association collections.
                aktualny.Save();

                // Bank accounts: each is recreated in Sesja with its seven fields and saved, then
                // added to the new contractor's KontaBankowe, which sets the child's owner through
                // the association; the ?. skips the add when the collection is null.
                foreach (var oper in importowany.KontaBankowe)
                {
                    var kontoBankowe = new Kontrahent_KontoBankowe(Sesja);
                    kontoBankowe.Aktywne = oper.Aktywne;
                    kontoBankowe.Alias = oper.Alias;
                    kontoBankowe.Domyslne = oper.Domyslne;
                    kontoBankowe.NazwaBanku = oper.NazwaBanku;
                    kontoBankowe.NazwaKonta = oper.NazwaKonta;
                    kontoBankowe.NumerKonta = oper.NumerKonta;
                    kontoBankowe.Typ = oper.Typ;

                    kontoBankowe.Save();
                    aktualny.KontaBankowe?.Add(kontoBankowe);
                }
                // Each BialaKsiega_Historia entry is copied field by field, and its three nested
                // collections are recreated the same way before the entry itself is saved and
                // attached.
                foreach (var oper in importowany.BialaKsiega_Historia)
                {
                    var bialaKsiega = new Kontrahent_BialaKsiega(Sesja);
                    bialaKsiega.Pomoc = oper.Pomoc;
                    bialaKsiega.Ewidencja_signHash = oper.Ewidencja_signHash;
                    bialaKsiega.Email = oper.Email;
                    bialaKsiega.KodUrzeduSkarbowego = oper.KodUrzeduSkarbowego;
                    bialaKsiega.StatusNIP = oper.StatusNIP;
                    bialaKsiega.Wybrana = oper.Wybrana;
                    bialaKsiega.Phone = oper.Phone;
                    bialaKsiega.VerificationDate = oper.VerificationDate;
                    bialaKsiega.FormaGeneratora = oper.FormaGeneratora;
                    bialaKsiega.IDWewnetrznyGeneratora = oper.IDWewnetrznyGeneratora;
                    bialaKsiega.Szczegoly = oper.Szczegoly;
                    bialaKsiega.IDGeneratora = oper.IDGeneratora;
                    bialaKsiega.Ewidencja_dataZakonczeniaWplywuDanych = oper.Ewidencja_dataZakonczeniaWplywuDanych;
                    bialaKsiega.Ewidencja_dataWskreslenia = oper.Ewidencja_dataWskreslenia;
                    bialaKsiega.Ewidencja_organWpisu = oper.Ewidencja_organWpisu;
                    bialaKsiega.Ewidencja_organWpisuRegon = oper.Ewidencja_organWpisuRegon;
                    bialaKsiega.Ewidencja_dataPoczatkuWplywuPodmiotu = oper.Ewidencja_dataPoczatkuWplywuPodmiotu;
                    bialaKsiega.Ewidencja_dataPierwotnegoWpisuDoRejestruVat = oper.Ewidencja_dataPierwotnegoWpisuDoRejestruVat;
                    bialaKsiega.Ewidencja_rodzajPodmiotu = oper.Ewidencja_rodzajPodmiotu;
                    bialaKsiega.Ewidencja_rodzajWpisu = oper.Ewidencja_rodzajWpisu;
                    bialaKsiega.Link = oper.Link;
                    bialaKsiega.HttpStatus = oper.HttpStatus;
                    bialaKsiega.Ewidencja_dataRejestracji = oper.Ewidencja_dataRejestracji;
                    bialaKsiega.VersionId = oper.VersionId;
                    bialaKsiega.Source = oper.Source;
                    bialaKsiega.Ewidencja_dataOstatniegoWpisu = oper.Ewidencja_dataOstatniegoWpisu;
                    bialaKsiega.Ewidencja_dataZakonczeniaDzialalnosci = oper.Ewidencja_dataZakonczeniaDzialalnosci;
                    bialaKsiega.Ewidencja_nazwa = oper.Ewidencja_nazwa;

                    foreach (var oper2 in oper.Ewidencja_OrganyRejestrowe)
                    {
                        var pozycja = new Ewidencja_OrganyRejestrowe(Sesja);
                        // The nested items take Id from their source item, unlike the head record,
                        // whose key is left to be generated.
                        pozycja.Id = oper2.Id;
                        pozycja.Nazwa = oper2.Nazwa;
                        pozycja.Regon = oper2.Regon;
                        pozycja.NazwaSkrocona = oper2.NazwaSkrocona;
                        pozycja.Kod = oper2.Kod;

                        pozycja.Save();
                        bialaKsiega.Ewidencja_OrganyRejestrowe?.Add(pozycja);
                    }
                    foreach (var oper2 in oper.Ewidencja_DaneIdentyfikacyjne)
                    {
                        var pozycja = new Ewidencja_DaneIdentyfikacyjne(Sesja);
                        pozycja.Id = oper2.Id;
                        pozycja.Nip = oper2.Nip;
                        pozycja.Pesel = oper2.Pesel;
                        pozycja.NumerWpsi = oper2.NumerWpsi;
                        pozycja.Regon = oper2.Regon;
                        pozycja.Krs = oper2.Krs;

                        pozycja.Save();
                        bialaKsiega.Ewidencja_DaneIdentyfikacyjne?.Add(pozycja);
                    }
                    foreach (var oper2 in oper.Ewidencja_AdresyDzialalnosci)
                    {
                        var pozycja = new Ewidencja_AdresyDzialalnosci(Sesja);
                        pozycja.Id = oper2.Id;
                        pozycja.NumerDomu= oper2.NumerDomu;
                        pozycja.NumerLokalu = oper2.NumerLokalu;
                        pozycja.Wojewodztwo = oper2.Wojewodztwo;
                        pozycja.Ulica= oper2.Ulica;
                        pozycja.Miejscowosc= oper2.Miejscowosc;
                        pozycja.KodPocztowy= oper2.KodPocztowy;
                        pozycja.Powiat = oper2.Powiat;
                        pozycja.RodzajAdresu = oper2.RodzajAdresu;

                        pozycja.Save();
                        bialaKsiega.Ewidencja_AdresyDzialalnosci?.Add(pozycja);
                    }

                    // The entry is saved after its nested items have been saved and added to it.
                    bialaKsiega.Save();
                    aktualny.BialaKsiega_Historia?.Add(bialaKsiega);
                }
                // Blokady, Decyzje, Dzialki, Kontakty, MiejscaDzialalnosci, GrupyTowaru and
                // Pojazdy all follow one pattern: a new object in Sesja, fields copied, Save, then
                // an add to the matching collection of the new contractor.
                foreach (var oper in importowany.Blokady)
                {
                    var blokada = new xKontrahent_Blokada(Sesja);
                    blokada.DataDo = oper.DataDo;
                    blokada.DataOd= oper.DataOd;
                    blokada.Numer= oper.Numer;
                    blokada.Rodzaj= oper.Rodzaj;
                    blokada.Save();
                    aktualny.Blokady?.Add(blokada);
                }
                foreach (var oper in importowany.Decyzje)
                {
                    var pozycja = new xKontrahent_Decyzja(Sesja);

                    pozycja.Szczegoly = oper.Szczegoly;
                    pozycja.DataOd = oper.DataOd;
                    pozycja.DataDo = oper.DataDo;
                    pozycja.Nazwa = oper.Nazwa;
                    pozycja.Typ = oper.Typ;

                    pozycja.Save();

                    aktualny.Decyzje?.Add(pozycja);
                }
                foreach (var oper in importowany.Dzialki)
                {
                    var pozycja = new xKontrahent_Dzialka(Sesja);

                    pozycja.Obreb = oper.Obreb;
                    pozycja.NumerDzialki = oper.NumerDzialki;
                    pozycja.Gmina = oper.Gmina;

                    pozycja.Save();

                    aktualny.Dzialki?.Add(pozycja);
                }
                foreach (var oper in importowany.Kontakty)
                {
                    var pozycja = new Kontrahent_Kontakt(Sesja);

                    pozycja.Opis = oper.Opis;
                    pozycja.Imie = oper.Imie;
                    pozycja.Nazwisko = oper.Nazwisko;
                    pozycja.Telefon = oper.Telefon;
                    pozycja.AdresEmail = oper.AdresEmail;
                    pozycja.AdresEmail2 = oper.AdresEmail2;
                    pozycja.StronaWWW = oper.StronaWWW;
                    pozycja.Fax = oper.Fax;
                    pozycja.Adres = oper.Adres;
                    pozycja.TypUzytkownika = oper.TypUzytkownika;
                    pozycja.TypNazwa = oper.TypNazwa;
                    pozycja.TypKontaktu = oper.TypKontaktu;

                    pozycja.Save();

                    aktualny.Kontakty?.Add(pozycja);
                }
                foreach (var oper in importowany.MiejscaDzialalnosci)
                {
                    var pozycja = new xKontrahent_MiejsceDzialalnosci(Sesja);

                    pozycja.Ulica = oper.Ulica;
                    pozycja.KodPocztowy = oper.KodPocztowy;
                    pozycja.NumerDomu = oper.NumerDomu;
                    pozycja.NumerLokalu = oper.NumerLokalu;
                    pozycja.Miasto = oper.Miasto;
                    pozycja.Gmina = oper.Gmina;
                    pozycja.Powiat = oper.Powiat;
                    pozycja.Wojewodztwo = oper.Wojewodztwo;
                    pozycja.AdresKorespondencyjny = oper.AdresKorespondencyjny;

                    pozycja.Save();

                    aktualny.MiejscaDzialalnosci?.Add(pozycja);
                }
                foreach (var oper in importowany.GrupyTowaru)
                {
                    var pozycja = new Kontrahent_GrupaTowaru(Sesja);
                    // Grupa receives the source item's referenced object itself, not a copy of it.
                    pozycja.Grupa = oper.Grupa;
                    pozycja.Ubezpieczenie_Numer = oper.Ubezpieczenie_Numer;
                    pozycja.Ubezpieczenie_Obowiazywanie_Od = oper.Ubezpieczenie_Obowiazywanie_Od;
                    pozycja.Ubezpieczenie_Obowiazywanie_Do = oper.Ubezpieczenie_Obowiazywanie_Do;
                    pozycja.Ubezpieczenie_Wartosc = oper.Ubezpieczenie_Wartosc;
                    pozycja.Ewidencja_Numer = oper.Ewidencja_Numer;
                    pozycja.Ewidencja_Nazwa = oper.Ewidencja_Nazwa;
                    pozycja.UpowaznienieOdbior_Numer = oper.UpowaznienieOdbior_Numer;
                    pozycja.UpowaznienieOdbior_Nazwa = oper.UpowaznienieOdbior_Nazwa;

                    pozycja.Save();

                    aktualny.GrupyTowaru?.Add(pozycja);
                }

                foreach (var oper in importowany.Pojazdy)
                {
                    var pozycja = new xKontrahent_Pojazd(Sesja);

                    pozycja.Rejestracja = oper.Rejestracja;
                    pozycja.Nazwa = oper.Nazwa;
                    pozycja.NumerBoczny = oper.NumerBoczny;
                    pozycja.NumerRejestracyjny = oper.NumerRejestracyjny;
                    pozycja.Opis = oper.Opis;
                    pozycja.Pojemnosc = oper.Pojemnosc;
                    pozycja.PelnyOpis = oper.PelnyOpis;
                    pozycja.Dodatkowe = oper.Dodatkowe;

                    pozycja.Save();

                    aktualny.Pojazdy?.Add(pozycja);
                }

                foreach (var oper in importowany.Uzytkownicy)
                {
                    var pozycja = new xKontrahent_Uzytkownik(Sesja);

                    pozycja.UP = oper.UP;
                    // The user link is copied field by field and points at the new contractor.
                    pozycja.Uzytkownik = oper.Uzytkownik;
                    pozycja.Kontrahent = aktualny;

                    pozycja.Save();

                    aktualny.Uzytkownicy?.Add(pozycja);
                }

                // Returned once every child collection has been copied; the object belongs to
                // Sesja.
                return aktualny;
            }

            return null;
        }
    }
    #endregion

    #region PUBLIC

    public partial class xKontrahent :  XPLiteObject
    {
        /// <summary>
        /// Key(true) makes XPO generate the key on save, so an unsaved contractor has Id 0, the
        /// value SprawdzId treats as not yet known and Popraw's Id &gt; 0 filter excludes.
        /// </summary>
        [Key(true)]
        [Persistent("id")]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
        }

        /// <summary>
        /// Full name, column nazwa, up to 2048 characters; Znajdz compares it after
        /// Text.UsunPolskieZnaki, and UtworzKopie replaces it with the name typed in its dialog.
        /// </summary>
        [Persistent("nazwa")]
        [Size(2048)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); }
        }

        /// <summary>
        /// Short name returned by ToString and used by PokazDane and Dane_Nazwa_Adres; Size(255)
        /// limits the column.
        /// </summary>
        [DisplayName("Nazwa skrócona")]
        [Size(255)]
        public string NazwaSkrocona
        {
            get { return fNazwaSkrocona; }
            set { SetPropertyValue<string>(nameof(NazwaSkrocona), ref fNazwaSkrocona, value); }
        }

        [Size(40)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue<string>(nameof(UUID), ref fUUID, value); }
        }

        /// <summary>
        /// NIP as saved, with no cleaning on write; the lookups match it as a LIKE pattern, and
        /// PokazDane prefers it over Pesel.
        /// </summary>
        [Persistent("nip")]
        [Size(50)]
        public string NIP
        {
            get { return fNIP; }
            set { SetPropertyValue<string>(nameof(NIP), ref fNIP, value); }
        }

        [DisplayName("Tylko administrator")]
        public bool TylkoAdministrator
        {
            get { return fTylkoAdministrator; }
            set { SetPropertyValue<bool>(nameof(TylkoAdministrator), ref fTylkoAdministrator, value); }
        }

        public int Flaga
        {
            get { return fFlaga; }
            set { SetPropertyValue<int>(nameof(Flaga), ref fFlaga, value); }
        }

        [Size(255)]
        public string FormaPlatnosci_Nazwa
        {
            get { return fFormaPlatnosci_Nazwa; }
            set { SetPropertyValue<string>(nameof(FormaPlatnosci_Nazwa), ref fFormaPlatnosci_Nazwa, value); }
        }

        public int FormaPlatnosci_Dni
        {
            get { return fFormaPlatnosci_Dni; }
            set { SetPropertyValue<int>(nameof(FormaPlatnosci_Dni), ref fFormaPlatnosci_Dni, value); }
        }

        [Size(512)]
        [DisplayName("JPK (procedury)")]
        public string JPK_Procedury
        {
            get { return fJPK_Procedury; }
            set { SetPropertyValue<string>(nameof(JPK_Procedury), ref fJPK_Procedury, value); }
        }

        #region RELACJE
        #region ADRESY_ARCHIWALNE
        /// <summary>
        /// Self association: the contractors whose Nadrzedny is this one. XmlIgnore keeps the
        /// collection out of XmlSerializer output, as on the other collections marked the same way.
        /// </summary>
        [XmlIgnore()]
        [Association("xKontrahent-xKontrahent")]
        public XPCollection<xKontrahent> AdresyArchiwalne
        {
            get { return GetCollection<xKontrahent>(nameof(AdresyArchiwalne)); }
        }

        [XmlIgnore()]
        [Association("xKontrahent-xKontrahent")]
        public xKontrahent Nadrzedny
        {
            get { return fNadrzedny; }
            set { SetPropertyValue<xKontrahent>(nameof(Nadrzedny), ref fNadrzedny, value); }
        }
        #endregion
        #region MIEJSCA_DZIALALNOSCI
        /// <summary>
        /// Aggregated marks the locations as owned by the contractor, so XPO deletes them together
        /// with it.
        /// </summary>
        [XmlIgnore()]
        [Association("xKontrahent-xKontrahent_MiejsceDzialalnosci"), Aggregated]
        public XPCollection<xKontrahent_MiejsceDzialalnosci> MiejscaDzialalnosci
        {
            get { return GetCollection<xKontrahent_MiejsceDzialalnosci>("MiejscaDzialalnosci"); }
        }
        #endregion
        #region GRUPY TOWAROW
        /// <summary>
        /// Goods groups owned by the contractor; KopiujDaneKontrahenta recreates them with their
        /// insurance, register and authorisation fields.
        /// </summary>
        [Association("xKontrahent-Kontrahent_GrupaTowaru"), Aggregated, XmlIgnore()]
        public XPCollection<Kontrahent_GrupaTowaru> GrupyTowaru
        {
            get { return GetCollection<Kontrahent_GrupaTowaru>("GrupyTowaru"); }
        }
        #endregion
        #region RACHUNKI BANKOWE
        /// <summary>
        /// Bank accounts owned by the contractor; KopiujDaneKontrahenta recreates each one before
        /// the other children.
        /// </summary>
        [Association("Kontrahent-Kontrahent_KontoBankowe"), XmlIgnore(), Aggregated]
        public XPCollection<Kontrahent_KontoBankowe> KontaBankowe
        {
            get { return GetCollection<Kontrahent_KontoBankowe>(nameof(KontaBankowe)); }
        }
        #endregion
        #region BIALA KSIEGA
        /// <summary>
        /// History entries of the VAT status check, each with its own nested collections;
        /// aggregated, so deleted with the contractor.
        /// </summary>
        [XmlIgnore()]
        [Association("Kontrahent-Kontrahent_BialaKsiega"), Aggregated]
        public XPCollection<Kontrahent_BialaKsiega> BialaKsiega_Historia
        {
            get { return GetCollection<Kontrahent_BialaKsiega>("BialaKsiega_Historia"); }
        }
        #endregion
        #region TYLKO_ADMINISTRATOR
        /// <summary>
        /// Not aggregated, unlike the collections above, so XPO does not delete these link objects
        /// together with the contractor.
        /// </summary>
        [XmlIgnore()]
        [Association("xKontrahent-xKontrahent_Uzytkownik")]
        public XPCollection<xKontrahent_Uzytkownik> Uzytkownicy
        {
            get { return GetCollection<xKontrahent_Uzytkownik>("Uzytkownicy"); }
        }
        #endregion
        #endregion

        /// <summary>
        /// Filtered on by the criteria lookups, through Fields.NieAktywny, whenever
        /// ActiveSession.UzytkownikPracuje is false.
        /// </summary>
        public bool Nieaktywny
        {
            get { return fNieaktywny; }
            set { SetPropertyValue<bool>(nameof(Nieaktywny), ref fNieaktywny, value); }
        }

        [DisplayName("ObcyIdentyfikator")]
        [Size(100)]
        public string ObcyIdentyfikator
        {
            get { return fObcyIdentyfikator; }
            set { SetPropertyValue<string>(nameof(ObcyIdentyfikator), ref fObcyIdentyfikator, value); }
        }

        public Kontrahent_RodzajTransakcji RodzajTransakcji
        {
            get { return fRodzajTransakcji; }
            set { SetPropertyValue<Kontrahent_RodzajTransakcji>(nameof(RodzajTransakcji), ref fRodzajTransakcji, value); }
        }

        public bool WlasneKPO
        {
            get { return fWlasneKPO; }
            set { SetPropertyValue<bool>(nameof(WlasneKPO), ref fWlasneKPO, value); }
        }

        #region BialaKsiega - weryfikacja statusu VAT
        /// <summary>
        /// Result of the VAT status check kept on the head record; Kopiuj copies these four values,
        /// while KopiujDaneKontrahenta does not.
        /// </summary>
        [DisplayName("BialaKsiega_StatusVAT")]
        public Status_VAT BialaKsiega_StatusVAT
        {
            get { return fBialaKsiega_StatusVAT; }
            set { SetPropertyValue<Status_VAT>(nameof(BialaKsiega_StatusVAT), ref fBialaKsiega_StatusVAT, value); }
        }

        [Size(100)]
        [DisplayName("BialaKsiega_Identyfikator")]
        public string BialaKsiega_Identyfikator
        {
            get { return fBialaKsiega_Identyfikator; }
            set { SetPropertyValue<string>(nameof(BialaKsiega_Identyfikator), ref fBialaKsiega_Identyfikator, value); }
        }

        [DisplayName("BialaKsiega_DataStanu")]
        public DateTime BialaKsiega_DataStanu
        {
            get { return fBialaKsiega_DataStanu; }
            set { SetPropertyValue<DateTime>(nameof(BialaKsiega_DataStanu), ref fBialaKsiega_DataStanu, value); }
        }

        [DisplayName("BialaKsiega_DataWeryfikacji")]
        public DateTime BialaKsiega_DataWeryfikacji
        {
            get { return fBialaKsiega_DataWeryfikacji; }
            set { SetPropertyValue<DateTime>(nameof(BialaKsiega_DataWeryfikacji), ref fBialaKsiega_DataWeryfikacji, value); }
        }
        #endregion
        #region WNIOSKI__WNIOSKODAWCY
        public DPUWniosek WniosekDPU
        {
            get { return fWniosekDPU; }
            set { SetPropertyValue<DPUWniosek>(nameof(WniosekDPU), ref fWniosekDPU, value); }
        }
        #endregion
        #region ADRES
        /// <summary>
        /// Computed street line built by Text.CalyAdres from the raw fields; it is read-only and
        /// not stored, so Kopiuj skips it.
        /// </summary>
        [NonPersistent()]
        [DisplayName("Ulica")]
        public string PelnaUlica
        {
            get { return Text.CalyAdres(fUlica, fNumerDomu, fNumerLokalu); }
        }

        [Persistent("adres_ulica")]
        [Size(255)]
        public string Ulica
        {
            get { return fUlica; }
            set { SetPropertyValue<string>(nameof(Ulica), ref fUlica, value); }
        }

        [Persistent("adres_numer_lokalu"), Size(40)]
        public string NumerLokalu
        {
            get { return fNumerLokalu; }
            set { SetPropertyValue<string>(nameof(NumerLokalu), ref fNumerLokalu, value); }
        }

        [Size(255)]
        public string NumerDomu
        {
            get { return fNumerDomu; }
            set { SetPropertyValue<string>(nameof(NumerDomu), ref fNumerDomu, value); }
        }

        /// <summary>
        /// The getter returns Text.PierwszaWielka applied to the stored value while the setter
        /// stores the value as given, so reading and writing back stores the shaped form.
        /// </summary>
        [Persistent("adres_miasto")]
        [Size(255)]
        public string Miasto
        {
            get { return Text.PierwszaWielka(fMiasto); }
            set { SetPropertyValue<string>(nameof(Miasto), ref fMiasto, value); }
        }

        /// <summary>
        /// The getter formats the stored code through Text.KodPocztowy with the current KodKraju,
        /// so the returned value follows KodKraju; the setter stores the raw input, limited to ten
        /// characters.
        /// </summary>
        [Persistent("adres_kod")]
        [Size(10)]
        public string KodPocztowy
        {
            get { return Text.KodPocztowy(fKodPocztowy, KodKraju); }
            set { SetPropertyValue<string>(nameof(KodPocztowy), ref fKodPocztowy, value); }
        }

        [Persistent("dowod_osobisty")]
        [Size(50)]
        public string DowodOsobisty
        {
            get { return fDowodOsobisty; }
            set { SetPropertyValue<string>(nameof(DowodOsobisty), ref fDowodOsobisty, value); }
        }

        /// <summary>
        /// PESEL as saved; Znajdz matches it against input cleaned by
        /// Text.WyczyscNumeryNIPPESELREGON.
        /// </summary>
        [Persistent("pesel")]
        [Size(50)]
        public string Pesel
        {
            get { return fPesel; }
            set { SetPropertyValue<string>(nameof(Pesel), ref fPesel, value); }
        }

        [Size(255)]
        public string PESEL_Wlasciciela
        {
            get { return fPESEL_Wlasciciela; }
            set { SetPropertyValue<string>(nameof(PESEL_Wlasciciela), ref fPESEL_Wlasciciela, value); }
        }

        public bool SprawozdaniaRoczne
        {
            get { return fSprawozdaniaRoczne; }
            set { SetPropertyValue<bool>(nameof(SprawozdaniaRoczne), ref fSprawozdaniaRoczne, value); }
        }

        [Size(512)]
        public string NumerPKD
        {
            get { return fNumerPKD; }
            set { SetPropertyValue<string>(nameof(NumerPKD), ref fNumerPKD, value); }
        }

        [Size(255)]
        public string NumerRejestrowy_BDO
        {
            get { return fNumerRejestrowy_BDO; }
            set { SetPropertyValue<string>(nameof(NumerRejestrowy_BDO), ref fNumerRejestrowy_BDO, value); }
        }

        #region BDO
        /// <summary>
        /// BDO identifier, credentials and verification state, stored as ordinary columns; Kopiuj
        /// copies them all, KopiujDaneKontrahenta none.
        /// </summary>
        [DisplayName("BDO (Identyfikator)")]
        [Size(40)]
        public string BDO_UUID
        {
            get { return fBDO_UUID; }
            set { SetPropertyValue<string>(nameof(BDO_UUID), ref fBDO_UUID, value); }
        }

        [DisplayName("BDO_Zweryfikowany")]
        public bool BDO_Zweryfikowany
        {
            get { return fBDO_Zweryfikowany; }
            set { SetPropertyValue<bool>(nameof(BDO_Zweryfikowany), ref fBDO_Zweryfikowany, value); }
        }

        [DisplayName("BDO_DataWeryfikacji")]
        public DateTime BDO_DataWeryfikacji
        {
            get { return fBDO_DataWeryfikacji; }
            set { SetPropertyValue<DateTime>(nameof(BDO_DataWeryfikacji), ref fBDO_DataWeryfikacji, value); }
        }

        [DisplayName("BDO_CzasOdpowiedzi")]
        public double BDO_CzasOdpowiedzi
        {
            get { return fBDO_CzasOdpowiedzi; }
            set { SetPropertyValue<double>(nameof(BDO_CzasOdpowiedzi), ref fBDO_CzasOdpowiedzi, value); }
        }

        [DisplayName("BDO_NazwaUzytkownika")]
        [Size(255)]
        public string BDO_NazwaUzytkownika
        {
            get { return fBDO_NazwaUzytkownika; }
            set { SetPropertyValue<string>(nameof(BDO_NazwaUzytkownika), ref fBDO_NazwaUzytkownika, value); }
        }

        [DisplayName("BDO_Haslo")]
        [Size(255)]
        public string BDO_Haslo
        {
            get { return fBDO_Haslo; }
            set { SetPropertyValue<string>(nameof(BDO_Haslo), ref fBDO_Haslo, value); }
        }

        [DisplayName("BDO_KontoTestowe")]
        public bool BDO_KontoTestowe
        {
            get { return fBDO_KontoTestowe; }
            set { SetPropertyValue<bool>(nameof(BDO_KontoTestowe), ref fBDO_KontoTestowe, value); }
        }

        [DisplayName("BDO_Zintegrowany")]
        public bool BDO_Zintegrowany
        {
            get { return fBDO_Zintegrowany; }
            set { SetPropertyValue<bool>(nameof(BDO_Zintegrowany), ref fBDO_Zintegrowany, value); }
        }
        #endregion
        [Size(50)]
        [Persistent("regon")]
        public string REGON
        {
            get { return fREGON; }
            set { SetPropertyValue<string>(nameof(REGON), ref fREGON, value); }
        }

        [Size(100)]
        [Persistent("telefon")]
        public string Telefon
        {
            get { return fTelefon; }
            set { SetPropertyValue<string>(nameof(Telefon), ref fTelefon, value); }
        }

        [Size(100)]
        [Persistent("fax")]
        public string Fax
        {
            get { return fFax; }
            set { SetPropertyValue<string>(nameof(Fax), ref fFax, value); }
        }

        /// <summary>
        /// GenerujMiasta takes only rows with Typ 0, and Typ_Opis turns the value into display
        /// text.
        /// </summary>
        [Persistent("typ")]
        public int Typ
        {
            get { return fTyp; }
            set { SetPropertyValue<int>(nameof(Typ), ref fTyp, value); }
        }

        /// <summary>
        /// Popraw selects rows with this flag set and Id above 0, then overwrites their five
        /// pricing and transport fields.
        /// </summary>
        [DisplayName("WlasnaFirma")]
        public bool WlasnaFirma
        {
            get { return fWlasnaFirma; }
            set { SetPropertyValue<bool>(nameof(WlasnaFirma), ref fWlasnaFirma, value); }
        }

        /// <summary>
        /// Text from TextModel.Kontrahent_TrybKontrahenta for the current Typ, worked out again on
        /// each read.
        /// </summary>
        [NonPersistent()]
        public string Typ_Opis
        {
            get
            {
                return TextModel.Kontrahent_TrybKontrahenta(Typ);
            }
        }

        [Persistent("rodzaj")]
        public int Rodzaj
        {
            get { return fRodzaj; }
            set { SetPropertyValue<int>(nameof(Rodzaj), ref fRodzaj, value); }
        }

        [Persistent("poziom_cen")]
        public int PoziomCen
        {
            get { return fPoziomCen; }
            set { SetPropertyValue<int>(nameof(PoziomCen), ref fPoziomCen, value); }
        }

        [Size(255)]
        [Persistent("numer_rejestrowy")]
        public string NumerRejestrowy
        {
            get { return fNumerRejestrowy; }
            set { SetPropertyValue<string>(nameof(NumerRejestrowy), ref fNumerRejestrowy, value); }
        }

        /// <summary>
        /// SizeAttribute.Unlimited maps to an unbounded text column instead of a fixed-length one.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        [Persistent("dodatkowe")]
        public string Dodatkowe
        {
            get { return fDodatkowe; }
            set { SetPropertyValue<string>(nameof(Dodatkowe), ref fDodatkowe, value); }
        }

        [Size(SizeAttribute.Unlimited)]
        [DisplayName("Notatka")]
        [Persistent("notatka")]
        public string Notatka
        {
            get { return fNotatka; }
            set { SetPropertyValue<string>(nameof(Notatka), ref fNotatka, value); }
        }

        [DisplayName("Województwo")]
        [Size(255)]
        [Persistent("wojewodztwo")]
        public string Wojewodztwo
        {
            get { return fWojewodztwo; }
            set { SetPropertyValue<string>(nameof(Wojewodztwo), ref fWojewodztwo, value); }
        }

        /// <summary>
        /// Searched by both Znajdz_Kod overloads: as a LIKE pattern in the database and ignoring
        /// case in memory.
        /// </summary>
        [Size(255)]
        [DisplayName("Kod kontrahenta")]
        [Persistent("kod_kontrahenta")]
        public string KodKontrahenta
        {
            get { return fKodKontrahenta; }
            set { SetPropertyValue<string>(nameof(KodKontrahenta), ref fKodKontrahenta, value); }
        }

        [Size(512)]
        [Persistent("nazwa_banku")]
        public string NazwaBanku
        {
            get { return fNazwaBanku; }
            set { SetPropertyValue<string>(nameof(NazwaBanku), ref fNazwaBanku, value); }
        }

        [Size(255)]
        [Persistent("numer_konta")]
        public string NumerKonta
        {
            get { return fNumerKonta; }
            set { SetPropertyValue<string>(nameof(NumerKonta), ref fNumerKonta, value); }
        }

        [Persistent("gmina")]
        [Size(255)]
        public string Gmina
        {
            get { return fGmina; }
            set { SetPropertyValue<string>(nameof(Gmina), ref fGmina, value); }
        }

        [Size(700)]
        public string MiejscePrzeznaczeniaOdpadow
        {
            get { return fMiejscePrzeznaczeniaOdpadow; }
            set { SetPropertyValue<string>(nameof(MiejscePrzeznaczeniaOdpadow), ref fMiejscePrzeznaczeniaOdpadow, value); }
        }

        [Size(255)]
        public string Kraj
        {
            get { return fKraj; }
            set { SetPropertyValue<string>(nameof(Kraj), ref fKraj, value); }
        }

        [DisplayName("Długość geograficzna"), Size(100)]
        public string GPS_Lon
        {
            get { return fGPS_Lon; }
            set { SetPropertyValue<string>(nameof(GPS_Lon), ref fGPS_Lon, value); }
        }

        [DisplayName("Szerokość geograficzna"), Size(255)]
        public string GPS_Lat
        {
            get { return fGPS_Lat; }
            set { SetPropertyValue<string>(nameof(GPS_Lat), ref fGPS_Lat, value); }
        }

        [Size(100)]
        public string AdresEmail
        {
            get { return fAdresEmail; }
            set { SetPropertyValue<string>(nameof(AdresEmail), ref fAdresEmail, value); }
        }

        [DisplayName("Dodatkowy adres e-mail"), Size(255)]
        public string DodatkowyAdresEmail
        {
            get { return fDodatkowyAdresEmail; }
            set { SetPropertyValue<string>(nameof(DodatkowyAdresEmail), ref fDodatkowyAdresEmail, value); }
        }

        [Size(100)]
        public string StronaWWW
        {
            get { return fStronaWWW; }
            set { SetPropertyValue<string>(nameof(StronaWWW), ref fStronaWWW, value); }
        }

        [Size(255)]
        public string Powiat
        {
            get { return fPowiat; }
            set { SetPropertyValue<string>(nameof(Powiat), ref fPowiat, value); }
        }

        /// <summary>
        /// Read by the KodPocztowy getter to format the postal code; KopiujDaneKontrahenta does not
        /// copy it.
        /// </summary>
        [DisplayName("Kod kraju")]
        public KodKraju KodKraju
        {
            get { return fKodKraju; }
            set { SetPropertyValue<KodKraju>(nameof(KodKraju), ref fKodKraju, value); }
        }

        public string Poczta
        {
            get { return fPoczta; }
            set { SetPropertyValue<string>(nameof(Poczta), ref fPoczta, value); }
        }

        [DisplayName("Osoba kontaktowa")]
        [Size(255)]
        public string OsobaKontaktowa
        {
            get { return fOsobaKontaktowa; }
            set { SetPropertyValue<string>(nameof(OsobaKontaktowa), ref fOsobaKontaktowa, value); }
        }

        [Size(255)]
        public string AdresKorespondencyjny
        {
            get { return fAdresKorespondencyjny; }
            set { SetPropertyValue<string>(nameof(AdresKorespondencyjny), ref fAdresKorespondencyjny, value); }
        }

        public string Login
        {
            get { return fLogin; }
            set { SetPropertyValue<string>(nameof(Login), ref fLogin, value); }
        }

        [Size(255)]
        public string Haslo
        {
            get { return fHaslo; }
            set { SetPropertyValue<string>(nameof(Haslo), ref fHaslo, value); }
        }
        #endregion
        #region POJAZDY

        /// <summary>
        /// Vehicles owned by the contractor; PobierzPojazdy returns their names.
        /// </summary>
        [Aggregated()]
        [Association("xKontrahent-xKontrahent_Pojazd")]
        public XPCollection<xKontrahent_Pojazd> Pojazdy
        {
            get { return GetCollection<xKontrahent_Pojazd>("Pojazdy"); }
        }
        #endregion
        #region DZIALKI (TRANSPORT)

        [Aggregated()]
        [Association("xKontrahent-xKontrahent_Dzialka")]
        public XPCollection<xKontrahent_Dzialka> Dzialki
        {
            get { return GetCollection<xKontrahent_Dzialka>("Dzialki"); }
        }
        #endregion
        #region Decyzje
        /// <summary>
        /// Decisions that Decyzje_Info lists; aggregated, so deleted along with the contractor.
        /// </summary>
        [Aggregated()]
        [Association("xKontrahent-xKontrahent_Decyzja")]
        public XPCollection<xKontrahent_Decyzja> Decyzje
        {
            get { return GetCollection<xKontrahent_Decyzja>("Decyzje"); }
        }
        #endregion
        #region KONTAKT
        [Aggregated()]
        [Association("Kontrahent-Kontrahent_Kontakt")]
        public XPCollection<Kontrahent_Kontakt> Kontakty
        {
            get { return GetCollection<Kontrahent_Kontakt>("Kontakty"); }
        }
        #endregion

        /// <summary>
        /// Blocks owned by the contractor, each with a number, kind and date range.
        /// </summary>
        [Association("xKontrahent-xKontrahent_Blokada"), Aggregated]
        public XPCollection<xKontrahent_Blokada> Blokady
        {
            get { return GetCollection<xKontrahent_Blokada>("Blokady"); }
        }

        public bool DecyzjaSrodowiskowa
        {
            get { return fDecyzjaSrodowiskowa; }
            set { SetPropertyValue<bool>(nameof(DecyzjaSrodowiskowa), ref fDecyzjaSrodowiskowa, value); }
        }

        [Size(512)]
        public string Siedziba_Nazwa
        {
            get { return fSiedziba_Nazwa; }
            set { SetPropertyValue<string>(nameof(Siedziba_Nazwa), ref fSiedziba_Nazwa, value); }
        }

        [Size(255)]
        public string Siedziba_Ulica
        {
            get { return fSiedziba_Ulica; }
            set { SetPropertyValue<string>(nameof(Siedziba_Ulica), ref fSiedziba_Ulica, value); }
        }

        [Size(20)]
        public string Siedziba_NrLokalu
        {
            get { return fSiedziba_NrLokalu; }
            set { SetPropertyValue<string>(nameof(Siedziba_NrLokalu), ref fSiedziba_NrLokalu, value); }
        }

        [Size(20)]
        public string Siedziba_NrDomu
        {
            get { return fSiedziba_NrDomu; }
            set { SetPropertyValue<string>(nameof(Siedziba_NrDomu), ref fSiedziba_NrDomu, value); }
        }

        [Size(255)]
        public string Siedziba_KodPocztowy
        {
            get { return fSiedziba_KodPocztowy; }
            set { SetPropertyValue<string>(nameof(Siedziba_KodPocztowy), ref fSiedziba_KodPocztowy, value); }
        }

        [Size(255)]
        public string Siedziba_Miasto
        {
            get { return fSiedziba_Miasto; }
            set { SetPropertyValue<string>(nameof(Siedziba_Miasto), ref fSiedziba_Miasto, value); }
        }

        #region UBEZPIECZENIE
        [DisplayName("Ubezpieczenie (numer)")]
        [Size(255)]
        public string Ubezpieczenie_Numer
        {
            get { return fUbezpieczenie_Numer; }
            set { SetPropertyValue<string>(nameof(Ubezpieczenie_Numer), ref fUbezpieczenie_Numer, value); }
        }

        [DisplayName("Ubezpieczenie (obowiązuje od)")]
        public DateTime Ubezpieczenie_Obowiazywanie_Od
        {
            get { return fUbezpieczenie_Obowiazywanie_Od; }
            set { SetPropertyValue<DateTime>(nameof(Ubezpieczenie_Obowiazywanie_Od), ref fUbezpieczenie_Obowiazywanie_Od, value); }
        }

        [DisplayName("Ubezpieczenie (obowiązuje do)")]
        public DateTime Ubezpieczenie_Obowiazywanie_Do
        {
            get { return fUbezpieczenie_Obowiazywanie_Do; }
            set { SetPropertyValue<DateTime>(nameof(Ubezpieczenie_Obowiazywanie_Do), ref fUbezpieczenie_Obowiazywanie_Do, value); }
        }

        [DisplayName("Ubezpieczenie (wartość)")]
        public decimal Ubezpieczenie_Wartosc
        {
            get { return fUbezpieczenie_Wartosc; }
            set { SetPropertyValue<decimal>(nameof(Ubezpieczenie_Wartosc), ref fUbezpieczenie_Wartosc, value); }
        }
        #endregion
        #region NAZWY KONTROLNE
        /// <summary>
        /// Computed and not stored: TextModel builds the text from this object on each read, as it
        /// does for the other TextModel-based strings below.
        /// </summary>
        [NonPersistent()]
        [Delayed()]
        public string PelneDaneHTML
        {
            get
            {
                return TextModel.PelneDaneHTML(this);
            }
        }

        [NonPersistent()]
        [Delayed()]
        public string PelneDaneHTML2
        {
            get
            {
                return TextModel.PelneDaneHTML2(this);
            }
        }

        /// <summary>
        /// The short name cut to 40 characters with " ..." appended: a 50-character name yields 44
        /// characters, a name of 40 or fewer is returned whole, and null stays null.
        /// </summary>
        [NonPersistent()]
        [Delayed()]
        public string Dane_Nazwa_Adres
        {
            get
            {
                if (fNazwaSkrocona != null && fNazwaSkrocona.Length > 40)
                    return fNazwaSkrocona.Substring(0, 40) + " ...";
                return fNazwaSkrocona;
            }
        }

        [NonPersistent()]
        [Delayed()]
        public string PelnyAdres
        {
            get
            {
                return TextModel.PelnyAdres(this);
            }
        }

        [NonPersistent()]
        [Delayed()]
        public string PelnyAdresLista
        {
            get
            {
                return TextModel.PelnyAdresLista(this);
            }
        }

        [NonPersistent()]
        [Delayed()]
        public string PelnyAdresDruk
        {
            get
            {
                return TextModel.PelnyAdresDruk(this);
            }
        }

        [NonPersistent()]
        [Delayed()]
        public string PeselNip
        {
            get
            {
                return TextModel.PeselNip(this);
            }
        }

        [NonPersistent()]
        [Delayed()]
        public string DowodRegon
        {
            get
            {
                return TextModel.DowodRegon(this);
            }
        }

        [NonPersistent()]
        [Delayed()]
        public string PelneDane
        {
            get
            {
                return TextModel.PelneDane(this);
            }
        }

        [NonPersistent()]
        [Delayed()]
        public string Indentyfikator_Opis
        {
            get
            {
                return TextModel.Kontrahent_IndentyfikatorOpis(this);
            }
        }

        [NonPersistent()]
        [Delayed()]
        public string Dane
        {
            get
            {
                return TextModel.Kontrahent_PelnyOpis(this);
            }
        }

        [NonPersistent()]
        [Delayed()]
        public string RodzajOpis
        {
            get
            {
                return TextModel.Kontrahent_RodzajOpis(Rodzaj);
            }
        }
        #endregion
        #region GRUPA,OPIEKUN HANDLOWY, OBSZAR
        /// <summary>
        /// Stored in column id_grupy as a reference; the setter calls SetPropertyValue only when
        /// the new reference differs from the current one.
        /// </summary>
        [Persistent("id_grupy")]
        public GrupaKontrahentow Grupa
        {
            get { return fGrupa; }
            set
            {
                if (fGrupa != value)
                {
                    SetPropertyValue<GrupaKontrahentow>(nameof(Grupa), ref fGrupa, value);
                }
            }
        }

        public Uzytkownik OpiekunHandlowy
        {
            get { return fOpiekunHandlowy; }
            set { SetPropertyValue<Uzytkownik>(nameof(OpiekunHandlowy), ref fOpiekunHandlowy, value); }
        }

        public int Obszar
        {
            get { return fObszar; }
            set { SetPropertyValue<int>(nameof(Obszar), ref fObszar, value); }
        }
        #endregion
        /// <summary>
        /// Delayed: the image bytes are loaded on first access through GetDelayedPropertyValue
        /// rather than with the rest of the row, and SetDelayedPropertyValue stores a new value.
        /// </summary>
        [Delayed()]
        public byte[] LogoFirmy
        {
            get { return GetDelayedPropertyValue<byte[]>("LogoFirmy"); }
            set { SetDelayedPropertyValue<byte[]>("LogoFirmy", value); }
        }

        /// <summary>
        /// Text from TextModel.Obszar_Opis for the current Obszar, worked out again on each read.
        /// </summary>
        [NonPersistent()]
        [Delayed()]
        public string Obszar_Opis
        {
            get
            {
                return TextModel.Obszar_Opis(Obszar);
            }
        }

        /// <summary>
        /// Kopiuj carries the author and date fields over, so a copy made by UtworzKopie starts
        /// with the source's creation and modification values.
        /// </summary>
        [Size(255)]
        public string Utworzyl
        {
            get { return fUtworzyl; }
            set { SetPropertyValue<string>(nameof(Utworzyl), ref fUtworzyl, value); }
        }

        [Size(255)]
        public string Zmodyfikowal
        {
            get { return fZmodyfikowal; }
            set { SetPropertyValue<string>(nameof(Zmodyfikowal), ref fZmodyfikowal, value); }
        }

        public DateTime DataUtworzenia
        {
            get { return fDataUtworzenia; }
            set { SetPropertyValue<DateTime>(nameof(DataUtworzenia), ref fDataUtworzenia, value); }
        }

        [DisplayName("Data rozpoczęcia działalności")]
        public DateTime DataRozpoczecia
        {
            get { return fDataRozpoczecia; }
            set { SetPropertyValue<DateTime>(nameof(DataRozpoczecia), ref fDataRozpoczecia, value); }
        }

        public DateTime DataModyfikacji
        {
            get { return fDataModyfikacji; }
            set { SetPropertyValue<DateTime>(nameof(DataModyfikacji), ref fDataModyfikacji, value); }
        }

        public bool Uczestnik_PL
        {
            get { return fUczestnik_PL; }
            set { SetPropertyValue<bool>(nameof(Uczestnik_PL), ref fUczestnik_PL, value); }
        }

        public RodzajPlatnosci RodzajPlatnosci
        {
            get { return fRodzajPlatnosci; }
            set { SetPropertyValue<RodzajPlatnosci>(nameof(RodzajPlatnosci), ref fRodzajPlatnosci, value); }
        }

        public DateTime OswiadczenieVAT_Data
        {
            get { return fOswiadczenieVAT_Data; }
            set { SetPropertyValue<DateTime>(nameof(OswiadczenieVAT_Data), ref fOswiadczenieVAT_Data, value); }
        }

        /// <summary>
        /// Plain reference to another contractor, with no association; Kopiuj copies it as the same
        /// object.
        /// </summary>
        [DisplayName("Płatnik")]
        public xKontrahent Platnik
        {
            get { return fPlatnik; }
            set { SetPropertyValue<xKontrahent>(nameof(Platnik), ref fPlatnik, value); }
        }

        [Size(255)]
        public string OsobaSporzadzajaca_Imie
        {
            get { return fOsobaSporzadzajaca_Imie; }
            set { SetPropertyValue<string>(nameof(OsobaSporzadzajaca_Imie), ref fOsobaSporzadzajaca_Imie, value); }
        }

        [Size(255)]
        public string OsobaSporzadzajaca_Nazwisko
        {
            get { return fOsobaSporzadzajaca_Nazwisko; }
            set { SetPropertyValue<string>(nameof(OsobaSporzadzajaca_Nazwisko), ref fOsobaSporzadzajaca_Nazwisko, value); }
        }

        [Size(255)]
        public string OsobaSporzadzajaca_Telefon
        {
            get { return fOsobaSporzadzajaca_Telefon; }
            set { SetPropertyValue<string>(nameof(OsobaSporzadzajaca_Telefon), ref fOsobaSporzadzajaca_Telefon, value); }
        }

        [Size(255)]
        public string OsobaSporzadzajaca_Faks
        {
            get { return fOsobaSporzadzajaca_Faks; }
            set { SetPropertyValue<string>(nameof(OsobaSporzadzajaca_Faks), ref fOsobaSporzadzajaca_Faks, value); }
        }

        [Size(255)]
        public string OsobaSporzadzajaca_Email
        {
            get { return fOsobaSporzadzajaca_Email; }
            set { SetPropertyValue<string>(nameof(OsobaSporzadzajaca_Email), ref fOsobaSporzadzajaca_Email, value); }
        }

        /// <summary>
        /// Delayed string of up to 2048 characters, loaded only when first read.
        /// </summary>
        [DisplayName("Komentarz dla dokumentów PZ"), Size(2048), Delayed()]
        public string Komentarz_PZ
        {
            get { return GetDelayedPropertyValue<string>("Komentarz_PZ"); }
            set { SetDelayedPropertyValue<string>("Komentarz_PZ", value); }
        }

        [DisplayName("Płatnik VAT")]
        public bool PlatnikVAT
        {
            get { return fPlatnikVAT; }
            set { SetPropertyValue<bool>(nameof(PlatnikVAT), ref fPlatnikVAT, value); }
        }

        [DisplayName("Ostatni odbiór")]
        public DateTime OstatniOdbior
        {
            get { return fOstatniOdbior; }
            set { SetPropertyValue<DateTime>(nameof(OstatniOdbior), ref fOstatniOdbior, value); }
        }

        /// <summary>
        /// Overwritten by Popraw from the Szef user's value and used there as the sort order of the
        /// updated rows.
        /// </summary>
        [DisplayName("Grupa cenowa")]
        [Size(100)]
        public string GrupaCenowa
        {
            get { return fGrupaCenowa; }
            set { SetPropertyValue<string>(nameof(GrupaCenowa), ref fGrupaCenowa, value); }
        }

        [Size(100)]
        [DisplayName("Grupa pozysku")]
        public string GrupaPozysku
        {
            get { return fGrupaPozysku; }
            set { SetPropertyValue<string>(nameof(GrupaPozysku), ref fGrupaPozysku, value); }
        }

        /// <summary>
        /// The two transport costs and the kilometre count are overwritten together by Popraw and
        /// copied by KopiujDaneKontrahenta.
        /// </summary>
        [DisplayName("Koszt transportu (ogółem)")]
        public decimal KosztTransportu_Ogolem
        {
            get { return fKosztTransportu_Ogolem; }
            set { SetPropertyValue<decimal>(nameof(KosztTransportu_Ogolem), ref fKosztTransportu_Ogolem, value); }
        }

        [DisplayName("Koszt transportu (Mg)")]
        public decimal KosztTransportu_Mg
        {
            get { return fKosztTransportu_Mg; }
            set { SetPropertyValue<decimal>(nameof(KosztTransportu_Mg), ref fKosztTransportu_Mg, value); }
        }

        [DisplayName("Liczba km (ogółem)")]
        public int LiczbaKm_Ogolem
        {
            get { return fLiczbaKm_Ogolem; }
            set { SetPropertyValue<int>(nameof(LiczbaKm_Ogolem), ref fLiczbaKm_Ogolem, value); }
        }

        [DisplayName("Zajęcie wierzytelności")]
        public bool ZajecieWierzytelnosci
        {
            get { return fZajecieWierzytelnosci; }
            set { SetPropertyValue<bool>(nameof(ZajecieWierzytelnosci), ref fZajecieWierzytelnosci, value); }
        }

        /// <summary>
        /// KopiujDaneKontrahenta copies the code and the availability flag but not
        /// PartieTowaru_Numer, so an imported copy starts with number 0.
        /// </summary>
        [DisplayName("PartieTowaru_Kod"), Size(50)]
        public string PartieTowaru_Kod
        {
            get { return fPartieTowaru_Kod; }
            set { SetPropertyValue<string>(nameof(PartieTowaru_Kod), ref fPartieTowaru_Kod, value); }
        }

        [DisplayName("Partie towaru (dostępny)")]
        public bool PartieTowaru_Dostepny
        {
            get { return fPartieTowaru_Dostepny; }
            set { SetPropertyValue<bool>(nameof(PartieTowaru_Dostepny), ref fPartieTowaru_Dostepny, value); }
        }

        [DisplayName("Partie towaru (numer)")]
        public int PartieTowaru_Numer
        {
            get { return fPartieTowaru_Numer; }
            set { SetPropertyValue<int>(nameof(PartieTowaru_Numer), ref fPartieTowaru_Numer, value); }
        }

        [DisplayName("Transportujący")]
        public bool Transportujacy
        {
            get { return fTransportujacy; }
            set { SetPropertyValue<bool>(nameof(Transportujacy), ref fTransportujacy, value); }
        }

        /// <summary>
        /// KopiujDaneKontrahenta copies none of these synchronization fields; Kopiuj copies all of
        /// them.
        /// </summary>
        [DisplayName("IdCentrum")]
        public int IdCentrum
        {
            get { return fIdCentrum; }
            set { SetPropertyValue<int>(nameof(IdCentrum), ref fIdCentrum, value); }
        }

        [DisplayName("IdPodmiotowe")]
        public int IdPodmiotowe
        {
            get { return fIdPodmiotowe; }
            set { SetPropertyValue<int>(nameof(IdPodmiotowe), ref fIdPodmiotowe, value); }
        }

        [DisplayName("BazaWlasciciel")]
        [Size(255)]
        public string BazaWlasciciel
        {
            get { return fBazaWlasciciel; }
            set { SetPropertyValue<string>(nameof(BazaWlasciciel), ref fBazaWlasciciel, value); }
        }

        [DisplayName("StatusSynchronizacji")]
        public StatusSynchronizacji StatusSynchronizacji
        {
            get { return fStatusSynchronizacji; }
            set { SetPropertyValue<StatusSynchronizacji>(nameof(StatusSynchronizacji), ref fStatusSynchronizacji, value); }
        }

        [DisplayName("TimeStampSynch")]
        public DateTime TimeStampSynch
        {
            get { return fTimeStampSynch; }
            set { SetPropertyValue<DateTime>(nameof(TimeStampSynch), ref fTimeStampSynch, value); }
        }

        /// <summary>
        /// Copied by KopiujDaneKontrahenta together with the identifiers, before the address
        /// fields.
        /// </summary>
        [DisplayName("Masa opakowań")]
        public decimal Masa_Opakowan
        {
            get { return fMasa_Opakowan; }
            set { SetPropertyValue<decimal>(nameof(Masa_Opakowan), ref fMasa_Opakowan, value); }
        }

    }

    #endregion
}
