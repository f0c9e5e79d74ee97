/*
 * Mutable data holder with four string properties and a decimal Masa; setters validate nothing.
 */
namespace Allemex.Odpady.Komunalne.Model;

public class SprawozdanieKomunalne_2016_2A
{
    public string Instalacja { get; set; }

    public string KodOdpadu { get; set; }

    public string RodzajOdpadu { get; set; }

    public decimal Masa { get; set; }

    public string SposobZagospodarowania { get; set; }
}
