/*
 * Persistent XPO class with one row per administrative decision; every property setter goes
 * through SetPropertyValue so the session tracks changes.
 */
using System;
using DevExpress.Xpo;

namespace CYVETO.Dodatki.WIOS
{
    /// <summary>An administrative decision for the WIOŚ reports: number, issuer, dates and the waste codes it covers.</summary>
    public class DecyzjaAdministracyjna : XPLiteObject
    {
        /// <summary>
        /// Backing fields, changed only through the property setters below.
        /// </summary>
        int fId;
        string fNumer;
        string fOrganWydajacy;
        DateTime fDataWydania;
        DateTime fDataWaznosci;
        string fKodyOdpadow;

        public DecyzjaAdministracyjna() { }
        public DecyzjaAdministracyjna(Session session) : base(session) { }

        /// <summary>
        /// Key(true) lets the database generate Id when the row is first saved.
        /// </summary>
        [Key(true)]
        public int Id { get => fId; set => SetPropertyValue(nameof(Id), ref fId, value); }

        /// <summary>
        /// The Size attributes set the column lengths, here 100 characters for the number.
        /// </summary>
        [Size(100)]
        public string Numer { get => fNumer; set => SetPropertyValue(nameof(Numer), ref fNumer, value); }

        [Size(255)]
        public string OrganWydajacy { get => fOrganWydajacy; set => SetPropertyValue(nameof(OrganWydajacy), ref fOrganWydajacy, value); }

        /// <summary>
        /// Both dates are non-nullable DateTime, so an unset date holds DateTime.MinValue.
        /// </summary>
        public DateTime DataWydania { get => fDataWydania; set => SetPropertyValue(nameof(DataWydania), ref fDataWydania, value); }

        public DateTime DataWaznosci { get => fDataWaznosci; set => SetPropertyValue(nameof(DataWaznosci), ref fDataWaznosci, value); }

        /// <summary>The waste codes the decision covers, separated by commas.</summary>
        [Size(SizeAttribute.Unlimited)]
        public string KodyOdpadow { get => fKodyOdpadow; set => SetPropertyValue(nameof(KodyOdpadow), ref fKodyOdpadow, value); }
    }
}
