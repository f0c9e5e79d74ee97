/*
 * Checks that the pickup scheduler window Terminarz_OkresOdbioru lists only the terms that fall in
 * its period, and that it saves edited and added terms.
 */
using System;
using System.Linq;
using Allemex.KontrolaUprawnien;
using Allemex.Odpady;
using Allemex.Odpady.Okna;
using DevExpress.Xpo;
using Xunit;

namespace CYVETO.Tests
{
    public class KonteneryTests
    {
        const uint Wszystkie = (uint)UAMUprawnienie.Wszystkie;

        [Fact]
        public void Terminarz_pokazuje_tylko_odbiory_okresu()
        {
            TestBaza.Nowa();
            using (var uow = new UnitOfWork(XpoDefault.DataLayer))
            {
                var zasob = new CustomResource(uow) { Caption = "Auto 1" };
                // The terms on April 1, 10 and 20 last a single day; the April 28 term ends May 3.
                foreach (var (dzien, dni) in new[] { (1, 0), (10, 0), (28, 5), (20, 0) })
                    new Termin(uow) { StartDate = new DateTime(2024, 4, dzien), EndDate = new DateTime(2024, 4, dzien).AddDays(dni), Subject = "odbiór " + dzien, ResourceId = zasob };
                uow.CommitChanges();
            }
            using (var okno = new Terminarz_OkresOdbioru(Wszystkie))
            {
                // May picks only the term that starts in April but runs into May, so overlapping
                // the period is enough.
                okno.UstawOkres(new DateTime(2024, 5, 1), new DateTime(2024, 5, 31));
                Assert.Equal("odbiór 28", Assert.Single(okno.Lista).Subject);
                // April 2–10 leaves out April 1 and includes April 10, the end day.
                okno.UstawOkres(new DateTime(2024, 4, 2), new DateTime(2024, 4, 10));
                var t = Assert.Single(okno.Lista);
                Assert.Equal(("odbiór 10", "Auto 1"), (t.Subject, t.ResourceId.Caption));
                t.Subject = "zmieniony";
                okno.Dodaj().Subject = "nowy";
                okno.Zapisz();
                okno.Odswiez();
                Assert.Equal(new[] { "zmieniony", "nowy" }, okno.Lista.Select(x => x.Subject));
                // The added term starts at the start of the period set last, April 2.
                Assert.Equal(new DateTime(2024, 4, 2), okno.Lista[1].StartDate);
            }
        }
    }
}
