/*
 * Turns the turnover records returned for an article, depot and date range into
 * DocumentTurnoverInfoDto objects, one for each record and in the order received.
 */
using System;
using System.Globalization;
using SelroTro.Ogolne.DataTypes;
using SelroTro.Ogolne.Dto.Dokument;
using SelroTro.Zwrotnica;

namespace SelroTro.Artykuly.KartaKontowa.Export
{
    /// <summary>
    /// Dokumenty z obrotem artykułu w magazynie w okresie, z bazy, najstarsze najpierw.
    /// </summary>
    public class ExportDataLoader : IExportDataLoader
    {
        public DocumentTurnoverInfoDto[] Load(DatePeriod period, int depotId, int articleId)
        {
            // Dates and amounts are parsed with the invariant culture, so decimals must use a dot,
            // as in "12.500", and a malformed field makes Load throw.
            var c = CultureInfo.InvariantCulture;
            return Array.ConvertAll(new ZWDokumenty().ZwrocObrotyArtykulu(articleId, depotId, period.From, period.To), rekord =>
            {
                // Fields are positional: number, kind, date, contractor, quantity in, quantity
                // out, purchase value, sale value.
                string[] p = rekord.Split('|');
                return new DocumentTurnoverInfoDto
                {
                    Number = p[0],
                    Kind = p[1],
                    Date = DateTime.Parse(p[2], c),
                    Contractor = p[3],
                    QuantityIn = decimal.Parse(p[4], c),
                    QuantityOut = decimal.Parse(p[5], c),
                    PurchaseValue = decimal.Parse(p[6], c),
                    SaleValue = decimal.Parse(p[7], c)
                };
            });
        }
    }
}
