/*
 * Shaped exactly like SprawozdanieKomunalne_2016_4b; a new instance has null strings and zero
 * Masa.
 */
namespace Allemex.Odpady.Komunalne.Model;

public class SprawozdanieKomunalne_2016_4e
{
    public string KodOdpadu { get; set; }

    public string RodzajOdpadu { get; set; }

    public decimal Masa { get; set; }

    public string Okres { get; set; }
}
