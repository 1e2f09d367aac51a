/*
 * Shows one article's stock record in one warehouse: purchase prices, stock levels, min/max levels
 * and storage location. Users may edit only the parts their rights allow, and saving sends only
 * the changed columns to ZWMagazyn. The constructor fills the controls from the CLDaneMagazynowe
 * it is given, loads the location rows, and then applies the rights, which decide which groups
 * stay editable and whether Save is enabled. A location can be kept in one of two ways, chosen per
 * warehouse number by CLOgolne.ObslugaTerminaliMagazyn. In one, it is a list of linked locations
 * edited at once through ZWMagazyn calls. In the other, it is a free-text box saved with the rest.
 * _sLokalizacja carries the resulting location from loading through saving to ZwrocLokalizacje.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SelroTro.FormatkiOgolne;
using SelroTro.ObiektyDanych;
using SelroTro.ObiektyDanych.Permissions;
using SelroTro.Ogolne;
using SelroTro.Slowniki;
using SelroTro.Zwrotnica;
using SelroTro.Komponenty.TreeList;

namespace SelroTro.Artykuly
{
  /// <summary>
  /// Modal dialog. Callers read DialogResult, then read Magazyn and ZwrocLokalizacje for the
  /// outcome.
  /// </summary>
  public class FmDaneMagazynowe : System.Windows.Forms.Form
  {
    /// <summary>
    /// Replaced by a new snapshot only when btZapisz_Click's update succeeds, so after OK it holds
    /// the saved values and otherwise the values passed in.
    /// </summary>
    public CLDaneMagazynowe Magazyn;
    private readonly CLArtykul _artykul;
    private readonly CLKomunikaty _teksty;
    /// <summary>
    /// Branch used for the 'F' rights checks and for finding the CLMagazyn record when adding a
    /// location.
    /// </summary>
    private readonly int _aktualnieWybranaFilia;
    /// <summary>
    /// Name of the default list location, set by ZaladujLokalizacjeArtykulu. In free-text mode
    /// btZapisz_Click overwrites it with the edited text just before saving.
    /// </summary>
    private string _sLokalizacja;
    public List<string> ListaUpdate;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Button btHistoria;
    private System.Windows.Forms.Button btZapisz;
    private System.Windows.Forms.Button btAnuluj;
    private System.Windows.Forms.TabControl tcMagazyn;
    private System.Windows.Forms.TabPage pageMagazyn;
    private System.Windows.Forms.GroupBox gbMagazynStany;
    private System.Windows.Forms.NumericUpDown edStanRezeracji;
    private System.Windows.Forms.NumericUpDown edStanWZ;
    private System.Windows.Forms.NumericUpDown edStanCalkowity;
    private System.Windows.Forms.Label lbStanRez;
    private System.Windows.Forms.Label lbStanWZ;
    private ContainerListViewColumnHeader containerListViewColumnHeader1;
    private ContainerListViewColumnHeader containerListViewColumnHeader2;
    private System.Windows.Forms.GroupBox gbMagazynCenyZakupu;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.TextBox edCenaZakupuSr;
    private System.Windows.Forms.TextBox edCenaZakupuFIFO;
    private System.Windows.Forms.TextBox edCenaZakupuOst;
    private System.Windows.Forms.Label lbCenaZakSr;
    private System.Windows.Forms.Label lbCenaZakFifo;
    private ContainerListViewColumnHeader containerListViewColumnHeader3;
    private ContainerListViewColumnHeader containerListViewColumnHeader4;
    private System.Windows.Forms.Label lbCenaZakOst;
    private System.Windows.Forms.Label lbStanCalkowity;
    private System.Windows.Forms.GroupBox gbMagazynLokalizacja;
    private System.Windows.Forms.GroupBox gbStanyMinMax;
    private System.Windows.Forms.NumericUpDown edStanCalkowityMax;
    private System.Windows.Forms.NumericUpDown edStanCalkowityMin;
    private System.Windows.Forms.Label lbStanMinCalk;
    private System.Windows.Forms.Label lbStanMaxCalk;
    private ContainerListView clvLokalizacje;
    private ContainerListViewColumnHeader lvcNazwa;
    private ContainerListViewColumnHeader lvcOpis;
    private ContainerListViewColumnHeader lvcKolejnosc;
    private System.Windows.Forms.Button btDodaj;
    private System.Windows.Forms.Button btUsun;
    private ContainerListViewColumnHeader lvcStan;
    private ContainerListViewColumnHeader lvcDomyslna;
    private ContainerListViewColumnHeader lvcKomis;
    private System.Windows.Forms.ContextMenuStrip cmLokalizacje;
    private System.Windows.Forms.ToolStripMenuItem tsbUstawDomyślna;
    private System.Windows.Forms.ToolStripMenuItem tsbHistoriaStanuLokalizacji;
    private System.Windows.Forms.TextBox edLokalizacja;
    private System.Windows.Forms.Label lbLokStrefa;
    private readonly CLAkcja _anpCenaZakMarza = new CLAkcja("PRE"); //Artykuly- cena zakupu i marza.-parametr zmieniajacy dostepne,-Narzedziowa
    private readonly CLAkcja _aneCenyZakupu = new CLAkcja("AEZ"); //Dostep do zmiany danych pamieci magazynowej
    private readonly CLAkcja _aneLokalizacja = new CLAkcja("AEL"); //Dostep do zmiany Lokalizacji artykulu
    private readonly CLAkcja _changeArticleInventoryPermission = new CLAkcja("AES"); //Dostep do zmiany stanu Max i Min

    public FmDaneMagazynowe(CLArtykul artykul, CLDaneMagazynowe magazyn, int filia, CLArtykul.Tryb tryb)
    {
      _teksty = new CLKomunikaty();
      _artykul = artykul;
      Magazyn = magazyn;
      _aktualnieWybranaFilia = filia;
      // Controls must exist before texts and values are assigned. Locations are loaded before
      // UstawUprawnienia so the rights check runs on a filled form.
      InitializeComponent();
      PrzypiszTekstyDoKontrolek();
      WypelnijKontrolki();
      if (artykul != null)
        Text = _teksty.ZwrocTekst(297)+" "+ _artykul.PrefiksIndeks;

      UstawParametryObiektowFormatki();
      ZaladujLokalizacjeArtykulu();
      UstawUprawnienia();
    }

    private void UstawParametryObiektowFormatki()
    {
      var iLiczbaMiejsc = 2;
      edStanCalkowity.DecimalPlaces = iLiczbaMiejsc;
      edStanWZ.DecimalPlaces = iLiczbaMiejsc;
      edStanRezeracji.DecimalPlaces = iLiczbaMiejsc;
      edStanCalkowityMax.DecimalPlaces = iLiczbaMiejsc;
      edStanCalkowityMin.DecimalPlaces = iLiczbaMiejsc;
    }

    /// <summary>
    /// Each section is unlocked only under its own conditions, and Save is enabled if at least one
    /// section is editable. With no rights at all, the dialog can only be viewed or cancelled.
    /// </summary>
    private void UstawUprawnienia()
    {
      bool czyPozwolenieNaAkcje = false;


      /*-----------Cena zakupu--------*/
      // Brak uprawnienia
      if (!_anpCenaZakMarza.Enabled)
      {
        // Without the PRE right, prices are both disabled and masked, not just greyed out.
        ZablokujUkryjDaneFormatki(gbMagazynCenyZakupu.Controls,true);
      }
      else
      {
        // Brak uprawnienia AdminEdytowanie [AEZ]
        if (!_aneCenyZakupu.Enabled)
          gbMagazynCenyZakupu.Enabled = false;
      }
     
      /*----------Stan-------------*/
      // Nie admin lub nie filia F
      if (!CLUzytkownik.Uzytkownik.Admin || CLUzytkownik.Uzytkownik.ZwrocUprawnienieDoFilii(_aktualnieWybranaFilia) != 'F')
      {
        // Runs for any non-admin, and also for an admin whose rights for this branch are not 'F'.
        ZablokujUkryjDaneFormatki(gbMagazynStany.Controls,false);
        // Brak uprawnienia [AEZ] - zablokowanie cen zakupu
        if (!_aneCenyZakupu.Enabled)
          ZablokujUkryjDaneFormatki(gbMagazynCenyZakupu.Controls, false);
      }
      else
        czyPozwolenieNaAkcje = true; 

      /*###Lokalizacja magazynowa###*/
      if (!(_aneLokalizacja.Enabled && (CLUzytkownik.Uzytkownik.ZwrocUprawnienieDoFilii(_aktualnieWybranaFilia) == 'F' && _artykul.Rodzaj != 'K')))
        ZablokujUkryjDaneFormatki(gbMagazynLokalizacja.Controls, false);
      else
        czyPozwolenieNaAkcje = true;

      /*$$$ Stany MIN-MAX $$$*/
      if (!_changeArticleInventoryPermission.Enabled || (CLUzytkownik.Uzytkownik.ZwrocUprawnienieDoFilii(_aktualnieWybranaFilia) != 'F'))
        ZablokujUkryjDaneFormatki(gbStanyMinMax.Controls, false);
      else
        czyPozwolenieNaAkcje = true;

      // These assignments are overridden just below, so the three stock fields always start
      // disabled. Only the SuperAdmin shortcut in FmDaneMagazynowe_KeyDown re-enables them.
      edStanRezeracji.Enabled = CLUzytkownik.Uzytkownik.Admin; //Narzedziowa- zmiana w edycji artykulu -PRE -stan rezerwacjie
      edStanCalkowity.Enabled = CLUzytkownik.Uzytkownik.Admin;
      edStanWZ.Enabled = CLUzytkownik.Uzytkownik.Admin;

      edStanRezeracji.Enabled = false;
      edStanCalkowity.Enabled = false;
      edStanWZ.Enabled = false;
      btZapisz.Enabled = czyPozwolenieNaAkcje;
    }

    /// <summary>
    /// Disables every control in the collection. When ukryj is true it also hides values: text
    /// boxes show '#' as their password character, and list views lose every cell after the first
    /// column.
    /// </summary>
    private void ZablokujUkryjDaneFormatki(System.Windows.Forms.Control.ControlCollection listaKontrolek,bool ukryj)
    {
      foreach (var o in listaKontrolek)
      {
        // edLokalizacja sits inside gbStanyMinMax. Skipping it keeps the free-text location
        // editable even when min/max editing is blocked.
        if (o == edLokalizacja)
          continue;
        
        (o as System.Windows.Forms.Control).Enabled = false;
        if (ukryj)
        {
          // PasswordChar only changes how the text is drawn, so Text still holds the real price
          // that btZapisz_Click parses.
          if (o is System.Windows.Forms.TextBox)
            (o as System.Windows.Forms.TextBox).PasswordChar = '#';
          if (o is ContainerListView)
          {
            (o as ContainerListView).InactiveColors = true;
            foreach (ContainerListViewItem item in (o as ContainerListView).Items)
            {
              foreach (ContainerListViewSubItem subitem in item.SubItems)
              {
                // Column 0 stays readable so the rows can still be told apart.
                if (subitem.ColumnIndex != 0)
                  subitem.Text = "#####";
              }
            }
          }  
        }
      }
    }


    private void PrzypiszTekstyDoKontrolek()
    {
        pageMagazyn.Text = _teksty.ZwrocTekst(296) + " " + Magazyn.NrMagazynu; //  Magazyn     ' 296' 
        lbCenaZakOst.Text = _teksty.ZwrocTekst(214) + " " + _teksty.ZwrocTekst(210); // Cena zakupu   Ostatnia Cena
        lbCenaZakFifo.Text = _teksty.ZwrocTekst(214) + " " + _teksty.ZwrocTekst(211);// Cena zakupu  FIFO
        lbCenaZakSr.Text = _teksty.ZwrocTekst(214) + " " + _teksty.ZwrocTekst(712);  // Cena zakupu Srednia
      lbStanCalkowity.Text = _teksty.ZwrocTekst(714); //  'Stan calkowity '714'
      lbStanWZ.Text = _teksty.ZwrocTekst(715); //  'Stan WZ'715'
      lbStanRez.Text = _teksty.ZwrocTekst(716); //  'Stan rez'716'
      lbStanMinCalk.Text = _teksty.ZwrocTekst(717); //  ' 717' 'Stan Min.
      lbStanMaxCalk.Text = _teksty.ZwrocTekst(718); //  ' 718' 'Stan Max'
      clvLokalizacje.Columns[0].Text = _teksty.ZwrocTekst(2160);
      clvLokalizacje.Columns[1].Text = _teksty.ZwrocTekst(2161);
      clvLokalizacje.Columns[2].Text = _teksty.ZwrocTekst(2162);

      btDodaj.Text = ProfiResource.Dodaj;
      btAnuluj.Text = ProfiResource.Anuluj;

      // Without terminal handling for this warehouse number, the location list is hidden and the
      // label plus edLokalizacja serve as a free-text location. With it, the reverse holds.
      if (!CLOgolne.ObslugaTerminaliMagazyn[Magazyn.NrMagazynu])
      {
        lbLokStrefa.Text = _teksty.ZwrocTekst(687); //  'Magazyn numer:'
        gbMagazynLokalizacja.Visible = false;
        return;
      }
      lbLokStrefa.Visible = false;
      edLokalizacja.Visible = false;
    }


    private void WypelnijKontrolki()
    {
      // Prices are shown rounded to two decimals. btZapisz_Click therefore rounds the stored value
      // the same way before comparing.
      edCenaZakupuOst.Text = Magazyn.CenaZakupuOstatnia.ToString("### ### ##0.00");
      edCenaZakupuFIFO.Text = Magazyn.CenaZakupuFIFO.ToString("### ### ##0.00");
      edCenaZakupuSr.Text = Magazyn.CenaZakupuSrednia.ToString("### ### ##0.00");
      edStanCalkowity.Text = Magazyn.StanCalkowity.ToString();
      edStanRezeracji.Text = Magazyn.StanRezerwacji.ToString();
      edStanWZ.Text = Magazyn.StanWZ.ToString();

      // The designer range is that of the numeric(14,3) columns, so any stored value fits.
      edStanCalkowityMin.Value = Magazyn.StanMin;
      edStanCalkowityMax.Value = Magazyn.StanMax;
      
      edLokalizacja.Text = Magazyn.Lokalizacja;
    }

    private void btAnuluj_Click(object sender, EventArgs e)
    {
      DialogResult = System.Windows.Forms.DialogResult.Cancel;
      Close();
    }

    /// <summary>
    /// btZapisz has DialogResult OK in the designer, so every exit path here sets DialogResult
    /// itself to report Cancel or OK.
    /// </summary>
    private void btZapisz_Click(object sender, EventArgs e)
    {
      if (CLOgolne.ObslugaTerminaliMagazyn[Magazyn.NrMagazynu])
      {
        /*LokalizacjaTerminale-Magazyn-Dla artykulu ma byc lokalizacja magazynowa, wiec wywalam info*/
        if (_sLokalizacja == "" && Magazyn.StanCalkowity > 0 && _artykul.Rodzaj != 'K')
          _teksty.Uwaga(2175);
      }
      else
        _sLokalizacja = _aneLokalizacja.Enabled ? edLokalizacja.Text.Trim() : Magazyn.Lokalizacja;

      // Each entry has the form "column = new value|old value". The new value uses a dot as its
      // decimal point, and a text value is quoted with any single quote doubled.
      var lista = new List<string>();
      if (CLUzytkownik.Uzytkownik.Admin) // Jesli admin zmiana ceny zakupu i stanow
      {
        // Stored 12.345 is displayed as 12.35. Math.Round(12.345, 2, AwayFromZero) is also 12.35,
        // so an untouched field adds no entry, while an unrounded comparison would report a
        // change.
        if (decimal.Parse(edCenaZakupuFIFO.Text) != Math.Round(Magazyn.CenaZakupuFIFO, 2, MidpointRounding.AwayFromZero))
          lista.Add("cena_zakupu_fifo = " + decimal.Parse(edCenaZakupuFIFO.Text).ToString().Replace(',', '.') + "|" + Magazyn.CenaZakupuFIFO);
        
        if (decimal.Parse(edCenaZakupuOst.Text) != Math.Round(Magazyn.CenaZakupuOstatnia, 2, MidpointRounding.AwayFromZero))
          lista.Add("cena_zakupu_ostatnia = " + decimal.Parse(edCenaZakupuOst.Text).ToString().Replace(',', '.') + "|" + Magazyn.CenaZakupuOstatnia);
        
        if (decimal.Parse(edCenaZakupuSr.Text) != Math.Round(Magazyn.CenaZakupuSrednia, 2, MidpointRounding.AwayFromZero))
          lista.Add("cena_zakupu_srednia = " + decimal.Parse(edCenaZakupuSr.Text).ToString().Replace(',', '.') + "|" + Magazyn.CenaZakupuSrednia);
        
        // NumericUpDown values are compared directly, since these controls hold the decimal
        // itself.
        if (edStanCalkowity.Value != Magazyn.StanCalkowity)
          lista.Add("stan_calkowity= " + edStanCalkowity.Value.ToString().Replace(',', '.') + "|" + Magazyn.StanCalkowity);
        
        if (edStanRezeracji.Value != Magazyn.StanRezerwacji)
          lista.Add("stan_rezerwacji = " + edStanRezeracji.Value.ToString().Replace(',', '.') + "|" + Magazyn.StanRezerwacji);
        
        if (edStanWZ.Value != Magazyn.StanWZ)
          lista.Add("stan_wz = " + edStanWZ.Value.ToString().Replace(',', '.') + "|" + Magazyn.StanWZ);
      }

      if (_changeArticleInventoryPermission.Enabled)
      {
        if (edStanCalkowityMin.Value != Magazyn.StanMin)
          lista.Add("stan_minimalny = " + edStanCalkowityMin.Value.ToString().Replace(',', '.') + "|" + Magazyn.StanMin);
        
        if (edStanCalkowityMax.Value != Magazyn.StanMax)
          lista.Add("stan_maksymalny = " + edStanCalkowityMax.Value.ToString().Replace(',', '.') + "|" + Magazyn.StanMax);
      }

      // In terminal mode the location changes only through the list actions, which save at once,
      // so it is never part of this update.
      if (_aneLokalizacja.Enabled && !CLOgolne.ObslugaTerminaliMagazyn[Magazyn.NrMagazynu] && _sLokalizacja != Magazyn.Lokalizacja)
        lista.Add("lokalizacja = '" + _sLokalizacja.Replace("'", "''") + "'|" + Magazyn.Lokalizacja);
      
      // With nothing changed, no update is sent and the dialog ends as Cancel.
      if (lista.Count == 0)  // Nic sie nie zmienilo
      {
        DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.Close();
        return;
      }
      // The new snapshot is built from the controls that are saved under the user's rights, but it
      // replaces Magazyn only after the update succeeds. On failure, the caller keeps the old data.
      var admin = CLUzytkownik.Uzytkownik.Admin;
      var noweDane = new CLDaneMagazynowe(
        Magazyn.Mag_id, 
        Magazyn.NrMagazynu,
        admin ? decimal.Parse(edCenaZakupuFIFO.Text) : Magazyn.CenaZakupuFIFO, 
        admin ? decimal.Parse(edCenaZakupuOst.Text) : Magazyn.CenaZakupuOstatnia, 
        admin ? decimal.Parse(edCenaZakupuSr.Text) : Magazyn.CenaZakupuSrednia, 
        admin ? edStanCalkowity.Value : Magazyn.StanCalkowity, 
        admin ? edStanRezeracji.Value : Magazyn.StanRezerwacji, 
        admin ? edStanWZ.Value : Magazyn.StanWZ,
        edStanCalkowityMin.Value,
        edStanCalkowityMax.Value,
        _sLokalizacja);


      // The update result 'b' signals failure. The dialog then reports Cancel and Magazyn keeps
      // the old data.
      if (new ZWMagazyn().AktualizujDaneMagazynowe(lista, Magazyn.Mag_id,CLUzytkownik.Uzytkownik.Uzyt_id) == 'b')
      {
        _teksty.Blad(489);
        DialogResult = System.Windows.Forms.DialogResult.Cancel;
        return;
      }
      Magazyn = noweDane;

      DialogResult = System.Windows.Forms.DialogResult.OK;
      Close();
    }

    /// <summary>
    /// Reformats a price box when it loses focus. Text that cannot be parsed becomes 0, so "abc"
    /// turns into a formatted zero.
    /// </summary>
    private void edCena_Leave(object sender, EventArgs e)
    {
      string tekst = "";
      decimal dkwota;
      if (sender is System.Windows.Forms.TextBox)
        tekst = ((System.Windows.Forms.TextBox)(sender)).Text;
      decimal.TryParse(tekst, out dkwota); // with decimal.TryParse() it is possible to test if the string is a valid decimal. The string could be created by the user
      ((System.Windows.Forms.TextBox)(sender)).Text = dkwota.ToString("### ### ##0.00");
    }

    private void FmDaneMagazynowe_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      // KeyPreview is set in the designer, so the form sees keys even while a child control has
      // focus.
      if (e.KeyCode == System.Windows.Forms.Keys.Escape)
        btAnuluj_Click(null, null);

      if (CLUzytkownik.Uzytkownik.SuperAdmin)
      {
        // Ctrl+Shift+Q, for SuperAdmin only, is the one way the three stock fields become
        // editable. Their values are saved only when the user is also Admin.
        if (e.KeyCode == System.Windows.Forms.Keys.Q && e.Modifiers == (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift))
        {
          edStanRezeracji.Enabled = true;
          edStanCalkowity.Enabled = true;
          edStanWZ.Enabled = true;
        }
      }
    }

    private void btHistoria_Click(object sender, EventArgs e)
    {
      using (var fh = new FmHistoria("MAGAZYN", Magazyn.Mag_id, Magazyn.ZwrocSlownikPoleWartosc()))
        fh.ShowDialog();
    }

    #region Lokalizacja Magazynowa
    /// <summary>
    /// Looks up the CLMagazyn record with the same warehouse number in the current branch, lets the
    /// user pick a location in FmEdycjaMagazyny, links it to the article, and reloads the list.
    /// Every cancel or missing value ends silently.
    /// </summary>
    private void btDodaj_Click(object sender, System.EventArgs e)
    {
      CLMagazyn mag = MagazynyDlaFilii.ZwrocMagazyny(_aktualnieWybranaFilia).Values.FirstOrDefault(item => item.NrMagazynu == Magazyn.NrMagazynu);

      if (mag == null) 
        return;

      CLLokalizacjaMagazynowa lokalizacja;
      using (var fmEdycjaMagazyny = new FmEdycjaMagazyny(mag))
      {
        fmEdycjaMagazyny.UstawZakladkeLokalizacje();
        if (fmEdycjaMagazyny.ShowDialog() != System.Windows.Forms.DialogResult.OK)
          return;

        lokalizacja = fmEdycjaMagazyny.ZwrocWybranaLokalizacje();
      }
      if (lokalizacja == null)
        return;

      var zwMagazyn = new ZWMagazyn();
      // A commission location is refused if the article already has one. A location marked
      // KomisTemp skips this check.
      if (lokalizacja.Komis && !lokalizacja.KomisTemp && zwMagazyn.SprawdzCzyArtykulMaLokalizacjeKomisowa(Magazyn.Mag_id))
      {
        _teksty.Informacja("Artykuł posiada już lokalizację komisową ! Nie można dodać kolejnej.");
        return;
      }
      
      zwMagazyn.DodajLokalizacjaDoArtykulu(_artykul.Art_id, lokalizacja.LokalizacjaId, Magazyn.Mag_id, 0, CLUzytkownik.Uzytkownik.Uzyt_id);
      ZaladujLokalizacjeArtykulu();
    }

    /// <summary>
    /// Each record is split on '|': 0 id, 1 name, 2 description, 3 list order, 4 stock, 5
    /// commission flag, 6 default flag. The flags are true only for "T".
    /// </summary>
    private void ZaladujLokalizacjeArtykulu()
    {
      var lokalizacjeArtykulu = new ZWMagazyn().ZwrocLokalizacjeArtykulu(Magazyn.Mag_id);
      clvLokalizacje.Items.Clear();
      // Reset so that a record with no default leaves the location empty. If several records are
      // flagged default, the last one wins.
      _sLokalizacja = "";
      for (int i = 0; i < lokalizacjeArtykulu.Length; i++)
      {
        string[] rekordy = lokalizacjeArtykulu[i].Split('|');
          
        var item = clvLokalizacje.Items.Add("");
        var lokalizacja = new Lokalizacja
        {
          LokalizacjaId = Convert.ToInt32(rekordy[0]),
          MagId = Magazyn.Mag_id,
          Nazwa = rekordy[1],
          Opis = rekordy[2],
          StanCalkowity = Convert.ToDecimal(rekordy[4]),
          Komis = rekordy[5] == "T",
          Domyslna = rekordy[6] == "T"
        };
          
        item.SubItems[0].Text = lokalizacja.Nazwa;
        item.SubItems[1].Text = lokalizacja.Opis;
        item.SubItems[2].Text = lokalizacja.StanCalkowity.ToString("#0.00");
        item.SubItems[3].Text = lokalizacja.Domyslna ? "X" : "";
        item.SubItems[4].Text = lokalizacja.Komis ? "X" : "";
        // Shown in the hidden Kolejnosc column, which sorts as an integer.
        item.SubItems[5].Text = rekordy[3]; //Kolejnosc na liscie
        item.Id = Convert.ToInt32(rekordy[0]);
        // Tag holds the parsed row for the remove, set-default and edit-stock handlers.
        // LocationIsSelected checks it before they cast it.
        item.Tag = lokalizacja;

        if (lokalizacja.Domyslna)
          _sLokalizacja = lokalizacja.Nazwa;
      }
    }

    /// <summary>
    /// Removal needs a selected row whose own stock is zero. It also needs that row not to be the
    /// default while the warehouse total is nonzero. After the user confirms, the link is deleted
    /// and the list reloaded.
    /// </summary>
    private void btUsun_Click(object sender, EventArgs e)
    {
      if (!LocationIsSelected)
        return;

      var lokalizacja = clvLokalizacje.SelectedItems[0].Tag as Lokalizacja;
      
      if (lokalizacja.Domyslna && Magazyn.StanCalkowity != 0)
      {
        _teksty.Blad(2235);
        return;
      }

      if (lokalizacja.StanCalkowity != 0)
      {
        _teksty.Informacja(2159);
        return;
      }

      
      if (_teksty.Pytanie(2158) != System.Windows.Forms.DialogResult.Yes)
        return;

      var zwMagazyn = new ZWMagazyn();
      if(zwMagazyn.UsunPowiazanieZLokalizacja(Magazyn.Mag_id, lokalizacja.LokalizacjaId))
        ZaladujLokalizacjeArtykulu();
      else
        _teksty.Blad(2157);
    }

    private void tsbUstawDomyślna_Click(object sender, EventArgs e)
    {
      // The question comes before the selection check, so it is asked even when no row is
      // selected.
      if (_teksty.Pytanie("Ustawić bieżąca lokalizację jako domyślną ?") != System.Windows.Forms.DialogResult.Yes) return;
      if (!LocationIsSelected)return;

      var lokalizacja = clvLokalizacje.SelectedItems[0].Tag as Lokalizacja;
      // MagId was set to Magazyn.Mag_id when the row was loaded.
      new ZWMagazyn().UstawLokalizacjeJakoDomyslna(lokalizacja.MagId, lokalizacja.LokalizacjaId, CLUzytkownik.Uzytkownik.Uzyt_id);
      ZaladujLokalizacjeArtykulu();
    }

    /// <summary>
    /// A selection is required, but the history opened is for the article and warehouse number as a
    /// whole, not for the selected row.
    /// </summary>
    private void tsbPokazHistorieStanuLokalizacji_Click(object sender, EventArgs e)
    {
      if (!LocationIsSelected)
        return;

      using (var fmHistoria = new FmHistoriaLokalizacjiArtykulu(_artykul.Art_id, Magazyn.NrMagazynu))
        fmHistoria.ShowDialog();
    }


    private void clvLokalizacje_DoubleClick(object sender, EventArgs e)
    {
      if (!LocationIsSelected)
        return;

      // The right is checked per warehouse number, so users may edit stock in some warehouses and
      // not in others.
      if (ModifyQuantityOfArticleInDepotLocationPermission.Of(Magazyn.NrMagazynu).HasPermission)
      {
        var lokalizacja = clvLokalizacje.SelectedItems[0].Tag as Lokalizacja;
        // The last argument is the warehouse total minus the WZ quantity. A total of 100 with 30
        // on WZ passes 70.
        var nowyStan = FmWyborLiczby.FormShow(lokalizacja.StanCalkowity, 2, "Stan lokalizacji",true,
          Magazyn.StanCalkowity - Magazyn.StanWZ);
        // Nothing is saved or reloaded when the entered value equals the current one.
        if (nowyStan != lokalizacja.StanCalkowity)
        {
          new ZWMagazyn().ZapiszNowyStanLokalizacji(Magazyn.Mag_id, lokalizacja.LokalizacjaId, nowyStan, CLUzytkownik.Uzytkownik.Uzyt_id);
          ZaladujLokalizacjeArtykulu();
        }
      }
    }

    /// <summary>
    /// Checks for null and an empty selection before indexing, so every handler that uses it can
    /// cast the Tag directly.
    /// </summary>
    private bool LocationIsSelected => clvLokalizacje.SelectedItems != null &&
                                       clvLokalizacje.SelectedItems.Count > 0 &&
                                       clvLokalizacje.SelectedItems[0].Tag is Lokalizacja;
    
    #endregion


    /// <summary>
    /// Returns the default list location. In free-text mode it returns the edited text once a save
    /// has reached the location step.
    /// </summary>
    public string ZwrocLokalizacje()
    {
      return _sLokalizacja;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Wires the handlers: Leave on the three price boxes, DoubleClick and the cmLokalizacje
    /// context menu on the list, and KeyDown with KeyPreview on the form.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      btHistoria = new System.Windows.Forms.Button();
      btZapisz = new System.Windows.Forms.Button();
      btAnuluj = new System.Windows.Forms.Button();
      tcMagazyn = new System.Windows.Forms.TabControl();
      pageMagazyn = new System.Windows.Forms.TabPage();
      gbMagazynStany = new System.Windows.Forms.GroupBox();
      edStanRezeracji = new System.Windows.Forms.NumericUpDown();
      edStanWZ = new System.Windows.Forms.NumericUpDown();
      edStanCalkowity = new System.Windows.Forms.NumericUpDown();
      lbStanRez = new System.Windows.Forms.Label();
      lbStanWZ = new System.Windows.Forms.Label();
      lbStanCalkowity = new System.Windows.Forms.Label();
      gbStanyMinMax = new System.Windows.Forms.GroupBox();
      edLokalizacja = new System.Windows.Forms.TextBox();
      edStanCalkowityMax = new System.Windows.Forms.NumericUpDown();
      lbLokStrefa = new System.Windows.Forms.Label();
      edStanCalkowityMin = new System.Windows.Forms.NumericUpDown();
      lbStanMinCalk = new System.Windows.Forms.Label();
      lbStanMaxCalk = new System.Windows.Forms.Label();
      gbMagazynCenyZakupu = new System.Windows.Forms.GroupBox();
      label11 = new System.Windows.Forms.Label();
      label8 = new System.Windows.Forms.Label();
      label12 = new System.Windows.Forms.Label();
      edCenaZakupuSr = new System.Windows.Forms.TextBox();
      edCenaZakupuFIFO = new System.Windows.Forms.TextBox();
      edCenaZakupuOst = new System.Windows.Forms.TextBox();
      lbCenaZakSr = new System.Windows.Forms.Label();
      lbCenaZakFifo = new System.Windows.Forms.Label();
      lbCenaZakOst = new System.Windows.Forms.Label();
      gbMagazynLokalizacja = new System.Windows.Forms.GroupBox();
      btDodaj = new System.Windows.Forms.Button();
      btUsun = new System.Windows.Forms.Button();
      clvLokalizacje = new ContainerListView();
      lvcNazwa = new ContainerListViewColumnHeader();
      lvcOpis = new ContainerListViewColumnHeader();
      lvcStan = new ContainerListViewColumnHeader();
      lvcDomyslna = new ContainerListViewColumnHeader();
      lvcKomis = new ContainerListViewColumnHeader();
      lvcKolejnosc = new ContainerListViewColumnHeader();
      cmLokalizacje = new System.Windows.Forms.ContextMenuStrip(components);
      tsbUstawDomyślna = new System.Windows.Forms.ToolStripMenuItem();
      tsbHistoriaStanuLokalizacji = new System.Windows.Forms.ToolStripMenuItem();
      containerListViewColumnHeader1 = new ContainerListViewColumnHeader();
      containerListViewColumnHeader2 = new ContainerListViewColumnHeader();
      containerListViewColumnHeader3 = new ContainerListViewColumnHeader();
      containerListViewColumnHeader4 = new ContainerListViewColumnHeader();
      tcMagazyn.SuspendLayout();
      pageMagazyn.SuspendLayout();
      gbMagazynStany.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(edStanRezeracji)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(edStanWZ)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(edStanCalkowity)).BeginInit();
      gbStanyMinMax.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(edStanCalkowityMax)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(edStanCalkowityMin)).BeginInit();
      gbMagazynCenyZakupu.SuspendLayout();
      gbMagazynLokalizacja.SuspendLayout();
      cmLokalizacje.SuspendLayout();
      SuspendLayout();
      // 
      // btHistoria
      // 
      btHistoria.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      btHistoria.Location = new System.Drawing.Point(12, 504);
      btHistoria.Name = "btHistoria";
      btHistoria.Size = new System.Drawing.Size(101, 23);
      btHistoria.TabIndex = 34;
      btHistoria.Text = "Dziennik zmian";
      btHistoria.UseVisualStyleBackColor = true;
      btHistoria.Click += new System.EventHandler(btHistoria_Click);
      // 
      // btZapisz
      // 
      btZapisz.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      btZapisz.DialogResult = System.Windows.Forms.DialogResult.OK;
      btZapisz.Location = new System.Drawing.Point(318, 504);
      btZapisz.Name = "btZapisz";
      btZapisz.Size = new System.Drawing.Size(75, 23);
      btZapisz.TabIndex = 5;
      btZapisz.Text = "Zapisz";
      btZapisz.UseVisualStyleBackColor = true;
      btZapisz.Click += new System.EventHandler(btZapisz_Click);
      // 
      // btAnuluj
      // 
      btAnuluj.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      btAnuluj.Location = new System.Drawing.Point(399, 504);
      btAnuluj.Name = "btAnuluj";
      btAnuluj.Size = new System.Drawing.Size(75, 23);
      btAnuluj.TabIndex = 6;
      btAnuluj.Text = "Anuluj";
      btAnuluj.UseVisualStyleBackColor = true;
      btAnuluj.Click += new System.EventHandler(btAnuluj_Click);
      // 
      // tcMagazyn
      // 
      tcMagazyn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      tcMagazyn.Controls.Add(pageMagazyn);
      tcMagazyn.Location = new System.Drawing.Point(12, 8);
      tcMagazyn.Name = "tcMagazyn";
      tcMagazyn.SelectedIndex = 0;
      tcMagazyn.Size = new System.Drawing.Size(479, 490);
      tcMagazyn.TabIndex = 38;
      // 
      // pageMagazyn
      // 
      pageMagazyn.Controls.Add(gbMagazynStany);
      pageMagazyn.Controls.Add(gbStanyMinMax);
      pageMagazyn.Controls.Add(gbMagazynCenyZakupu);
      pageMagazyn.Controls.Add(gbMagazynLokalizacja);
      pageMagazyn.Location = new System.Drawing.Point(4, 22);
      pageMagazyn.Name = "pageMagazyn";
      pageMagazyn.Padding = new System.Windows.Forms.Padding(3);
      pageMagazyn.Size = new System.Drawing.Size(471, 464);
      pageMagazyn.TabIndex = 0;
      pageMagazyn.Text = "tabPage1";
      pageMagazyn.UseVisualStyleBackColor = true;
      // 
      // gbMagazynStany
      // 
      gbMagazynStany.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      gbMagazynStany.BackColor = System.Drawing.Color.LemonChiffon;
      gbMagazynStany.Controls.Add(edStanRezeracji);
      gbMagazynStany.Controls.Add(edStanWZ);
      gbMagazynStany.Controls.Add(edStanCalkowity);
      gbMagazynStany.Controls.Add(lbStanRez);
      gbMagazynStany.Controls.Add(lbStanWZ);
      gbMagazynStany.Controls.Add(lbStanCalkowity);
      gbMagazynStany.Font = new System.Drawing.Font("Microsoft Sans Serif", 0.0001F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      gbMagazynStany.Location = new System.Drawing.Point(12, 115);
      gbMagazynStany.Name = "gbMagazynStany";
      gbMagazynStany.Size = new System.Drawing.Size(454, 101);
      gbMagazynStany.TabIndex = 1;
      gbMagazynStany.TabStop = false;
      // 
      // edStanRezeracji
      // 
      edStanRezeracji.DecimalPlaces = 2;
      edStanRezeracji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      edStanRezeracji.Location = new System.Drawing.Point(129, 67);
      edStanRezeracji.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
      edStanRezeracji.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147483648 });
      edStanRezeracji.Name = "edStanRezeracji";
      edStanRezeracji.Size = new System.Drawing.Size(79, 20);
      edStanRezeracji.TabIndex = 2;
      edStanRezeracji.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // edStanWZ
      // 
      edStanWZ.DecimalPlaces = 2;
      edStanWZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      edStanWZ.Location = new System.Drawing.Point(129, 39);
      edStanWZ.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
      edStanWZ.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147483648 });
      edStanWZ.Name = "edStanWZ";
      edStanWZ.Size = new System.Drawing.Size(79, 20);
      edStanWZ.TabIndex = 1;
      edStanWZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // edStanCalkowity
      // 
      edStanCalkowity.DecimalPlaces = 2;
      edStanCalkowity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      edStanCalkowity.Location = new System.Drawing.Point(129, 11);
      edStanCalkowity.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
      edStanCalkowity.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147483648 });
      edStanCalkowity.Name = "edStanCalkowity";
      edStanCalkowity.Size = new System.Drawing.Size(79, 20);
      edStanCalkowity.TabIndex = 0;
      edStanCalkowity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // lbStanRez
      // 
      lbStanRez.AutoSize = true;
      lbStanRez.BackColor = System.Drawing.Color.Transparent;
      lbStanRez.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      lbStanRez.Location = new System.Drawing.Point(26, 70);
      lbStanRez.Name = "lbStanRez";
      lbStanRez.Size = new System.Drawing.Size(79, 13);
      lbStanRez.TabIndex = 36;
      lbStanRez.Text = "Stan rezerwacji";
      // 
      // lbStanWZ
      // 
      lbStanWZ.AutoSize = true;
      lbStanWZ.BackColor = System.Drawing.Color.Transparent;
      lbStanWZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      lbStanWZ.Location = new System.Drawing.Point(26, 42);
      lbStanWZ.Name = "lbStanWZ";
      lbStanWZ.Size = new System.Drawing.Size(50, 13);
      lbStanWZ.TabIndex = 35;
      lbStanWZ.Text = "Stan WZ";
      // 
      // lbStanCalkowity
      // 
      lbStanCalkowity.AutoSize = true;
      lbStanCalkowity.BackColor = System.Drawing.Color.Transparent;
      lbStanCalkowity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      lbStanCalkowity.Location = new System.Drawing.Point(26, 14);
      lbStanCalkowity.Name = "lbStanCalkowity";
      lbStanCalkowity.Size = new System.Drawing.Size(78, 13);
      lbStanCalkowity.TabIndex = 34;
      lbStanCalkowity.Text = "Stan całkowity";
      // 
      // gbStanyMinMax
      // 
      gbStanyMinMax.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      gbStanyMinMax.BackColor = System.Drawing.Color.LemonChiffon;
      gbStanyMinMax.Controls.Add(edLokalizacja);
      gbStanyMinMax.Controls.Add(edStanCalkowityMax);
      gbStanyMinMax.Controls.Add(lbLokStrefa);
      gbStanyMinMax.Controls.Add(edStanCalkowityMin);
      gbStanyMinMax.Controls.Add(lbStanMinCalk);
      gbStanyMinMax.Controls.Add(lbStanMaxCalk);
      gbStanyMinMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 0.0001F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      gbStanyMinMax.Location = new System.Drawing.Point(12, 216);
      gbStanyMinMax.Name = "gbStanyMinMax";
      gbStanyMinMax.Size = new System.Drawing.Size(454, 96);
      gbStanyMinMax.TabIndex = 2;
      gbStanyMinMax.TabStop = false;
      // 
      // edLokalizacja
      // 
      edLokalizacja.BackColor = System.Drawing.SystemColors.Window;
      edLokalizacja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      edLokalizacja.Location = new System.Drawing.Point(129, 67);
      edLokalizacja.Name = "edLokalizacja";
      edLokalizacja.Size = new System.Drawing.Size(211, 20);
      edLokalizacja.TabIndex = 21;
      edLokalizacja.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // edStanCalkowityMax
      // 
      edStanCalkowityMax.DecimalPlaces = 2;
      edStanCalkowityMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      edStanCalkowityMax.Location = new System.Drawing.Point(129, 39);
      edStanCalkowityMax.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
      edStanCalkowityMax.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147483648 });
      edStanCalkowityMax.Name = "edStanCalkowityMax";
      edStanCalkowityMax.Size = new System.Drawing.Size(79, 20);
      edStanCalkowityMax.TabIndex = 1;
      edStanCalkowityMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // lbLokStrefa
      // 
      lbLokStrefa.AutoSize = true;
      lbLokStrefa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      lbLokStrefa.Location = new System.Drawing.Point(24, 70);
      lbLokStrefa.Name = "lbLokStrefa";
      lbLokStrefa.Size = new System.Drawing.Size(60, 13);
      lbLokStrefa.TabIndex = 22;
      lbLokStrefa.Text = "Lokalizacja";
      // 
      // edStanCalkowityMin
      // 
      edStanCalkowityMin.DecimalPlaces = 2;
      edStanCalkowityMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      edStanCalkowityMin.Location = new System.Drawing.Point(129, 9);
      edStanCalkowityMin.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
      edStanCalkowityMin.Minimum = new decimal(new int[] { 1215752191, 23, 0, -2147483648 });
      edStanCalkowityMin.Name = "edStanCalkowityMin";
      edStanCalkowityMin.Size = new System.Drawing.Size(79, 20);
      edStanCalkowityMin.TabIndex = 0;
      edStanCalkowityMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // lbStanMinCalk
      // 
      lbStanMinCalk.AutoSize = true;
      lbStanMinCalk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      lbStanMinCalk.Location = new System.Drawing.Point(26, 11);
      lbStanMinCalk.Name = "lbStanMinCalk";
      lbStanMinCalk.RightToLeft = System.Windows.Forms.RightToLeft.No;
      lbStanMinCalk.Size = new System.Drawing.Size(49, 13);
      lbStanMinCalk.TabIndex = 41;
      lbStanMinCalk.Text = "Stan Min";
      // 
      // lbStanMaxCalk
      // 
      lbStanMaxCalk.AutoSize = true;
      lbStanMaxCalk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      lbStanMaxCalk.Location = new System.Drawing.Point(26, 39);
      lbStanMaxCalk.Name = "lbStanMaxCalk";
      lbStanMaxCalk.RightToLeft = System.Windows.Forms.RightToLeft.No;
      lbStanMaxCalk.Size = new System.Drawing.Size(52, 13);
      lbStanMaxCalk.TabIndex = 42;
      lbStanMaxCalk.Text = "Stan Max";
      // 
      // gbMagazynCenyZakupu
      // 
      gbMagazynCenyZakupu.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      gbMagazynCenyZakupu.BackColor = System.Drawing.Color.LemonChiffon;
      gbMagazynCenyZakupu.Controls.Add(label11);
      gbMagazynCenyZakupu.Controls.Add(label8);
      gbMagazynCenyZakupu.Controls.Add(label12);
      gbMagazynCenyZakupu.Controls.Add(edCenaZakupuSr);
      gbMagazynCenyZakupu.Controls.Add(edCenaZakupuFIFO);
      gbMagazynCenyZakupu.Controls.Add(edCenaZakupuOst);
      gbMagazynCenyZakupu.Controls.Add(lbCenaZakSr);
      gbMagazynCenyZakupu.Controls.Add(lbCenaZakFifo);
      gbMagazynCenyZakupu.Controls.Add(lbCenaZakOst);
      gbMagazynCenyZakupu.Font = new System.Drawing.Font("Microsoft Sans Serif", 0.0001F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      gbMagazynCenyZakupu.Location = new System.Drawing.Point(12, 12);
      gbMagazynCenyZakupu.Name = "gbMagazynCenyZakupu";
      gbMagazynCenyZakupu.Size = new System.Drawing.Size(454, 97);
      gbMagazynCenyZakupu.TabIndex = 0;
      gbMagazynCenyZakupu.TabStop = false;
      // 
      // label11
      // 
      label11.AutoSize = true;
      label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      label11.Location = new System.Drawing.Point(258, 68);
      label11.Name = "label11";
      label11.Size = new System.Drawing.Size(28, 13);
      label11.TabIndex = 20;
      label11.Text = "PLN";
      // 
      // label8
      // 
      label8.AutoSize = true;
      label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      label8.Location = new System.Drawing.Point(258, 40);
      label8.Name = "label8";
      label8.Size = new System.Drawing.Size(28, 13);
      label8.TabIndex = 20;
      label8.Text = "PLN";
      // 
      // label12
      // 
      label12.AutoSize = true;
      label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      label12.Location = new System.Drawing.Point(258, 14);
      label12.Name = "label12";
      label12.Size = new System.Drawing.Size(28, 13);
      label12.TabIndex = 20;
      label12.Text = "PLN";
      // 
      // edCenaZakupuSr
      // 
      edCenaZakupuSr.BackColor = System.Drawing.SystemColors.Window;
      edCenaZakupuSr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      edCenaZakupuSr.Location = new System.Drawing.Point(150, 63);
      edCenaZakupuSr.Name = "edCenaZakupuSr";
      edCenaZakupuSr.Size = new System.Drawing.Size(100, 20);
      edCenaZakupuSr.TabIndex = 2;
      edCenaZakupuSr.Text = "0,00";
      edCenaZakupuSr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      edCenaZakupuSr.Leave += new System.EventHandler(edCena_Leave);
      // 
      // edCenaZakupuFIFO
      // 
      edCenaZakupuFIFO.BackColor = System.Drawing.SystemColors.Window;
      edCenaZakupuFIFO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      edCenaZakupuFIFO.Location = new System.Drawing.Point(150, 37);
      edCenaZakupuFIFO.Name = "edCenaZakupuFIFO";
      edCenaZakupuFIFO.Size = new System.Drawing.Size(100, 20);
      edCenaZakupuFIFO.TabIndex = 1;
      edCenaZakupuFIFO.Text = "0,00";
      edCenaZakupuFIFO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      edCenaZakupuFIFO.Leave += new System.EventHandler(edCena_Leave);
      // 
      // edCenaZakupuOst
      // 
      edCenaZakupuOst.BackColor = System.Drawing.SystemColors.Window;
      edCenaZakupuOst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      edCenaZakupuOst.Location = new System.Drawing.Point(150, 11);
      edCenaZakupuOst.Name = "edCenaZakupuOst";
      edCenaZakupuOst.Size = new System.Drawing.Size(100, 20);
      edCenaZakupuOst.TabIndex = 0;
      edCenaZakupuOst.TabStop = false;
      edCenaZakupuOst.Text = "0,00";
      edCenaZakupuOst.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      edCenaZakupuOst.Leave += new System.EventHandler(edCena_Leave);
      // 
      // lbCenaZakSr
      // 
      lbCenaZakSr.AutoSize = true;
      lbCenaZakSr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      lbCenaZakSr.Location = new System.Drawing.Point(19, 68);
      lbCenaZakSr.Name = "lbCenaZakSr";
      lbCenaZakSr.Size = new System.Drawing.Size(108, 13);
      lbCenaZakSr.TabIndex = 19;
      lbCenaZakSr.Text = "Średnia cena zakupu";
      // 
      // lbCenaZakFifo
      // 
      lbCenaZakFifo.AutoSize = true;
      lbCenaZakFifo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      lbCenaZakFifo.Location = new System.Drawing.Point(19, 40);
      lbCenaZakFifo.Name = "lbCenaZakFifo";
      lbCenaZakFifo.Size = new System.Drawing.Size(113, 13);
      lbCenaZakFifo.TabIndex = 19;
      lbCenaZakFifo.Text = "Cena zakupu wg FIFO";
      // 
      // lbCenaZakOst
      // 
      lbCenaZakOst.AutoSize = true;
      lbCenaZakOst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      lbCenaZakOst.Location = new System.Drawing.Point(19, 14);
      lbCenaZakOst.Name = "lbCenaZakOst";
      lbCenaZakOst.Size = new System.Drawing.Size(111, 13);
      lbCenaZakOst.TabIndex = 19;
      lbCenaZakOst.Text = "Ostatnia cena zakupu";
      // 
      // gbMagazynLokalizacja
      // 
      gbMagazynLokalizacja.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      gbMagazynLokalizacja.Controls.Add(btDodaj);
      gbMagazynLokalizacja.Controls.Add(btUsun);
      gbMagazynLokalizacja.Controls.Add(clvLokalizacje);
      gbMagazynLokalizacja.Location = new System.Drawing.Point(12, 307);
      gbMagazynLokalizacja.Name = "gbMagazynLokalizacja";
      gbMagazynLokalizacja.Size = new System.Drawing.Size(453, 153);
      gbMagazynLokalizacja.TabIndex = 3;
      gbMagazynLokalizacja.TabStop = false;
      // 
      // btDodaj
      // 
      btDodaj.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      btDodaj.Location = new System.Drawing.Point(295, 122);
      btDodaj.Name = "btDodaj";
      btDodaj.Size = new System.Drawing.Size(75, 23);
      btDodaj.TabIndex = 4;
      btDodaj.Text = "Dodaj";
      btDodaj.UseVisualStyleBackColor = true;
      btDodaj.Click += new System.EventHandler(btDodaj_Click);
      // 
      // btUsun
      // 
      btUsun.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      btUsun.Location = new System.Drawing.Point(376, 122);
      btUsun.Name = "btUsun";
      btUsun.Size = new System.Drawing.Size(75, 23);
      btUsun.TabIndex = 3;
      btUsun.Text = "Usuń";
      btUsun.UseVisualStyleBackColor = true;
      btUsun.Click += new System.EventHandler(btUsun_Click);
      // 
      // clvLokalizacje
      // 
      clvLokalizacje.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      clvLokalizacje.BackColorAlternating = System.Drawing.Color.AliceBlue;
      clvLokalizacje.Columns.AddRange(new ContainerListViewColumnHeader[] { lvcNazwa, lvcOpis, lvcStan, lvcDomyslna, lvcKomis, lvcKolejnosc });
      clvLokalizacje.DefaultItemHeight = 20;
      clvLokalizacje.FilterStronicowanieObslugaWewnetrzna = false;
      clvLokalizacje.FilterTextBox = null;
      clvLokalizacje.GridLineColor = System.Drawing.Color.Silver;
      clvLokalizacje.GridLines = GridLines.Both;
      clvLokalizacje.InactiveColors = false;
      clvLokalizacje.ItemContextMenu = cmLokalizacje;
      clvLokalizacje.Location = new System.Drawing.Point(8, 11);
      clvLokalizacje.Name = "clvLokalizacje";
      clvLokalizacje.RozmiarStrony = 50;
      clvLokalizacje.Size = new System.Drawing.Size(441, 107);
      clvLokalizacje.TabIndex = 2;
      clvLokalizacje.ToolTipNaCalejKolumnie = false;
      clvLokalizacje.VScrollBarValue = 0;
      clvLokalizacje.DoubleClick += new System.EventHandler(clvLokalizacje_DoubleClick);
      // 
      // lvcNazwa
      // 
      lvcNazwa.CustomSortTag = null;
      lvcNazwa.InternalSortOrder = System.Windows.Forms.SortOrder.None;
      lvcNazwa.OmitDefaultSortColumnClick = false;
      lvcNazwa.OmitFixedSortColumn = false;
      lvcNazwa.Tag = null;
      lvcNazwa.Text = "Lokalizacja";
      lvcNazwa.Width = 80;
      // 
      // lvcOpis
      // 
      lvcOpis.CustomSortTag = null;
      lvcOpis.DisplayIndex = 1;
      lvcOpis.InternalSortOrder = System.Windows.Forms.SortOrder.None;
      lvcOpis.OmitDefaultSortColumnClick = false;
      lvcOpis.OmitFixedSortColumn = false;
      lvcOpis.Tag = null;
      lvcOpis.Text = "Opis";
      lvcOpis.Width = 130;
      // 
      // lvcStan
      // 
      lvcStan.CustomSortTag = null;
      lvcStan.DisplayIndex = 2;
      lvcStan.InternalSortOrder = System.Windows.Forms.SortOrder.None;
      lvcStan.OmitDefaultSortColumnClick = false;
      lvcStan.OmitFixedSortColumn = false;
      lvcStan.Tag = null;
      lvcStan.Text = "Stan";
      lvcStan.Width = 60;
      // 
      // lvcDomyslna
      // 
      lvcDomyslna.CustomSortTag = null;
      lvcDomyslna.DisplayIndex = 3;
      lvcDomyslna.InternalSortOrder = System.Windows.Forms.SortOrder.None;
      lvcDomyslna.OmitDefaultSortColumnClick = false;
      lvcDomyslna.OmitFixedSortColumn = false;
      lvcDomyslna.Tag = null;
      lvcDomyslna.Text = "Domyslna";
      lvcDomyslna.Width = 70;
      // 
      // lvcKomis
      // 
      lvcKomis.CustomSortTag = null;
      lvcKomis.DisplayIndex = 4;
      lvcKomis.InternalSortOrder = System.Windows.Forms.SortOrder.None;
      lvcKomis.OmitDefaultSortColumnClick = false;
      lvcKomis.OmitFixedSortColumn = false;
      lvcKomis.Tag = null;
      lvcKomis.Text = "Komis";
      lvcKomis.Width = 85;
      // 
      // lvcKolejnosc
      // 
      lvcKolejnosc.CustomSortTag = null;
      lvcKolejnosc.DisplayIndex = 5;
      lvcKolejnosc.InternalSortOrder = System.Windows.Forms.SortOrder.None;
      lvcKolejnosc.OmitDefaultSortColumnClick = false;
      lvcKolejnosc.OmitFixedSortColumn = false;
      lvcKolejnosc.SortDataType = SortDataType.Integer;
      lvcKolejnosc.Tag = null;
      lvcKolejnosc.Text = "Kolejnosc";
      lvcKolejnosc.Visible = false;
      // 
      // cmLokalizacje
      // 
      cmLokalizacje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsbUstawDomyślna, tsbHistoriaStanuLokalizacji });
      cmLokalizacje.Name = "cmLokalizacje";
      cmLokalizacje.Size = new System.Drawing.Size(219, 48);
      // 
      // tsbUstawDomyślna
      // 
      tsbUstawDomyślna.Name = "tsbUstawDomyślna";
      tsbUstawDomyślna.Size = new System.Drawing.Size(218, 22);
      tsbUstawDomyślna.Text = "Ustaw domyślną lokalizację";
      tsbUstawDomyślna.Click += new System.EventHandler(tsbUstawDomyślna_Click);
      // 
      // tsbHistoriaStanuLokalizacji
      // 
      tsbHistoriaStanuLokalizacji.Name = "tsbHistoriaStanuLokalizacji";
      tsbHistoriaStanuLokalizacji.Size = new System.Drawing.Size(218, 22);
      tsbHistoriaStanuLokalizacji.Text = "Pokaż historię";
      tsbHistoriaStanuLokalizacji.Click += new System.EventHandler(tsbPokazHistorieStanuLokalizacji_Click);
      // 
      // containerListViewColumnHeader1
      // 
      containerListViewColumnHeader1.CustomSortTag = null;
      containerListViewColumnHeader1.InternalSortOrder = System.Windows.Forms.SortOrder.None;
      containerListViewColumnHeader1.OmitDefaultSortColumnClick = false;
      containerListViewColumnHeader1.OmitFixedSortColumn = false;
      containerListViewColumnHeader1.SortDataType = SortDataType.String;
      containerListViewColumnHeader1.Tag = null;
      containerListViewColumnHeader1.Text = "Lokalizacja";
      containerListViewColumnHeader1.Width = 130;
      // 
      // containerListViewColumnHeader2
      // 
      containerListViewColumnHeader2.ContentAlign = System.Drawing.ContentAlignment.MiddleRight;
      containerListViewColumnHeader2.CustomSortTag = null;
      containerListViewColumnHeader2.InternalSortOrder = System.Windows.Forms.SortOrder.None;
      containerListViewColumnHeader2.OmitDefaultSortColumnClick = false;
      containerListViewColumnHeader2.OmitFixedSortColumn = false;
      containerListViewColumnHeader2.SortDataType = SortDataType.Integer;
      containerListViewColumnHeader2.Tag = null;
      containerListViewColumnHeader2.Text = "Stan";
      containerListViewColumnHeader2.Width = 80;
      // 
      // containerListViewColumnHeader3
      // 
      containerListViewColumnHeader3.CustomSortTag = null;
      containerListViewColumnHeader3.InternalSortOrder = System.Windows.Forms.SortOrder.None;
      containerListViewColumnHeader3.OmitDefaultSortColumnClick = false;
      containerListViewColumnHeader3.OmitFixedSortColumn = false;
      containerListViewColumnHeader3.SortDataType = SortDataType.String;
      containerListViewColumnHeader3.Tag = null;
      containerListViewColumnHeader3.Text = "Lokalizacja";
      containerListViewColumnHeader3.Width = 130;
      // 
      // containerListViewColumnHeader4
      // 
      containerListViewColumnHeader4.ContentAlign = System.Drawing.ContentAlignment.MiddleRight;
      containerListViewColumnHeader4.CustomSortTag = null;
      containerListViewColumnHeader4.InternalSortOrder = System.Windows.Forms.SortOrder.None;
      containerListViewColumnHeader4.OmitDefaultSortColumnClick = false;
      containerListViewColumnHeader4.OmitFixedSortColumn = false;
      containerListViewColumnHeader4.SortDataType = SortDataType.Integer;
      containerListViewColumnHeader4.Tag = null;
      containerListViewColumnHeader4.Text = "Stan";
      containerListViewColumnHeader4.Width = 80;
      // 
      // FmDaneMagazynowe
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      ClientSize = new System.Drawing.Size(497, 533);
      Controls.Add(btHistoria);
      Controls.Add(btZapisz);
      Controls.Add(btAnuluj);
      Controls.Add(tcMagazyn);
      KeyPreview = true;
      MinimumSize = new System.Drawing.Size(513, 572);
      Name = "FmDaneMagazynowe";
      ShowIcon = false;
      StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      Text = "Dane Magazynowe";
      KeyDown += new System.Windows.Forms.KeyEventHandler(FmDaneMagazynowe_KeyDown);
      tcMagazyn.ResumeLayout(false);
      pageMagazyn.ResumeLayout(false);
      gbMagazynStany.ResumeLayout(false);
      gbMagazynStany.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(edStanRezeracji)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(edStanWZ)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(edStanCalkowity)).EndInit();
      gbStanyMinMax.ResumeLayout(false);
      gbStanyMinMax.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(edStanCalkowityMax)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(edStanCalkowityMin)).EndInit();
      gbMagazynCenyZakupu.ResumeLayout(false);
      gbMagazynCenyZakupu.PerformLayout();
      gbMagazynLokalizacja.ResumeLayout(false);
      cmLokalizacje.ResumeLayout(false);
      ResumeLayout(false);
    }
    #endregion

    /// <summary>
    /// One row of the location list, parsed from a '|'-delimited record and kept in the item's Tag.
    /// </summary>
    public class Lokalizacja
    {
      public int LokalizacjaId;
      public int MagId;
      public string Nazwa;
      public string Opis;
      public decimal StanCalkowity;
      public bool Komis;
      public bool Domyslna;
    }
  }
}
