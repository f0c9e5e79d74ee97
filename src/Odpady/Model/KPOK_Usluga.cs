using DevExpress.Xpo;
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using Allemex.Kontrahenci;
using Allemex.Magazyn;
using Allemex.Dodatki;
using Allemex.Dodatki.ViewModel;
using Allemex.Dodatki.BDO.ViewModel;

namespace Allemex.Odpady.Model
{
    public class KPOK_Usluga
    {
        /// <summary>
        /// Download entry point; the current body always returns null, so callers cannot tell
        /// success from failure through the result.
        /// </summary>
        public static Blad_ViewModel Pobierz(DateTime DataAktualizacji, string TokenDostepowy, Dodatki.BDO.ViewModel.Kontekst_ViewModel Kontekst, bool KontoTestowe = true)
        {
            return null;
        }
    }
}
