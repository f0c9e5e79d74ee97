using System.Windows.Forms;
using Allemex.Dodatki;
using Allemex.Kontrahenci;
using CYVETO.Okna;

namespace Allemex.Odpady.Okna
{
    /// <summary>The containers: number, type, contractor, where and since when they stand.</summary>
    public class OpcjePomocnicze_Kontener : OknoListy<Kontener>
    {
        public bool KatalogOdczyt { get; }
        public bool ParagonFiskalny { get; }
        public bool DowodWewnetrzny { get; }
        public bool WezwanieDoZaplaty { get; }
        public bool PorzadekOdczyt { get; }

        /// <summary>As the main window opens it: with the logged-in user's rights to the containers list.</summary>
        public OpcjePomocnicze_Kontener(bool katalogOdczyt, bool paragonFiskalny, bool dowodWewnetrzny, bool wezwanieDoZaplaty, bool porzadekOdczyt)
            : this(Uzytkownik.UprawnienieNaWidok(CYVETO.Widoki.Kontenery_Lista), katalogOdczyt, paragonFiskalny, dowodWewnetrzny, wezwanieDoZaplaty, porzadekOdczyt) { }

        public OpcjePomocnicze_Kontener(uint uprawnienie, bool katalogOdczyt, bool paragonFiskalny, bool dowodWewnetrzny, bool wezwanieDoZaplaty, bool porzadekOdczyt)
            : base(uprawnienie, "Numer", "Miejsce", "DataUstawienia")
        {
            KatalogOdczyt = katalogOdczyt;
            ParagonFiskalny = paragonFiskalny;
            DowodWewnetrzny = dowodWewnetrzny;
            WezwanieDoZaplaty = wezwanieDoZaplaty;
            PorzadekOdczyt = porzadekOdczyt;
            this.DodajKolumneWyboru<Kontener, RodzajKontenera>("Rodzaj");
            this.DodajKolumneWyboru<Kontener, xKontrahent>("Kontrahent");
            // The container types catalogue opens from here only for a user who may read it.
            if (katalogOdczyt)
                Pasek.Items.Add(new ToolStripButton(CYVETO.Widoki.WidokNazwa(CYVETO.Widoki.Kontenery_Katalog_Lista), null,
                    (s, e) => new Slownik_Kontener { MdiParent = MdiParent }.Show()));
        }
    }
}
