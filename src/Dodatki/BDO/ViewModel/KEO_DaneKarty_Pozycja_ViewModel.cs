namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// One entry of a KEO card as the BDO registry returns it.
    /// </summary>
    public class KEO_DaneKarty_Pozycja_ViewModel
    {
    }
}
