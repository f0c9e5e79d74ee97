/*
 * Maps the rows that hang under the report's sections: waste processed and produced in a Section
 * III entry, waste processed and produced in a Section VI installation, and waste a dismantling
 * station handed over within the country and abroad. Each class has a database-generated Id and
 * one reference to its parent. The reference is named by an association string that the parent's
 * collection must carry too. Setting that reference is what attaches a row to its parent, and XPO
 * then lists the row in the parent's collection. All six classes turn optimistic locking back on
 * for XPLiteObject.
 */
using DevExpress.Xpo;

namespace Allemex.Dodatki.BDO.Model
{
    /// <summary>
    /// Waste processed in a Section III installation.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_III_Przetwarzane : XPLiteObject
    {
        /// <summary>
        /// Id stays 0 until the row is first saved, because Key(true) hands the value to the
        /// database.
        /// </summary>
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        BDO_Sprawozdanie_Odpady_Dzial_III fDzial_III;
        /// <summary>
        /// The string pairs this end with a collection on BDO_Sprawozdanie_Odpady_Dzial_III.
        /// Renaming it on one side only breaks the pairing.
        /// </summary>
        [Association("BDO_Sprawozdanie_Odpady_Dzial_III-BDO_Sprawozdanie_Odpady_Dzial_III_Przetwarzane")]
        public BDO_Sprawozdanie_Odpady_Dzial_III Dzial_III
        {
            get { return fDzial_III; }
            // SetPropertyValue stores the parent and marks the row as changed. A null leaves the
            // row attached to no section.
            set { SetPropertyValue(nameof(Dzial_III), ref fDzial_III, value); }
        }

        public BDO_Sprawozdanie_Odpady_Dzial_III_Przetwarzane(Session session) : base(session) { }
        public BDO_Sprawozdanie_Odpady_Dzial_III_Przetwarzane() : base() { }
        /// <summary>
        /// AfterConstruction runs only for new objects, not for rows loaded from the database. It
        /// sets no defaults here, so every field starts at its type's default.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Waste produced in a Section III installation.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_III_Wytworzone : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        BDO_Sprawozdanie_Odpady_Dzial_III fDzial_III;
        /// <summary>
        /// This is a separate association from the processed rows, so a section keeps produced and
        /// processed waste in two collections.
        /// </summary>
        [Association("BDO_Sprawozdanie_Odpady_Dzial_III-BDO_Sprawozdanie_Odpady_Dzial_III_Wytworzone")]
        public BDO_Sprawozdanie_Odpady_Dzial_III Dzial_III
        {
            get { return fDzial_III; }
            set { SetPropertyValue(nameof(Dzial_III), ref fDzial_III, value); }
        }

        public BDO_Sprawozdanie_Odpady_Dzial_III_Wytworzone(Session session) : base(session) { }
        public BDO_Sprawozdanie_Odpady_Dzial_III_Wytworzone() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Waste processed in a Section VI installation.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_VI_Przetworzone : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja fInstalacja;
        /// <summary>
        /// These rows hang from the installation, not from the section itself. The report header
        /// reaches them through its Dzial_VI collection of installations.
        /// </summary>
        [Association("BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja-BDO_Sprawozdanie_Odpady_Dzial_VI_Przetworzone")]
        public BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja Instalacja
        {
            get { return fInstalacja; }
            set { SetPropertyValue(nameof(Instalacja), ref fInstalacja, value); }
        }

        public BDO_Sprawozdanie_Odpady_Dzial_VI_Przetworzone(Session session) : base(session) { }
        public BDO_Sprawozdanie_Odpady_Dzial_VI_Przetworzone() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Waste produced in a Section VI installation.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_VI_Wytworzone : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja fInstalacja;
        [Association("BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja-BDO_Sprawozdanie_Odpady_Dzial_VI_Wytworzone")]
        public BDO_Sprawozdanie_Odpady_Dzial_VI_Instalacja Instalacja
        {
            get { return fInstalacja; }
            set { SetPropertyValue(nameof(Instalacja), ref fInstalacja, value); }
        }

        public BDO_Sprawozdanie_Odpady_Dzial_VI_Wytworzone(Session session) : base(session) { }
        public BDO_Sprawozdanie_Odpady_Dzial_VI_Wytworzone() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Waste a dismantling station handed over within the country.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_PrzekazanieKrajowe : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP fStacjaDemontazu;
        /// <summary>
        /// The report header reaches these rows through its Dzial_VIII collection of stations.
        /// </summary>
        [Association("BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP-BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_PrzekazanieKrajowe")]
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP StacjaDemontazu
        {
            get { return fStacjaDemontazu; }
            set { SetPropertyValue(nameof(StacjaDemontazu), ref fStacjaDemontazu, value); }
        }

        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_PrzekazanieKrajowe(Session session) : base(session) { }
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_PrzekazanieKrajowe() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

    /// <summary>
    /// Waste a dismantling station handed over abroad.
    /// </summary>
    [OptimisticLocking(true)]
    public class BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_PrzekazanieZagranica : XPLiteObject
    {
        int fId;
        [Key(true)]
        public int Id
        {
            get { return fId; }
            set { SetPropertyValue(nameof(Id), ref fId, value); }
        }

        BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP fStacjaDemontazu;
        /// <summary>
        /// Domestic and foreign handovers use two associations, so a station keeps them in two
        /// separate collections.
        /// </summary>
        [Association("BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP-BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_PrzekazanieZagranica")]
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SDP StacjaDemontazu
        {
            get { return fStacjaDemontazu; }
            set { SetPropertyValue(nameof(StacjaDemontazu), ref fStacjaDemontazu, value); }
        }

        /// <summary>
        /// As in each class here, the Session constructor binds the row to that session. The
        /// parameterless one uses XPO's default session.
        /// </summary>
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_PrzekazanieZagranica(Session session) : base(session) { }
        public BDO_Sprawozdanie_Odpady_Dzial_VIII_SPD_PrzekazanieZagranica() : base() { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
