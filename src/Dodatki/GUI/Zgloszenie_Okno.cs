/*
 * Shows an error report as read-only, scrollable text: the message, the collected exception
 * details, and the reporter's user and computer name. Its single Zamknij button also answers
 * Enter.
 */
using System.Windows.Forms;
using Allemex.Dodatki.ViewModel;

namespace Allemex.Dodatki.GUI
{
    /// <summary>The error report window: the message, its details and who reports it.</summary>
    public class Zgloszenie_Okno : Form
    {
        public Zgloszenie_ViewModel vModel { get; } = new Zgloszenie_ViewModel();

        public Zgloszenie_Okno()
        {
            Text = "Zgłoszenie błędu";
            Width = 640;
            Height = 420;
            StartPosition = FormStartPosition.CenterScreen;
            var opis = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };
            var zamknij = new Button { Text = "Zamknij", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(opis);
            Controls.Add(zamknij);
            AcceptButton = zamknij;
            // The text is built when the window is shown, not in the constructor, so anything the
            // caller puts into vModel after creating the window still appears.
            Shown += (s, e) =>
            {
                // Without a stored reporter, a fresh DaneZglaszajacego is used, which fills in the
                // current Windows user and machine name.
                DaneZglaszajacego zglaszajacy = Moduly.Zglaszajacy ?? new DaneZglaszajacego();
                opis.Text = vModel.Komunikat + "\r\n\r\n" + vModel.Szczegoly + "\r\nZgłaszający: " + zglaszajacy.Uzytkownik + " (" + zglaszajacy.Komputer + ")";
            };
        }
    }
}
