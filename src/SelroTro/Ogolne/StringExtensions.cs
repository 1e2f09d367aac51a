using System.Globalization;

namespace SelroTro.Ogolne
{
    public static class StringExtensions
    {
        public static bool IsNotEmpty(this string s)
        {
            return !string.IsNullOrEmpty(s);
        }

        /// <summary>0 gdy tekst nie jest liczbą.</summary>
        public static int ToInt(this string s)
        {
            int wynik;
            return int.TryParse(s, out wynik) ? wynik : 0;
        }

        /// <summary>Przecinek lub kropka jako separator; 0 gdy tekst nie jest liczbą.</summary>
        public static decimal ToDecimal(this string s)
        {
            decimal wynik;
            return decimal.TryParse((s ?? "").Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out wynik) ? wynik : 0;
        }
    }
}
