// Stand-in for the tax office's VAT white list web service (Wykaz podatników VAT, "biała lista",
// GET /api/search/nip/{nip}?date=yyyy-MM-dd): an HttpListener on 127.0.0.1 that answers from the
// subjects it was given, in the service's JSON shape; a NIP it does not hold gets "subject": null,
// a NIP that is not 10 digits or a missing date gets HTTP 400 with the service's error code.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace BialaLista
{
    public class SerwerBialejListy : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly Dictionary<string, object> podmioty = new Dictionary<string, object>();

        public SerwerBialejListy(int port = 0)
        {
            if (port == 0) { var t = new TcpListener(IPAddress.Loopback, 0); t.Start(); port = ((IPEndPoint)t.LocalEndpoint).Port; t.Stop(); }
            Adres = "http://127.0.0.1:" + port;
            listener.Prefixes.Add(Adres + "/");
            listener.Start();
            new Thread(Obsluguj) { IsBackground = true }.Start();
        }

        public string Adres { get; }

        /// <summary>Adds a subject; statusVat is "Czynny", "Zwolniony" or "Niezarejestrowany".</summary>
        public void Dodaj(string nip, string nazwa, string statusVat, string regon = null, string adres = null)
        {
            lock (podmioty)
                podmioty[nip] = new { name = nazwa, nip, statusVat, regon, pesel = (string)null, krs = (string)null,
                                      residenceAddress = adres, workingAddress = (string)null, accountNumbers = new string[0] };
        }

        void Obsluguj()
        {
            while (listener.IsListening)
            {
                HttpListenerContext c;
                try { c = listener.GetContext(); } catch (Exception) { return; }
                string sciezka = c.Request.Url.AbsolutePath, data = c.Request.QueryString["date"];
                int kod = 200;
                object odpowiedz;
                string nip = sciezka.StartsWith("/api/search/nip/") ? sciezka.Substring(16) : null;
                if (nip == null) { kod = 404; odpowiedz = new { code = "WL-404", message = "Nie znaleziono zasobu." }; }
                else if (nip.Length != 10 || !nip.All(char.IsDigit)) { kod = 400; odpowiedz = new { code = "WL-113", message = "Pole 'NIP' ma nieprawidłową długość lub zawiera znaki inne niż cyfry." }; }
                else if (string.IsNullOrEmpty(data)) { kod = 400; odpowiedz = new { code = "WL-100", message = "Pole 'data' nie może być puste." }; }
                else
                {
                    object podmiot;
                    lock (podmioty) podmioty.TryGetValue(nip, out podmiot);
                    odpowiedz = new { result = new { subject = podmiot, requestId = Guid.NewGuid().ToString("N").Substring(0, 12), requestDateTime = DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") } };
                }
                byte[] bajty = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(odpowiedz));
                c.Response.StatusCode = kod;
                c.Response.ContentType = "application/json; charset=utf-8";
                c.Response.OutputStream.Write(bajty, 0, bajty.Length);
                c.Response.Close();
            }
        }

        public void Dispose() { listener.Close(); }

        /// <summary>BialaLista.exe [port] [file of "nip;name;status" lines]: serves until Enter.</summary>
        static void Main(string[] args)
        {
            using (var s = new SerwerBialejListy(args.Length > 0 ? int.Parse(args[0]) : 0))
            {
                if (args.Length > 1)
                    foreach (var l in File.ReadAllLines(args[1]).Select(x => x.Split(';')).Where(x => x.Length >= 3))
                        s.Dodaj(l[0], l[1], l[2]);
                Console.WriteLine("Wykaz podatników VAT (stand-in): " + s.Adres);
                Console.ReadLine();
            }
        }
    }
}
