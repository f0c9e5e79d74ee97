/*
 * Checks a contractor's VAT status on the white list in one blocking call. It builds the request
 * from the cleaned NIP and the date, sends it and parses the JSON reply. It then records the
 * answer as a new history row with its identification data and addresses, and copies the status
 * onto the contractor. Every failure up to a valid result returns an error view model early,
 * before any object is created or saved.
 */
using System;
using System.Net.Http;
using Allemex.Dodatki;
using Allemex.Dodatki.BialaKsiega;
using Allemex.Dodatki.ViewModel;
using DevExpress.Xpo;
using Newtonsoft.Json.Linq;

namespace Allemex.Kontrahenci
{
    /// <summary>Contractor jobs that talk to outside services.</summary>
    public static class KontrahenciObsluga
    {
        /// <summary>
        /// Asks the tax office's VAT white list (address: KonfiguracjaUstawien.BialaLista_Adres) about
        /// the contractor's NIP on DataStanu. An answer is stored in the BialaKsiega_* fields and as a
        /// Kontrahent_BialaKsiega history row; a NIP the list does not hold counts as Niezarejestrowany.
        /// A refused request or an unreachable service changes nothing and comes back as an error.
        /// </summary>
        public static Blad_ViewModel SprawdzStatusVAT(Session Sesja, xKontrahent Kontrahent, DateTime DataStanu)
        {
            // The NIP goes through both Text helpers before use, and the result is what the
            // request and the final message show.
            string nip = Text.WyczyscNumeryNIPPESELREGON(Text.PopraweOznaczeniePolskiegoNIP(Kontrahent.NIP));
            // TrimEnd avoids a double slash when the configured address ends with one. The NIP is
            // URL-escaped, and the date is sent as yyyy-MM-dd, so only the day counts.
            string adres = KonfiguracjaUstawien.BialaLista_Adres.TrimEnd('/') + "/api/search/nip/" + Uri.EscapeDataString(nip) + "?date=" + DataStanu.ToString("yyyy-MM-dd");
            int kod;
            string tresc;
            try
            {
                using (var klient = new HttpClient())
                {
                    // .Result blocks the calling thread until the reply arrives; every status
                    // code, not only 200, reaches the checks below.
                    HttpResponseMessage odpowiedz = klient.GetAsync(adres).Result;
                    kod = (int)odpowiedz.StatusCode;
                    tresc = odpowiedz.Content.ReadAsStringAsync().Result;
                }
            }
            catch (Exception ex)
            {
                // Connection failures and task exceptions land here; GetBaseException unwraps the
                // AggregateException from .Result to show the underlying cause.
                return new Blad_ViewModel(true, TypKomunikatu.Informacja, "Nie można połączyć się z wykazem podatników VAT: " + ex.GetBaseException().Message, "");
            }

            JObject json;
            // A body that is not JSON, such as an HTML error page, is reported with the HTTP code
            // and the raw body.
            try { json = JObject.Parse(tresc); }
            catch (Exception) { return new Blad_ViewModel(true, TypKomunikatu.Informacja, "Wykaz podatników VAT zwrócił błąd HTTP " + kod + ".", tresc); }
            // A 200 reply without a result is rejected as well. The service's own message is
            // preferred; otherwise the text is "HTTP" followed by the code.
            if (kod != 200 || json["result"] == null)
                return new Blad_ViewModel(true, TypKomunikatu.Informacja, "Wykaz podatników VAT odrzucił zapytanie: " + ((string)json["message"] ?? "HTTP " + kod), tresc);

            JToken wynik = json["result"];
            JObject podmiot = wynik["subject"] as JObject;
            // No subject means the NIP is not on the list. A subject whose statusVat is missing or
            // does not parse, case-insensitively, into Status_VAT becomes Nieokreslony.
            Status_VAT status = Status_VAT.Niezarejestrowany;
            if (podmiot != null && !Enum.TryParse((string)podmiot["statusVat"], true, out status))
                status = Status_VAT.Nieokreslony;

            Kontrahent_BialaKsiega wpis = new Kontrahent_BialaKsiega(Sesja);
            wpis.StatusNIP = podmiot == null ? "Niezarejestrowany" : (string)podmiot["statusVat"];
            wpis.IDGeneratora = (string)wynik["requestId"];
            wpis.VerificationDate = DateTime.Now;
            wpis.HttpStatus = kod;
            wpis.Source = adres;
            wpis.Szczegoly = tresc;
            wpis.Wybrana = true;
            if (podmiot != null)
            {
                wpis.Ewidencja_nazwa = (string)podmiot["name"];
                wpis.Ewidencja_dataRejestracji = (string)podmiot["registrationLegalDate"];
                wpis.Ewidencja_dataWskreslenia = (string)podmiot["removalDate"];
                Ewidencja_DaneIdentyfikacyjne dane = new Ewidencja_DaneIdentyfikacyjne(Sesja);
                dane.Nip = (string)podmiot["nip"];
                dane.Regon = (string)podmiot["regon"];
                dane.Pesel = (string)podmiot["pesel"];
                dane.Krs = (string)podmiot["krs"];
                wpis.Ewidencja_DaneIdentyfikacyjne.Add(dane);
                // Only non-empty addresses become rows. The whole address text goes into Ulica,
                // labelled Siedziba for the residence address and Miejsce działalności for the
                // working address.
                foreach (var rodzaj in new[] { "residenceAddress", "workingAddress" })
                    if (!string.IsNullOrEmpty((string)podmiot[rodzaj]))
                    {
                        Ewidencja_AdresyDzialalnosci miejsce = new Ewidencja_AdresyDzialalnosci(Sesja);
                        miejsce.RodzajAdresu = rodzaj == "residenceAddress" ? "Siedziba" : "Miejsce działalności";
                        miejsce.Ulica = (string)podmiot[rodzaj];
                        wpis.Ewidencja_AdresyDzialalnosci.Add(miejsce);
                    }
            }
            Kontrahent.BialaKsiega_Historia.Add(wpis);

            Kontrahent.BialaKsiega_StatusVAT = status;
            Kontrahent.BialaKsiega_Identyfikator = wpis.IDGeneratora;
            // Date drops any time of day, so the stored state date matches the day sent in the
            // request.
            Kontrahent.BialaKsiega_DataStanu = DataStanu.Date;
            Kontrahent.BialaKsiega_DataWeryfikacji = wpis.VerificationDate;
            // The contractor is saved before the new entry, and the entry before its child rows;
            // each row gets its own Save call.
            Kontrahent.Save();
            wpis.Save();
            foreach (var dane in wpis.Ewidencja_DaneIdentyfikacyjne) dane.Save();
            foreach (var miejsce in wpis.Ewidencja_AdresyDzialalnosci) miejsce.Save();

            string opis = podmiot == null ? "Podmiot o numerze NIP " + nip + " nie figuruje w wykazie podatników VAT."
                                          : "Status VAT na dzień " + DataStanu.ToShortDateString() + ": " + wpis.StatusNIP + ".";
            return new Blad_ViewModel(false, TypKomunikatu.Informacja, opis, tresc);
        }
    }
}
