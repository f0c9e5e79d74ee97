/*
 * Same properties as SprawozdanieKomunalne_2016_2A plus string Okres; strings stay null until set,
 * Masa defaults to zero.
 */
namespace Allemex.Odpady.Komunalne.Model;

public class SprawozdanieKomunalne_2016_2E
{
    public string Instalacja { get; set; }

    public string KodOdpadu { get; set; }

    public string RodzajOdpadu { get; set; }

    public decimal Masa { get; set; }

    public string SposobZagospodarowania { get; set; }

    public string Okres { get; set; }
}
