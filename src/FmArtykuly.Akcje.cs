/*
 * Handlers for the article window's toolbar, menu and shortcut actions, each working on one
 * article at a time. Most start with ArtykulAkcji, which picks the list to read from, checks the
 * action's right when an action is given, and reloads the selected article in the window's
 * contractor, currency and warehouse context; a null result ends the handler without a message.
 * The loaded article is then passed to a dialog or helper class. Handlers whose dialog may change
 * stored data call OdswiezListy(false) afterwards, which reloads the current page and keeps the
 * previous selection. Zamow is shared by the three order entry points, which differ only in
 * whether the substitutes list is forced.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Analizy;
using SelroTro.Artykuly.KartaKontowa;
using SelroTro.Dokumenty;
using SelroTro.FormatkiOgolne;
using SelroTro.ModulBazowy;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Zamowienia;
using SelroTro.Zwrotnica;

namespace SelroTro.Artykuly
{
    /// <summary>
    /// Akcje okna artykułów na wybranym artykule (albo zamienniku): przekazują go oknom, które
    /// wykonują pracę. Bez zaznaczenia albo bez prawa akcji nic nie robią.
    /// </summary>
    public partial class FmArtykuly : FmModulBazowy
    {
        /// <summary>
        /// Zaznaczony artykuł listy zamienników (akcje z menu zamienników albo gdy pracuje się na tej
        /// liście) lub artykułów, z danymi magazynów; null bez zaznaczenia albo bez prawa akcji.
        /// </summary>
        CLArtykul ArtykulAkcji(CLAkcja akcja, bool zamiennik = false)
        {
            // The substitutes list is used when the caller forces it or when it is the list
            // currently worked on (wybranaLista). For example, Ctrl+H while on substitutes passes
            // zamiennik false, but wybranaLista still selects clvZamienniki.
            var lista = zamiennik || wybranaLista == clvZamienniki ? clvZamienniki : clvArtykuly;
            // A null action skips the right check, so read-only views such as the account card or
            // the picture need only a selection. When several rows are selected, only the first
            // one is used.
            if (akcja != null && !CLAkcja.SprawdzPrawo(akcja.Kod) || lista.SelectedItems.Count == 0)
                return null;
            // The row supplies only its Id; the full article is loaded fresh with KontrId, the
            // list currency and the current warehouse, so prices and stock follow the window's
            // context rather than the row's displayed values.
            return CLArtykul.ZwrocArtykul(lista.SelectedItems[0].Id, KontrId, Waluta, true, AktualnieWybranyMagazyn);
        }

        /// <summary>Okno artykułu w kontekście listy (kontrahent, magazyn, filia, waluta); po OK lista od nowa.</summary>
        void OtworzOknoArtykulu(CLArtykul artykul, CLArtykul.Tryb tryb, CLArtykul.TrybKopiowania kopia)
        {
            // A null article (new record) passes 0 as the last argument, otherwise its Art_id. The
            // currency goes in as its name, looked up in ZwrocNazwyWalut by the Waluta key. The
            // using block disposes the dialog once it closes.
            using (var okno = new FmDodajEdytujArtykul(artykul, KontrId, AktualnieWybranyMagazyn, AktualnieWybranaFilia, ujemny_rabat, tryb, kopia,
                Waluty.ZwrocNazwyWalut()[Waluta], artykul == null ? 0 : artykul.Art_id))
                if (okno.ShowDialog() == DialogResult.OK)
                    OdswiezListy(false);
        }

        private void btDodaj_Click(object sender, EventArgs e)
        {
            // A new article needs no selection, so only the right is checked and ArtykulAkcji is
            // bypassed.
            if (CLAkcja.SprawdzPrawo(anNowy.Kod))
                OtworzOknoArtykulu(null, CLArtykul.Tryb.Nowy, CLArtykul.TrybKopiowania.Artykul);
        }

        private void btEdytuj_Click(object sender, EventArgs e)
        {
            // The substitute-menu edit item forces the substitutes list; any other sender,
            // including Enter or double-click, follows the list being worked on.
            var artykul = ArtykulAkcji(anEdytuj, sender == cmiEdytujZamiennik);
            if (artykul != null)
                OtworzOknoArtykulu(artykul, CLArtykul.Tryb.Edycji, CLArtykul.TrybKopiowania.Artykul);
        }

        /// <summary>Kopia: najpierw pytanie o zamienniki, potem okno nowego artykułu z danymi zaznaczonego.</summary>
        private void btKopiuj_Click(object sender, EventArgs e)
        {
            var artykul = ArtykulAkcji(anKopiuj);
            if (artykul == null)
                return;
            CLArtykul.TrybKopiowania kopia;
            // Cancelling the question dialog ends the copy before any article dialog opens.
            using (var pytanie = new FmKopiaPytanie(artykul.Prefiks, artykul.Indeks))
            {
                if (pytanie.ShowDialog() != DialogResult.OK)
                    return;
                // The copy mode is read while the dialog is still alive, before the using block
                // disposes it, and replaces the Artykul mode that add and edit use.
                kopia = pytanie.ZwrocTrybKopi();
            }
            // Tryb.Nowy with an existing article makes the dialog start a new record filled from
            // the selected one.
            OtworzOknoArtykulu(artykul, CLArtykul.Tryb.Nowy, kopia);
        }

        private void btUsun_Click(object sender, EventArgs e)
        {
            var artykul = ArtykulAkcji(anUsun);
            // Deletion goes ahead only on an explicit Yes; any other answer leaves everything
            // unchanged.
            if (artykul == null || Teksty.Pytanie(Teksty.ZwrocTekst(12001) + " " + artykul.PrefiksIndeks) != DialogResult.Yes)
                return;
            // A failed delete only shows the error; the list is reloaded in both cases.
            if (!new ZWArtykul().UsunArtykul(artykul.Art_id))
                Teksty.Blad(12002);
            // After a successful delete the old id is gone from the page, so OdswiezListy falls
            // back to selecting the first row.
            OdswiezListy(false);
        }

        private void btStanMinMax_Click(object sender, EventArgs e)
        {
            var artykul = ArtykulAkcji(anpDaneMagazynowe);
            if (artykul == null)
                return;
            CLDaneMagazynowe magazyn;
            // An article with no data for the current warehouse gets a new CLDaneMagazynowe for
            // that warehouse number, so the dialog can still open on it.
            if (!artykul.Magazyny.TryGetValue(AktualnieWybranyMagazyn, out magazyn))
                magazyn = new CLDaneMagazynowe(AktualnieWybranyMagazyn);
            // Lokalizacje magazynowe okno zapisuje od razu, także bez OK: lista zawsze od nowa.
            using (var okno = new FmDaneMagazynowe(artykul, magazyn, AktualnieWybranaFilia, CLArtykul.Tryb.Edycji))
                okno.ShowDialog();
            OdswiezListy(false);
        }

        private void btKalkulatorRab_Click(object sender, EventArgs e)
        {
            var artykul = ArtykulAkcji(anPrzelicznik);
            if (artykul != null)
                using (var okno = new FmPrzelicznikCen(artykul, Waluta, KontrId != 0))
                    okno.ShowDialog();
        }

        private void btKartaKontowa_Click(object sender, EventArgs e)
        {
            var artykul = ArtykulAkcji(null);
            if (artykul != null)
                using (var okno = new FmKartaKontowa(artykul, AktualnieWybranyMagazyn))
                    okno.ShowDialog();
        }

        private void btExportKontrahenta_Click(object sender, EventArgs e)
        {
            // Export works on the window's contractor rather than a selected article, so it needs
            // the right and a kontrahent, which FmArtykuly_Load creates only when KontrId is set.
            if (!CLAkcja.SprawdzPrawo(anExportCennika.Kod))
                return;
            if (kontrahent == null)
            {
                Teksty.Uwaga(12004);
                return;
            }
            using (var okno = new FmExportCennikaKontrahenta(kontrahent, AktualnieWybranyMagazyn))
                okno.ShowDialog();
        }

        /// <summary>Po menedżerze zdjęć katalogi prefiksów czytane od nowa (mógł je zmienić).</summary>
        private void btManagerZdjec_Click(object sender, EventArgs e)
        {
            if (!CLAkcja.SprawdzPrawo(anZdjecia.Kod))
                return;
            using (var okno = new FmMenadzerZdjec())
                okno.ShowDialog();
            // The prefix folders are read again whatever result the dialog returns.
            UzupelnijSciezkiDoZdjec();
        }

        /// <summary>Zdjęcie artykułu: plik o nazwie indeksu w katalogu zdjęć jego prefiksu.</summary>
        private void btGrafika_Click(object sender, EventArgs e)
        {
            var artykul = ArtykulAkcji(null);
            if (artykul == null)
                return;
            string katalog, plik = null;
            // An unknown prefix or a missing folder leaves plik null, which leads to the
            // information message below.
            if (_prefiksLokalizacjaZdjec.TryGetValue(artykul.Prefiks, out katalog) && Directory.Exists(katalog))
                plik = Directory.GetFiles(katalog, artykul.Indeks + ".*").FirstOrDefault(p =>
                    new[] { ".JPG", ".JPEG", ".PNG", ".BMP", ".GIF" }.Contains(Path.GetExtension(p).ToUpper()));
            if (plik == null)
            {
                Teksty.Informacja(12003);
                return;
            }
            // The file is read fully into memory and the bitmap is built from that stream, so the
            // file itself is not kept open while the dialog shows. Bitmap and dialog are both
            // disposed when the dialog closes.
            using (var obraz = new Bitmap(new MemoryStream(File.ReadAllBytes(plik))))
            using (var okno = new FmGrafika(obraz))
                okno.ShowDialog();
        }

        private void btnDaneKatalogowe_Click(object sender, EventArgs e)
        {
            var artykul = ArtykulAkcji(null);
            // The list is reloaded only when ShowArticleDetails returns a non-null result.
            if (artykul != null && new ArticleDetailsHelper(artykul.Art_id, AktualnieWybranyMagazyn).ShowArticleDetails(DetailsPage.pageDaneKatalogowe, CLArtykul.Tryb.Edycji) != null)
                OdswiezListy(false);
        }

        private void btKatalog_Click(object sender, EventArgs e)
        {
            // The catalogue button shares the catalogue-data handler.
            btnDaneKatalogowe_Click(sender, e);
        }

        /// <summary>Link artykułu w przeglądarce systemu (bez schematu: http).</summary>
        private void cmiLink_Click(object sender, EventArgs e)
        {
            var artykul = ArtykulAkcji(null);
            if (artykul == null)
                return;
            // A blank or whitespace-only link shows an information message instead of opening
            // anything.
            if (artykul.LinkZewnetrzny.Trim() == "")
            {
                Teksty.Informacja(12007);
                return;
            }
            Uri adres;
            try
            {
                // UriBuilder adds the http scheme when the text has none; text it cannot parse
                // throws UriFormatException, which is reported as a warning.
                adres = new UriBuilder(artykul.LinkZewnetrzny.Trim()).Uri;
            }
            catch (UriFormatException)
            {
                Teksty.Uwaga(12008);
                return;
            }
            CLOgolne.OtworzWSystemie(adres.AbsoluteUri);
        }

        /// <summary>Nowa cena detaliczna netto w walucie listy, gdy artykuł pozwala ją modyfikować.</summary>
        private void btModyfikacjaCenDet_Click(object sender, EventArgs e)
        {
            var artykul = ArtykulAkcji(anModyfikacjaCenDet);
            if (artykul == null)
                return;
            // The article's own ModyfikacjaCenDet flag must allow the change, even when the user
            // has the action's right.
            if (!artykul.ModyfikacjaCenDet)
            {
                Teksty.Uwaga(12012);
                return;
            }
            // The number dialog opens on the current retail price with 2 decimals; its title joins
            // a text, the article's prefix and index, and the list currency name.
            decimal cena = FmWyborLiczby.FormShow(artykul.CenaDetaliczna, 2, Teksty.ZwrocTekst(1245) + " " + artykul.PrefiksIndeks +
                " (netto " + Waluty.ZwrocNazwyWalut()[Waluta] + ")", false, 0);
            // An unchanged value stores nothing and skips the reload.
            if (cena == artykul.CenaDetaliczna)
                return;
            // The entered price is in the list currency; it is multiplied by KursWaluty and
            // rounded to 2 places, halves away from zero, before saving. For example, 12.50 at
            // rate 4.30 gives 53.75.
            new ZWArtykul().ZapiszCeneDetaliczna(artykul.Art_id, decimal.Round(cena * artykul.KursWaluty, 2, MidpointRounding.AwayFromZero));
            OdswiezListy(false);
        }

        private void btStanyFilie_Click(object sender, EventArgs e)
        {
            var artykul = ArtykulAkcji(null);
            if (artykul != null)
                using (var okno = new FmTabela(btStanyFilie.Text + ": " + artykul.PrefiksIndeks, new[] { "Filia", "Magazyn", "Stan", "Rezerwacje", "Dostępne" },
                    new ZWArtykul().ZwrocStanyWFiliach(artykul.Art_id), ""))
                    okno.ShowDialog();
        }

        private void btMotoCzesci_Click(object sender, EventArgs e)
        {
            var artykul = ArtykulAkcji(null);
            if (artykul != null)
                MotoCzesci.Szukaj(artykul.Indeks);
        }

        /// <summary>Stan i cena u dostawcy online artykułu, z jego usługi.</summary>
        private void btStanCena_Click(object sender, EventArgs e)
        {
            var artykul = ArtykulAkcji(null);
            if (artykul == null)
                return;
            // An article without an online supplier only gets an information message.
            var dostawca = CLDostawcaOnLine.ZwrocDostawceArtykulu(artykul, AktualnieWybranaFilia);
            if (dostawca == null)
            {
                Teksty.Informacja(12006);
                return;
            }
            string odpowiedz;
            try
            {
                // Only IOException is caught and reported; any other exception from the query
                // leaves this handler.
                odpowiedz = dostawca.ZapytajOStanICene();
            }
            catch (IOException)
            {
                Teksty.Blad(12009);
                return;
            }
            // The heading names the article, the supplier code and the supplier's article number,
            // followed by a line break.
            string naglowek = artykul.PrefiksIndeks + " - " + dostawca.Kod + ", nr " + dostawca.NumerArtykulu + ":\n";
            // A null answer shows the heading with a fixed text instead of stock and price.
            if (odpowiedz == null)
                Teksty.Informacja(naglowek + Teksty.ZwrocTekst(12010));
            else
            {
                // The answer is split on '|': the first field is shown as stock, the second as net
                // price, and the third is appended after the price. For example, "5|12.30|PLN"
                // becomes "stan 5, cena netto 12.30 PLN".
                string[] p = odpowiedz.Split('|');
                Teksty.Informacja(naglowek + "stan " + p[0] + ", cena netto " + p[1] + " " + p[2]);
            }
        }

        private void btDokumenty_Click(object sender, EventArgs e)
        {
            // The substitute-menu documents item forces the substitutes list.
            var artykul = ArtykulAkcji(anDokumenty, sender == cmiDokumentyZamiennik);
            if (artykul != null)
                CLDokumentyArtykulu.Pokaz(artykul);
        }

        private void btAnalizy_Click(object sender, EventArgs e)
        {
            var artykul = ArtykulAkcji(anRaportSprzedazy);
            if (artykul != null)
                CLAnalizaSprzedazy.Pokaz(artykul);
        }

        /// <summary>Artykuł (albo zamiennik) z ilością podaną w oknie do otwartego zamówienia; zero - nic.</summary>
        void Zamow(bool zamiennik)
        {
            var artykul = ArtykulAkcji(anZamowienia, zamiennik);
            if (artykul == null)
                return;
            // The quantity dialog starts at 0 with 3 decimals; only a positive quantity is added
            // to the open order, so zero or a negative value does nothing.
            decimal ilosc = FmWyborLiczby.FormShow(0, 3, Teksty.ZwrocTekst(12005) + " " + artykul.PrefiksIndeks, false, 0);
            if (ilosc > 0)
                CLZamowienie.DodajDoOtwartego(artykul, ilosc);
        }

        private void btZamow_Click(object sender, EventArgs e)
        {
            // With false the article still comes from whichever list is being worked on, because
            // ArtykulAkcji also checks wybranaLista.
            Zamow(false);
        }

        /// <summary>Z menu zamienników - zamiennik; skrót Ctrl+H - artykuł listy, na której się pracuje.</summary>
        private void DodajDoZamowieniaBtnClick(object sender, EventArgs e)
        {
            Zamow(sender == dodajDoZamówieniaToolStripMenuItem);
        }

        private void btZamowZam_Click(object sender, EventArgs e)
        {
            // The substitute order button always uses the substitutes list.
            Zamow(true);
        }
    }
}
