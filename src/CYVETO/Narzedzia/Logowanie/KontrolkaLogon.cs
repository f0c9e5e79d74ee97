/*
 * Holds the texts of the logon and information panel as static strings that start empty and change
 * only when their own Aktualizuj method runs. The counting methods each open a unit of work on the
 * default data layer, read one persistent class and dispose the session at once, so each text is a
 * snapshot of the moment it was built.
 */
using System;
using System.Linq;
using Allemex.Kontrahenci;
using Allemex.Modul.Program;
using Allemex.Odpady.Model;
using DevExpress.Xpo;

namespace CYVETO.Narzedzia.Logowanie
{
    /// <summary>The texts of the logon and information panel.</summary>
    public static class KontrolkaLogon
    {
        public static string Uprawnienia { get; private set; } = "";
        public static string Akcyza { get; private set; } = "";
        public static string KPO { get; private set; } = "";
        public static string KPOK { get; private set; } = "";
        public static string DecyzjeBDO { get; private set; } = "";

        public static void AktualizujInformacjeOUprawnieniach()
        {
            Uprawnienia = "Zalogowany: " + Allemex.Dodatki.Uzytkownik.NazwaZalogowanego;
        }

        public static void AktualizujInformacjeOAkcyzie()
        {
            Akcyza = Domyslne.Akcyza ? "Akcyza: włączona" : "Akcyza: wyłączona";
        }

        public static void AktualizujInformacjeOKPO()
        {
            // Only the count is kept, so twelve KPO_BDO records give "Karty KPO: 12".
            using (var sesja = new UnitOfWork(XpoDefault.DataLayer))
                KPO = "Karty KPO: " + new XPCollection<KPO_BDO>(sesja).Count;
        }

        public static void AktualizujInformacjeOKPOK()
        {
            using (var sesja = new UnitOfWork(XpoDefault.DataLayer))
                KPOK = "Karty KPOK: " + new XPCollection<KPOK>(sesja).Count;
        }

        /// <summary>The contractors' decisions, and how many of them are no longer valid.</summary>
        public static void AktualizujInformacjeODecyzjachBDO()
        {
            using (var sesja = new UnitOfWork(XpoDefault.DataLayer))
            {
                var decyzje = new XPCollection<xKontrahent_Decyzja>(sesja);
                // A decision counts as expired only when DataDo is before today, so one ending
                // today still counts as valid; five decisions, two ended yesterday, give "Decyzje:
                // 5 (wygasłe: 2)".
                DecyzjeBDO = "Decyzje: " + decyzje.Count + " (wygasłe: " + decyzje.Count(d => d.DataDo < DateTime.Today) + ")";
            }
        }
    }
}
