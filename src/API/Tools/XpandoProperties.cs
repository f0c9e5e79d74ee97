using Allemex.Dodatki;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.API.Tools
{
    /// <summary>
    /// Installation-wide properties from the settings store (key = property name, WartoscString).
    /// TypArtykulu is the article type of the installation: "int" (kilograms), "float" (megagrams)
    /// or "" when not stored.
    /// </summary>
    public class XpandoProperties
    {
        public static XpandoProperties Instance { get; } = new XpandoProperties();

        public string TypArtykulu
        {
            get
            {
                using (UnitOfWork uow = new UnitOfWork())
                    return uow.FindObject<KonfiguracjaUstawien>(new BinaryOperator(nameof(KonfiguracjaUstawien.NazwaUstawienia), nameof(TypArtykulu)))?.WartoscString ?? "";
            }
        }
    }
}
