/*
 * Keeps the article's additional numbers, barcodes and warehouse rows in step with the lists on
 * the Numbers tab. Each handler that makes a change edits the in-memory collections on Artykul (or
 * Regeneracja for warehouse data) and then refills the matching list from them, so a list is
 * rebuilt rather than patched. Numbers and barcodes reach the database only through
 * ZapiszNumeryIKody, while warehouse rows are reloaded from the database after their dialog
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.ObiektyDanych;

namespace SelroTro.Artykuly
{
    /// <summary>
    /// Kody kreskowe i numery dodatkowe artykułu (zakładka Numery), zapisywane z artykułem; dane magazynowe.
    /// </summary>
    public partial class FmDodajEdytujArtykul
    {
        private void WypelnijNumeryIKody()
        {
            WypelnijDodatkoweNumery();
            WypelnijKodyKreskowe();
        }

        private void ZapiszNumeryIKody()
        {
            // Both collections are passed whole with the article id, so what gets written is their
            // current state as edited by the handlers below.
            zwArtykul.ZapiszDodatkoweNumery(Artykul.Art_id, Artykul.DodatkoweNumery);
            zwArtykul.ZapiszKodyKreskowe(Artykul.Art_id, Artykul.KodyKreskowe);
        }

        /// <summary>Numery dodatkowe w grupach według rodzaju; Tag grupy to jej rodzaj.</summary>
        private void WypelnijDodatkoweNumery()
        {
            // Groups are cleared along with items, because clearing items alone leaves the old
            // groups in the view, and a kind whose last number was removed would keep an empty
            // group.
            lvNumery.BeginUpdate();
            lvNumery.Items.Clear();
            lvNumery.Groups.Clear();
            // Kinds with an empty list get no group, and groups appear in key order; removing the
            // last number of a kind makes its group disappear on the next refill.
            foreach (var rodzaj in Artykul.DodatkoweNumery.Where(r => r.Value.Count > 0).OrderBy(r => r.Key))
            {
                var grupa = new ListViewGroup(rodzaj.Key.ToString()) { Tag = rodzaj.Key };
                lvNumery.Groups.Add(grupa);
                foreach (string numer in rodzaj.Value)
                    lvNumery.Items.Add(new ListViewItem(numer, grupa));
            }
            lvNumery.EndUpdate();
        }

        private void UsunDodatkowyNumer(CLArtykul.RodzajNumeru rodzaj, string numer)
        {
            List<string> listaNumerow;
            // A kind missing from the dictionary is ignored, and List.Remove drops only the first
            // equal string, so a number stored twice needs two removals.
            if (Artykul.DodatkoweNumery.TryGetValue(rodzaj, out listaNumerow))
                listaNumerow.Remove(numer);
        }

        private void btNumerUsun_Click(object sender, EventArgs e)
        {
            if (lvNumery.SelectedItems.Count == 0)
                return;
            // The kind comes from the group Tag set in WypelnijDodatkoweNumery, and only the first
            // selected item is removed.
            UsunDodatkowyNumer((CLArtykul.RodzajNumeru)lvNumery.SelectedItems[0].Group.Tag, lvNumery.SelectedItems[0].Text);
            WypelnijDodatkoweNumery();
        }

        private void WypelnijKodyKreskowe()
        {
            lvKodyKreskowe.Items.Clear();
            // Each item's Tag holds the barcode object itself, which btUsunKod_Click later
            // removes.
            foreach (var kod in Artykul.KodyKreskowe)
                lvKodyKreskowe.Items.Add(kod.Kod).Tag = kod;
        }

        /// <summary>Kod sprawdzony przez FmKodKreskowy; kod, który artykuł już ma, nie dochodzi drugi raz.</summary>
        private void btDodajKod_Click(object sender, EventArgs e)
        {
            var fmKod = new FmKodKreskowy();
            if (fmKod.ShowDialog() != DialogResult.OK)
                return;
            var kod = fmKod.ZwrocKod();
            // Duplicates are judged by the Kod text alone, so a new object with an existing code
            // is dropped, but the list is refilled either way.
            if (!Artykul.KodyKreskowe.Any(k => k.Kod == kod.Kod))
                Artykul.KodyKreskowe.Add(kod);
            WypelnijKodyKreskowe();
        }

        /// <summary>
        /// Dane wiersza magazynu wybranego w lista; po zamknięciu okna wiersze artykułu wczytują się na nowo
        /// (lokalizacje magazynowe okno zapisuje od razu, także bez OK).
        /// </summary>
        private void EdytujDaneMagazynowe(ContainerListView lista, CLArtykul artykul)
        {
            if (lista.SelectedItems.Count == 0)
                return;
            var fmMagazyn = new FmDaneMagazynowe(artykul, (CLDaneMagazynowe)lista.SelectedItems[0].Tag, AktualnieWybranaFilia, trybEdycji);
            fmMagazyn.ShowDialog();
            // Rows are cleared and rebuilt from the database keyed by NrMagazynu, so a later
            // record with the same warehouse number replaces an earlier one.
            artykul.Magazyny.Clear();
            foreach (string rekord in zwArtykul.ZaladujDaneMagazynowe(artykul.Art_id))
            {
                var magazyn = new CLDaneMagazynowe(rekord.Split('|'));
                artykul.Magazyny[magazyn.NrMagazynu] = magazyn;
            }
            WypelnijDaneMagazynowe(lista, artykul);
        }

        private void btDaneMagazynowe_Click(object sender, EventArgs e)
        {
            EdytujDaneMagazynowe(clvDaneMagazynowe, Artykul);
        }

        private void btDaneMagazynoweReg_Click(object sender, EventArgs e)
        {
            EdytujDaneMagazynowe(clvRegDaneMagazynowe, Regeneracja);
        }

        private void btUsunKod_Click(object sender, EventArgs e)
        {
            if (lvKodyKreskowe.SelectedItems.Count == 0)
                return;
            // Removal uses the object stored in the Tag by WypelnijKodyKreskowe, so it matches the
            // instance held in KodyKreskowe.
            Artykul.KodyKreskowe.Remove((CLKodKreskowy)lvKodyKreskowe.SelectedItems[0].Tag);
            WypelnijKodyKreskowe();
        }
    }
}
