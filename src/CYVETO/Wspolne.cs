using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Allemex.Funkcje.PolaczenieSQL;
using CYVETO.dsManager;
using Mono.Data.Sqlite;

namespace CYVETO
{
    public enum Generator { CYVETO, dsFirma }

    /// <summary>
    /// The program's shared state: licence result, data state of the connected database, values
    /// of the ini file next to the program and the messages the main window shows.
    /// </summary>
    public static class Wspolne
    {
        public enum StanDanychEnum { OK, BrakBazy, BladBazy }

        public static LicencjaWaznoscEnum mLicencja { get; set; }
        public static Generator mGenerator { get; set; } = Generator.CYVETO;
        public static int sTypProgramu = 1;

        public static StanDanychEnum StanDanych { get; set; } = StanDanychEnum.BrakBazy;
        public static StanDanychEnum StanDanych_Debugowanie = StanDanychEnum.OK;

        /// <summary>Price-list cache ready (false while it is being written).</summary>
        public static bool DostepCennikShared { get; set; }

        /// <summary>Id of the client's key at the management service, the price list is asked for it.</summary>
        public static uint SHA => (uint)DSMApi.PobierzIDKlucza();

        /// <summary>
        /// Connects the database chosen in the settings, when it is not connected yet, and tells
        /// whether it works: no database chosen, a file that is no database, or OK.
        /// </summary>
        public static StanDanychEnum WczytajStanDanych()
        {
            string plik = Properties.Settings.Default.DomyslnaBazaDanych;
            if (string.IsNullOrEmpty(plik) || !File.Exists(plik)) return StanDanychEnum.BrakBazy;
            try
            {
                using (var polaczenie = new SqliteConnection("Data Source=" + plik))
                {
                    polaczenie.Open();
                    using (var polecenie = new SqliteCommand("SELECT count(*) FROM sqlite_master", polaczenie))
                        polecenie.ExecuteScalar();
                }
                if (PolaczenieSQL.Baza != plik) PolaczenieSQL.Ustaw(plik);
                return StanDanychEnum.OK;
            }
            catch (Exception)
            {
                return StanDanychEnum.BladBazy;
            }
        }

        public static string WczytanoPolaczenie(string baza)
        {
            return string.IsNullOrEmpty(baza) ? "Nie wybrano bazy danych." : "Wczytano połączenie z bazą danych: " + baza;
        }

        public static string WczytanoPolaczenie(string baza, string database)
        {
            return WczytanoPolaczenie(baza) + " (" + database + ")";
        }

        /// <summary>Refreshes the data every open window shows.</summary>
        public static void PokazDane()
        {
            foreach (Form okno in Application.OpenForms)
                foreach (Form dziecko in okno.MdiChildren)
                    (dziecko as CYVETO.Okna.OknoListy)?.Odswiez();
        }

        public static bool CzySerwerSQLLite()
        {
            return PolaczenieSQL.Baza != null;
        }

        public static string BladAplikacjiKomunikat(string miejsce, string opis, string komunikat)
        {
            return opis + Environment.NewLine + Environment.NewLine + "Miejsce: " + miejsce + Environment.NewLine + "Błąd: " + komunikat;
        }

        /// <summary>Name of the SQL profile chosen in the settings, null when there is none.</summary>
        public static string PobierzProfil()
        {
            string profil = Properties.Settings.Default.PolaczenieSQLProfile;
            return string.IsNullOrEmpty(profil) ? null : profil;
        }

        public static int IleSekundWczytajWIni()
        {
            return int.TryParse(WczytajZIni("IleSekund"), out int sekundy) ? sekundy : 30;
        }

        public static string AdresUslugiWczytajWIni() => WczytajZIni("AdresUslugi") ?? "";

        public static string dsM_AdresUslugiWczytajWIni() => WczytajZIni("dsM_AdresUslugi") ?? "";

        /// <summary>A value of the program's ini file (CYVETO.ini beside the program), null when missing.</summary>
        public static string WczytajZIni(string klucz)
        {
            string plik = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CYVETO.ini");
            if (!File.Exists(plik)) return null;
            foreach (string linia in File.ReadAllLines(plik))
            {
                int i = linia.IndexOf('=');
                if (i > 0 && linia.Substring(0, i).Trim() == klucz) return linia.Substring(i + 1).Trim();
            }
            return null;
        }

        /// <summary>Full path of a file in the program's folder.</summary>
        public static string SzukajSzkolenie(string sciezka)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sciezka);
        }

        /// <summary>Hands the use of a window to the management service.</summary>
        public static void SledzDzialanie(int miejsce, int widok, uint uprawnienie)
        {
            DSMApi.SledzDzialanie(miejsce, widok, uprawnienie);
        }
    }
}
