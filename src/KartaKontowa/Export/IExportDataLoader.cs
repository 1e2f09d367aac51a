/*
 * Loads document turnover records for one article in one depot over a date period.
 */
using SelroTro.Ogolne;
using SelroTro.Ogolne.DataTypes;
using SelroTro.Ogolne.Dto.Dokument;

namespace SelroTro.Artykuly.KartaKontowa.Export
{
    public interface IExportDataLoader
    {
        DocumentTurnoverInfoDto[] Load(DatePeriod period, int depotId, int articleId);
    }
}
