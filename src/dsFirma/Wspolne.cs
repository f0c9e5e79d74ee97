namespace dsFirma
{
    public static class Wspolne
    {
        /// <summary>Program type of the shared dsFirma code: this build is CYVETO's.</summary>
        public static int sTypProgramu = CYVETO.Wspolne.sTypProgramu;
    }
}
