using DevExpress.Xpo;

namespace Allemex.Kontrahenci
{
    /// <summary>The session xKontrahent's static lookups read through (xKontrahent.ActiveSession).</summary>
    public class AktywnaSesja : Session
    {
        public AktywnaSesja(IDataLayer warstwa) : base(warstwa) { }

        static bool uzytkownikPracuje;

        /// <summary>While true, the lookups also find inactive (Nieaktywny) contractors; kept for the program, not the session.</summary>
        public bool UzytkownikPracuje { get => uzytkownikPracuje; set => uzytkownikPracuje = value; }
    }
}
