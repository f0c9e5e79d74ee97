/*
 * List window for DecyzjaAdministracyjna rows, showing number, issuer, both dates and the waste
 * codes.
 */
using CYVETO.Okna;

namespace CYVETO.Dodatki.WIOS
{
    /// <summary>The administrative decisions the WIOŚ reports refer to.</summary>
    public class WIOS_Decyzja : OknoListy<DecyzjaAdministracyjna>
    {
        public WIOS_Decyzja(uint uprawnienie) : base(uprawnienie, "Numer", "OrganWydajacy", "DataWydania", "DataWaznosci", "KodyOdpadow")
        {
            Text = Widoki.WidokNazwa(Widoki.SprawozdaniaWIOS_DecyzjeAdministracyjne_Lista);
        }
    }
}
