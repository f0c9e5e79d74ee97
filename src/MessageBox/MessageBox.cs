/*
 * Wraps the WinForms message box with the program's own button, icon and default-button enums,
 * translating each to its WinForms value before showing the dialog; every overload returns the
 * button the user pressed.
 */
using System.Windows.Forms;
using Okno = System.Windows.Forms.MessageBox;

namespace Allemex.MessageBox
{
    public enum MessageBoxButtons { OK, YesNo }
    public enum MessageBoxIcon { Information, Warning, Stop, AutoSize }
    public enum MessageBoxDefaultButton { Button1, Button2 }

    /// <summary>The program's message box.</summary>
    public static class MessageBox
    {
        /// <summary>
        /// Takes WinForms buttons as they are; only the icon is translated.
        /// </summary>
        public static DialogResult Show(string tekst, string tytul, System.Windows.Forms.MessageBoxButtons przyciski, MessageBoxIcon ikona)
        {
            return Okno.Show(tekst, tytul, przyciski, Ikona(ikona));
        }

        public static DialogResult Show(string tekst, string tytul, MessageBoxButtons przyciski, MessageBoxIcon ikona)
        {
            // The first button is the default unless a caller asks otherwise.
            return Show(tekst, tytul, przyciski, ikona, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(string tekst, string tytul, MessageBoxButtons przyciski, MessageBoxIcon ikona, MessageBoxDefaultButton domyslny)
        {
            // Anything other than YesNo shows OK alone, and anything other than Button2 focuses
            // the first button.
            return Okno.Show(tekst, tytul,
                przyciski == MessageBoxButtons.YesNo ? System.Windows.Forms.MessageBoxButtons.YesNo : System.Windows.Forms.MessageBoxButtons.OK,
                Ikona(ikona),
                domyslny == MessageBoxDefaultButton.Button2 ? System.Windows.Forms.MessageBoxDefaultButton.Button2 : System.Windows.Forms.MessageBoxDefaultButton.Button1);
        }

        static System.Windows.Forms.MessageBoxIcon Ikona(MessageBoxIcon ikona)
        {
            switch (ikona)
            {
                case MessageBoxIcon.Warning: return System.Windows.Forms.MessageBoxIcon.Warning;
                case MessageBoxIcon.Stop: return System.Windows.Forms.MessageBoxIcon.Stop;
                case MessageBoxIcon.Information: return System.Windows.Forms.MessageBoxIcon.Information;
                // AutoSize and any unlisted value show no icon.
                default: return System.Windows.Forms.MessageBoxIcon.None;
            }
        }
    }
}
