/*
 * Checks the price calculator window, which turns a discount into a gross price and back and shows
 * the margin against the average purchase price. Each test starts from a freshly seeded article.
 * Okno builds the window for warehouse 1, in currency 1 unless told otherwise. Leave handlers are
 * called directly after a value is set, since they trigger the recalculation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SelroTro.Artykuly;
using SelroTro.ObiektyDanych;
using Xunit;
using static Artykuly.Tests.Pomocnik;

namespace Artykuly.Tests
{
    public class PrzelicznikCenTests
    {
        // Artykuł: 200.00 netto, VAT 23%, grupa 3 (Hamulce), rabat 10%, średnia cena zakupu w magazynie 1: 120.00.
        readonly int artId;

        public PrzelicznikCenTests()
        {
            Start();
            // I5-KALK is deleted first so repeated runs seed the same 200 net, 10% discount and
            // 120 purchase price.
            Sql("DELETE FROM artykuly WHERE indeks = 'I5-KALK'");
            artId = Convert.ToInt32(Wartosc("INSERT INTO artykuly (prefiks, indeks, nazwa, nr_stawki_vat, cena_detaliczna, grupa_rabatowa, rabat) " +
                "VALUES ('TRW', 'I5-KALK', 'Kalkulator', 1, 200, 3, 10) RETURNING art_id"));
            Sql("INSERT INTO artykuly_magazyny (art_id, nr_magazynu, cena_zakupu_srednia) VALUES (@p0, 1, 120)", artId);
        }

        FmPrzelicznikCen Okno(int waluta = 1) => new FmPrzelicznikCen(CLArtykul.ZwrocArtykul(artId, 0, waluta, true, 1), waluta, false);

        [Fact]
        public void Przelicznik_PokazujeArtykulCenyBruttoGrupeRabatIMarze()
        {
            using (var okno = Okno())
            {
                Assert.Equal("TRW I5-KALK", Pole<Label>(okno, "lbPrefInd").Text);
                Assert.Equal("246,00 PLN", Pole<Label>(okno, "lbDetal").Text.Trim());
                Assert.Equal("PLN", Pole<Label>(okno, "lbWaluta1").Text);
                Assert.Equal("Hamulce", Pole<Label>(okno, "lbGrupaRab").Text);
                Assert.Equal(10m, Pole<NumericUpDown>(okno, "edRabat").Value);
                // 246 gross less 10% is 221,40; its net is 180, so the margin is (180 - 120) / 180
                // = 33,33 percent.
                Assert.Equal(221.40m, Pole<NumericUpDown>(okno, "edCenaRabatowa").Value);
                Assert.Equal(("Marża", "%", "33,33"), (Pole<Label>(okno, "lbMarza").Text, Pole<Label>(okno, "lbMarzaWaluta").Text, Pole<TextBox>(okno, "edMarza").Text));
            }
        }

        [Fact]
        public void Przelicznik_RabatDajeCene_CenaDajeRabat_PonizejZakupuNaCzerwono()
        {
            using (var okno = Okno())
            {
                okno.Show();
                var rabat = Pole<NumericUpDown>(okno, "edRabat");
                var cena = Pole<NumericUpDown>(okno, "edCenaRabatowa");
                rabat.Value = 25;
                Kliknij(okno, "edRabat_Leave");
                // 25% off 246 gives 184,50 gross, or 150 net, for a margin of (150 - 120) / 150 =
                // 20,00.
                Assert.Equal((184.50m, "20,00"), (cena.Value, Pole<TextBox>(okno, "edMarza").Text));

                // 300 gross is above the list price: the discount shows 0 in red, and 300 / 1,23 =
                // 243,90 net gives (243,90 - 120) / 243,90 = 50,80 margin.
                cena.Value = 300;
                Kliknij(okno, "edCenaRabatowa_Leave");
                Assert.Equal((0m, Color.Red, "50,80"), (rabat.Value, rabat.ForeColor, Pole<TextBox>(okno, "edMarza").Text));

                // 140,00 brutto to 113,82 netto: poniżej zakupu 120,00 netto.
                cena.Value = 140;
                Kliknij(okno, "edCenaRabatowa_Leave");
                Assert.Equal((Color.Red, true), (cena.ForeColor, Pole<Label>(okno, "edCenaZakupu").Visible));

                // 110,70 is 45% of 246, so the discount is 55 and shown in black, while net 90
                // against purchase 120 gives -33,33 and keeps the price red.
                cena.Value = 110.70m;
                Kliknij(okno, "edCenaRabatowa_Leave");
                Assert.Equal((55m, Color.Black, "-33,33"), (rabat.Value, rabat.ForeColor, Pole<TextBox>(okno, "edMarza").Text));
                Assert.Equal((Color.Red, true), (cena.ForeColor, Pole<Label>(okno, "edCenaZakupu").Visible));
            }
            // As sprzedawca, the below-purchase label stays hidden even for the same losing price.
            Start("sprzedawca");
            using (var okno = Okno())
            {
                okno.Show();
                Pole<NumericUpDown>(okno, "edCenaRabatowa").Value = 110.70m;
                Kliknij(okno, "edCenaRabatowa_Leave");
                Assert.False(Pole<Label>(okno, "edCenaZakupu").Visible);
            }
            // With a zero list price and no group, the group label is empty and entering a price
            // leaves the discount at 0.
            Sql("UPDATE artykuly SET cena_detaliczna = 0, grupa_rabatowa = NULL WHERE art_id = @p0", artId);
            using (var okno = Okno())
            {
                Assert.Equal("", Pole<Label>(okno, "lbGrupaRab").Text);
                Pole<NumericUpDown>(okno, "edCenaRabatowa").Value = 10;
                Kliknij(okno, "edCenaRabatowa_Leave");
                Assert.Equal(0m, Pole<NumericUpDown>(okno, "edRabat").Value);
            }
        }

        [Fact]
        public void Przelicznik_ArtykulBezStanuWMagazynie2_MarzaOdZerowegoZakupu()
        {
            // SKF P002 has no stock row value for purchase in warehouse 2, so the margin is
            // measured against zero: (p - 0) / p = 100,00.
            using (var okno = new FmPrzelicznikCen(CLArtykul.ZwrocArtykul("SKF P002", 0, 1, true, 2), 1, false))
                Assert.Equal("100,00", Pole<TextBox>(okno, "edMarza").Text);
        }
    }
}
