namespace CYVETO
{
    /// <summary>What the contractors window shows beside its list, for the account's rights.</summary>
    public class WidokInformacjeOKontrahencie_ViewModel
    {
        public uint Uprawnienie { get; }

        public WidokInformacjeOKontrahencie_ViewModel(uint uprawnienie)
        {
            Uprawnienie = uprawnienie;
        }
    }
}
