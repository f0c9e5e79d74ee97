using System.Drawing;
using System.IO;

namespace CYVETO.Funkcje
{
    public static class Funkcje
    {
        /// <summary>The program's folder for temporary files.</summary>
        public static string FolderTymczasowy => Path.Combine(Path.GetTempPath(), "CYVETO");

        /// <summary>Deletes the temporary files the program left behind.</summary>
        public static void PosprzatajMaplika()
        {
            if (Directory.Exists(FolderTymczasowy)) Directory.Delete(FolderTymczasowy, true);
        }

        /// <summary>
        /// A 60x60 symbol for an image list: the image scaled to fill it, the overlay in its lower
        /// right quarter and the text in its upper left corner.
        /// </summary>
        public static Image ImageListSymbol(Image obraz, Image nakladka, string tekst)
        {
            var symbol = new Bitmap(60, 60);
            using (Graphics g = Graphics.FromImage(symbol))
            {
                g.DrawImage(obraz, 0, 0, 60, 60);
                g.DrawImage(nakladka, 30, 30, 30, 30);
                using (var czcionka = new Font(FontFamily.GenericSansSerif, 8))
                    g.DrawString(tekst, czcionka, Brushes.Black, 0, 0);
            }
            return symbol;
        }
    }
}
