namespace SelroTro.Zwrotnica
{
    /// <summary>
    /// Słowniki (waluty).
    /// </summary>
    public class ZWSlowniki
    {
        /// <summary>Rekordy nr_waluty|nazwa.</summary>
        public string[] ZwrocWaluty()
        {
            return ZWBaza.Rekordy("SELECT nr_waluty, nazwa FROM waluty ORDER BY nr_waluty");
        }
    }
}
