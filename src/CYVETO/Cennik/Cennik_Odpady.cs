using System.Collections.Generic;
using System.Windows.Forms;
using Allemex.OdpadyCennik;
using CYVETO.Okna;
using DevExpress.XtraGrid;
using Pobrana = PozycjaCennika_View.PozycjaCennika_View;

namespace CYVETO.Cennik
{
    /// <summary>
    /// The waste price list: the stored positions (prices per waste code) to edit, and below them,
    /// read only, the price list last downloaded from the management service (its local cache).
    /// </summary>
    public class Cennik_Odpady : OknoListy<PozycjaCennika>
    {
        public GridControl SiatkaPobranych { get; } = new GridControl { Dock = DockStyle.Bottom, ReadOnly = true, AllowUserToAddRows = false };
        public List<Pobrana> Pobrane { get; private set; }

        public Cennik_Odpady(uint uprawnienie) : base(uprawnienie, "KodOdpadu", "Nazwa", "Cena", "Jednostka")
        {
            Text = Widoki.WidokNazwa(Widoki.Cennik_Lista);
            Controls.Add(SiatkaPobranych);
            Siatka.DataSourceChanged += (s, e) => WczytajPobrane();
            WczytajPobrane();
        }

        void WczytajPobrane()
        {
            Pobrane = Pobrana.Wczytaj();
            SiatkaPobranych.DataSource = Pobrane;
        }
    }
}
