/*
 * Builds a plain-text account card. It asks the permission checker once for each value right,
 * writes a heading and aligned column captions, and then walks the loaded documents while keeping
 * running totals. The value columns are appended only when the matching right is granted, both in
 * the header and in every row, so the captions and figures stay aligned.
 */
using System.Globalization;
using System.Text;
using SelroTro.Artykuly.KartaKontowa.Models;
using SelroTro.Ogolne.DataTypes;

namespace SelroTro.Artykuly.KartaKontowa.Export
{
    /// <summary>
    /// Karta kontowa artykułu jako tekst: artykuł, okres i magazyn, wiersz na dokument ze stanem narastającym
    /// od początku okresu, sumy przychodu i rozchodu. Wartość zakupu tylko z prawem PRC, sprzedaży tylko z PRS.
    /// </summary>
    public class ExportSummaryGenerator
    {
        // Ten sam układ dla nagłówka (teksty: format liczb i dat ich nie dotyczy) i dla wierszy.
        private const string Kolumny = "{0,-10:yyyy-MM-dd} {1,-16} {2,-6} {3,-16} {4,10:0.000} {5,10:0.000} {6,10:0.000}";
        /// <summary>
        /// Right-aligned amount 15 characters wide with two decimals, preceded by a space.
        /// </summary>
        private const string Wartosc = " {0,15:0.00}";

        private readonly IExportDataLoader _loader;
        private readonly IExportPermissions _permissions;

        public ExportSummaryGenerator(IExportDataLoader loader, IExportPermissions permissions)
        {
            _loader = loader;
            _permissions = permissions;
        }

        public string Generate(DatePeriod period, int depotId, ArticleInfo article)
        {
            // The current culture decides the decimal separator and date format in the whole
            // output.
            var c = CultureInfo.CurrentCulture;
            // Both rights are checked once up front, so the header and every row use the same set
            // of columns.
            bool zakup = _permissions.Check("PRC");
            bool sprzedaz = _permissions.Check("PRS");
            var tekst = new StringBuilder();
            tekst.AppendLine("Karta kontowa: " + article.Prefix + " " + article.Index + " " + article.Name);
            tekst.AppendLine(string.Format(c, "Okres: {0:yyyy-MM-dd} - {1:yyyy-MM-dd}, magazyn: {2}", period.From, period.To, depotId));
            tekst.AppendLine();
            tekst.AppendFormat(c, Kolumny, "Data", "Numer", "Rodzaj", "Kontrahent", "Przychód", "Rozchód", "Stan");
            if (zakup) tekst.AppendFormat(c, Wartosc, "Wartość zakupu");
            if (sprzedaz) tekst.AppendFormat(c, Wartosc, "Wartość sprzed.");
            tekst.AppendLine();

            // Totals start at zero, so the balance is running income minus running outgo from the
            // start of the period, not a stock carried in from before it.
            decimal przychod = 0, rozchod = 0;
            foreach (var dokument in _loader.Load(period, depotId, article.Id))
            {
                przychod += dokument.QuantityIn;
                rozchod += dokument.QuantityOut;
                tekst.AppendFormat(c, Kolumny, dokument.Date, dokument.Number, dokument.Kind, dokument.Contractor,
                    dokument.QuantityIn, dokument.QuantityOut, przychod - rozchod);
                if (zakup) tekst.AppendFormat(c, Wartosc, dokument.PurchaseValue);
                if (sprzedaz) tekst.AppendFormat(c, Wartosc, dokument.SaleValue);
                tekst.AppendLine();
            }
            tekst.AppendLine();
            tekst.AppendLine(string.Format(c, "Razem przychód: {0:0.000}, rozchód: {1:0.000}", przychod, rozchod));
            return tekst.ToString();
        }
    }
}
