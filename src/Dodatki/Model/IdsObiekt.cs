namespace Allemex.Dodatki.Model
{
    /// <summary>
    /// A persistent record that carries a local key and a registry UUID.
    /// </summary>
    public interface IdsObiekt
    {
        int Id { get; set; }
        string UUID { get; set; }
    }
}
