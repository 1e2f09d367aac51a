/*
 * Drives the barcode dialog, the filter dialog and the correction permission check through the
 * Pomocnik helpers. Pole reaches a control by its field name, Kliknij calls a private handler, and
 * PrzyOknach returns the texts of the windows shown while its action runs. Start runs before each
 * test, in the constructor. The barcode and filter tests first give a dialog input it refuses,
 * then input it accepts, in the same window. The correction test passes fixed dates to
 * CorrectionPermission.
 */
using System;
using System.Windows.Forms;
using SelroTro.Artykuly;
using SelroTro.Artykuly.Models;
using SelroTro.Artykuly.Services;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Ogolne.Abstractions.Articles;
using Xunit;
using static Artykuly.Tests.Pomocnik;

namespace Artykuly.Tests
{
    public class KodKreskowyFiltrKorektaTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test method, so Start runs before each one.
        /// </summary>
        public KodKreskowyFiltrKorektaTests() { Start(); }

        [Fact]
        public void KodKreskowy_PoprawnyZamykaZOk_BlednyZostaje()
        {
            using (var okno = new FmKodKreskowy())
            {
                okno.Show();
                Pole<TextBox>(okno, "edKod").Text = "1234567890129";
                // A refused code shows exactly one message, "Błędny kod kreskowy", and the dialog
                // stays open. The next entry can then be tried in the same window.
                var teksty = PrzyOknach(() => Kliknij(okno, "btZapisz_Click"));
                Assert.Equal(new[] { "Błędny kod kreskowy" }, teksty);
                Assert.NotEqual(DialogResult.OK, okno.DialogResult);

                // The 12-digit code is accepted, closes with OK, and ZwrocKod reports it with kind
                // "UPC".
                Pole<TextBox>(okno, "edKod").Text = "123456789012";
                Kliknij(okno, "btZapisz_Click");
                Assert.Equal(DialogResult.OK, okno.DialogResult);
                var kod = okno.ZwrocKod();
                Assert.Equal(("123456789012", "UPC"), (kod.Kod, kod.Rodzaj));
            }
        }
    
        [Fact]
        public void Filtr_NazwaSlowaINumerZWieloznacznikami_StronaZapamietana()
        {
            // The key is emptied first, so the value checked at the end can only have been written
            // by this test.
            CLConfig.ZapiszKlucz("lejek_artykuly", "");
            using (var okno = new FmFiltr("", TrybFiltrowaniaDanych.NAZWA))
            {
                okno.Show();
                var edFiltr = Pole<TextBox>(okno, "edFiltr");
                edFiltr.Text = "  ";
                // A filter of blanks only shows no window and does not close the dialog.
                Assert.Empty(PrzyOknach(() => Kliknij(okno, "btFiltr_Click")));
                edFiltr.Text = "AB C";
                // "AB C" is refused with one message. "AB C FILTR" below is accepted and returned
                // as "AB FILTR", without the one-letter word.
                Assert.Single(PrzyOknach(() => Kliknij(okno, "btFiltr_Click")));
                Assert.NotEqual(DialogResult.OK, okno.DialogResult);
                edFiltr.Text = "AB C FILTR";
                Kliknij(okno, "btFiltr_Click");
                Assert.Equal(DialogResult.OK, okno.DialogResult);
                Assert.Equal("AB FILTR", okno.ZwrocFiltr());
                Assert.Equal(TrybFiltrowaniaDanych.NAZWA, okno.ZwrocTrybFiltrowania());
                okno.Close();
            }
            using (var okno = new FmFiltr("", TrybFiltrowaniaDanych.NUMEROEMN))
            {
                // Even when the mode is NUMEROEMN, the dialog opens on the name page.
                Assert.Same(Pole<TabPage>(okno, "pageNazwa"), Pole<TabControl>(okno, "tabControl1").SelectedTab);
                Pole<TabControl>(okno, "tabControl1").SelectedTab = Pole<TabPage>(okno, "pageNumer");
                // With cbDowolny off and the producer number chosen, " A*B? " under cbTryb index 2
                // becomes "%A%B_%". The blanks are trimmed, * becomes %, ? becomes _, and % is
                // added on both ends. Index 1 drops the leading %.
                Pole<CheckBox>(okno, "cbDowolny").Checked = false;
                Pole<RadioButton>(okno, "rbNumProducenta").Checked = true;
                Pole<TextBox>(okno, "edNumer").Text = " A*B? ";
                Pole<ComboBox>(okno, "cbTryb").SelectedIndex = 2;
                Kliknij(okno, "btFiltr_Click");
                Assert.Equal("%A%B_%", okno.ZwrocFiltr());
                Assert.Equal(TrybFiltrowaniaDanych.NUMER_KATALOGOWY, okno.ZwrocTrybFiltrowania());
                // ZwrocFiltr reads the current controls, so changing the combo changes the result
                // without another click.
                Pole<ComboBox>(okno, "cbTryb").SelectedIndex = 1;
                Assert.Equal("A%B_%", okno.ZwrocFiltr());
                okno.Show();
                okno.Close();
            }
            // After the number-page window has been shown and closed, the key emptied at the start
            // reads "2".
            Assert.Equal("2", CLConfig.OdczytajWartosc("lejek_artykuly"));
            // An initial filter of "%X%" appears in edNumer as "X", without the surrounding %.
            using (var okno = new FmFiltr("%X%", TrybFiltrowaniaDanych.NAZWA))
                Assert.Equal("X", Pole<TextBox>(okno, "edNumer").Text);
        }

        [Fact]
        public void Korekta_AdministratorLimitDniSwkIWylaczonePrawo()
        {
            // A fixed date keeps the day counts below exact.
            var teraz = new DateTime(2026, 3, 10);
            var admin = CLUzytkownik.Uzytkownik;
            // Start("sprzedawca") switches the current user so a non-administrator can be
            // captured. Start() then restores the default user.
            Start("sprzedawca");
            var zwykly = CLUzytkownik.Uzytkownik;
            Start();
            var prawo = new CorrectionPermission();
            // The administrator may issue a correction 30 days back, where the limit passed in is
            // 7.
            Assert.True(prawo.CanBeCorrectionIssued(new CorrectionDTO(admin, false, true, 7, teraz.AddDays(-30), teraz)));
            // For an ordinary user, 7 days back is allowed and 8 days is refused.
            Assert.True(prawo.CanBeCorrectionIssued(new CorrectionDTO(zwykly, false, true, 7, teraz.AddDays(-7), teraz)));
            Assert.False(prawo.CanBeCorrectionIssued(new CorrectionDTO(zwykly, false, true, 7, teraz.AddDays(-8), teraz)));
            // At 8 days, the first flag set to true, or the second flag set to false, allows the
            // correction again.
            Assert.True(prawo.CanBeCorrectionIssued(new CorrectionDTO(zwykly, true, true, 7, teraz.AddDays(-8), teraz)));
            Assert.True(prawo.CanBeCorrectionIssued(new CorrectionDTO(zwykly, false, false, 7, teraz.AddDays(-8), teraz)));
        }
    }
}
