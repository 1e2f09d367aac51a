using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Klient katalogu online Profi (HTTP GET pod adresem katalogu):
    /// /artykul/{id}?fiks=..&amp;motonet=.. - opis pozycji katalogu w wierszach "pole|wartości"
    /// (nazwa_gen|.., nazwa_dd|.., param|nazwa|wartość, jpg|id, pdf|id), 404 gdy jej nie ma;
    /// /miniatura/{id} i /plik/{id} - obraz; /pdf/{id} - dokument PDF.
    /// </summary>
    public class ClProfiKatalog
    {
        /// <summary>Adres katalogu: ustawienie AdresKatalogu z App.config.</summary>
        public static string Adres = ConfigurationManager.AppSettings["AdresKatalogu"];

        readonly string adres;
        readonly string skrotFiks;
        readonly string skrotMotonet;

        public ClProfiKatalog(string adres, string skrotFiks, string skrotMotonet)
        {
            this.adres = adres.TrimEnd('/');
            this.skrotFiks = skrotFiks;
            this.skrotMotonet = skrotMotonet;
        }

        byte[] Pobierz(string sciezka)
        {
            using (var klient = new WebClient())
                return klient.DownloadData(adres + sciezka);
        }

        Image Obraz(string sciezka)
        {
            return Image.FromStream(new MemoryStream(Pobierz(sciezka)));
        }

        /// <summary>Pozycja katalogu, null gdy jej nie ma albo katalog nie odpowiada.</summary>
        public CLProfiKatalogArtykul Get(int artKatalogId)
        {
            try
            {
                return new CLProfiKatalogArtykul(Encoding.UTF8.GetString(Pobierz("/artykul/" + artKatalogId + "?fiks=" +
                    WebUtility.UrlEncode(skrotFiks) + "&motonet=" + WebUtility.UrlEncode(skrotMotonet))));
            }
            catch (WebException)
            {
                return null;
            }
        }

        public Image Plik(int id)
        {
            return Obraz("/plik/" + id);
        }

        public IDictionary<int, Image> SlownikMiniatur(List<int> listaGrafId)
        {
            return listaGrafId.ToDictionary(id => id, id => Obraz("/miniatura/" + id));
        }

        public Stream Pdf(int id)
        {
            return new MemoryStream(Pobierz("/pdf/" + id));
        }
    }

    /// <summary>
    /// Pozycja katalogu Profi: nazwy, parametry (nazwa, wartość), id grafik i dokumentów PDF.
    /// </summary>
    public class CLProfiKatalogArtykul
    {
        public string ElNazwaGen { get; private set; } = "";
        public string ElNazwaDD { get; private set; } = "";
        public List<string[]> Parametry { get; private set; } = new List<string[]>();
        public List<int> ListaGrafIdJPG { get; private set; } = new List<int>();
        public List<int> ListaGrafIdPDF { get; private set; } = new List<int>();

        /// <summary>Opis pozycji w wierszach "pole|wartości" (ClProfiKatalog).</summary>
        public CLProfiKatalogArtykul(string opis)
        {
            foreach (string[] p in opis.Split('\n').Select(w => w.TrimEnd('\r').Split('|')).Where(p => p.Length > 1))
                switch (p[0])
                {
                    case "nazwa_gen": ElNazwaGen = p[1]; break;
                    case "nazwa_dd": ElNazwaDD = p[1]; break;
                    case "param": Parametry.Add(new[] { p[1], p.Length > 2 ? p[2] : "" }); break;
                    case "jpg": ListaGrafIdJPG.Add(int.Parse(p[1])); break;
                    case "pdf": ListaGrafIdPDF.Add(int.Parse(p[1])); break;
                }
        }
    }
}
