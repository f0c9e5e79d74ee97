/*
 * Persists a PW waste document (table PWOdpady) with its aggregated lines, and keeps its series
 * counter and warehouse stock in step with it. Zapisz numbers a new document from
 * Seria.StanNumeracji and advances that counter, totals the lines through Przelicz, saves the
 * header and then the lines, and has the warehouse recompute its PW stock. Popraw is a batch
 * repair run in its own unit of work. It resets each series counter to one past the highest
 * numeric Numer in that series, recomputes every warehouse, and commits once at the end.
 * StanNumeracji is the state that both paths share.
 */
#pragma warning disable 1591
namespace Allemex.Odpady
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Allemex.Kontrahenci;
    using Allemex.Ustawienia;
    using DevExpress.Xpo;
    using Magazyn = Allemex.Magazyn.Magazyn;

    [Persistent(@"PWOdpady")]
    [OptimisticLocking(true)]
    public class xPWOdpady : XPLiteObject
    {
        /// <summary>
        /// Nothing is written until CommitChanges at the end, so an exception inside the loops
        /// leaves the database untouched when the unit of work is disposed.
        /// </summary>
        public static void Popraw()
        {
            using (UnitOfWork uow = new UnitOfWork())
            {
                // Brings the database schema in line with the persistent classes before any of
                // them are queried.
                uow.UpdateSchema();

                foreach (PWOdpadySeria serie in new XPCollection<PWOdpadySeria>(uow))
                {
                    // Each Numer is parsed as a long, and text that does not parse counts as 0.
                    // With no documents, DefaultIfEmpty yields a single null, which also parses to
                    // 0. Example: numbers "3", "7" and "A1" give 3, 7 and 0, so the max is 7.
                    var max = (from c in new XPCollection<xPWOdpady>(uow) where c.Seria == serie select c.Numer).DefaultIfEmpty().Max(x => { long tmp; long.TryParse(x, out tmp); return tmp; });
                    // A maximum above int.MaxValue makes Convert.ToInt32 throw, which aborts the
                    // whole repair.
                    int najwyzszy = Convert.ToInt32(max);
                    int nastepny = najwyzszy + 1;
                    // Only series whose counter actually differs are saved. Example: a max of 7
                    // with a counter of 5 is set to 8, while a counter already at 8 is left alone.
                    if (serie.StanNumeracji != nastepny)
                    {
                        serie.StanNumeracji = nastepny;
                        serie.Save();
                    }
                }

                // Warehouses are recomputed after the counters so that all changes go out in the
                // same commit.
                foreach (Magazyn magazyn in new XPCollection<Magazyn>(uow))
                {
                    magazyn.Przelicz_PW_Odpady();
                    magazyn.Save();
                }

                uow.CommitChanges();
            }
        }

        /// <summary>
        /// Backing fields for the persisted properties. SetPropertyValue records each change so the
        /// object is marked modified and saved by XPO.
        /// </summary>
        int fId;
        Allemex.Ustawienia.xPieczatka fFirma;
        string fUUID;
        PWOdpadySeria fSeria;
        string fUUID_WZ;
        Magazyn fMagazyn;
        string fNumer;
        DateTime fDataWystawienia;
        string fKomentarz;
        string fWystawil;
        string fOdebral;
        decimal fIloscTowaru;
        decimal fIloscTowaru_Mg;
        decimal fWartoscNetto;
        string fWartoscSlownie;
        string fNumerFVAT;
        bool fZaksiegowano;
        int fFlaga;
        /// <summary>
        /// The key is generated by the database and stays 0 until the first save, which is how
        /// Zapisz tells that a document is new.
        /// </summary>
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue("Id", ref fId, value); }
        }
        public Allemex.Ustawienia.xPieczatka Firma
        {
            get { return fFirma; }
            set { SetPropertyValue("Firma", ref fFirma, value); }
        }
        [Size(100)]
        public string UUID
        {
            get { return fUUID; }
            set { SetPropertyValue("UUID", ref fUUID, value); }
        }
        [Persistent(@"IdSerii")]
        public PWOdpadySeria Seria
        {
            get { return fSeria; }
            set { SetPropertyValue("Seria", ref fSeria, value); }
        }
        [Size(255)]
        public string UUID_WZ
        {
            get { return fUUID_WZ; }
            set { SetPropertyValue("UUID_WZ", ref fUUID_WZ, value); }
        }
        [Persistent(@"IdMagazynu")]
        public Magazyn Magazyn
        {
            get { return fMagazyn; }
            set { SetPropertyValue("Magazyn", ref fMagazyn, value); }
        }
        /// <summary>
        /// Stored as text, yet the numbering logic treats it as an integer. Zapisz writes the
        /// counter value here and Popraw parses it back.
        /// </summary>
        [Size(255)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue("Numer", ref fNumer, value); }
        }
        public DateTime DataWystawienia
        {
            get { return fDataWystawienia; }
            set { SetPropertyValue("DataWystawienia", ref fDataWystawienia, value); }
        }
        [Size(1000)]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue("Komentarz", ref fKomentarz, value); }
        }
        [Size(255)]
        public string Wystawil
        {
            get { return fWystawil; }
            set { SetPropertyValue("Wystawil", ref fWystawil, value); }
        }
        [Size(255)]
        public string Odebral
        {
            get { return fOdebral; }
            set { SetPropertyValue("Odebral", ref fOdebral, value); }
        }
        /// <summary>
        /// Przelicz fills this field and IloscTowaru_Mg independently from the lines; neither is
        /// converted from the other here.
        /// </summary>
        [DisplayName("Ilość towaru [kg]")]
        public decimal IloscTowaru
        {
            get { return fIloscTowaru; }
            set { SetPropertyValue("IloscTowaru", ref fIloscTowaru, value); }
        }
        [DisplayName("Ilość towaru [Mg]")]
        public decimal IloscTowaru_Mg
        {
            get { return fIloscTowaru_Mg; }
            set { SetPropertyValue("IloscTowaru_Mg", ref fIloscTowaru_Mg, value); }
        }
        public decimal WartoscNetto
        {
            get { return fWartoscNetto; }
            set { SetPropertyValue("WartoscNetto", ref fWartoscNetto, value); }
        }
        /// <summary>
        /// Delayed makes XPO load this unlimited-length text only when it is first read.
        /// </summary>
        [Delayed]
        [Size(SizeAttribute.Unlimited)]
        public string WartoscSlownie
        {
            get { return fWartoscSlownie; }
            set { SetPropertyValue("WartoscSlownie", ref fWartoscSlownie, value); }
        }
        [Size(255)]
        public string NumerFVAT
        {
            get { return fNumerFVAT; }
            set { SetPropertyValue("NumerFVAT", ref fNumerFVAT, value); }
        }
        public bool Zaksiegowano
        {
            get { return fZaksiegowano; }
            set { SetPropertyValue("Zaksiegowano", ref fZaksiegowano, value); }
        }
        public int Flaga
        {
            get { return fFlaga; }
            set { SetPropertyValue("Flaga", ref fFlaga, value); }
        }
        /// <summary>
        /// Aggregated marks the lines as owned by this document, so deleting the document deletes
        /// its lines.
        /// </summary>
        [Aggregated]
        [Association(@"xPWOdpady-xPWOdpady_Pozycja")]
        public XPCollection<xPWOdpady_Pozycja> Pozycje { get { return GetCollection<xPWOdpady_Pozycja>(@"Pozycje"); } }
        /// <summary>
        /// NonPersistent: kept only in memory and never stored.
        /// </summary>
        [NonPersistent]
        public List<int> DoUsuniecia { get; set; }
        [NonPersistent]
        public bool Nowy { get; set; }
        bool fPrzyjecieOddzial;
        DefinicjaOddzialu fOddzialZrodlowy;
        public bool PrzyjecieOddzial
        {
            get { return fPrzyjecieOddzial; }
            set { SetPropertyValue("PrzyjecieOddzial", ref fPrzyjecieOddzial, value); }
        }
        /// <summary>
        /// Derived display text for PrzyjecieOddzial and not stored.
        /// </summary>
        [NonPersistent]
        public string PrzyjecieOddzial_Opis
        {
            get
            {
                return PrzyjecieOddzial ? "TAK" : "NIE";
            }
        }
        public DefinicjaOddzialu OddzialZrodlowy
        {
            get { return fOddzialZrodlowy; }
            set { SetPropertyValue("OddzialZrodlowy", ref fOddzialZrodlowy, value); }
        }

        public xPWOdpady(DevExpress.Xpo.Session session) : base(session) { }
        /// <summary>
        /// Uses XpoDefault.Session, so an object built this way is bound to the default session and
        /// not to a caller's unit of work.
        /// </summary>
        public xPWOdpady() : base(DevExpress.Xpo.XpoDefault.Session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        public bool Zapisz()
        {
            // A new document takes the next number of its series (StanNumeracji), which moves on.
            if (Id == 0 && Seria != null)
            {
                // The document takes the counter's current value before the increment. Example:
                // StanNumeracji 8 gives Numer "8" and leaves the counter at 9.
                Numer = Seria.StanNumeracji.ToString();
                Seria.StanNumeracji++;
                Seria.Save();
            }
            // Totals are recalculated before Save so that the stored header matches its lines.
            Przelicz();
            Save();
            // Lines are saved after the header so they refer to an already saved document.
            foreach (xPWOdpady_Pozycja pozycja in Pozycje) pozycja.Save();
            // The warehouse's PW stock is rebuilt from its documents.
            if (Magazyn != null) Magazyn.Przelicz_PW_Odpady();
            // Every path that completes returns true.
            return true;
        }
        /// <summary>
        /// Sums quantity, mass in Mg and net value over all lines. An empty Pozycje gives 0 for
        /// each total.
        /// </summary>
        public void Przelicz()
        {
            this.IloscTowaru = Pozycje.Sum(p => p.IloscTowaru);
            this.IloscTowaru_Mg = Pozycje.Sum(p => p.IloscTowaru_Mg);
            this.WartoscNetto = Pozycje.Sum(p => p.WartoscNetto);
        }
        public void Drukuj(bool Podglad, string UUID)
        {

        }

        public static void SprawdzWydruki()
        {
        }
    }

}

#pragma warning restore 1591
