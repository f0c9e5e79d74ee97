/*
 * A modal dialog that edits the name held by a Nazwa_ViewModel: the box starts with the current
 * name, and the typed text is copied back only when the form closes with OK (button or Enter).
 * Anuluj, Escape or the close box leave the model as it was.
 */
using System.Windows.Forms;
using Allemex.Dodatki.ViewModel;
using DevExpress.XtraEditors;

namespace Allemex.Dodatki
{
    /// <summary>Asks for a name; OK writes it into the view model.</summary>
    public class Formularz_Nazwa : XtraForm
    {
        public readonly TextEdit PoleNazwa = new TextEdit { Dock = DockStyle.Top };

        public Formularz_Nazwa(Nazwa_ViewModel model)
        {
            Text = "Nazwa";
            Width = 400; Height = 120;
            StartPosition = FormStartPosition.CenterParent;
            PoleNazwa.Text = model.Nazwa;
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            var anuluj = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.AddRange(new Control[] { PoleNazwa, anuluj, ok });
            AcceptButton = ok;
            CancelButton = anuluj;
            FormClosing += (s, e) => { if (DialogResult == DialogResult.OK) model.Nazwa = PoleNazwa.Text; };
        }
    }
}
