/*
 * Two decimal masses per Instalacja plus a Skladowisko string; no total is computed.
 */
namespace Allemex.Odpady.Komunalne.Model;

public class SprawozdanieKomunalne_2016_3
{
    public string Instalacja { get; set; }

    public decimal MasaZSelektywnych { get; set; }

    public decimal MasaZeZmieszanych { get; set; }

    public string Skladowisko { get; set; }
}
