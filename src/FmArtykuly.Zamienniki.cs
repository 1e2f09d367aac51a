/*
 * Manages the replacement-article panel under the article list, a barcode lookup box and a
 * pallet-storage tab for the selected article. Every change to the panel, filter, selection or
 * replacement links goes through OdswiezZamienniki, which puts the selected article's id and flags
 * into ucZamienniki.Parametry, reloads the list and reapplies the user's sort. A timer tick does
 * the same refresh and also fills the pallet list. PokazArtykul is shared by scanning and by
 * jumping to a replacement; if the article is not on the current list it narrows the quick filter
 * to find it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.ModulBazowy;
using SelroTro.ObiektyDanych;
using SelroTro.Zwrotnica;

namespace SelroTro.Artykuly
{
    /// <summary>
    /// Zamienniki artykułu zaznaczonego wyżej, panel skanowania kodów, magazyn paletowy.
    /// </summary>
    public partial class FmArtykuly : FmModulBazowy
    {
        /// <summary>
        /// Built by UstawTabeleMagazynPaletowy and filled in timZamienniki_Tick, so that setup has
        /// to run before the timer first fires.
        /// </summary>
        ContainerListView clvPaletowy;

        /// <summary>Zamienniki zaznaczonego artykułu (gdy panel jest widoczny); wszystkie: bez filtrów okna.</summary>
        void OdswiezZamienniki(bool wszystkie)
        {
            var p = ucZamienniki.Parametry;
            // With the panel hidden or nothing selected the id is 0, so the list is asked for
            // article 0 rather than the previous article's replacements.
            p.ArtId = Zamienniki && clvArtykuly.SelectedItems.Count > 0 ? clvArtykuly.SelectedItems[0].Id : 0;
            p.Wszystkie = wszystkie;
            ucZamienniki.OdswiezListe(kontrahent);
            // Reloading replaces the rows, so each stored sort column is applied again to keep the
            // user's order.
            foreach (var kolumna in clvZamienniki.SortColumns)
                clvZamienniki.Sort(kolumna.Index, kolumna.SortOrder, false);
            UstawPrzyciski();
        }

        private void timZamienniki_Tick(object sender, EventArgs e)
        {
            // Stopping first makes each timer start cause exactly one refresh.
            timZamienniki.Stop();
            OdswiezZamienniki(false);
            clvPaletowy.Items.Clear();
            if (clvArtykuly.SelectedItems.Count > 0)
                foreach (string rekord in new ZWArtykul().ZwrocLokalizacjePaletowe(clvArtykuly.SelectedItems[0].Id))
                {
                    // Each record is split on '|': field 0 becomes the row text and field i goes
                    // to subitem i. For example, "a|b|c" gives row "a" with subitems "b" and "c".
                    string[] pola = rekord.Split('|');
                    var element = clvPaletowy.Items.Add(pola[0]);
                    for (int i = 1; i < pola.Length; i++)
                        element.SubItems[i].Text = pola[i];
                }
        }

        private void btZamienniki_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the toolbar button and the menu item in the same state. The refresh then uses
            // the new Zamienniki value.
            Zamienniki = cmiZamienniki.Checked = btZamienniki.Checked;
            splitArtykulyZamienniki.Panel2Collapsed = !Zamienniki;
            OdswiezZamienniki(false);
        }

        private void cmiZamienniki_Click(object sender, EventArgs e)
        {
            // Only toggles the button; its CheckedChanged handler does the syncing and the
            // refresh.
            btZamienniki.Checked = !btZamienniki.Checked;
        }

        private void btLoadAllSubstitute_Click(object sender, EventArgs e)
        {
            OdswiezZamienniki(true);
        }

        private void TylkoPriorytetoweCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            // The flag stays in Parametry, so later refreshes keep applying it until the box is
            // cleared.
            ucZamienniki.Parametry.TylkoPriorytetowe = TylkoPriorytetoweCheckbox.Checked;
            OdswiezZamienniki(false);
        }

        private void splitZamienniki_Panel2_Enter(object sender, EventArgs e)
        {
            // Makes the description and button state follow the replacement list while it has
            // focus.
            wybranaLista = clvZamienniki;
            UstawOpis();
            UstawPrzyciski();
        }

        CLZamiennik WybranyZamiennik
        {
            get { return clvZamienniki.SelectedItems.Count == 0 ? null : (CLZamiennik)clvZamienniki.SelectedItems[0].Tag; }
        }

        /// <summary>Zamiennik wybrany w drugim oknie artykułów otwartym do wyboru.</summary>
        private void btNowyZamiennik_Click(object sender, EventArgs e)
        {
            // Only runs when the action is allowed and an article is selected on the main list.
            if (!anNowyZamiennik.Enabled || clvArtykuly.SelectedItems.Count == 0)
                return;
            int artId = clvArtykuly.SelectedItems[0].Id;
            using (var wybor = new FmArtykuly(null) { Wybor_Enter = true })
                if (wybor.ShowDialog(this) == DialogResult.OK && wybor.Artykul != null && wybor.Artykul.Art_id != artId)
                    new ZWArtykul().DodajZamiennik(artId, wybor.Artykul.Art_id);
            OdswiezZamienniki(false);
        }

        private void btUsunZamiennik_Click(object sender, EventArgs e)
        {
            var zamiennik = WybranyZamiennik;
            if (zamiennik == null || !anUsunZamiennik.Enabled)
                return;
            var element = clvZamienniki.SelectedItems[0];
            // The question names the replacement by the text of its first two columns.
            if (Teksty.Pytanie("Usunąć zamiennik " + element.SubItems[0].Text + " " + element.SubItems[1].Text + "?") != DialogResult.Yes)
                return;
            new ZWArtykul().UsunZamiennik(zamiennik.ArtIdArtykulu, zamiennik.ArtIdZamiennika);
            OdswiezZamienniki(false);
        }

        void UstawTypZamiennika(string typ)
        {
            var zamiennik = WybranyZamiennik;
            if (zamiennik == null || !anTypZamiennik.Enabled)
                return;
            // The type code goes through unchanged: "J" from the one-way button, "D" from the
            // two-way button.
            new ZWArtykul().UstawTypZamiennika(zamiennik.ArtIdArtykulu, zamiennik.ArtIdZamiennika, typ);
            OdswiezZamienniki(false);
        }

        private void btTypZamJednokier_Click(object sender, EventArgs e)
        {
            UstawTypZamiennika("J");
        }

        private void btTypZamDwukier_Click(object sender, EventArgs e)
        {
            UstawTypZamiennika("D");
        }

        /// <summary>Zaznacza zamiennik na liście artykułów.</summary>
        private void btnPrzejdzDoArtykulu_Click(object sender, EventArgs e)
        {
            if (WybranyZamiennik != null)
                PokazArtykul(WybranyZamiennik.ArtId);
        }

        /// <summary>
        /// Zaznacza artykuł na liście; gdy go nie ma na bieżącej stronie, szybki filtr dostaje jego
        /// prefiks i indeks. false, gdy i tak go nie widać.
        /// </summary>
        bool PokazArtykul(int artId)
        {
            var element = clvArtykuly.Items.FirstOrDefault(i => i.Id == artId);
            if (element == null)
            {
                var artykul = CLArtykul.ZwrocArtykul(artId, KontrId, Waluta, false, AktualnieWybranyMagazyn);
                // The filter becomes prefix, a space and index. It then runs at once instead of
                // waiting for its timer, and stays set after the jump.
                edFiltr.Text = artykul.Prefiks + " " + artykul.Indeks;
                timerFiltr_Tick(null, null);
                element = clvArtykuly.Items.FirstOrDefault(i => i.Id == artId);
            }
            if (element == null)
                return false;
            clvArtykuly.SetItemSelected(element, true, false, true);
            clvArtykuly.Focus();
            return true;
        }

        private void clvZamienniki_DoubleClick(object sender, EventArgs e)
        {
            btEdytuj_Click(sender, e);
        }

        /// <summary>Ctrl+Enter przechodzi do artykułu; skróty menu kontekstowego zamienników.</summary>
        private void clvZamienniki_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.Return))
            {
                btnPrzejdzDoArtykulu_Click(sender, e);
                e.Handled = true;
            }
            else
                e.Handled = SkrotMenu(cmZamienniki, e.KeyData);
        }

        /// <summary>Zaznacza artykuł o zeskanowanym kodzie kreskowym albo mówi, że go nie ma.</summary>
        private void btZatwierdzSkan_Click(object sender, EventArgs e)
        {
            string kod = edKod.Text.Trim();
            if (kod == "")
                return;
            int artId = new ZWArtykul().ZwrocArtIdKodu(kod);
            // An id of 0 means the code is unknown. False from PokazArtykul means the article was
            // found but is still not on the list; both cases give the same warning.
            if (artId == 0 || !PokazArtykul(artId))
                Teksty.Uwaga("Nie znaleziono artykułu o kodzie kreskowym " + kod);
            // Selecting the text lets the next scan overwrite it.
            edKod.SelectAll();
        }

        private void btWyczyscSkan_Click(object sender, EventArgs e)
        {
            edKod.Clear();
            edKod.Focus();
        }

        /// <summary>Zakładka magazynu paletowego: lokalizacje zaznaczonego artykułu (kolumny kol*).</summary>
        private void UstawTabeleMagazynPaletowy()
        {
            clvPaletowy = new ContainerListView { Dock = DockStyle.Fill };
            // The column order must match the order of the '|' fields read in timZamienniki_Tick,
            // because field i is written to column i.
            var kolumny = new[] { kolPrefiks, kolIndeks, kolNrMagazynu, kolRzad, kolRegal, kolPoziom, kolPrzegroda, kolStan };
            foreach (var kolumna in kolumny)
                kolumna.Text = kolumna.Text.TrimStart('_');
            clvPaletowy.Columns.AddRange(kolumny);
            var strona = new TabPage("Magazyn paletowy");
            strona.Controls.Add(clvPaletowy);
            tabControl1.TabPages.Add(strona);
        }
    }
}
