/*
 * Drives the extra tabs of the article add/edit form: the catalogue tab, the numeric and
 * sale-price fields, the additional numbers and the supplier-linked numbers. Catalogue data loads
 * lazily the first time its tab is shown: WypelnijDaneKatalogowe builds CLArtykul.KatalogProfi if
 * it is absent, the background worker fetches the entry, thumbnails and PDF ids, and the
 * completion handler fills the controls on the UI thread. _zaladowaneDaneKatalogowe becomes true
 * only after a successful fill, so an empty or failed load is retried on the next tab selection.
 * Supplier-linked numbers are edited in memory for the article and for Regeneracja. Removed
 * numbers wait in onlineSuppliersNumbersToDelete until ZapiszNumeryPowiazaneArtykulu writes the
 * deletions and the current lists.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Artykuly.Forms.SupplementaryInfo;
using SelroTro.FormatkiOgolne;
using SelroTro.MotoDB.Dtos;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Ogolne.Interfaces;
using SelroTro.Zwrotnica;
#endregion

namespace SelroTro.Artykuly
{
	public partial class FmDodajEdytujArtykul : Form
	{
		private void pbKatalogGrafika_Click(object sender, EventArgs e)
		{
			// Shows the full image now in the picture box in a modal viewer.
			FmGrafika fmg = new FmGrafika(pbKatalogGrafika.Image);
			fmg.ShowDialog();
		}

		private void tcArtykulyInfo_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (tcArtykulyInfo.SelectedTab == pageDaneKatalogowe)
			{
				// The IsBusy check stops a second RunWorkerAsync while one run is still going,
				// which BackgroundWorker would reject with an exception.
				if (!_zaladowaneDaneKatalogowe && !bwDaneKatalogowe.IsBusy)
				{
					WypelnijDaneKatalogowe();
				}
			}
		}

		private void WypelnijDaneKatalogowe()
		{
			// The catalogue object lives on CLArtykul, so after it is built once, later loads
			// reuse it.
			if (CLArtykul.KatalogProfi == null)
			{
				string adresProfi = ClProfiKatalog.Adres;
				// These defaults stay only when ZwrocDostawceMPF returns null; otherwise the
				// supplier's first FIKS and Motonet numbers replace them.
				string skrotFIKS = "99987";
				string skrotMotonet = "9987";
				SelroTro.ObiektyDanych.CLDostawcaOnLine dostawcaMPF = SelroTro.ObiektyDanych.CLDostawcaOnLine.ZwrocDostawceMPF(-1);
				if (dostawcaMPF != null)
				{
					skrotFIKS = dostawcaMPF.Numery.ZwrocFiks(0);
					skrotMotonet = dostawcaMPF.Numery.ZwrocMotonet(0);
				}

				lbDaneKatalogoweInfoBrak.Visible = false;
				// If the address or either number is blank, KatalogProfi stays null, DoWork
				// returns with no result, and the completion handler shows the info label.
				if (!string.IsNullOrWhiteSpace(adresProfi) && !string.IsNullOrWhiteSpace(skrotFIKS) && !string.IsNullOrWhiteSpace(skrotMotonet))
				{
					CLArtykul.KatalogProfi = new ObiektyDanych.ClProfiKatalog(adresProfi, skrotFIKS, skrotMotonet);
				}
			}
			// The overlay with the progress bar covers the tab while the worker runs; the
			// completion handler hides it on success.
			groupBox4.BringToFront();
			bwDaneKatalogowe.RunWorkerAsync();
		}

		private void lvKatalogGrafikaLista_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lvKatalogGrafikaLista.SelectedItems.Count > 0)
			{
				// The item text is the graphic id, written there by the completion handler from
				// the thumbnail dictionary key; text that does not parse is ignored.
				string idString = lvKatalogGrafikaLista.SelectedItems[0].Text;
				int id = 0;
				if (int.TryParse(idString, out id))
				{
					Image plik = CLArtykul.KatalogProfi.Plik(id);
					pbKatalogGrafika.Image = null;
					pbKatalogGrafika.Image = plik;
				}
			}
		}

		/// <summary>
		/// Runs on the worker thread and touches no controls. The entry and the thumbnails go back
		/// through e.Result as a two-element array, and the PDF ids go through the listaPdf field,
		/// which the completion handler reads once the worker has finished.
		/// </summary>
		private void bwDaneKatalogowe_DoWork(object sender, DoWorkEventArgs e)
		{
			if (CLArtykul.KatalogProfi == null)
			{
				return;
			}
			CLProfiKatalogArtykul danePozycjiKatalogu = CLArtykul.KatalogProfi.Get(Artykul.ArtKatalogId);
			if (danePozycjiKatalogu == null)
			{
				e.Result = null;
				return;
			}
			// With no JPG id list the dictionary is empty, so the completion handler adds no
			// thumbnails.
			IDictionary<int, Image> slownikMiniatur = danePozycjiKatalogu.ListaGrafIdJPG != null ?
				CLArtykul.KatalogProfi.SlownikMiniatur(danePozycjiKatalogu.ListaGrafIdJPG) :
				new Dictionary<int, Image>();
			// A new list on each run replaces the ids from any earlier load.
			listaPdf = new List<int>();
			foreach (int pdf in danePozycjiKatalogu.ListaGrafIdPDF)
			{
				listaPdf.Add(pdf);
			}
			e.Result = new object[] { danePozycjiKatalogu, slownikMiniatur };
		}

		private void bwDaneKatalogowe_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Result is null when there is no catalogue or no entry for ArtKatalogId; reading it
			// after a failed load would throw, so Error is checked first. The overlay stays visible
			// with the info label and the progress bar is hidden.
			if (e.Error != null || e.Result == null)
			{
				btKatalogSzczegoly.Image = btKatalogSzczegoly.ErrorImage;
				groupBox4.Visible = true;
				lbDaneKatalogoweInfoBrak.Visible = true;
				pbDaneKatalogoweProgress.Visible = false;
				return;
			}
			// The indexes 0 and 1 must match the order of the array built at the end of DoWork.
			CLProfiKatalogArtykul danePozycjiKatalogu = (CLProfiKatalogArtykul)((object[])e.Result)[0];
			groupBox4.Visible = false;
			if (danePozycjiKatalogu == null)
			{
				return;
			}
			// This is the only place the flag is set, so only a load that reached this point stops
			// the tab from reloading.
			_zaladowaneDaneKatalogowe = true;
			label21.Text = danePozycjiKatalogu.ElNazwaGen;
			label26.Text = danePozycjiKatalogu.ElNazwaDD;
			foreach (string[] parametr in danePozycjiKatalogu.Parametry)
			{
				// Each parameter is read as a name/value pair: element 0 fills the first column
				// and element 1 the subitem.
				lvKatalogParametry.Items.Add(parametr[0]).SubItems.Add(parametr[1]);
			}
			IDictionary<int, Image> slownikMiniatur = (IDictionary<int, Image>)((object[])e.Result)[1];
			// The images are appended in the dictionary's value order, and the loop below walks
			// the same order with ElementAt, so item x uses image x. For example, {12: a, 40: b}
			// gives item "12" with image 0 and item "40" with image 1, if imageList1 was empty.
			imageList1.Images.AddRange(slownikMiniatur.Values.ToArray());
			for (int x = 0; x < slownikMiniatur.Count; x++)
			{
				ListViewItem item = new ListViewItem();
				item.ImageIndex = x;
				item.Text = slownikMiniatur.ElementAt(x).Key.ToString();
				lvKatalogGrafikaLista.Items.Add(item);
			}
			if (lvKatalogGrafikaLista.Items.Count != 0)
			{
				lvKatalogGrafikaLista.Items[0].Selected = true;
				// The handler is called directly after selecting the first item, so its full image
				// appears at once.
				lvKatalogGrafikaLista_SelectedIndexChanged(null, null);
			}
			foreach (int id in listaPdf)
			{
				ListViewItem item = new ListViewItem();
				// Every PDF item uses image 0 of the list.
				item.ImageIndex = 0;
				item.Text = id.ToString();
				lvPDF.Items.Add(item);
			}
		}


		private void lvPDF_DoubleClick(object sender, System.EventArgs e)
		{
			if (lvPDF.SelectedItems.Count == 0)
			{
				return;
			}
			// The item text is the PDF id added by the completion handler.
			int id = int.Parse(lvPDF.SelectedItems[0].Text);
			// The file is named by id, and File.Create truncates, so opening the same PDF again
			// overwrites the earlier copy; a copy the viewer still holds gives a message.
			string tempfile = Path.GetTempPath() + id.ToString() + ".pdf";
			try
			{
				// Both streams are disposed before the viewer is launched, so the temp file is
				// already closed when it opens.
				using (Stream plikPdf = CLArtykul.KatalogProfi.Pdf(id))
				using (FileStream fs = File.Create(tempfile))
					plikPdf.CopyTo(fs);
				// The file is opened by its associated viewer.
				CLOgolne.OtworzWSystemie(tempfile);
			}
			catch (Exception e2)
			{
				MessageBox.Show(e2.Message);
			}
		}

		private void lbLink_Click(object sender, System.EventArgs e)
		{
			try
			{
				// UriBuilder adds http when the text has no scheme. Text it cannot parse throws,
				// and the catch shows the error message.
				UriBuilder adres = new UriBuilder(edLinkZewnetrzny.Text);
				CLOgolne.OtworzWSystemie(adres.Uri.ToString());
			}
			catch
			{
				MessageBox.Show("Błędny adres URL", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		#region Metody dodatkowe
		//12.01.2020 - ograniczenie wprowadzania wartości w polach liczbowych
		private void edWagaArtNiebezpiecznego_KeyPress(object sender, KeyPressEventArgs e)
		{
			// All three fields share one keystroke filter, so they accept only digits and
			// backspace.
			TylkoLiczby(e);
		}

		private void edRodzajOdpadu_KeyPress(object sender, KeyPressEventArgs e)
		{
			TylkoLiczby(e);
		}

		private void edMaterialOdpadu_KeyPress(object sender, KeyPressEventArgs e)
		{
			TylkoLiczby(e);
		}
		//18.08.2020 - wyprzedaz
		private void TylkoLiczby(KeyPressEventArgs args)
		{
			// Backspace is let through so digits can be deleted. Any other non-digit character,
			// such as a minus, comma or dot, is swallowed by setting Handled.
			if (args.KeyChar.ToString() == "\b")
				return;
			if (System.Text.RegularExpressions.Regex.IsMatch(args.KeyChar.ToString(), "[^0-9]"))
			{
				args.Handled = true;
			}
		}

		private void cbWyprzedaz_CheckedChanged(object sender, EventArgs e)
		{
			if (cbWyprzedaz.Checked)
			{
				gbWyprzedaz.Enabled = true;
				// Re-running both child handlers puts the inner editors back in line with their
				// checkboxes when the group is enabled again.
				cbStanWyp_CheckedChanged(null, null);
				cbDataDoWyp_CheckedChanged(null, null);
			}
			else
			{
				gbWyprzedaz.Enabled = false;
			}
		}

		private void cbDataDoWyp_CheckedChanged(object sender, EventArgs e)
		{
			if (cbDataDoWyp.Checked)
			{
				edDataDoWyp.Enabled = true;
			}
			else
			{
				edDataDoWyp.Enabled = false;
			}
		}

		private void cbStanWyp_CheckedChanged(object sender, EventArgs e)
		{
			if (cbStanWyp.Checked)
			{
				edStanWyp.Enabled = true;
			}
			else
			{
				edStanWyp.Enabled = false;
			}
		}

		private void edCenaNettoWyp_Leave(object sender, EventArgs e)
		{
			// The VAT rate is taken from ZwrocWartoscVat(), indexed by the combo's SelectedValue.
			// Gross is net times (1 + rate/100), rounded to two places with halves rounded away
			// from zero.
			decimal brutto = Math.Round(edCenaNettoWyp.Text.ToDecimal() * (1 + StawkiVat.ZwrocWartoscVat()[(int)cbVat.SelectedValue] / 100), 2, MidpointRounding.AwayFromZero);
			edCenaBruttoWyp.Text = brutto.ToString();
		}

		private void edCenaBruttoWyp_Leave(object sender, EventArgs e)
		{
			// This reverses the net-to-gross step: gross is divided by the same factor and rounded
			// the same way.
			decimal netto = Math.Round(edCenaBruttoWyp.Text.ToDecimal() / (1 + StawkiVat.ZwrocWartoscVat()[(int)cbVat.SelectedValue] / 100), 2, MidpointRounding.AwayFromZero);
			edCenaNettoWyp.Text = netto.ToString();
		}

		private void cbAutomatycznaAktualizacja_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox cb = sender as CheckBox;
			if (cb != null)
			{
				// Enables the element list to match the sending checkbox; a sender that is not a
				// CheckBox changes nothing.
				checkedListBox_ElementyDoAktualizacji.Enabled = cb.Checked;
			}
		}

		#endregion

		private void KonfigurujKolumnyNumerowPowiazanych()
		{
			// Both lists get the same supplier and number columns, and their headers do not
			// respond to clicks.
			lvNumeryPowiazane.Columns.Add(ProfiResource.Dostawca, 150, HorizontalAlignment.Left);
			lvNumeryPowiazane.Columns.Add(ProfiResource.NrPowiazany, 160, HorizontalAlignment.Left);
			lvNumeryPowiazane.HeaderStyle = ColumnHeaderStyle.Nonclickable;

			lvNumeryPowReg.Columns.Add(ProfiResource.Dostawca, 150, HorizontalAlignment.Left);
			lvNumeryPowReg.Columns.Add(ProfiResource.NrPowiazany, 160, HorizontalAlignment.Left);
			lvNumeryPowReg.HeaderStyle = ColumnHeaderStyle.Nonclickable;
		}

		private void WczytajNumeryPowiazaneDostawcow()
		{
			Artykul.ZaladujNumeryPowiazaneDostawca();
			WypelnijNumeryPowiazane();
			// The article's numbers always load first; the regeneration part runs only when
			// Regeneracja exists.
			if (Regeneracja == null)
				return;
			Regeneracja.ZaladujNumeryPowiazaneDostawca();
			WypelnijNumeryPowiazaneReg();
		}

		private void WypelnijNumeryPowiazane()
		{
			// A null collection clears the list, so rows from an earlier article do not remain.
			if (Artykul.NumeryPowiazaneDostawca == null)
			{
				lvNumeryPowiazane.Items.Clear();
				return;
			}

			lvNumeryPowiazane.BeginUpdate();
			lvNumeryPowiazane.Items.Clear();

			foreach (var numer in Artykul.NumeryPowiazaneDostawca)
			{
				ListViewItem item = lvNumeryPowiazane.Items.Add(numer.Skrot);
				item.SubItems.Add(numer.Numer);
				// The Tag holds the DTO itself, so deletion can remove that exact object from the
				// collection.
				item.Tag = numer;
			}

			lvNumeryPowiazane.EndUpdate();
		}

		private void WypelnijNumeryPowiazaneReg()
		{
			if (Regeneracja.NumeryPowiazaneDostawca == null)
			{
				lvNumeryPowReg.Items.Clear();
				return;
			}

			lvNumeryPowReg.BeginUpdate();
			lvNumeryPowReg.Items.Clear();

			foreach (var numer in Regeneracja.NumeryPowiazaneDostawca)
			{
				ListViewItem item = lvNumeryPowReg.Items.Add(numer.Skrot);
				item.SubItems.Add(numer.Numer);
				item.Tag = numer;
			}

			lvNumeryPowReg.EndUpdate();
		}

		private void btNumerDodaj_Click(object sender, EventArgs e)
		{
			// The dialog opens with an empty number and the PAP type preselected.
			FmNumeryArtykulu fmNumery = new FmNumeryArtykulu("", CLArtykul.RodzajNumeru.PAP);
			if (fmNumery.ShowDialog() != DialogResult.OK)
				return;

			DodajDodatkowyNumer(fmNumery.ZwrocRodzajNumeru(), fmNumery.ZwrocNumer());
		}

		private void btNumerEdytuj_Click(object sender, EventArgs e)
		{
			if (lvNumery.SelectedItems.Count == 0)
				return;

			string staryNumer = lvNumery.SelectedItems[0].Text;
			// The number type comes from the Tag of the item's list group, so each group must
			// carry its RodzajNumeru there.
			var typNumeru = (CLArtykul.RodzajNumeru)lvNumery.SelectedItems[0].Group.Tag;
			FmNumeryArtykulu fmNumery = new FmNumeryArtykulu(staryNumer, typNumeru);
			if (fmNumery.ShowDialog() != DialogResult.OK)
				return;
			// An edit is done as remove then add. A changed type moves the number to the other
			// list, and the edited number goes to the end of its list.
			UsunDodatkowyNumer(typNumeru, staryNumer);
			DodajDodatkowyNumer(fmNumery.ZwrocRodzajNumeru(), fmNumery.ZwrocNumer());
			WypelnijDodatkoweNumery();
		}

		private void btNumerPowiazanyUsun_Click(object sender, EventArgs e)
		{
			if (lvNumeryPowiazane.SelectedItems.Count == 0)
				return;
			if (Teksty.Pytanie(ProfiResource.UsunacNrPowiazany) != DialogResult.Yes)
				return;
			var numer = (ArtykulNumerDostawcyDto)lvNumeryPowiazane.SelectedItems[0].Tag;
			UsunNumerPowiazany(numer);
			WypelnijNumeryPowiazane();
		}

		private void DodajDodatkowyNumer(CLArtykul.RodzajNumeru rodzaj, string numer)
		{
			List<string> listaNumerow;
			// The list for a type is created the first time that type is used; adding does not
			// look for an equal number already present.
			if (!Artykul.DodatkoweNumery.TryGetValue(rodzaj, out listaNumerow))
			{
				listaNumerow = new List<string>();
				Artykul.DodatkoweNumery.Add(rodzaj, listaNumerow);
			}
			listaNumerow.Add(numer);
			WypelnijDodatkoweNumery();
		}

		private void UsunNumerPowiazany(ArtykulNumerDostawcyDto numer)
		{
			// Only the in-memory collection changes here; the database delete waits in the queue
			// until ZapiszNumeryPowiazaneArtykulu runs.
			Artykul.NumeryPowiazaneDostawca.Remove(numer);
			onlineSuppliersNumbersToDelete.Add(numer);
		}
		private void UsunNumerPowiazanyReg(ArtykulNumerDostawcyDto numer)
		{
			// Regeneration removals go into the same queue as the article's.
			Regeneracja.NumeryPowiazaneDostawca.Remove(numer);
			onlineSuppliersNumbersToDelete.Add(numer);
		}

		private void lvNumeryPowiazane_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			btUsunPowiazany.Enabled = false;
			if (lvNumeryPowiazane.SelectedItems.Count != 0)
			{
				btUsunPowiazany.Enabled = true;
			}
		}

		private void lvNumeryPowiazane_KeyDown(object sender, KeyEventArgs e)
		{
			// The Delete key works only while the remove button is enabled, that is, while a row
			// is selected.
			if (e.KeyCode == Keys.Delete && btUsunPowiazany.Enabled)
			{
				btNumerPowiazanyUsun_Click(null, null);
			}
		}

		private void btNowyPowiazany_Click(object sender, EventArgs e)
		{
			FmNumerPowiazany fmNumer = new FmNumerPowiazany();
			// Only Cancel aborts; any other dialog result adds the returned number.
			if (fmNumer.ShowDialog() == DialogResult.Cancel)
				return;
			var nowyNumer = fmNumer.ZwrocNowyNumer();
			Artykul.NumeryPowiazaneDostawca.Add(nowyNumer);
			WypelnijNumeryPowiazane();
		}

		private void ZapiszNumeryPowiazaneArtykulu()
		{
			ZWArtykul zwArtykul = new ZWArtykul();
			// Each queued number deletes by its KontrId for the article, and also for the
			// regeneration when there is one. The current collections are written after the
			// deletions, so a number still in a list is saved again after its supplier's delete.
			foreach (var numer in onlineSuppliersNumbersToDelete)
			{
				zwArtykul.UsunNumeryPowiazaneDostawcy(Artykul.Art_id, numer.KontrId);
				if (Regeneracja != null)
					zwArtykul.UsunNumeryPowiazaneDostawcy(Regeneracja.Art_id, numer.KontrId);
			}

			if (Artykul.NumeryPowiazaneDostawca != null)
				zwArtykul.ZapiszNumeryPowiazaneDostawcy(Artykul.Art_id, Artykul.NumeryPowiazaneDostawca);

			if (Regeneracja?.NumeryPowiazaneDostawca != null)
				zwArtykul.ZapiszNumeryPowiazaneDostawcy(Regeneracja.Art_id, Regeneracja.NumeryPowiazaneDostawca);
		}

		private void rb_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton rb = sender as RadioButton;
			if (rb != null)
			{
				// Whenever the checked state changes, the radio button is taken out of the tab
				// order.
				rb.TabStop = false;
			}
		}

		private void chbCenaBazowa_CheckedChanged(object sender, EventArgs e)
		{
			// Recomputes the prices through the base-price field's Leave handler.
			edPodstCenaZbytu_Leave(null, null);
		}

		private void btnChangeDiscountGroup_Click(object sender, EventArgs e)
		{
			// The dialog starts from the current group. Cancel keeps it; any other result stores
			// the chosen group's number and shows it in _usGrupaRabatowaArtykul.
			FmWybierzGrupeRabatowa_KsztaltowanieCeny fmChooseDiscountGroup = new FmWybierzGrupeRabatowa_KsztaltowanieCeny(_discountGroup);
			fmChooseDiscountGroup.ShowDialog();
			if (DialogResult.Cancel == fmChooseDiscountGroup.DialogResult)
				return;
			IDiscountGroup selectedDiscountGroup = fmChooseDiscountGroup.GetSelectedDiscountGroup();
			_discountGroup = selectedDiscountGroup.NrGrupy;
			_usGrupaRabatowaArtykul.UstawGrupe(_discountGroup);
		}

		private void chbGtu_CheckedChanged(object sender, EventArgs e)
		{
			// Checking the no-GTU box disables the code combo and clears both its selection and
			// its text.
			cbKodGTU.Enabled = !chbBezGtu.Checked;
			if (chbBezGtu.Checked)
			{
				cbKodGTU.SelectedIndex = -1;
				cbKodGTU.Text = "";
			}
		}

		private void btnHelp_Click(object sender, EventArgs e)
		{
			// Explains what the checked state and the black or green colour of the integration
			// checkbox mean.
			MessageBox.Show("Integracja BaseLinker: \n 1. Zaznaczony i kolor czarny: Artykuł znajduje się w bazie ale nie jest jeszcze powiązany z BaseLinker. \n 2. Zaznaczony i kolor zielony: Artykuł znajduje się w bazie i jest powiązany z BaseLinker.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void FmDodajEdytujArtykul_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The form's last position is kept in _formLocation when it closes.
			_formLocation = this.Location;
		}

		private void btNowyPowReg_Click(object sender, EventArgs e)
		{
			FmNumerPowiazany fmNumer = new FmNumerPowiazany();
			if (fmNumer.ShowDialog() == DialogResult.Cancel)
				return;
			var nowyNumer = fmNumer.ZwrocNowyNumer();
			// The new number goes into the regeneration's collection and is saved by
			// ZapiszNumeryPowiazaneArtykulu.
			Regeneracja.NumeryPowiazaneDostawca.Add(nowyNumer);
			WypelnijNumeryPowiazaneReg();
		}

		private void btUsunPowReg_Click(object sender, EventArgs e)
		{
			if (lvNumeryPowReg.SelectedItems.Count == 0)
				return;
			if (Teksty.Pytanie(ProfiResource.UsunacNrPowiazany) != DialogResult.Yes)
				return;
			// Same path as the article list: confirm, remove the tagged DTO, queue its deletion
			// and refill.
			var numer = (ArtykulNumerDostawcyDto)lvNumeryPowReg.SelectedItems[0].Tag;
			UsunNumerPowiazanyReg(numer);
			WypelnijNumeryPowiazaneReg();
		}

		private void lvNumeryPowReg_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			btUsunPowReg.Enabled = false;
			if (lvNumeryPowReg.SelectedItems.Count != 0)
			{
				btUsunPowReg.Enabled = true;
			}
		}

		private void lvNumeryPowReg_KeyDown(object sender, KeyEventArgs e)
		{
			// Delete works only while a regeneration row is selected, because the button is
			// enabled only then.
			if (e.KeyCode == Keys.Delete && btUsunPowReg.Enabled)
			{
				btUsunPowReg_Click(null, null);
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes the designer's component container before the base form disposal.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
