/*
 * Reads three integer document settings in one unit of work, each looked up by its own property
 * name as the key, and returns them as a snapshot: the values are set once here, so later changes
 * in the store are seen only through a new GetSettings call.
 */
using Allemex.Dodatki;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.API.Ustawienia
{
    /// <summary>
    /// The document settings read from the settings store (konfiguracja_ustawien, key = property
    /// name, WartoscInt); a setting not stored reads -1 (unset).
    /// </summary>
    public class SettingsReader
    {
        public int DomyslnyMagazyn { get; private set; }
        public int MiejscDoPrzeliczania { get; private set; }
        public int MaksMiejsceDoPrzeliczania { get; private set; }

        public static SettingsReader GetSettings()
        {
            using (UnitOfWork uow = new UnitOfWork())
            {
                // A setting with no stored row gives -1, so a row that really holds -1 reads the
                // same as a missing one.
                int Czytaj(string klucz) => uow.FindObject<KonfiguracjaUstawien>(new BinaryOperator(nameof(KonfiguracjaUstawien.NazwaUstawienia), klucz))?.WartoscInt ?? -1;
                return new SettingsReader
                {
                    DomyslnyMagazyn = Czytaj(nameof(DomyslnyMagazyn)),
                    MiejscDoPrzeliczania = Czytaj(nameof(MiejscDoPrzeliczania)),
                    MaksMiejsceDoPrzeliczania = Czytaj(nameof(MaksMiejsceDoPrzeliczania)),
                };
            }
        }
    }
}
