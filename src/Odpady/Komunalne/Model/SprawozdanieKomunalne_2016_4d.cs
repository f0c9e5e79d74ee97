/*
 * Shaped exactly like SprawozdanieKomunalne_2016_4a but declared as a separate, unrelated type.
 */
namespace Allemex.Odpady.Komunalne.Model;

public class SprawozdanieKomunalne_2016_4d
{
    public string KodOdpadu { get; set; }

    public string RodzajOdpadu { get; set; }

    public decimal Masa { get; set; }
}
