using SelroTro.Zwrotnica;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Kontrahent, w którego kontekście pracuje moduł.
    /// </summary>
    public class CLKontrahent
    {
        public int Kontr_id { get; private set; }
        public string Nazwa { get; private set; }
        public string Skrot { get; private set; }
        /// <summary>"T" gdy kontrahent ma program MotoProfit.</summary>
        public string MotoProfit { get; private set; }

        public CLKontrahent(int kontrId)
        {
            string[] pola = new ZWKontrahent().ZwrocKontrahenta(kontrId).Split('|');
            Kontr_id = int.Parse(pola[0]);
            Nazwa = pola[1];
            Skrot = pola[2];
            MotoProfit = pola[3];
        }
    }
}
