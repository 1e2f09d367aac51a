using System;
using SelroTro.ModulBazowy;

namespace SelroTro.Artykuly
{
    /// <summary>
    /// Akcje okna artykułów na wybranym artykule (albo zamienniku) - podpięte w projektancie.
    /// Puste do czasu issue 12, które je wypełnia.
    /// </summary>
    public partial class FmArtykuly : FmModulBazowy
    {
        private void btDodaj_Click(object sender, EventArgs e) { }
        private void btEdytuj_Click(object sender, EventArgs e) { }
        private void btKopiuj_Click(object sender, EventArgs e) { }
        private void btUsun_Click(object sender, EventArgs e) { }
        private void btStanMinMax_Click(object sender, EventArgs e) { }
        private void btKalkulatorRab_Click(object sender, EventArgs e) { }
        private void tbKartaKontowa_Click(object sender, EventArgs e) { }
        private void btExportKontrahenta_Click(object sender, EventArgs e) { }
        private void btManagerZdjec_Click(object sender, EventArgs e) { }
        private void btGrafika_Click(object sender, EventArgs e) { }
        private void btnDaneKatalogowe_Click(object sender, EventArgs e) { }
        private void btKatalog_Click(object sender, EventArgs e) { }
        private void cmiLink_Click(object sender, EventArgs e) { }
        private void btModyfikacjaCenDet_Click(object sender, EventArgs e) { }
        private void btStanyFilie_Click(object sender, EventArgs e) { }
        private void btMotoCzesci_Click(object sender, EventArgs e) { }
        private void btStanCena_Click(object sender, EventArgs e) { }
        private void btDokumenty_Click(object sender, EventArgs e) { }
        private void btAnalizy_Click(object sender, EventArgs e) { }
        private void btZamow_Click(object sender, EventArgs e) { }
        private void DodajDoZamowieniaBtnClick(object sender, EventArgs e) { }
        private void btZamowZam_Click(object sender, EventArgs e) { }
    }
}
