using System;

namespace SelroTro.Ogolne.Dto.Dokument
{
    /// <summary>
    /// Obrót artykułu na jednym dokumencie: ilość przychodu lub rozchodu, wartość zakupu i sprzedaży.
    /// </summary>
    public class DocumentTurnoverInfoDto
    {
        public string Number { get; set; }
        public string Kind { get; set; }
        public DateTime Date { get; set; }
        public string Contractor { get; set; }
        public decimal QuantityIn { get; set; }
        public decimal QuantityOut { get; set; }
        public decimal PurchaseValue { get; set; }
        public decimal SaleValue { get; set; }
    }
}
