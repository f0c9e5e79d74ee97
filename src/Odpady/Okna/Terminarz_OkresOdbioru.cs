/*
 * Lists calendar pickups whose span overlaps a chosen range of whole days, starting with the
 * current month, and puts two date pickers on the toolbar to change that range. A change in either
 * picker calls UstawOkres with the other end kept as stored. UstawOkres saves both dates without
 * their time and calls Odswiez. Kryteria builds the filter from those two fields, and Dodaj places
 * a new pickup on the range's first day.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CYVETO.Okna;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Odpady.Okna
{
    /// <summary>The container pickups (calendar appointments) of a period, the current month at first.</summary>
    public class Terminarz_OkresOdbioru : OknoListy<Termin>
    {
        DateTime od = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        /// <summary>
        /// Last day of the current month, found as the month's 1st plus one month minus one day; in
        /// a 30-day month that gives the 30th.
        /// </summary>
        DateTime doDnia = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(-1);
        readonly DateTimePicker wyborOd = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110 };
        readonly DateTimePicker wyborDo = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110 };

        public Terminarz_OkresOdbioru(uint uprawnienie) : base(uprawnienie, "StartDate", "EndDate", "AllDay", "Subject", "Location", "Description")
        {
            // Lookup column over the resource references, with its own header.
            this.DodajKolumneWyboru<Termin, CustomResource>("ResourceId").HeaderText = "Zasób";
            var etykieta = this.DodajKolumneWyboru("Label", () => new XPCollection<EtykietaKalendarzaKontenerow>(Sesja).ToList());
            etykieta.ValueMember = "Id";
            etykieta.DisplayMember = "Nazwa";
            wyborOd.Value = od;
            wyborDo.Value = doDnia;
            // Each picker passes the other end of the range as currently stored, so moving one end
            // leaves the other where it was.
            wyborOd.ValueChanged += (s, e) => UstawOkres(wyborOd.Value, doDnia);
            wyborDo.ValueChanged += (s, e) => UstawOkres(od, wyborDo.Value);
            Pasek.Items.AddRange(new ToolStripItem[] { new ToolStripLabel("Od"), new ToolStripControlHost(wyborOd), new ToolStripLabel("Do"), new ToolStripControlHost(wyborDo) });
        }

        /// <summary>Shows the pickups that fall (even partly) within the days from od to doDnia.</summary>
        public void UstawOkres(DateTime od, DateTime doDnia)
        {
            // The time of day is dropped so that both ends stand for whole days.
            this.od = od.Date;
            this.doDnia = doDnia.Date;
            Odswiez();
        }

        /// <summary>
        /// Overlap test: a pickup starts before the day after doDnia, so anything on the last day
        /// still counts, and ends on or after od. With a range from the 1st to the 31st, a pickup
        /// from the 30th to the 2nd of the next month passes.
        /// </summary>
        protected override CriteriaOperator Kryteria => new GroupOperator(GroupOperatorType.And,
            new BinaryOperator(nameof(Termin.StartDate), doDnia.AddDays(1), BinaryOperatorType.Less),
            new BinaryOperator(nameof(Termin.EndDate), od, BinaryOperatorType.GreaterOrEqual));

        /// <summary>A new pickup on the period's first day.</summary>
        public override Termin Dodaj()
        {
            var termin = base.Dodaj();
            // When base.Dodaj returns null, nothing is set and null is returned.
            if (termin != null)
                termin.StartDate = termin.EndDate = od;
            return termin;
        }
    }
}
