/*
 * Returns one contractor's id, name, skrot and moto_profit as a '|'-joined record; no match
 * throws.
 */
namespace SelroTro.Zwrotnica
{
    public class ZWKontrahent
    {
        /// <summary>Rekord kontr_id|nazwa|skrot|moto_profit.</summary>
        public string ZwrocKontrahenta(int kontrId)
        {
            return ZWBaza.Rekordy("SELECT kontr_id, nazwa, skrot, moto_profit FROM kontrahenci WHERE kontr_id = @p0", kontrId)[0];
        }
    }
}
