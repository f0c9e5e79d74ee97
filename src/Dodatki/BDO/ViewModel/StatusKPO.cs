namespace Allemex.Dodatki.BDO.ViewModel
{
    /// <summary>
    /// Status of a KPO/KPOK card in the BDO registry. Stored by value: append new members only.
    /// </summary>
    public enum StatusKPO
    {
        Planowana,
        Zatwierdzona,
        PotwierdzenieWygenerowane,
        Wycofana,
        Odrzucona,
        PotwierdzonePrzejecie,
        PotwierdzonyTransport
    }
}
