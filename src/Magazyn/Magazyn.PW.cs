using System.Linq;
using Allemex.Odpady;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Allemex.Magazyn
{
    public partial class Magazyn
    {
        /// <summary>
        /// Rewrites this warehouse's stock rows of PW documents from the PW documents kept in it: one
        /// row per line, in its article's unit (TypCeny "float": Mg, else kg). Saved in the session
        /// (a unit of work writes them on commit).
        /// </summary>
        public void Przelicz_PW_Odpady()
        {
            foreach (var xRuch in new XPCollection<RuchMagazynowy>(Session, CriteriaOperator.Parse("Magazyn.Id = ? AND TypDokumentu = ?", Id, "PW"), null).ToList())
                xRuch.Delete();
            foreach (var xDokument in new XPCollection<xPWOdpady>(Session).Where(d => d.Magazyn == this))
                foreach (var xPoz in xDokument.Pozycje)
                    new RuchMagazynowy(Session) { Magazyn = this, Artykul = xPoz.Artykul, KodOdpadu = xPoz.KodOdpadu, TypDokumentu = "PW", UUIDDokumentu = xDokument.UUID, Data = xDokument.DataWystawienia, Ilosc = xPoz.Artykul?.TypCeny == "float" ? xPoz.IloscTowaru_Mg : xPoz.IloscTowaru }.Save();
        }
    }
}
