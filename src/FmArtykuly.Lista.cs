/*
 * Runs the module's article and substitute lists: fills the warehouse, currency, purchase-price
 * and prefix combos, builds the query parameters and loads pages, keeps paging, sorting and column
 * layout, enables actions from the selection, and routes typing, shortcuts, timers and clipboard
 * text into the quick filter. OdswiezListy is the hub that nearly every filter, view and warehouse
 * change ends in: odPoczatku true restarts from the first page when the result set changes, false
 * redraws the current page. Paging state lives in offset, _ladujGora and _ladujDol; OdswiezListy
 * sets them and tvArtykuly_ZmianaStrony reads them. The quick filter waits for timerFiltr, whose
 * tick is also called directly for Enter, Escape, start-up text and clipboard text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.ModulBazowy;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Ogolne.Abstractions.Articles;

namespace SelroTro.Artykuly
{
    /// <summary>
    /// Lista artykułów: magazyn, waluta, filtry, sortowanie, stronicowanie, kolejność kolumn, klawisze.
    /// </summary>
    public partial class FmArtykuly : FmModulBazowy
    {
        /// <summary>Kontrahent, w którego kontekście pakiet otwiera moduł (0: bez kontrahenta).</summary>
        public static int KontrId { get; set; }

        /// <summary>
        /// Set by LoadColumnsOrder; while it is false SaveColumnsOrder writes nothing, so the
        /// stored layout is not overwritten by a window that never read it.
        /// </summary>
        bool kolejnoscWczytana;
        /// <summary>
        /// Clipboard text saved when the window loses focus; null until the first deactivation, so
        /// timSchowek_Tick cannot fill the filter with text that was already on the clipboard
        /// before that.
        /// </summary>
        string schowek;

        private void WypelnijCombo()
        {
            // Warehouses are filled first, from the window's branch or the global one.
            WypelnijComboMagazynyDlaFilii();
            // DisplayMember and ValueMember are set before DataSource, so the bound KeyValuePair
            // list shows the currency name and returns its key.
            cBWaluta.DisplayMember = "Value";
            cBWaluta.ValueMember = "Key";
            cBWaluta.DataSource = Waluty.ZwrocNazwyWalut().ToList();
            cBWaluta.SelectedValue = Waluta;
            cBCenaZakupu.Items.AddRange(new object[] { Teksty.ZwrocTekst(211), Teksty.ZwrocTekst(210), Teksty.ZwrocTekst(712) });
            // The third entry is selected by default.
            cBCenaZakupu.SelectedIndex = 2;
            cBCenaZakupu.SelectionChangeCommitted += cBCenaZakupu_SelectionChangeCommitted;
            // Mono zgłasza SelectionChangeCommitted tylko po kliknięciu myszą: wybór klawiaturą w rozwiniętej
            // liście stosuje ten sam handler przy jej zamknięciu, gdy wartość się zmieniła.
            cBWaluta.DropDownClosed += (s, e) => { if (cBWaluta.SelectedValue is int waluta && waluta != Waluta) cBWaluta_SelectionChangeCommitted(s, e); };
            // Compared with the list's current RodzajCenyZakupu, so opening and closing the list
            // without a change does not reload.
            cBCenaZakupu.DropDownClosed += (s, e) => { if (cBCenaZakupu.SelectedIndex != ucArtykuly.RodzajCenyZakupu) cBCenaZakupu_SelectionChangeCommitted(s, e); };
            // The type pattern skips a null or non-int value, and an unchanged warehouse does not
            // rebuild the tables.
            cBWyborMag.DropDownClosed += (s, e) => { if (cBWyborMag.SelectedValue is int magazyn && magazyn != AktualnieWybranyMagazyn) cBWyborMag_SelectionChangeCommitted(s, e); };
            // Index 0 is an empty entry ahead of the prefix names and is selected at start.
            cbPrefiks.Items.Add("");
            cbPrefiks.Items.AddRange(Prefiksy.ZwrocPrefiksy().Keys.ToArray());
            cbPrefiks.SelectedIndex = 0;
            // Choosing a prefix copies its text into WybranyPrefiks and reloads from the first
            // page.
            cbPrefiks.SelectionChangeCommitted += (s, e) =>
            {
                WybranyPrefiks = cbPrefiks.Text;
                OdswiezListy(true);
            };
        }

        private void WypelnijComboMagazynyDlaFilii()
        {
            int filia = AktualnieWybranaFilia != 0 ? AktualnieWybranaFilia : CLOgolne.AktualnieWybranaFilia;
            // Keyed by warehouse number, with "number - name" as the shown text; for example,
            // warehouse 3 named Główny shows "3 - Główny".
            SlownikMagazynyFilii = MagazynyDlaFilii.ZwrocMagazyny(filia).Values.ToDictionary(m => m.NrMagazynu, m => m.NrMagazynu + " - " + m.Nazwa);
            cBWyborMag.DisplayMember = "Value";
            cBWyborMag.ValueMember = "Key";
            cBWyborMag.DataSource = SlownikMagazynyFilii.ToList();
        }

        /// <summary>Zaznacza w cBWyborMag bieżący magazyn, a gdy filia go nie ma - pierwszy magazyn filii.</summary>
        private void UstawMagazyn()
        {
            // blokuj_magazyn makes cBWyborMag_SelectionChangeCommitted ignore changes made here,
            // so selecting in code does not rebuild the lists.
            blokuj_magazyn = true;
            if (SlownikMagazynyFilii.ContainsKey(AktualnieWybranyMagazyn))
                cBWyborMag.SelectedValue = AktualnieWybranyMagazyn;
            else if (SlownikMagazynyFilii.Count > 0)
            {
                // With an empty dictionary neither branch runs and AktualnieWybranyMagazyn stays
                // as it was.
                cBWyborMag.SelectedIndex = 0;
                AktualnieWybranyMagazyn = (int)cBWyborMag.SelectedValue;
            }
            blokuj_magazyn = false;
        }

        private void ListaZmianaMagazynu()
        {
            // Both tables are rebuilt for the new warehouse before the reload from the first page.
            ucArtykuly.StworzTabeleArtykulow(AktualnieWybranyMagazyn);
            ucZamienniki.StworzTabeleArtykulow(AktualnieWybranyMagazyn);
            OdswiezListy(true);
        }

        /// <summary>
        /// Wczytuje stronę listy z filtrami okna (od pierwszej strony przy odPoczatku) i zaznacza
        /// poprzednio zaznaczony artykuł albo pierwszy wiersz.
        /// </summary>
        void OdswiezListy(bool odPoczatku, bool ostatni = false)
        {
            // The selected article's id is remembered for reselection; it is 0 when starting over
            // or when nothing is selected.
            int zaznaczony = odPoczatku || clvArtykuly.SelectedItems.Count == 0 ? 0 : clvArtykuly.SelectedItems[0].Id;
            if (odPoczatku)
                offset = 0;
            // Warehouse, currency and the three flags apply to both lists, so substitutes follow
            // the same filters.
            foreach (var uc in new[] { ucArtykuly, ucZamienniki })
            {
                var p = uc.Parametry;
                p.NrMagazynu = AktualnieWybranyMagazyn;
                p.Waluta = Waluta;
                p.TylkoAktywne = tylko_aktywne;
                p.TylkoNiezerowe = cbTylkoNiezerowe.Checked;
                p.TylkoNowosci = cbTylkoNowosci.Checked;
            }
            // Text filter, prefix and page offset are set only on the main list; the substitutes
            // list is not paged here.
            var pa = ucArtykuly.Parametry;
            pa.Filtr = Filtr_szukaj;
            pa.TrybFiltru = Filtr_tryb;
            pa.Prefiks = WybranyPrefiks;
            pa.Offset = offset;
            ucArtykuly.OdswiezListe(kontrahent);
            // A previous page exists when offset is above 0; a next page is assumed when this page
            // came back full. For example, with a page size of 100, 100 rows allow paging on and
            // 73 rows mark the last page.
            _ladujGora = offset > 0;
            _ladujDol = clvArtykuly.Items.Count == ucArtykuly.RozmiarStrony;
            // The remembered article is reselected if it is on the page; otherwise the last row
            // when ostatni is set, or the first row, or nothing on an empty page.
            var element = clvArtykuly.Items.FirstOrDefault(i => i.Id == zaznaczony)
                ?? (clvArtykuly.Items.Count == 0 ? null : clvArtykuly.Items[ostatni ? clvArtykuly.Items.Count - 1 : 0]);
            if (element != null)
                clvArtykuly.SetItemSelected(element, true, false, true);
            // Substitutes are reloaded for whatever is now selected.
            OdswiezZamienniki(false);
        }

        /// <summary>Zmienia sposób pokazania obu list i odświeża je bez zmiany strony.</summary>
        void UstawWidok(Action<UCListaArtykulow> zmiana)
        {
            zmiana(ucArtykuly);
            zmiana(ucZamienniki);
            OdswiezListy(false);
        }

        private void UstawPoleSort(KolumnyArtykuly kolumna, string kierunek)
        {
            // The column is stored as its numeric index in text and saved under ArtykulySort.
            poleSort = ((int)kolumna).ToString();
            ucArtykuly.Parametry.Sortowanie = (int)kolumna;
            // Only "DESC" means descending; any other text, including "", sorts ascending.
            ucArtykuly.Parametry.Malejaco = kierunek == "DESC";
            // The control's own sort is set as well as the query parameters.
            clvArtykuly.Sort((int)kolumna, kierunek == "DESC" ? SortOrder.Descending : SortOrder.Ascending, true);
            CLConfig.ZapiszKlucz("ArtykulySort", poleSort);
        }

        private void tvArtykuly_ColumnClick(object sender, ContainerListViewEventArgs e)
        {
            // Clicking a column marked NoSort changes nothing.
            if (e.ColumnHeader.SortDataType == SortDataType.NoSort)
                return;
            // The direction comes from the header's SortOrder: Descending becomes "DESC", anything
            // else ascending.
            UstawPoleSort((KolumnyArtykuly)e.ColumnHeader.Index, e.ColumnHeader.SortOrder == SortOrder.Descending ? "DESC" : "");
            // A new sort order restarts from the first page.
            OdswiezListy(true);
        }

        /// <summary>Następna albo poprzednia strona, gdy jest.</summary>
        private void tvArtykuly_ZmianaStrony(object sender, StronaEventArgs e)
        {
            // Paging past either end is ignored when the matching flag from the last load is
            // false.
            if (e.Nastepna ? !_ladujDol : !_ladujGora)
                return;
            // The offset moves by one page size and never drops below zero; for example, page size
            // 100 at offset 50 going back gives 0.
            offset = Math.Max(0, offset + (e.Nastepna ? 1 : -1) * ucArtykuly.RozmiarStrony);
            // Moving back selects the last row, so the selection stays next to the page edge that
            // was crossed.
            OdswiezListy(false, !e.Nastepna);
            // A page with rows, or the first page, is kept as loaded.
            if (clvArtykuly.Items.Count > 0 || offset == 0)
                return;
            // Poprzednia strona była ostatnią (pełną): wraca na nią.
            offset -= ucArtykuly.RozmiarStrony;
            // For example, with 200 rows and page size 100, the page at offset 100 was full, so
            // moving on gave an empty page at 200; offset returns to 100 and the last row is
            // selected.
            OdswiezListy(false, true);
            // Cleared after the reload because OdswiezListy set it true again for the full page.
            _ladujDol = false;
        }

        // Kolejność i szerokość kolumn obu list: "kolejność:szerokość;..." w CLConfig.
        private void SaveColumnsOrder()
        {
            if (!kolejnoscWczytana)
                return;
            // For example, three columns give "0:120;2:80;1:60": each entry is DisplayIndex, then
            // Width, in column order.
            CLConfig.ZapiszKlucz("ArtykulyKolumny", string.Join(";", clvArtykuly.Columns.Select(k => k.DisplayIndex + ":" + k.Width)));
            CLConfig.ZapiszKlucz("ZamiennikiKolumny", string.Join(";", clvZamienniki.Columns.Select(k => k.DisplayIndex + ":" + k.Width)));
        }

        private void LoadColumnsOrder()
        {
            // Marked before reading, so closing saves the layout even when nothing was stored yet.
            kolejnoscWczytana = true;
            foreach (var lista in new Dictionary<string, ContainerListView> { { "ArtykulyKolumny", clvArtykuly }, { "ZamiennikiKolumny", clvZamienniki } })
            {
                // Empty entries are dropped; a missing or empty value leaves the designer layout
                // in place.
                string[] kolumny = CLConfig.OdczytajWartosc(lista.Key).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                // Entries are applied by position; stored entries beyond the column count, or
                // columns beyond the stored entries, are skipped.
                for (int i = 0; i < kolumny.Length && i < lista.Value.Columns.Count; i++)
                {
                    string[] k = kolumny[i].Split(':');
                    lista.Value.Columns[i].DisplayIndex = k[0].ToInt();
                    lista.Value.Columns[i].Width = k[1].ToInt();
                }
            }
        }

        private void UstawOpis()
        {
            // The description comes from whichever list is being worked on.
            edOpis.Text = (wybranaLista == clvZamienniki ? ucZamienniki : ucArtykuly).Opis;
        }

        void Ustaw(CLAkcja akcja, bool warunek)
        {
            // An action is enabled only when the right check passes and the condition holds.
            akcja.Enabled = CLAkcja.SprawdzPrawo(akcja.Kod) && warunek;
        }

        /// <summary>Każda akcja według prawa i zaznaczenia na liście, której dotyczy.</summary>
        private void UstawPrzyciski()
        {
            bool artykul = clvArtykuly.SelectedItems.Count > 0, zamiennik = clvZamienniki.SelectedItems.Count > 0;
            // wybrany means the list being worked on has a selection.
            bool naZamienniku = wybranaLista == clvZamienniki, wybrany = naZamienniku ? zamiennik : artykul;
            // Edycja i dokumenty zamiennika dzielą przyciski z artykułem: ustawiona ostatnia wygrywa.
            var akcjeArtykulu = new[] { anEdytuj, anDokumenty };
            var akcjeZamiennika = new[] { anEdytujZamiennik, anDokumentyZamiennik };
            // The pair for the inactive list is disabled first and the active pair set afterwards,
            // so shared buttons end with the active list's state.
            foreach (var akcja in naZamienniku ? akcjeArtykulu : akcjeZamiennika)
                Ustaw(akcja, false);
            foreach (var akcja in naZamienniku ? akcjeZamiennika : akcjeArtykulu)
                Ustaw(akcja, wybrany);
            // New article and the substitutes view need no selection, only the right.
            Ustaw(anNowy, true);
            Ustaw(anpZamienniki, true);
            foreach (var akcja in new[] { anKopiuj, anUsun, anPrzelicznik, anRaportSprzedazy, anExportCennika, anModyfikacjaCenDet, anZdjecia, anZamowienia })
                Ustaw(akcja, wybrany);
            // A new substitute needs the Zamienniki property and a selected article.
            Ustaw(anNowyZamiennik, Zamienniki && artykul);
            Ustaw(anPrzejdzDoArt, zamiennik);
            Ustaw(anZamowieniaZam, zamiennik);
            // Usuwanie i typ ustawia clvZamienniki_SelectedItemsChanged (tylko zamienniki ręczne).
            foreach (var akcja in new[] { anUsunZamiennik, anTypZamiennik })
                Ustaw(akcja, zamiennik && akcja.Enabled);
            btTypZamiennik.Enabled = anTypZamiennik.Enabled;
            cmiZamow.Enabled = anZamowienia.Enabled;
            dodajDoZamówieniaToolStripMenuItem.Enabled = anZamowieniaZam.Enabled;
            // The warehouse data button uses its action's current Enabled, which this method does
            // not set, together with the selection.
            btStanMinMax.Enabled = anpDaneMagazynowe.Enabled && wybrany;
            // These items have no action object, so they follow the selection alone with no right
            // check.
            foreach (ToolStripItem przycisk in new ToolStripItem[] { btKartaKontowa, btGrafika, btnDaneKatalogowe, cmiDaneKatalogowe, btLinkZewnetrzny,
                cmiLink, btMotoCzesci, btStanCena, btStanyFilie, btKatalog })
                przycisk.Enabled = wybrany;
            btWybierz.Enabled = wybrany;
        }

        private void tvArtykuly_SelectedItemsChanged(object sender, EventArgs e)
        {
            ucArtykuly.UstawOpisArtykuluKolory();
            UstawOpis();
            UstawPrzyciski();
            // Restarting the timer on each selection change delays its tick until the selection
            // stops changing.
            timZamienniki.Stop();
            timZamienniki.Start();
        }

        #region Filtry

        private void edFiltr_Enter(object sender, EventArgs e)
        {
            edFiltr.SelectAll();
        }

        private void edFiltr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // filtrEnter makes the tick move focus to the list; the tick is called directly so
                // Enter applies the filter at once instead of waiting for the timer.
                filtrEnter = true;
                timerFiltr_Tick(null, null);
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Down)
            {
                // Down moves from the filter box into the list.
                clvArtykuly.Focus();
                e.Handled = true;
            }
        }

        private void edFiltr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter obsługuje KeyDown; tu bez dźwięku pola jednowierszowego.
            e.Handled = e.KeyChar == (char)Keys.Return;
        }

        /// <summary>Szybki filtr działa po chwili bez pisania (timerFiltr).</summary>
        private void edFiltr_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter and Down were handled in KeyDown, so they do not restart the timer.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                return;
            timerFiltr.Stop();
            timerFiltr.Start();
        }

        private void timerFiltr_Tick(object sender, EventArgs e)
        {
            timerFiltr.Stop();
            string filtr = edFiltr.Text.Trim();
            // The text is trimmed, so adding only a trailing space does not reload; a changed
            // filter restarts from the first page.
            if (filtr != ucArtykuly.Parametry.FiltrSzybki)
            {
                ucArtykuly.Parametry.FiltrSzybki = filtr;
                OdswiezListy(true);
            }
            // The clear button is enabled while either the quick or the dialog filter has text.
            btCzyscFiltr.Enabled = filtr != "" || Filtr_szukaj != "";
            if (filtrEnter)
                clvArtykuly.Focus();
            // Reset so later timer ticks do not move focus.
            filtrEnter = false;
        }

        private void btUstawFiltr_Click(object sender, EventArgs e)
        {
            using (var fmFiltr = new FmFiltr(Filtr_szukaj, Filtr_tryb))
            {
                if (fmFiltr.ShowDialog(this) != DialogResult.OK)
                    return;
                // Three values are kept: the filter passed to the query, the user's input shown in
                // edFiltrSzukaj, and the filter mode.
                Filtr_szukaj = fmFiltr.ZwrocFiltr();
                Filtr_User_Input = fmFiltr.ReturnUserFiltrValue();
                Filtr_tryb = fmFiltr.ZwrocTrybFiltrowania();
            }
            edFiltrSzukaj.Text = Filtr_User_Input;
            // With edFiltrSzukaj visible, tvArtykuly_KeyPress stops sending typed characters to
            // the quick filter.
            edFiltrSzukaj.Visible = btCzyscFiltr.Enabled = true;
            OdswiezListy(true);
        }

        private void btCzyscFiltr_Click(object sender, EventArgs e)
        {
            // Both the query filter and the shown input are cleared, and the box is hidden again.
            Filtr_szukaj = Filtr_User_Input = edFiltrSzukaj.Text = "";
            edFiltrSzukaj.Visible = btCzyscFiltr.Enabled = false;
            edFiltr.Clear();
            // The parameter is reset here because clearing edFiltr alone changes only the text
            // box.
            ucArtykuly.Parametry.FiltrSzybki = "";
            OdswiezListy(true);
        }

        private void rBZmienAktywne_CheckedChanged(object sender, EventArgs e)
        {
            // tylko_aktywne follows rBTylkoAktywne and is passed to both lists at the next reload.
            tylko_aktywne = rBTylkoAktywne.Checked;
            OdswiezListy(true);
        }

        private void cbTylkoNiezerowe_CheckedChanged(object sender, EventArgs e)
        {
            OdswiezListy(true);
        }

        private void cbTylkoNowosci_CheckedChanged(object sender, EventArgs e)
        {
            OdswiezListy(true);
        }

        private void cBStanRezerwy_CheckStateChanged(object sender, EventArgs e)
        {
            // A view change keeps the current page, since UstawWidok reloads with false.
            UstawWidok(uc => uc.WidokStanow = cBStanRezerwy.Checked);
        }

        private void cBCenaZakupu_SelectionChangeCommitted(object sender, EventArgs e)
        {
            UstawWidok(uc => uc.RodzajCenyZakupu = cBCenaZakupu.SelectedIndex);
        }

        private void cBWaluta_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A currency change keeps the page and the selection.
            Waluta = (int)cBWaluta.SelectedValue;
            OdswiezListy(false);
        }

        /// <summary>Lista rozwinięta na szerokość najdłuższej nazwy magazynu.</summary>
        private void cBWyborMag_DropDown(object sender, EventArgs e)
        {
            // The width is the larger of the combo width and the widest measured name plus 20
            // pixels; DefaultIfEmpty(0) keeps Max from failing on an empty dictionary.
            cBWyborMag.DropDownWidth = Math.Max(cBWyborMag.Width, SlownikMagazynyFilii.Values.Select(n => TextRenderer.MeasureText(n, cBWyborMag.Font).Width + 20).DefaultIfEmpty(0).Max());
        }

        private void cBWyborMag_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Ignores changes made by UstawMagazyn.
            if (blokuj_magazyn)
                return;
            AktualnieWybranyMagazyn = (int)cBWyborMag.SelectedValue;
            ListaZmianaMagazynu();
        }

        #endregion

        #region Klawisze i zdarzenia okna

        /// <summary>Znaki pisane na liście trafiają do szybkiego filtra.</summary>
        private void tvArtykuly_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing is ignored when the quick filter is hidden, when the dialog filter is shown,
            // or for control characters other than backspace.
            if (!edFiltr.Visible || edFiltrSzukaj.Visible || char.IsControl(e.KeyChar) && e.KeyChar != '\b')
                return;
            // Backspace removes the last character and other characters are appended in upper
            // case; for example, "AB" plus 'c' gives "ABC", and backspace on an empty box leaves
            // it empty.
            edFiltr.Text = e.KeyChar == '\b' ? edFiltr.Text.Substring(0, Math.Max(0, edFiltr.Text.Length - 1)) : edFiltr.Text + char.ToUpper(e.KeyChar);
            e.Handled = true;
            timerFiltr.Stop();
            timerFiltr.Start();
        }

        /// <summary>Enter edytuje artykuł albo (okno wyboru) go wybiera; skróty menu kontekstowego listy.</summary>
        private void tvArtykuly_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter goes the same way as a double-click: select in choice mode, otherwise edit.
            if (e.KeyData == Keys.Return)
            {
                tvArtykuly_DoubleClick(sender, e);
                e.Handled = true;
            }
            else
                e.Handled = SkrotMenu(cmArtykul, e.KeyData);
        }

        bool SkrotMenu(ContextMenuStrip menu, Keys klawisze)
        {
            // Only top-level ToolStripMenuItem entries are searched, and the first enabled exact
            // match is used.
            var pozycja = menu.Items.OfType<ToolStripMenuItem>().FirstOrDefault(p => p.ShortcutKeys == klawisze && p.Enabled);
            if (pozycja != null)
                pozycja.PerformClick();
            return pozycja != null;
        }

        /// <summary>Escape na liście czyści szybki filtr.</summary>
        private void clvArtykuly_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape works only on a non-empty filter, and the cleared filter is applied at once.
            if (e.KeyCode == Keys.Escape && edFiltr.Text != "")
            {
                edFiltr.Clear();
                timerFiltr_Tick(null, null);
            }
        }

        private void tvArtykuly_DoubleClick(object sender, EventArgs e)
        {
            if (Wybor_Enter)
                btWybierz_Click(sender, e);
            else
                btEdytuj_Click(sender, e);
        }

        /// <summary>Okno otwarte do wyboru (Wybor_Enter): wybrany artykuł w Artykul, okno zamyka się z OK.</summary>
        private void btWybierz_Click(object sender, EventArgs e)
        {
            Artykul = ArtykulAkcji(null);
            // DialogResult.None keeps the window open when nothing is selected.
            DialogResult = Artykul == null ? DialogResult.None : DialogResult.OK;
        }

        private void btZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Skróty z podpisów okna (Ctrl+litera).</summary>
        private void FmArtykuly_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Ctrl without Alt is handled; Ctrl+Shift combinations still reach the switch.
            if (!e.Control || e.Alt)
                return;
            // Set for every matched key; the default branch clears it, so unmatched keys stay
            // unhandled.
            flagaKeyDown = true;
            switch (e.KeyCode)
            {
                case Keys.R: OdswiezListy(false); break;
                case Keys.S: btMotoCzesci_Click(sender, e); break;
                case Keys.OemQuestion: btStanyFilie_Click(sender, e); break;
                case Keys.G: btStanCena_Click(sender, e); break;
                case Keys.H: DodajDoZamowieniaBtnClick(sender, e); break;
                case Keys.L: btStanMinMax_Click(sender, e); break;
                case Keys.F: btUstawFiltr_Click(sender, e); break;
                // Toggling the checkbox raises CheckStateChanged, which reapplies the stock view
                // to both lists.
                case Keys.Q: cBStanRezerwy.CheckState = cBStanRezerwy.Checked ? CheckState.Unchecked : CheckState.Checked; break;
                case Keys.B:
                    // Each list flips its own Brutto flag, and the label then follows the main
                    // list.
                    UstawWidok(uc => uc.Brutto = !uc.Brutto);
                    edNettoBrutto.Text = ucArtykuly.Brutto ? "Ceny brutto" : "Ceny netto";
                    break;
                // Ctrl+M turns margin on; if margin was already shown the percent flag flips,
                // otherwise it becomes true. For example, margin on and percent true gives percent
                // false. Ctrl+A does the same for the other mode: from margin it sets percent
                // true, otherwise it flips percent.
                case Keys.M: UstawWidok(uc => { uc.MarzaProcent = !uc.Marza || !uc.MarzaProcent; uc.Marza = true; }); break;
                case Keys.A: UstawWidok(uc => { uc.MarzaProcent = uc.Marza || !uc.MarzaProcent; uc.Marza = false; }); break;
                case Keys.P:
                    // pokazCeny is toggled once and applied to both lists, so they cannot drift
                    // apart.
                    pokazCeny = !pokazCeny;
                    UstawWidok(uc => uc.PokazCeny = pokazCeny);
                    break;
                case Keys.W: Rozwin(cBWaluta); break;
                case Keys.E: Rozwin(cBCenaZakupu); break;
                case Keys.T: Rozwin(cBWyborMag); break;
                default: flagaKeyDown = false; break;
            }
            e.Handled = e.SuppressKeyPress = flagaKeyDown;
        }

        static void Rozwin(ComboBox combo)
        {
            // The combo gets focus before it drops down, so keys then go to its list.
            combo.Focus();
            combo.DroppedDown = true;
        }

        private void FmArtykuly_Load(object sender, EventArgs e)
        {
            // KeyPreview lets FmArtykuly_KeyDown see shortcuts before the focused control.
            KeyPreview = true;
            if (KontrId != 0)
                kontrahent = new CLKontrahent(KontrId);
            btWybierz.Visible = Wybor_Enter;
            splitArtykulyZamienniki.Panel2Collapsed = !btZamienniki.Checked;
            edNettoBrutto.Text = ucArtykuly.Brutto ? "Ceny brutto" : "Ceny netto";
            lbDataOferty.Text = "";
            // The warehouse is taken from the combo, or 1 when the combo has no selection.
            UstawMagazynFilie(CLOgolne.AktualnieWybranaFilia, cBWyborMag.SelectedValue == null ? 1 : (int)cBWyborMag.SelectedValue);
        }

        /// <summary>Na start: artykuł ArtNaPoczatek w szybkim filtrze, kursor w filtrze.</summary>
        private void FmArtykuly_Shown(object sender, EventArgs e)
        {
            if (ArtNaPoczatek != "")
            {
                edFiltr.Text = ArtNaPoczatek;
                timerFiltr_Tick(null, null);
            }
            edFiltr.Focus();
        }

        private void FmArtykuly_Activated(object sender, EventArgs e)
        {
            // Refresh and clipboard timers run only while the window is active; the clipboard
            // timer also needs _sprawdzajSchowek.
            timOdswiez.Start();
            if (_sprawdzajSchowek)
                timSchowek.Start();
        }

        private void FmArtykuly_Deactivate(object sender, EventArgs e)
        {
            timOdswiez.Stop();
            timSchowek.Stop();
            // The clipboard is saved on leaving, so on return only text copied meanwhile differs
            // and reaches the filter.
            schowek = Clipboard.ContainsText() ? Clipboard.GetText().Trim() : "";
        }

        /// <summary>Co minutę aktywnego okna odświeża bieżącą stronę (stany zmieniają inni).</summary>
        private void timOdswiez_Tick(object sender, EventArgs e)
        {
            // The counter makes the reload happen on every twelfth tick, keeping the current page
            // and selection.
            if (++licznikOdswiez < 12)
                return;
            licznikOdswiez = 0;
            OdswiezListy(false);
        }

        /// <summary>
        /// Po powrocie do okna: tekst (jedna linia) skopiowany w innym programie trafia do szybkiego filtra.
        /// </summary>
        private void timSchowek_Tick(object sender, EventArgs e)
        {
            // Stopped first, so each activation checks the clipboard once.
            timSchowek.Stop();
            string tekst = Clipboard.ContainsText() ? Clipboard.GetText().Trim() : "";
            // Applied only when a saved text exists and the new text differs, is non-empty, at
            // most 50 characters, on one line, and the quick filter is shown; for example,
            // "abc-12" copied elsewhere becomes filter "ABC-12".
            if (schowek != null && tekst != schowek && tekst != "" && tekst.Length <= 50 && !tekst.Contains("\n") && edFiltr.Visible)
            {
                edFiltr.Text = tekst.ToUpper();
                timerFiltr_Tick(null, null);
            }
            // The saved text is updated even when not applied, so the same clipboard text is not
            // used twice.
            schowek = tekst;
        }

        private void FmArtykuly_FormClosed(object sender, FormClosedEventArgs e)
        {
            timOdswiez.Stop();
            timSchowek.Stop();
            timZamienniki.Stop();
            // The timers are stopped before the column layout of both lists is saved.
            SaveColumnsOrder();
        }

        private void llColorLegend_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Teksty.Informacja("Kolory wierszy list:\nszary - artykuł nieaktywny\nczerwony - brak na stanie magazynu\nzielony - nowość");
        }

        #endregion
    }
}
