namespace Allemex.Dodatki.BialaKsiega
{
    /// <summary>VAT status in the tax office's white list (statusVat); Nieokreslony = not checked.</summary>
    public enum Status_VAT { Nieokreslony, Czynny, Zwolniony, Niezarejestrowany }
}
