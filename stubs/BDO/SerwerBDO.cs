// Stand-in for the BDO registry API (the government waste database) as the program calls it:
// POST /api/authenticate/token issues a token for a client id and secret given to the server
// (400/401 with an error body otherwise); POST /api/kpok/search returns the KPOK cards the server
// holds that changed since a date, for a bearer token it issued. An HttpListener on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Newtonsoft.Json.Linq;

namespace BDO
{
    public class SerwerBDO : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly Dictionary<string, string> konta = new Dictionary<string, string>();

        /// <summary>Address to put in BDO_API.Api_Url.</summary>
        public string Adres { get; }
        /// <summary>Tokens issued so far, the last one at the end.</summary>
        public List<string> Tokeny { get; } = new List<string>();
        /// <summary>Cards held; each needs a "dataModyfikacji" date.</summary>
        public List<JObject> KartyKPOK { get; } = new List<JObject>();

        /// <summary>Serves on the given port, or on a free one when it is 0.</summary>
        public SerwerBDO(int port = 0)
        {
            if (port == 0)
            {
                var tcp = new TcpListener(IPAddress.Loopback, 0);
                tcp.Start();
                port = ((IPEndPoint)tcp.LocalEndpoint).Port;
                tcp.Stop();
            }
            Adres = "http://127.0.0.1:" + port;
            listener.Prefixes.Add(Adres + "/");
            listener.Start();
            listener.BeginGetContext(Przyjmij, null);
        }

        void Przyjmij(IAsyncResult wynik)
        {
            HttpListenerContext c;
            try { c = listener.EndGetContext(wynik); listener.BeginGetContext(Przyjmij, null); }
            catch { return; }
            try { Obsluz(c); } catch { c.Response.Abort(); }
        }

        public void DodajKonto(string clientId, string clientSecret) { lock (konta) konta[clientId] = clientSecret; }

        void Obsluz(HttpListenerContext c)
        {
            string tresc = new StreamReader(c.Request.InputStream, Encoding.UTF8).ReadToEnd();
            JObject zapytanie = null;
            try { zapytanie = JObject.Parse(tresc); } catch { }
            string sciezka = c.Request.Url.AbsolutePath;

            if (c.Request.HttpMethod == "POST" && sciezka == "/api/authenticate/token")
            {
                string id = (string)zapytanie?["client_id"], haslo = (string)zapytanie?["password"];
                if (string.IsNullOrEmpty(id) || string.IsNullOrEmpty(haslo) || (string)zapytanie["grant_type"] != "password")
                    Blad(c, 400, "Niepełne dane żądania tokenu");
                else if (!konta.TryGetValue(id, out string sekret) || sekret != haslo)
                    Blad(c, 401, "Nieznany klient lub błędne hasło");
                else
                {
                    string token = Guid.NewGuid().ToString("N");
                    lock (Tokeny) Tokeny.Add(token);
                    Odpowiedz(c, 200, new JObject { ["token"] = token });
                }
            }
            else if (c.Request.HttpMethod == "POST" && sciezka == "/api/kpok/search")
            {
                string naglowek = c.Request.Headers["Authorization"] ?? "";
                bool znany;
                lock (Tokeny) znany = naglowek.StartsWith("Bearer ") && Tokeny.Contains(naglowek.Substring(7));
                if (!znany)
                    Blad(c, 401, "Brak ważnego tokenu");
                else if (zapytanie?["dataAktualizacji"]?.Type != JTokenType.Date)
                    Blad(c, 400, "Brak daty aktualizacji");
                else
                {
                    DateTime od = (DateTime)zapytanie["dataAktualizacji"];
                    lock (KartyKPOK)
                        Odpowiedz(c, 200, new JArray(KartyKPOK.Where(k => (DateTime)k["dataModyfikacji"] >= od)));
                }
            }
            else
            {
                c.Response.StatusCode = 404;
                c.Response.ContentType = "text/plain";
                Zapisz(c, "Not Found");
            }
        }

        static void Blad(HttpListenerContext c, int kod, string komunikat)
        {
            Odpowiedz(c, kod, new JObject { ["result"] = new JObject { ["error"] = new JObject { ["message"] = komunikat } } });
        }

        static void Odpowiedz(HttpListenerContext c, int kod, JToken json)
        {
            c.Response.StatusCode = kod;
            c.Response.ContentType = "application/json; charset=utf-8";
            Zapisz(c, json.ToString());
        }

        static void Zapisz(HttpListenerContext c, string tekst)
        {
            byte[] b = Encoding.UTF8.GetBytes(tekst);
            c.Response.ContentLength64 = b.Length;
            c.Response.OutputStream.Write(b, 0, b.Length);
            c.Response.Close();
        }

        public void Dispose() { listener.Close(); }

        /// <summary>By hand: BDO.exe PORT CLIENT_ID SECRET [CARDS.json] (a JSON array of cards).</summary>
        static void Main(string[] args)
        {
            using (var serwer = new SerwerBDO(int.Parse(args[0])))
            {
                serwer.DodajKonto(args[1], args[2]);
                if (args.Length > 3) serwer.KartyKPOK.AddRange(JArray.Parse(File.ReadAllText(args[3])).Cast<JObject>());
                Console.WriteLine("BDO: " + serwer.Adres + " (Enter ends)");
                Console.ReadLine();
            }
        }
    }
}
