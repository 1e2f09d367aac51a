using System.Collections.Generic;
using System.Drawing;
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
    public class Issue3Tests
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
            PrzyOknach(() => wynik = okno.ShowDialog(), o => Pole<Button>(o, "btnSave").PerformClick());
            Assert.Equal((DialogResult.OK, 5), (wynik, okno.GetSelectedDiscountGroup().NrGrupy));

            okno = new FmWybierzGrupeRabatowa_KsztaltowanieCeny(999);
            Assert.Single(Pole<ContainerListView>(okno, "tvRabaty").SelectedItems);
            PrzyOknach(() => wynik = okno.ShowDialog(), o => Pole<Button>(o, "btnCancel").PerformClick());
            Assert.Equal(DialogResult.Cancel, wynik);
            Assert.Null(okno.GetSelectedDiscountGroup());
        }

        [Fact]
        public void Lista_SortujeWedlugTypuKolumny_StronicujeIZglaszaZaznaczenie()
        {
            var lista = new ContainerListView { Size = new Size(500, 300), RozmiarStrony = 40 };
            lista.Columns.Add("Tekst", 100, SortDataType.String);
            lista.Columns.Add("Liczba", 100, SortDataType.Integer);
            lista.Columns.Add("System", 100, SortDataType.System);
            lista.Columns.Add("Bez", 100, SortDataType.NoSort);
            foreach (var wiersz in new[] { "B|10|b|1", "a|9|B|2", "C|100|a|3" })
            {
                var pola = wiersz.Split('|');
                var item = lista.Items.Add(pola[0]);
                for (int i = 1; i < 4; i++)
                    item.SubItems[i].Text = pola[i];
            }
            var zdarzenia = new List<string>();
            lista.ColumnClick += (s, e) => zdarzenia.Add("kolumna " + e.ColumnHeader.Index + " " + e.ColumnHeader.SortOrder);
            lista.SelectedItemsChanged += (s, e) => zdarzenia.Add("zaznaczono " + Nazwa(lista.SelectedItems[0]));
            lista.ZmianaStrony += (s, e) => zdarzenia.Add(e.Nastepna ? "nastepna" : "poprzednia");
            string Kolumna(int k) => string.Join(",", lista.Items.Select(i => i.SubItems[k].Text));
            void KliknijNaglowek(int x)
            {
                Wywolaj(lista, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, 2, 0));
                Wywolaj(lista, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x, 2, 0));
            }
            void Klawisz(Keys k) => Wywolaj(lista, "OnKeyDown", new KeyEventArgs(k));

            KliknijNaglowek(50);
            Assert.Equal("a,B,C", Kolumna(0));
            KliknijNaglowek(150);
            Assert.Equal("9,10,100", Kolumna(1));
            KliknijNaglowek(150);
            Assert.Equal("100,10,9", Kolumna(1));
            KliknijNaglowek(250);
            Assert.Equal("a,b,B", Kolumna(2));
            KliknijNaglowek(350);
            Assert.Equal("a,b,B", Kolumna(2));
            Assert.Single(lista.SortColumns);
            // Tak sortuje FmArtykuly: kolumna, a przy równych wartościach druga kolumna.
            lista.Items[0].SubItems[1].Text = "5";
            lista.Items[1].SubItems[1].Text = "5";
            lista.Sort(1, SortOrder.Descending, true);
            lista.Sort(0, SortOrder.Ascending, false);
            Assert.Equal("a,B,C", Kolumna(0));

            Klawisz(Keys.Home);
            Klawisz(Keys.Up);
            Klawisz(Keys.End);
            Klawisz(Keys.Down);
            Assert.Equal(new[] { "kolumna 0 Ascending", "kolumna 1 Ascending", "kolumna 1 Descending", "kolumna 2 Ascending",
                "kolumna 3 None", "zaznaczono a", "poprzednia", "zaznaczono C", "nastepna" }, zdarzenia);
        }
    }
}
