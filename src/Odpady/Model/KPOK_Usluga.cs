/*
 * Copies KPOK cards from the BDO registry's search endpoint into the local database in one pass.
 * Pobierz posts the update date, context and test-account flag with a bearer token, and turns a
 * non-JSON or non-OK reply into an error result. Otherwise it walks the returned array of cards.
 * Each card is matched by UUID and created when absent. Its header, waste lines and used-equipment
 * lines are then overwritten from the JSON, and local lines the reply no longer lists are deleted.
 * All changes sit in one UnitOfWork that is committed only after every card is processed.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using RestSharp;
using Allemex.API.Client;

using Allemex.Kontrahenci;
using Allemex.Magazyn;
using Allemex.Dodatki;
using Allemex.Dodatki.ViewModel;
using Allemex.Dodatki.BDO.ViewModel;

namespace Allemex.Odpady.Model
{
    /// <summary>
    /// Has no state; callers use the static Pobierz directly.
    /// </summary>
    public class KPOK_Usluga
    {
        /// <summary>
        /// Downloads the KPOK cards changed since DataAktualizacji in which the company has the role
        /// Kontekst and creates or updates them, with their waste and equipment lines, by UUID.
        /// The result has Blad set and ErrorMessage filled on failure, Informacja on success.
        /// </summary>
        public static Blad_ViewModel Pobierz(DateTime DataAktualizacji, string TokenDostepowy, Dodatki.BDO.ViewModel.Kontekst_ViewModel Kontekst, bool KontoTestowe = true)
        {
            Blad_ViewModel Wynik = new Blad_ViewModel();

            var client = new RestClient(BDO_API.Api_Url + "/api/kpok/search");
            var request = new RestRequest(Method.POST);
            request.AddHeader("Authorization", "Bearer " + TokenDostepowy);
            // The "s" format gives a sortable yyyy-MM-ddTHH:mm:ss text with no time zone or
            // fractional seconds, so the date is sent as local wall-clock time.
            request.AddJsonBody(new { dataAktualizacji = DataAktualizacji.ToString("s"), kontekst = Kontekst.ToString(), kontoTestowe = KontoTestowe });
            IRestResponse response = client.Post(request);

            // A null ContentType becomes "" so StartsWith cannot throw; a transport failure
            // reports its exception message, and other non-JSON replies report the status text
            // followed by the raw body.
            if (!(response.ContentType ?? "").StartsWith("application/json"))
            {
                Wynik.Blad = true;
                Wynik.ErrorMessage = "Błąd HTTP: " + (response.ErrorException != null ? response.ErrorException.Message : response.StatusDescription) + Environment.NewLine + response.Content;
                return Wynik;
            }
            // The body is kept before the status check, so a caller can inspect the raw JSON even
            // when an error is returned.
            Wynik.JSON = response.Content;
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                Wynik.Blad = true;
                // Each step of the error chain is null-conditional, so a body without the expected
                // error shape leaves only the status text before the newline.
                Wynik.ErrorMessage = "Błąd HTTP: " + response.StatusDescription + Environment.NewLine + OdpowiedzBledna_ViewModel.FromJson(response.Content)?.Result?.Error?.Message;
                return Wynik;
            }

            int nowe = 0, zmienione = 0;
            // Nothing reaches the database until CommitChanges; an exception anywhere in the loop
            // leaves the unit uncommitted, so no card from this call is saved.
            using (UnitOfWork uow = new UnitOfWork())
            {
                // The body must be a JSON array of card objects; a top-level object makes
                // JArray.Parse throw.
                foreach (JObject k in JArray.Parse(response.Content))
                {
                    string uuid = (string)k["uuid"];
                    KPOK karta = uow.FindObject<KPOK>(new BinaryOperator(nameof(KPOK.UUID), uuid));
                    // A new card gets its UUID here and is counted as new; every card found by
                    // UUID is counted as updated, even when none of its values change.
                    if (karta == null) { karta = new KPOK(uow) { UUID = uuid }; nowe++; }
                    else zmienione++;
                    karta.Numer = (string)k["numer"];
                    karta.BDO_Status = k["status"].ToObject<StatusKPO>();
                    // A direct DateTime cast throws when the field is missing or null, unlike the
                    // nullable cast for masa below, which falls back to 0.
                    karta.BDO_DataModyfikacji = (DateTime)k["dataModyfikacji"];
                    karta.Kontekst = Kontekst;
                    karta.NumerRejestracyjny = (string)k["numerRejestracyjny"];
                    karta.MasaOdpadow = (decimal?)k["masa"] ?? 0;

                    // The lines the registry no longer gives are dropped.
                    foreach (KPOK_Odpad stary in karta.Odpady.Where(p => !(k["odpady"] ?? new JArray()).Any(o => (string)o["uuid"] == p.UUID)).ToList()) stary.Delete();
                    foreach (KPOK_ZuzytySprzet stary in karta.ZuzytySprzet.Where(p => !(k["zuzytySprzet"] ?? new JArray()).Any(o => (string)o["uuid"] == p.UUID)).ToList()) stary.Delete();
                    foreach (JObject o in k["odpady"] ?? new JArray())
                    {
                        string id = (string)o["uuid"];
                        KPOK_Odpad odpad = karta.Odpady.FirstOrDefault(p => p.UUID == id);
                        // Adding to the collection sets the line's Dokument through the
                        // association, and Nowa marks it as created by this download.
                        if (odpad == null) karta.Odpady.Add(odpad = new KPOK_Odpad(uow) { UUID = id, Nowa = true });
                        odpad.NazwaTowaru = (string)o["nazwa"];
                        // The non-nullable cast throws on a missing or null line mass, which
                        // aborts the whole download; MasaKg is then derived, e.g. 1.234 Mg gives
                        // 1234 kg.
                        odpad.Masa = (decimal)o["masa"];
                        odpad.MasaKg = odpad.Masa * 1000;
                    }
                    // Equipment lines follow the same rules as waste lines: find by UUID, create
                    // and flag if absent, then overwrite every mapped field.
                    foreach (JObject o in k["zuzytySprzet"] ?? new JArray())
                    {
                        string id = (string)o["uuid"];
                        KPOK_ZuzytySprzet sprzet = karta.ZuzytySprzet.FirstOrDefault(p => p.UUID == id);
                        if (sprzet == null) karta.ZuzytySprzet.Add(sprzet = new KPOK_ZuzytySprzet(uow) { UUID = id, Nowa = true });
                        sprzet.BDO_KEZSEiE_UUID = (string)o["kezseieUuid"];
                        sprzet.NazwaGrupy = (string)o["nazwaGrupy"];
                        sprzet.NazwaSprzetu = (string)o["nazwaSprzetu"];
                        sprzet.NumerRodzaju = (string)o["numerRodzaju"];
                        sprzet.NazwaRodzaju = (string)o["nazwaRodzaju"];
                        sprzet.Jednostka = (string)o["jednostka"];
                        sprzet.Masa = (decimal)o["masa"];
                        sprzet.MasaKg = sprzet.Masa * 1000;
                    }
                }
                // One commit writes all cards, lines and deletions together.
                uow.CommitChanges();
            }
            // The counts are per card only; added, changed or deleted lines are not counted.
            Wynik.Informacja = "Pobrano karty KPOK: nowe " + nowe + ", zaktualizowane " + zmienione;
            return Wynik;
        }
    }
}
