namespace Allemex.Dodatki
{
    /// <summary>What the output of a processing line is meant for.</summary>
    public enum Przetwarzanie_TypPrzeznaczenia
    {
        Recykling,
        InnyOdzysk,
        Unieszkodliwianie,
        Sprzedaz
    }
}
