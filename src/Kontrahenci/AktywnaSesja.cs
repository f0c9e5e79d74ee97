using DevExpress.Xpo;

namespace Allemex.Kontrahenci
{
    /// <summary>The session xKontrahent's static lookups read through (xKontrahent.ActiveSession).</summary>
    public class AktywnaSesja : Session
    {
        public AktywnaSesja(IDataLayer warstwa) : base(warstwa) { }

        /// <summary>While true, the lookups also find inactive (Nieaktywny) contractors.</summary>
        public bool UzytkownikPracuje { get; set; }
    }
}
