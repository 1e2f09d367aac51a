/*
 * Core of the article object. Utworz turns one pipe-separated ZWArtykul record, found by id or by
 * prefix-index text, into a CLArtykul. It converts the stored PLN retail price into the requested
 * currency, loads the window fields and numbers and, on request, the per-warehouse data. Both
 * ZwrocArtykul overloads return null when no record is found.
 */
using System.Collections.Generic;
using System.Globalization;
using SelroTro.Zwrotnica;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Artykuł: dane z bazy, ceny w wybranej walucie, dane magazynowe.
    /// </summary>
    public partial class CLArtykul
    {
        public enum Tryb
        {
            Nowy,
            Edycji,
            Szybki
        }

        public enum TrybKopiowania
        {
            Artykul,
            KopiujBezZamiennikow,
            KopiujZamiennikami
        }

        public int Art_id { get; set; }
        public string Prefiks { get; set; }
        public string Indeks { get; set; }
        /// <summary>
        /// Always joins with a space, even when Prefiks is null: a null prefix with index "123"
        /// gives " 123".
        /// </summary>
        public string PrefiksIndeks { get { return Prefiks + " " + Indeks; } }
        public string Nazwa { get; set; }
        public char Rodzaj { get; set; }
        public string Jm { get; set; }
        public int NrStawkiVat { get; set; }
        /// <summary>Cena detaliczna netto w walucie Waluta.</summary>
        public decimal CenaDetaliczna { get; set; }
        /// <summary>Cena detaliczna netto PLN, jak zapisana w bazie.</summary>
        public decimal CenaDetalicznaPLN { get; set; }
        public decimal CenaBazowa { get; set; }
        public int GrupaRabatowa { get; set; }
        public decimal Rabat { get; set; }
        public int ArtKatalogId { get; set; }
        public bool Aktywny { get; set; }
        public bool Nowosc { get; set; }
        public int Waluta { get; set; }
        /// <summary>
        /// PLN per unit of Waluta: CenaDetaliczna multiplied by this rate gives the PLN price
        /// written in ZwrocPolaDoZapisu.
        /// </summary>
        public decimal KursWaluty { get; set; }
        public int KontrId { get; set; }
        /// <summary>
        /// Key into Magazyny used by the margin texts. That entry must be loaded (zaladujMagazyny)
        /// or the dictionary lookup throws.
        /// </summary>
        public int NrMagazynu { get; set; }
        public Dictionary<int, CLDaneMagazynowe> Magazyny { get; set; }

        public static CLArtykul ZwrocArtykul(int artId, int kontrId, int waluta, bool zaladujMagazyny, int nrMagazynu)
        {
            return Utworz(new ZWArtykul().ZwrocArtykul(artId), kontrId, waluta, zaladujMagazyny, nrMagazynu);
        }

        public static CLArtykul ZwrocArtykul(string prefiksIndeks, int kontrId, int waluta, bool zaladujMagazyny, int nrMagazynu)
        {
            return Utworz(new ZWArtykul().ZwrocArtykul(prefiksIndeks), kontrId, waluta, zaladujMagazyny, nrMagazynu);
        }

        /// <summary>
        /// Record fields, in order: id, prefix, index, name, kind (first character kept, so it must
        /// be non-empty), unit, VAT rate number, PLN retail price, base price, discount group
        /// (empty means 0), discount, catalog id, active, new. No field may contain '|'.
        /// </summary>
        static CLArtykul Utworz(string rekord, int kontrId, int waluta, bool zaladujMagazyny, int nrMagazynu)
        {
            if (rekord == null)
                return null;
            var zw = new ZWArtykul();
            string[] p = rekord.Split('|');
            var artykul = new CLArtykul
            {
                Art_id = int.Parse(p[0]),
                Prefiks = p[1],
                Indeks = p[2],
                Nazwa = p[3],
                Rodzaj = p[4][0],
                Jm = p[5],
                NrStawkiVat = int.Parse(p[6]),
                CenaDetalicznaPLN = Liczba(p[7]),
                CenaBazowa = Liczba(p[8]),
                GrupaRabatowa = p[9] == "" ? 0 : int.Parse(p[9]),
                Rabat = Liczba(p[10]),
                ArtKatalogId = int.Parse(p[11]),
                Aktywny = bool.Parse(p[12]),
                Nowosc = bool.Parse(p[13]),
                Waluta = waluta,
                KursWaluty = zw.ZwrocKursWaluty(waluta),
                KontrId = kontrId,
                NrMagazynu = nrMagazynu,
                Magazyny = new Dictionary<int, CLDaneMagazynowe>()
            };
            // PLN price divided by the rate, rounded to 2 places with banker's rounding, e.g.
            // 107.50 at 4.30 gives 25.00. A zero rate throws DivideByZeroException.
            artykul.CenaDetaliczna = decimal.Round(Liczba(p[7]) / artykul.KursWaluty, 2);
            // Runs after Art_id is set, because it queries by that id.
            artykul.ZaladujPolaOkna();
            if (zaladujMagazyny)
                foreach (string dane in zw.ZaladujDaneMagazynowe(artykul.Art_id))
                {
                    var magazyn = new CLDaneMagazynowe(dane.Split('|'));
                    // Keyed by warehouse number, so a repeated number keeps the last record.
                    artykul.Magazyny[magazyn.NrMagazynu] = magazyn;
                }
            return artykul;
        }

        /// <summary>
        /// Invariant culture, so '.' is the decimal separator whatever the UI culture is; an empty
        /// field throws FormatException.
        /// </summary>
        internal static decimal Liczba(string pole)
        {
            return decimal.Parse(pole, CultureInfo.InvariantCulture);
        }
    }
}
