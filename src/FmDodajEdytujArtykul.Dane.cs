/*
 * Fills the add/edit article window, applies the user's rights, keeps the linked price fields in
 * step, and validates and saves the article. WypelnijCombo must run before WypelnijDaneDoEdycji,
 * because loading reads the prefix and user dictionaries it builds and sets combo values by key.
 * Loading turns a source article into a fresh copy when a copy mode is active. Saving checks the
 * fields, copies them back into Artykul, inserts or updates it, and then stores the special price
 * and numbers with the resulting id. The price fields share NettoPLN and Marza: netto in the sales
 * currency, net PLN, gross PLN and the margin are recomputed together on each edit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BibliotekiKlasPomocniczych;
using SelroTro.Komponenty.TreeList;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;

namespace SelroTro.Artykuly
{
    /// <summary>
    /// Wypełnienie okna, prawa, ceny i zapis. Tryb Nowy bez artykułu tworzy nowy artykuł; Nowy z
    /// artykułem i trybem kopiowania KopiujBezZamiennikow / KopiujZamiennikami tworzy jego kopię
    /// (artykuł źródłowy _art_id_zr); Edycji i Szybki zmieniają podany artykuł.
    /// </summary>
    public partial class FmDodajEdytujArtykul
    {
        /// <summary>
        /// Maps prefix to its name; built in WypelnijCombo and used to fill the prefix description
        /// label.
        /// </summary>
        private Dictionary<string, string> nazwyPrefiksow;
        /// <summary>
        /// Maps user id to name. It holds no entry for the blank 0 item in the manager combo.
        /// </summary>
        private Dictionary<int, string> nazwyUzytkownikow;

        /// <summary>
        /// The key comes from the first '|' field through klucz, the text from the last field. For
        /// example, "5|23%" with int.Parse gives 5 → "23%". A record without '|' uses the same
        /// field for both, and int.Parse throws on a non-number.
        /// </summary>
        static List<KeyValuePair<T, string>> Slownik<T>(IEnumerable<string> rekordy, Func<string, T> klucz)
        {
            return rekordy.Select(r => r.Split('|')).Select(p => new KeyValuePair<T, string>(klucz(p[0]), p[p.Length - 1])).ToList();
        }

        static void Powiaz<T>(ComboBox combo, List<KeyValuePair<T, string>> pozycje)
        {
            // With these members set, SelectedValue reads and writes the Key of each pair.
            combo.DisplayMember = "Value";
            combo.ValueMember = "Key";
            combo.DataSource = pozycje;
        }

        private void WypelnijCombo()
        {
            nazwyPrefiksow = Slownik(zwArtykul.ZwrocPrefiksy(), p => p).ToDictionary(p => p.Key, p => p.Value);
            cbPrefiks.Items.AddRange(nazwyPrefiksow.Keys.ToArray());
            cbJedMiary.Items.AddRange(zwArtykul.ZwrocJednostkiMiary());
            // Each rate becomes "key|value%" in key order. For example, key 1 with value 23 gives
            // "1|23%", and 8.50 shows as "8.5%".
            var stawki = StawkiVat.ZwrocWartoscVat().OrderBy(s => s.Key).Select(s => s.Key + "|" + s.Value.ToString("0.##") + "%").ToArray();
            // Each combo gets its own list; two combos bound to one list on the same form share
            // one position, so choosing in one would move the other.
            Powiaz(cbVat, Slownik(stawki, int.Parse));
            Powiaz(cbRegStawkaVat, Slownik(stawki, int.Parse));
            Powiaz(cbWalutaCZb, Waluty.ZwrocNazwyWalut().ToList());
            Powiaz(cbRegWalutaZbytu, Waluty.ZwrocNazwyWalut().ToList());
            var uzytkownicy = Slownik(zwArtykul.ZwrocUzytkownikow(), int.Parse);
            // The dictionary is built before the blank 0 entry is added, so "no manager" appears
            // only in the combo.
            nazwyUzytkownikow = uzytkownicy.ToDictionary(u => u.Key, u => u.Value);
            uzytkownicy.Insert(0, new KeyValuePair<int, string>(0, ""));
            Powiaz(cbMenager, uzytkownicy);
            // The key is the bare GTU code; the shown text is "code - description". The blank ""
            // item added in front stands for no code.
            var gtu = zwArtykul.ZwrocKodyGtu().Select(r => r.Split('|')).Select(p => new KeyValuePair<string, string>(p[0], p[0] + " - " + p[1])).ToList();
            gtu.Insert(0, new KeyValuePair<string, string>("", ""));
            Powiaz(cbKodGTU, gtu);
        }

        private void PrzypiszTekstyDoKontrolek()
        {
            pageDaneKatalogowe.Text = Teksty.ZwrocTekst(1569);
            gbDaneMagazynowe.Text = btDaneMagazynowe.Text = gbDaneMagReg.Text = btDaneMagazynoweReg.Text = Teksty.ZwrocTekst(297);
            lbOpis.Text = Teksty.ZwrocTekst(176) + ":";
            lbGrupaRab.Text = Teksty.ZwrocTekst(123) + ":";
            // Text 398 or 979 is chosen by the margin/markup setting. The unit below is "%" or
            // "PLN" by the calculation type, and both are also set for the regeneration panel.
            lbMarzaNarzut.Text = label23.Text = Teksty.ZwrocTekst(CLOgolne.MarzaNarzut == MarzaNarzut.Marza ? 398 : 979) + ":";
            lbMarzaTyp.Text = label24.Text = CLOgolne.TypMarzyNarzutu == TypOblMarzyNarzutu.Procenty ? "%" : "PLN";
            // Both store lists, the article's and the regeneration's, get the same headers.
            foreach (var kolumny in new[] { clvDaneMagazynowe.Columns, clvRegDaneMagazynowe.Columns })
            {
                kolumny[(int)KolumnyDaneMagazynowe.Magazyn].Text = Teksty.ZwrocTekst(296);
                kolumny[(int)KolumnyDaneMagazynowe.Stan_calkowity].Text = Teksty.ZwrocTekst(714);
                kolumny[(int)KolumnyDaneMagazynowe.Stan_rezerwacji].Text = Teksty.ZwrocTekst(716);
                kolumny[(int)KolumnyDaneMagazynowe.Stan_WZ].Text = Teksty.ZwrocTekst(715);
                kolumny[(int)KolumnyDaneMagazynowe.Cena_zakupu].Text = Teksty.ZwrocTekst(214);
            }
            btAnuluj.Text = ProfiResource.Anuluj;
        }

        private void WypelnijDaneDoEdycji()
        {
            // With no article given, a blank one is created in the default currency for the
            // current store.
            if (Artykul == null)
                Artykul = CLArtykul.Nowy(CLOgolne.WalutaDomyslna, AktualnieWybranyMagazyn);
            WczytajNumeryPowiazaneDostawcow();
            if (trybEdycji == CLArtykul.Tryb.Nowy && trybKopi != CLArtykul.TrybKopiowania.Artykul)
            {
                // Kopia: nowy artykuł z danymi źródła, bez jego odpowiednika regenerowanego.
                var zrodlo = Artykul;
                Artykul = zrodlo.ZwrocKopie();
                // Id 0 makes Zapisz insert a new row. The copy gets no regeneration link, today's
                // date and the current user as creator, and the source's lists through
                // KopiujLisTy.
                Artykul.Art_id = 0;
                Artykul.ArtIdRegeneracji = 0;
                Artykul.DataUtworzenia = DateTime.Today;
                Artykul.Utworzyl = CLUzytkownik.Uzytkownik.Uzyt_id;
                Artykul.KopiujListy(zrodlo);
            }
            var a = Artykul;
            cbPrefiks.SelectedItem = a.Prefiks;
            string nazwaPrefiksu;
            // The label stays blank for a null or unknown prefix.
            lbOpisOpis.Text = a.Prefiks != null && nazwyPrefiksow.TryGetValue(a.Prefiks, out nazwaPrefiksu) ? nazwaPrefiksu : "";
            edIndeks.Text = a.Indeks;
            edIndeks2.Text = a.Indeks2;
            edNazwa.Text = a.Nazwa;
            edOpis.Text = a.Opis;
            cbJedMiary.SelectedItem = a.Jm;
            cbMenager.SelectedValue = a.Opiekun;
            edDataUtworzenia.Text = a.DataUtworzenia.ToShortDateString();
            string utworzyl;
            lbUtworzyl.Text = nazwyUzytkownikow.TryGetValue(a.Utworzyl, out utworzyl) ? utworzyl : "";
            chbAktywny.Checked = a.Aktywny;
            chbOferowany.Checked = a.Oferowany;
            // Exactly one of T, U, R and Z matches the kind code; any other code leaves all four
            // cleared.
            rbTowar.Checked = a.Rodzaj == 'T';
            rbUsluga.Checked = a.Rodzaj == 'U';
            rbReklama.Checked = a.Rodzaj == 'R';
            rbZestaw.Checked = a.Rodzaj == 'Z';
            chbRegeneracja.Checked = a.ArtIdRegeneracji != 0;
            ucArticleColor.Kolor = a.Kolor;
            edNrOryginalu.Text = a.NrOryginalu;
            edNrMotonet.Text = a.NrMotonet;
            edProducent.Text = a.Producent;
            edDostawca.Text = a.Dostawca;
            edNrDostawcy.Text = a.NrDostawcy;
            edTecDocNr.Text = a.TecDocNr;
            edDlNr.Text = a.DlNr;

            cbWalutaCZb.SelectedValue = a.WalutaZbytu;
            cbVat.SelectedValue = a.NrStawkiVat;
            // The stored PLN price is shown in the sales currency. For example, 123.00 PLN at a
            // rate of 4.00 shows 30.75.
            edPodstCenaZbytuNetto.Text = (a.CenaDetalicznaPLN / zwArtykul.ZwrocKursWaluty(a.WalutaZbytu)).ToString("0.00");
            edCenaBazowa.Text = a.CenaBazowa.ToString("0.00");
            chbCenaBazowa.Checked = a.CenaBazowaAuto;
            edKaucja.Text = a.Kaucja.ToString("0.00");
            edPrzelicznikPrefiks.Text = a.Przelicznik.ToString("0.####");
            cbModyfCenDet.Checked = a.ModyfikacjaCenDet;
            edIloscSprzedazna.Value = a.IloscSprzedazna;
            edIloscOpakA.Value = a.IloscOpakowanie;
            edIloscPaletowa.Value = a.IloscPaletowa;
            edIloscOpakM.Value = a.IloscOpakowanieMag;
            WypelnijDaneMagazynowe(clvDaneMagazynowe, a);

            edPkwiu.Text = a.Pkwiu;
            edTaryfaCelna.Text = a.TaryfaCelna;
            edRotacja.Text = a.Rotacja;
            edKodKraju.Text = a.KodKraju;
            edWaga.Value = a.Waga;
            numLitraz.Value = a.Litraz;
            cbKodGTU.SelectedValue = a.KodGtu;
            chbBezGtu.Checked = a.BezGtu;
            chbMpp.Checked = a.Mpp;
            cbEkoProfit.Checked = a.EkoProfit;
            chbBSPV.Checked = a.Bspv;
            chbEE.Checked = a.Ee;
            // 0 means no superseding article; otherwise its prefix, index and name are looked up
            // for display.
            if (a.ZastapionyPrzez != 0)
            {
                var zastepca = CLArtykul.ZwrocArtykul(a.ZastapionyPrzez, 0, CLOgolne.WalutaDomyslna, false, AktualnieWybranyMagazyn);
                edPrefiksZast.Text = zastepca.Prefiks;
                edIndeksZast.Text = zastepca.Indeks;
                edNazwaZast.Text = zastepca.Nazwa;
            }
            edUwagi.Text = a.Uwagi;
            edLinkZewnetrzny.Text = a.LinkZewnetrzny;
            cbWyprzedaz.Checked = a.Wyprzedaz;
            edCenaNettoWyp.Text = a.WyprzedazCena.ToString("0.00");
            // The Leave and CheckedChanged handlers are called directly so whatever they derive
            // matches the values just loaded.
            edCenaNettoWyp_Leave(null, null);
            edDataOdWyp.Value = a.WyprzedazOd;
            cbDataDoWyp.Checked = a.WyprzedazDo.HasValue;
            // With no end date, the picker shows today and the checkbox records that the date is
            // unset; the same pattern applies to sale stock and the new-item end date.
            edDataDoWyp.Value = a.WyprzedazDo ?? DateTime.Today;
            cbStanWyp.Checked = a.WyprzedazStan.HasValue;
            edStanWyp.Value = a.WyprzedazStan ?? 0;
            cbWyprzedaz_CheckedChanged(null, null);
            cbMotoProfit.Checked = a.MotoProfit;
            edMotoProfitBonusPH.Value = a.BonusPH;
            edMotoProfitBonusWar.Value = a.BonusWar;
            cbWysylkaKurier.Checked = a.WysylkaKurier;
            cbTylkoNaFA.Checked = a.TylkoNaFA;
            cbPriorytetSprzedazy.Checked = a.PriorytetSprzedazy;
            chbZwrot.Checked = a.Zwrot;
            chbAutoWzd.Checked = a.AutoWzd;
            edDataOd.Value = a.NowoscOd;
            cbDataDo.Checked = a.NowoscDo.HasValue;
            edDataDo.Value = a.NowoscDo ?? DateTime.Today;
            checkBox_AutomatycznaAktualizacja.Checked = a.AutomatycznaAktualizacja;
            cbAutomatycznaAktualizacja_CheckedChanged(checkBox_AutomatycznaAktualizacja, null);
            WypelnijNumeryIKody();

            if (a.Rodzaj == 'Z')
                tcArtykulyInfo.TabPages.Insert(tcArtykulyInfo.TabPages.IndexOf(pageNumery) + 1, pageZestaw);
            if (a.ArtIdRegeneracji != 0)
            {
                Regeneracja = CLArtykul.ZwrocArtykul(a.ArtIdRegeneracji, 0, CLOgolne.WalutaDomyslna, true, AktualnieWybranyMagazyn);
                WypelnijRegeneracje();
                // The regeneration page goes before the catalogue page, filled from the linked
                // article loaded separately.
                tcArtykulyInfo.TabPages.Insert(tcArtykulyInfo.TabPages.IndexOf(pageDaneKatalogowe), pageRegeneracja);
            }
        }

        private void WypelnijRegeneracje()
        {
            var r = Regeneracja;
            edRegPrefiks.Text = r.Prefiks;
            edRegIndeks.Text = r.Indeks;
            edRegNazwa.Text = r.Nazwa;
            edRegOpis.Text = r.Opis;
            cbRegWalutaZbytu.SelectedValue = r.WalutaZbytu;
            cbRegStawkaVat.SelectedValue = r.NrStawkiVat;
            // Net PLN is the stored price times its rate, rounded to 2 places. It is shown divided
            // by the sales currency's rate, and gross adds VAT. For example, 100.00 at 23% gives
            // 123.00.
            decimal nettoPLN = decimal.Round(r.CenaDetaliczna * r.KursWaluty, 2);
            edRegCenaZbytuNetto.Text = (nettoPLN / zwArtykul.ZwrocKursWaluty(r.WalutaZbytu)).ToString("0.00");
            edRegCenaZbytuNettoPLN.Text = nettoPLN.ToString("0.00");
            edRegCenaZbytuBrutto.Text = decimal.Round(nettoPLN * (1 + StawkiVat.ZwrocWartoscVat()[r.NrStawkiVat] / 100), 2).ToString("0.00");
            edRegMarza.Text = Marza(nettoPLN, r);
            WypelnijDaneMagazynowe(clvRegDaneMagazynowe, r);
            r.ZaladujNumeryPowiazaneDostawca();
            WypelnijNumeryPowiazaneReg();
        }

        /// <summary>Wiersze magazynów artykułu; bez prawa PRE cena zakupu jest zamaskowana.</summary>
        private void WypelnijDaneMagazynowe(ContainerListView lista, CLArtykul artykul)
        {
            lista.BeginUpdate();
            lista.Items.Clear();
            // The ordered quantity is read once per article, so every store row shows the same
            // number.
            decimal zamowione = new Zwrotnica.ZWModulyPakietu().ZwrocIloscZamowiona(artykul.Art_id);
            foreach (var mag in artykul.Magazyny.Values)
            {
                // Each row is one store; Tag keeps its stock data object.
                var wiersz = lista.Items.Add(new CLMagazyn(mag.NrMagazynu).Nazwa);
                wiersz.Tag = mag;
                wiersz.SubItems[(int)KolumnyDaneMagazynowe.Stan_calkowity].Text = mag.StanCalkowity.ToString("0.###");
                wiersz.SubItems[(int)KolumnyDaneMagazynowe.Stan_rezerwacji].Text = mag.StanRezerwacji.ToString("0.###");
                wiersz.SubItems[(int)KolumnyDaneMagazynowe.Stan_WZ].Text = mag.StanWZ.ToString("0.###");
                wiersz.SubItems[(int)KolumnyDaneMagazynowe.Zamowienia].Text = zamowione.ToString("0.###");
                // Without the purchase-price right the average cost is replaced by "#####".
                wiersz.SubItems[(int)KolumnyDaneMagazynowe.Cena_zakupu].Text = anpCenaZakMarza.Enabled ? mag.CenaZakupuSrednia.ToString("0.00") : "#####";
                // The location goes into column 6 only on lists that have a seventh column.
                if (lista.Columns.Count > 6)
                    wiersz.SubItems[6].Text = mag.Lokalizacja;
                // The row of the current store starts selected.
                if (mag.NrMagazynu == AktualnieWybranyMagazyn)
                    wiersz.Selected = true;
            }
            lista.EndUpdate();
        }

        private void UstawUprawnienia()
        {
            // The second argument of ZablokujUkryjDaneFormatki is true (mask as well as disable)
            // for the anp* viewing rights and false (only disable) for the ane* editing rights.
            if (!anpOgolne.Enabled)
                ZablokujUkryjDaneFormatki(gbDaneOgolne.Controls, true);
            if (!aneOgolne.Enabled)
                ZablokujUkryjDaneFormatki(gbDaneOgolne.Controls, false);
            if (!aneTypTowaru.Enabled)
                ZablokujUkryjDaneFormatki(gbTypTowaru.Controls, false);
            if (!aneNumery.Enabled)
                foreach (var grupa in new Control[] { gbNumer, groupBox9, gbNumeryDodatkowe, gbxPowiazaneNumeryDostawcy, groupBox8 })
                    ZablokujUkryjDaneFormatki(grupa.Controls, false);
            if (!aneInne.Enabled)
                foreach (var grupa in new Control[] { pageInne, pageAktualizacja })
                    ZablokujUkryjDaneFormatki(grupa.Controls, false);
            // With no viewing right the price groups are masked; with viewing but no editing they
            // are only disabled.
            if (!anpCenyZbytu.Enabled || !aneCenyZbytu.Enabled)
            {
                ZablokujUkryjDaneFormatki(gbCenyZbytu.Controls, !anpCenyZbytu.Enabled);
                ZablokujUkryjDaneFormatki(gbCenaZbytuReg.Controls, !anpCenyZbytu.Enabled);
            }
            // Margin and purchase-price controls are hidden outright rather than masked.
            if (!anpCenaZakMarza.Enabled)
                foreach (var kontrolka in new Control[] { lbMarzaNarzut, edMarzaNarzut, lbMarzaTyp, label23, edRegMarza, label24, label3, edCenaZakupuZest, label7 })
                    kontrolka.Visible = false;
            if (!anpDaneMagazynowe.Enabled)
            {
                ZablokujUkryjDaneFormatki(gbDaneMagazynowe.Controls, true);
                ZablokujUkryjDaneFormatki(gbDaneMagReg.Controls, true);
            }
            if (!anpDokumenty.Enabled)
                btHistoria.Enabled = btRozchody.Enabled = false;
            if (!aneIlosciSprzedazne.Enabled)
                ZablokujUkryjDaneFormatki(gbIlosci.Controls, false);
            if (!aneIlosciMagazynowe.Enabled)
                ZablokujUkryjDaneFormatki(gbIlosciM.Controls, false);
            if (!aneCenaSpecjalne.Enabled)
                ZablokujUkryjDaneFormatki(pCenaSpecjalna.Controls, false);
            if (!aneKodyKreskowe.Enabled)
                ZablokujUkryjDaneFormatki(gbKodyKreskowe.Controls, false);
            if (!aneAktualizacjaCenZestaw.Enabled)
                ZablokujUkryjDaneFormatki(gbZestawAktualizacjaCen.Controls, false);
            if (!aneCenyZakupu.Enabled)
                ZablokujUkryjDaneFormatki(pZestawCenaZakupu.Controls, false);
            // Stany i lokalizację zmienia okno danych magazynowych; bez obu praw nie ma czego w nim zmienić.
            if (!aneStany.Enabled && !aneLokalizacja.Enabled)
                btDaneMagazynowe.Enabled = btDaneMagazynoweReg.Enabled = false;
            if (!aneAtrybuty.Enabled)
            {
                ZablokujUkryjDaneFormatki(groupBox7.Controls, false);
                ZablokujUkryjDaneFormatki(gbColorPicker.Controls, false);
            }
            if (!anDetalEUR.Enabled)
                cbWalutaCZb.Enabled = false;
            if (!anMotoProfit.Enabled)
            {
                cbMotoProfit.Enabled = false;
                ZablokujUkryjDaneFormatki(gbMotoProfit.Controls, false);
            }
        }

        /// <summary>
        /// Blokuje kontrolki (i zawartość paneli oraz grup w nich); ukryj maskuje też pola tekstowe
        /// znakiem '#' i wartości list poza pierwszą kolumną.
        /// </summary>
        private void ZablokujUkryjDaneFormatki(Control.ControlCollection kontrolki, bool ukryj)
        {
            foreach (Control o in kontrolki)
            {
                // Every control in the collection is disabled. Panels and group boxes are entered
                // before the mask check, so nested controls are disabled in both modes.
                o.Enabled = false;
                if (o is Panel || o is GroupBox)
                    ZablokujUkryjDaneFormatki(o.Controls, ukryj);
                if (!ukryj)
                    continue;
                if (o is TextBox)
                    ((TextBox)o).PasswordChar = '#';
                if (o is ContainerListView)
                {
                    ((ContainerListView)o).InactiveColors = true;
                    // List cells other than column 0 are overwritten with "#####", so row names
                    // stay readable.
                    foreach (ContainerListViewItem item in ((ContainerListView)o).Items)
                        foreach (ContainerListViewSubItem subitem in item.SubItems)
                            if (subitem.ColumnIndex != 0)
                                subitem.Text = "#####";
                }
            }
        }

        /// <summary>Artykuł w bieżącym magazynie objęty inwentaryzacją: informacja w tytule, zapis zablokowany.</summary>
        private void SetInformationAboutInventoryBlockIfNeeded()
        {
            // An unsaved article (id 0) is never checked for an inventory block.
            if (Artykul.Art_id == 0 || !zwArtykul.CzyBlokadaInwentaryzacji(Artykul.Art_id, AktualnieWybranyMagazyn))
                return;
            Text += " - " + Teksty.ZwrocTekst(9006);
            // Zapisz also checks this button's state, so the block covers every way of calling
            // save.
            btZapisz.Enabled = false;
        }

        /// <summary>
        /// Położenie okna z ostatniego zamknięcia, stan pól zależnych od pól wyboru, cena specjalna
        /// kontrahenta w jego walucie (lbWalutaSpec).
        /// </summary>
        private void UstawParametryObiektowFormatki()
        {
            // A negative X means no stored position, so the default start position is kept.
            if (_formLocation.X >= 0)
            {
                StartPosition = FormStartPosition.Manual;
                Location = _formLocation;
            }
            // The special-price panel appears only for a given contractor. The stored PLN price is
            // shown in the currency named in lbWalutaSpec.
            pCenaSpecjalna.Visible = kontrId != 0;
            if (kontrId != 0)
                edCenaSpecjalna.Text = (zwArtykul.ZwrocCeneSpecjalna(Artykul.Art_id, kontrId) / KursWalutySpec()).ToString("0.00");
            cbKodGTU.Enabled = !chbBezGtu.Checked;
            edDataDo.Enabled = cbDataDo.Checked;
            // The date picker is enabled now, and again on each toggle, to match its checkbox.
            cbDataDo.CheckedChanged += (s, e) => edDataDo.Enabled = cbDataDo.Checked;
            // Zaznaczony: artykuł jest w bazie BaseLinkera; zielony: jest też z nim powiązany (btnHelp).
            chbBaselinkerInt.Checked = article_BaseLinker != null;
            chbBaselinkerInt.ForeColor = article_BaseLinker != null && article_BaseLinker.ProductId != "" ? System.Drawing.Color.Green : System.Drawing.SystemColors.ControlText;
        }

        /// <summary>Ceny przeliczają się przy zmianie stawki VAT i waluty; przelicza je od razu.</summary>
        private void KonfigurujCeny()
        {
            // The sender is a combo here, not the gross field, so a VAT or currency change keeps
            // the netto and recomputes gross.
            cbVat.SelectionChangeCommitted += edPodstCenaZbytu_Leave;
            cbWalutaCZb.SelectionChangeCommitted += edPodstCenaZbytu_Leave;
            edPodstCenaZbytu_Leave(null, null);
        }

        /// <summary>
        /// Netto w walucie zbytu i brutto PLN wyznaczają się nawzajem (stawka VAT, kurs waluty);
        /// netto PLN, marża i - przy chbCenaBazowa - cena bazowa idą za nimi.
        /// </summary>
        private void edPodstCenaZbytu_Leave(object sender, EventArgs e)
        {
            // Both casts need a VAT rate and a currency to be selected.
            decimal vat = 1 + StawkiVat.ZwrocWartoscVat()[(int)cbVat.SelectedValue] / 100;
            decimal kurs = zwArtykul.ZwrocKursWaluty((int)cbWalutaCZb.SelectedValue);
            // Gross entered: netto in the sales currency = round(gross / VAT factor / rate, 2).
            // For example, 123.00 at 23% and rate 1 gives 100.00.
            if (sender == edPodstCenaZbytuBruttoPLN)
                edPodstCenaZbytuNetto.Text = decimal.Round(edPodstCenaZbytuBruttoPLN.Text.ToDecimal() / vat / kurs, 2, MidpointRounding.AwayFromZero).ToString("0.00");
            decimal nettoPLN = NettoPLN();
            edPodstCenaZbytuNettoPLN.Text = nettoPLN.ToString("0.00");
            // Any other sender recomputes gross from net PLN. For example, netto 30.75 at rate
            // 4.00 gives 123.00 PLN, and with 23% that is 151.29.
            if (sender != edPodstCenaZbytuBruttoPLN)
                edPodstCenaZbytuBruttoPLN.Text = decimal.Round(nettoPLN * vat, 2, MidpointRounding.AwayFromZero).ToString("0.00");
            edMarzaNarzut.Text = Marza(nettoPLN, Artykul);
            // With automatic base price, the base follows net PLN and cannot be edited by hand.
            if (chbCenaBazowa.Checked)
                edCenaBazowa.Text = nettoPLN.ToString("0.00");
            edCenaBazowa.ReadOnly = chbCenaBazowa.Checked;
        }

        private decimal KursWalutySpec()
        {
            var waluta = Waluty.ZwrocNazwyWalut().FirstOrDefault(w => w.Value == lbWalutaSpec.Text);
            // No currency matching the label gives the default pair with Key 0, which means rate 1
            // (PLN).
            return waluta.Key == 0 ? 1 : zwArtykul.ZwrocKursWaluty(waluta.Key);
        }

        /// <summary>Netto PLN z pola ceny netto; pole niezmienione daje cenę zapisaną, bez zaokrąglenia w walucie zbytu.</summary>
        private decimal NettoPLN()
        {
            decimal kurs = zwArtykul.ZwrocKursWaluty((int)cbWalutaCZb.SelectedValue);
            // If the field still shows the stored price formatted the same way, the stored value
            // is returned as is. For example, 123.456 shows as "123.46" and returns 123.456, so an
            // unchanged save keeps full precision.
            if (edPodstCenaZbytuNetto.Text == (Artykul.CenaDetalicznaPLN / kurs).ToString("0.00"))
                return Artykul.CenaDetalicznaPLN;
            // An edited value is converted to PLN and rounded away from zero to 2 places.
            return decimal.Round(edPodstCenaZbytuNetto.Text.ToDecimal() * kurs, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>Marża albo narzut ceny netto PLN wobec średniej ceny zakupu w bieżącym magazynie.</summary>
        private string Marza(decimal nettoPLN, CLArtykul artykul)
        {
            CLDaneMagazynowe mag;
            // Purchase price is the average in the current store, or 0 when the article has no
            // data for that store.
            decimal zakup = artykul.Magazyny.TryGetValue(AktualnieWybranyMagazyn, out mag) ? mag.CenaZakupuSrednia : 0;
            if (CLOgolne.TypMarzyNarzutu == TypOblMarzyNarzutu.Wartosc)
                return (nettoPLN - zakup).ToString("0.00");
            decimal podstawa = CLOgolne.MarzaNarzut == MarzaNarzut.Marza ? nettoPLN : zakup;
            // A margin is based on the sale price, a markup on the purchase price. For example,
            // net 100 and purchase 80 give 20.00 as a margin or 25.00 as a markup. A zero base
            // gives an empty string.
            return podstawa == 0 ? "" : ((nettoPLN - zakup) / podstawa * 100).ToString("0.00");
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            Zapisz();
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>Sprawdza dane, zapisuje artykuł (nowy wiersz albo zmiana), jego numery i zamyka okno z OK.</summary>
        private void Zapisz()
        {
            // Validation happens before any field is copied into Artykul, so a rejected save
            // leaves the article object unchanged.
            if (!btZapisz.Enabled || !SprawdzDane())
                return;
            PobierzDane();
            if (trybEdycji == CLArtykul.Tryb.Nowy)
            {
                // The new id is stored on the article before the steps below, which all use
                // Artykul.Art_id.
                Artykul.Art_id = zwArtykul.DodajArtykul(Artykul.ZwrocPolaDoZapisu());
                // Only this copy mode carries the source article's replacement links over to the
                // new id.
                if (trybKopi == CLArtykul.TrybKopiowania.KopiujZamiennikami)
                    zwArtykul.KopiujZamienniki(Art_id_zr, Artykul.Art_id);
            }
            else
                zwArtykul.AktualizujArtykul(Artykul.Art_id, Artykul.ZwrocPolaDoZapisu());
            if (kontrId != 0 && aneCenaSpecjalne.Enabled)
                zwArtykul.ZapiszCeneSpecjalna(Artykul.Art_id, kontrId, decimal.Round(edCenaSpecjalna.Text.ToDecimal() * KursWalutySpec(), 2));
            ZapiszNumeryIKody();
            ZapiszNumeryPowiazaneArtykulu();
            // Setting OK closes the modal window and tells the caller the save succeeded.
            DialogResult = DialogResult.OK;
        }

        private bool SprawdzDane()
        {
            // The first missing field wins, in the order name (9001), prefix (9002), index (9003).
            int komunikat = edNazwa.Text.Trim() == "" ? 9001 : cbPrefiks.SelectedIndex < 0 ? 9002 : edIndeks.Text.Trim() == "" ? 9003 : 0;
            if (komunikat != 0)
            {
                Teksty.Uwaga(komunikat);
                return false;
            }
            // The index is checked against its own set of forbidden characters; the other fields
            // share one set.
            if (!ZnakiDozwolone(edNazwa, znakiZabronione) || !ZnakiDozwolone(edOpis, znakiZabronione) ||
                !ZnakiDozwolone(edIndeks2, znakiZabronione) || !ZnakiDozwolone(edIndeks, znakiZabronioneIndeks))
                return false;
            // Passing the article's own id (0 when new) keeps it from matching itself in the
            // duplicate prefix-and-index check.
            if (zwArtykul.CzyIstniejeArtykul((string)cbPrefiks.SelectedItem, edIndeks.Text.Trim(), Artykul.Art_id))
            {
                Teksty.Uwaga(9005);
                return false;
            }
            return true;
        }

        /// <summary>Znaki zabronione są w stałej rozdzielone spacjami; znaleziony pokazuje podpowiedź przy polu.</summary>
        private bool ZnakiDozwolone(Control pole, string znaki)
        {
            // Every forbidden entry in the field is collected, so the hint lists all of them at
            // once.
            string[] znalezione = znaki.Split(' ').Where(z => pole.Text.Contains(z)).ToArray();
            if (znalezione.Length == 0)
                return true;
            string tekst = Teksty.ZwrocTekst(9004) + " " + string.Join(" ", znalezione);
            ttNiedozwoloneZnaki.SetToolTip(pole, tekst);
            // The hint shows below the field for 5 seconds, and focus moves to the field.
            ttNiedozwoloneZnaki.Show(tekst, pole, 0, pole.Height, 5000);
            ActiveControl = pole;
            return false;
        }

        /// <summary>Pola okna do artykułu.</summary>
        private void PobierzDane()
        {
            var a = Artykul;
            a.Prefiks = (string)cbPrefiks.SelectedItem;
            a.Indeks = edIndeks.Text.Trim();
            a.Indeks2 = edIndeks2.Text.Trim();
            a.Nazwa = edNazwa.Text.Trim();
            a.Opis = edOpis.Text;
            a.Jm = (string)cbJedMiary.SelectedItem;
            a.Opiekun = (int)cbMenager.SelectedValue;
            a.Aktywny = chbAktywny.Checked;
            a.Oferowany = chbOferowany.Checked;
            // Service, advert and set are checked in that order; with none of them checked the
            // kind is 'T'.
            a.Rodzaj = rbUsluga.Checked ? 'U' : rbReklama.Checked ? 'R' : rbZestaw.Checked ? 'Z' : 'T';
            a.Kolor = ucArticleColor.Kolor;
            a.NrOryginalu = edNrOryginalu.Text;
            a.NrMotonet = edNrMotonet.Text;
            a.Producent = edProducent.Text;
            a.Dostawca = edDostawca.Text;
            a.NrDostawcy = edNrDostawcy.Text;
            a.TecDocNr = edTecDocNr.Text;
            a.DlNr = edDlNr.Text;
            a.WalutaZbytu = (int)cbWalutaCZb.SelectedValue;
            a.NrStawkiVat = (int)cbVat.SelectedValue;
            // The stored price is net PLN divided by the article's own KursWaluty.
            a.CenaDetaliczna = NettoPLN() / a.KursWaluty;
            a.CenaBazowa = edCenaBazowa.Text.ToDecimal();
            a.CenaBazowaAuto = chbCenaBazowa.Checked;
            a.Kaucja = edKaucja.Text.ToDecimal();
            a.Przelicznik = edPrzelicznikPrefiks.Text.ToDecimal();
            a.ModyfikacjaCenDet = cbModyfCenDet.Checked;
            a.GrupaRabatowa = _usGrupaRabatowaArtykul.GrupaRabatowa;
            a.IloscSprzedazna = edIloscSprzedazna.Value;
            a.IloscOpakowanie = edIloscOpakA.Value;
            a.IloscPaletowa = edIloscPaletowa.Value;
            a.IloscOpakowanieMag = edIloscOpakM.Value;
            a.Pkwiu = edPkwiu.Text;
            a.TaryfaCelna = edTaryfaCelna.Text;
            a.Rotacja = edRotacja.Text;
            a.KodKraju = edKodKraju.Text;
            a.Waga = edWaga.Value;
            a.Litraz = numLitraz.Value;
            // No GTU selected is stored as an empty code.
            a.KodGtu = (string)cbKodGTU.SelectedValue ?? "";
            a.BezGtu = chbBezGtu.Checked;
            a.Mpp = chbMpp.Checked;
            a.EkoProfit = cbEkoProfit.Checked;
            a.Bspv = chbBSPV.Checked;
            a.Ee = chbEE.Checked;
            a.Uwagi = edUwagi.Text;
            a.LinkZewnetrzny = edLinkZewnetrzny.Text;
            a.Wyprzedaz = cbWyprzedaz.Checked;
            a.WyprzedazCena = edCenaNettoWyp.Text.ToDecimal();
            // Dates keep only the day. An unchecked end date or stock limit is stored as null.
            a.WyprzedazOd = edDataOdWyp.Value.Date;
            a.WyprzedazDo = cbDataDoWyp.Checked ? edDataDoWyp.Value.Date : (DateTime?)null;
            a.WyprzedazStan = cbStanWyp.Checked ? edStanWyp.Value : (decimal?)null;
            a.MotoProfit = cbMotoProfit.Checked;
            a.BonusPH = edMotoProfitBonusPH.Value;
            a.BonusWar = edMotoProfitBonusWar.Value;
            a.WysylkaKurier = cbWysylkaKurier.Checked;
            a.TylkoNaFA = cbTylkoNaFA.Checked;
            a.PriorytetSprzedazy = cbPriorytetSprzedazy.Checked;
            a.Zwrot = chbZwrot.Checked;
            a.AutoWzd = chbAutoWzd.Checked;
            a.NowoscOd = edDataOd.Value.Date;
            a.NowoscDo = cbDataDo.Checked ? edDataDo.Value.Date : (DateTime?)null;
            a.AutomatycznaAktualizacja = checkBox_AutomatycznaAktualizacja.Checked;
            // Each update option carries a powiazanie object whose SetValue writes the item's
            // checked state onto the article.
            for (int i = 0; i < checkedListBox_ElementyDoAktualizacji.Items.Count; i++)
                ((checkedBoxListItem)checkedListBox_ElementyDoAktualizacji.Items[i]).powiazanie.SetValue(a, checkedListBox_ElementyDoAktualizacji.GetItemChecked(i));
        }
    }
}
