// Zastępnik serwera katalogu online Profi, którego tu nie ma: mały serwer HTTP na 127.0.0.1, który
// podaje pozycje katalogu z plików tym samym protokołem, którym mówi ClProfiKatalog. Uruchamia go
// polecenie startu z README i testy; okno artykułu łączy się z nim przez ustawienie AdresKatalogu (ClProfiKatalog.Adres).
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SelroTro.Zastepniki
{
    /// <summary>
    /// GET /artykul/{id}?fiks=..&amp;motonet=.. - plik pozycje/{id}.txt katalogu danych (404 bez pliku,
    /// 403 bez numerów klienta); /plik/{id} i /miniatura/{id} - obraz zastępczy (każda grafika);
    /// /pdf/{id} - plik pdf/{id}.pdf.
    /// </summary>
    public class SerwerKatalogu
    {
        readonly HttpListener sluchacz = new HttpListener();
        readonly string katalogDanych;
        readonly string obrazZastepczy;

        public string Adres { get; private set; }

        /// <summary>Port 0: wolny port, jaki da system.</summary>
        public SerwerKatalogu(string katalogDanych, string obrazZastepczy, int port = 0)
        {
            this.katalogDanych = katalogDanych;
            this.obrazZastepczy = obrazZastepczy;
            var wolny = new TcpListener(IPAddress.Loopback, port);
            wolny.Start();
            Adres = "http://127.0.0.1:" + ((IPEndPoint)wolny.LocalEndpoint).Port;
            wolny.Stop();
            sluchacz.Prefixes.Add(Adres + "/");
            sluchacz.Start();
            new Thread(Obsluguj) { IsBackground = true }.Start();
        }

        void Obsluguj()
        {
            while (true)
            {
                HttpListenerContext kontekst;
                try { kontekst = sluchacz.GetContext(); }
                catch (Exception) { return; }
                var zadanie = kontekst.Request;
                string[] segmenty = zadanie.Url.AbsolutePath.Trim('/').Split('/');
                string plik = segmenty.Length != 2 ? null
                    : segmenty[0] == "artykul" ? Path.Combine(katalogDanych, "pozycje", segmenty[1] + ".txt")
                    : segmenty[0] == "plik" || segmenty[0] == "miniatura" ? obrazZastepczy
                    : segmenty[0] == "pdf" ? Path.Combine(katalogDanych, "pdf", segmenty[1] + ".pdf") : null;
                var odpowiedz = kontekst.Response;
                if (segmenty[0] == "artykul" && (string.IsNullOrEmpty(zadanie.QueryString["fiks"]) || string.IsNullOrEmpty(zadanie.QueryString["motonet"])))
                    odpowiedz.StatusCode = 403;
                else if (plik == null || !File.Exists(plik))
                    odpowiedz.StatusCode = 404;
                else
                {
                    byte[] dane = File.ReadAllBytes(plik);
                    odpowiedz.ContentLength64 = dane.Length;
                    odpowiedz.OutputStream.Write(dane, 0, dane.Length);
                }
                odpowiedz.Close();
            }
        }
    }
}
