namespace Allemex.Dodatki.ViewModel
{
    /// <summary>Synchronisation state of a record (stored as its number).</summary>
    public enum StatusSynchronizacji
    {
    }
}
