/*
 * Tests the discount-group picker. It is built with a group number, fills a tree from the database
 * groups and selects that group. For a number with no group (999), it selects the first top-level
 * entry instead. Shown modally, Save gives OK and exposes the chosen group through the interface,
 * while Cancel gives Cancel and a null group.
 */
using System.Linq;
using System.Windows.Forms;
using SelroTro.Artykuly;
using SelroTro.Komponenty.TreeList;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne.Interfaces;
using Xunit;
using static Artykuly.Tests.Pomocnik;

namespace Artykuly.Tests
{
    public class GrupyRabatoweTests
    {
        static string Nazwa(ContainerListViewItem item) => item.SubItems[0].Text;

        // Grupy z db/dane.sql: Chemia (4) > Oleje (5), Części (1) > Filtry (2), Hamulce (3).
        [Fact]
        public void WyborGrupy_DrzewoZBazy_ZaznaczaPodgrupe_ZapiszZwracaJa_AnulujNic()
        {
            Start();
            IDiscountGroupSelection okno = new FmWybierzGrupeRabatowa_KsztaltowanieCeny(5);
            var lista = Pole<ContainerListView>(okno, "tvRabaty");
            Assert.Equal(new[] { "Chemia", "Części" }, lista.Items.Select(Nazwa));
            Assert.Equal(new[] { "Filtry", "Hamulce" }, lista.Items[1].Items.Select(Nazwa));
            Assert.Equal("Oleje", Nazwa(lista.SelectedItems[0]));
            DialogResult wynik = DialogResult.None;
            // ShowDialog blocks, so the button is clicked from the PrzyOknach callback while the
            // dialog is open.
            PrzyOknach(() => wynik = okno.ShowDialog(), o => Pole<Button>(o, "btnSave").PerformClick());
            Assert.Equal((DialogResult.OK, 5), (wynik, okno.GetSelectedDiscountGroup().NrGrupy));

            okno = new FmWybierzGrupeRabatowa_KsztaltowanieCeny(999);
            Assert.Equal("Chemia", Nazwa(Assert.Single(Pole<ContainerListView>(okno, "tvRabaty").SelectedItems)));
            PrzyOknach(() => wynik = okno.ShowDialog(), o => Pole<Button>(o, "btnCancel").PerformClick());
            Assert.Equal(DialogResult.Cancel, wynik);
            Assert.Null(okno.GetSelectedDiscountGroup());
        }
    }
}
