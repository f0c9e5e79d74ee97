/*
 * Maps each view id the program knows to the title its windows show, covering ids declared here
 * and ids owned by other classes. Windows such as the waste-code list pass their id to WidokNazwa
 * to set their caption. An id with no entry still gets a title built from its number. A second
 * overload turns a member of a window's own enum into a title made from the member's name.
 */
using System;
using System.Collections.Generic;
using Allemex.KontrolaUprawnien;

namespace CYVETO
{
    /// <summary>The program's views: their ids (for rights and licence) and titles.</summary>
    public static partial class Widoki
    {
        /// <summary>
        /// Each id is a key of nazwy below, so it must differ from every other key there, whether
        /// declared here or borrowed. A repeat makes the dictionary initializer throw when the
        /// class is first used, and from then on every WidokNazwa call fails.
        /// </summary>
        public const int AM_Kontrahenci = 1;
        public const int DO_Dokumenty_KPO_Lista = 2;
        public const int Kontenery_Lista = 3;
        public const int Kontenery_Katalog_Lista = 4;
        public const int Kontenery_PorzadekNaTerenieNieruchomosci = 5;
        public const int Kontenery_Terminarz = 6;
        public const int PropozycjaWymianyKontenera_Lista = 7;
        public const int ZwolnieniaAkcyzowe_Lista = 8;
        public const int Firma = 9;
        public const int Cennik_Lista = 10;
        public const int KodyOdpadow_Lista = 11;
        public const int SprawozdaniaWIOS_DecyzjeAdministracyjne_Lista = 12;
        public const int DokumentyUKS_Lista = 13;
        public const int Kasa_EksportKlasyka_Lista = 14;

        static readonly Dictionary<int, string> nazwy = new Dictionary<int, string>
        {
            { AM_Kontrahenci, "Kontrahenci" },
            { DO_Dokumenty_KPO_Lista, "Dokumenty FPO" },
            { Kontenery_Lista, "Kontenery" },
            { Kontenery_Katalog_Lista, "Rodzaje kontenerów" },
            { Kontenery_PorzadekNaTerenieNieruchomosci, "Porządek na terenie nieruchomości" },
            { Kontenery_Terminarz, "Terminarz odbioru kontenerów" },
            { PropozycjaWymianyKontenera_Lista, "Propozycje wymiany kontenera" },
            { ZwolnieniaAkcyzowe_Lista, "Zwolnienia akcyzowe" },
            { Firma, "Pieczątka firmy" },
            { Cennik_Lista, "Cennik" },
            { KodyOdpadow_Lista, "Kody odpadów" },
            { SprawozdaniaWIOS_DecyzjeAdministracyjne_Lista, "Decyzje administracyjne WIOŚ" },
            { DokumentyUKS_Lista, "Dokumenty UKS" },
            { Kasa_EksportKlasyka_Lista, "Eksport do programu księgowego" },
            { Operatorzy.Lista, "Operatorzy" },
            { EntitiesUAM.DowodyWewnetrzne.IDUAM, "Dowody wewnętrzne" },
            { EntitiesUAM.StanyMagazynowe.IDUAM, "Stany magazynowe" },
            { EntitiesUAM.DowodyKasowe.IDUAM, "Dowody kasowe" },
            { EntitiesUAM.RejestryKasowe.IDUAM, "Rejestry kasowe" },
            { EntitiesUAM.DokumentyKEO.IDUAM, "Karty ewidencji odpadów" },
            { EntitiesUAM.DokumentyKPOK.IDUAM, "Karty przekazania odpadów komunalnych" },
            { EntitiesUAM.DokumentyOgolne.IDUAM, "Faktury VAT" },
            { EntitiesUAM.DokumentyKEOK.IDUAM, "Karty ewidencji odpadów komunalnych" },
        };

        /// <summary>
        /// Looks the id up with a fallback. For example, 11 gives "Kody odpadów", while an id with
        /// no entry, say 99, gives "Widok 99", so a missing title never throws.
        /// </summary>
        public static string WidokNazwa(int widok)
        {
            return nazwy.TryGetValue(widok, out string nazwa) ? nazwa : "Widok " + widok;
        }

        /// <summary>Title of a view a window names by its own enum (e.g. StanMagazynowy.WybraneWidoki).</summary>
        public static string WidokNazwa(Enum widok)
        {
            // Matches on the member's name, not its number, so renaming a member changes its
            // title. A value that no member names turns into its digits, for example "7".
            switch (widok.ToString())
            {
                case "StanMagazynowy": return "Stan magazynowy";
                case "StanMagazynowy_BezCeny": return "Stan magazynowy (bez cen)";
                // Any other member is shown by its name with underscores turned into spaces, so a
                // member named Stan_X would read "Stan X".
                default: return widok.ToString().Replace('_', ' ');
            }
        }
    }
}
