using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using SelroTro.Komponenty;
using SelroTro.Komponenty.TreeList;

namespace SelroTro.Artykuly
{
    partial class FmDodajEdytujArtykul
    {
        /// <summary>Kontrolka k w rodzicu na x, y (szerokość w, wysokość h gdy nie 0), z tekstem.</summary>
        static T D<T>(Control rodzic, T k, int x, int y, int w = 0, int h = 0, string tekst = null) where T : Control
        {
            k.Location = new Point(x, y);
            if (w > 0) k.Width = w;
            if (h > 0) k.Height = h;
            if (tekst != null) k.Text = tekst;
            if (k is Label || k is CheckBox || k is RadioButton) k.AutoSize = true;
            rodzic.Controls.Add(k);
            return k;
        }

        /// <summary>Etykieta tekst na x, y + 3 i pole k dx dalej, o szerokości w.</summary>
        static void P(Control rodzic, Label lb, string tekst, Control k, int x, int y, int w, int dx = 110)
        {
            D(rodzic, lb, x, y + 3, 0, 0, tekst);
            D(rodzic, k, x + dx, y, w);
        }

        static ContainerListViewColumnHeader Kol(string tekst, int szerokosc)
        {
            return new ContainerListViewColumnHeader { Text = tekst, Width = szerokosc };
        }

        static ListView Lista(ListView lv)
        {
            lv.View = View.Details;
            lv.FullRowSelect = true;
            lv.HideSelection = false;
            lv.MultiSelect = false;
            return lv;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ttNiedozwoloneZnaki = new ToolTip(components);
            bwDaneKatalogowe = new System.ComponentModel.BackgroundWorker();
            imageList1 = new ImageList(components) { ImageSize = new Size(64, 64), ColorDepth = ColorDepth.Depth32Bit };
            imageList2 = new ImageList(components) { ImageSize = new Size(32, 32) };
            imageList2.Images.Add(Properties.Resources.btKatalogSzczegoly);
            contextMenuStrip1 = new ContextMenuStrip(components);
            contextMenuStrip1.Items.Add(kopiujDoSchowkaToolStripMenuItem = new ToolStripMenuItem("Kopiuj do schowka"));
            SuspendLayout();

            tcArtykulyInfo = D(this, new TabControl(), 5, 5, 780, 545);
            foreach (var strona in new[] { pageOgolne = new TabPage("Ogólne"), pageStanCeny = new TabPage("Stan i ceny"), pageInne = new TabPage("Inne"),
                pageNumery = new TabPage("Numery"), pageZestaw = new TabPage("Zestaw"), pageRegeneracja = new TabPage("Regeneracja"),
                pageDaneKatalogowe = new TabPage("Dane katalogowe"), pageAktualizacja = new TabPage("Aktualizacja") })
                tcArtykulyInfo.TabPages.Add(strona);

            // Ogólne
            gbDaneOgolne = D(pageOgolne, new GroupBox(), 5, 5, 480, 215, "Dane ogólne");
            P(gbDaneOgolne, lbPrefiks = new Label(), "Prefiks:", cbPrefiks = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 10, 20, 90);
            D(gbDaneOgolne, lbOpisPref = new Label(), 215, 23, 0, 0, "Prefiks:");
            D(gbDaneOgolne, lbOpisOpis = new Label(), 270, 23, 0, 0, "");
            P(gbDaneOgolne, lbIndeks = new Label(), "Indeks:", edIndeks = new RestrictedTextBox(), 10, 47, 150);
            P(gbDaneOgolne, lbIndeks2 = new Label(), "Indeks 2:", edIndeks2 = new RestrictedTextBox(), 270, 47, 130, 60);
            P(gbDaneOgolne, lbNazwa = new Label(), "Nazwa:", edNazwa = new RestrictedTextBox(), 10, 74, 350);
            P(gbDaneOgolne, lbOpis = new Label(), "Opis:", edOpis = new RestrictedTextBox(), 10, 101, 350);
            P(gbDaneOgolne, lbJM = new Label(), "Jedn. miary:", cbJedMiary = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 10, 128, 90);
            P(gbDaneOgolne, lbOpiekun = new Label(), "Opiekun:", cbMenager = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 215, 128, 190, 65);
            P(gbDaneOgolne, lbDataUtworzenia = new Label(), "Utworzony:", edDataUtworzenia = new Label { AutoSize = true }, 10, 158, 0);
            P(gbDaneOgolne, lbUtworzylOpis = new Label(), "Utworzył:", lbUtworzyl = new Label { AutoSize = true }, 215, 158, 0, 65);
            D(gbDaneOgolne, chbAktywny = new CheckBox(), 120, 185, 0, 0, "Aktywny");
            D(gbDaneOgolne, chbOferowany = new CheckBox(), 215, 185, 0, 0, "Oferowany");
            gbTypTowaru = D(pageOgolne, new GroupBox(), 490, 5, 275, 130, "Typ towaru");
            D(gbTypTowaru, rbTowar = new RadioButton(), 10, 20, 0, 0, "Towar");
            D(gbTypTowaru, rbUsluga = new RadioButton(), 10, 45, 0, 0, "Usługa");
            D(gbTypTowaru, rbReklama = new RadioButton(), 10, 70, 0, 0, "Reklama");
            D(gbTypTowaru, rbZestaw = new RadioButton(), 10, 95, 0, 0, "Zestaw");
            D(gbTypTowaru, chbRegeneracja = new CheckBox { Enabled = false }, 130, 20, 0, 0, "Ma regenerację");
            gbColorPicker = D(pageOgolne, new GroupBox(), 490, 140, 275, 75, "Kolor znacznika");
            D(gbColorPicker, ucArticleColor = new FormatkiOgolne.ColorMarkerUC.ucColorPicker(), 10, 25);
            gbNumer = D(pageOgolne, new GroupBox(), 5, 225, 480, 160, "Numery");
            P(gbNumer, lbNrOryginalu = new Label(), "Nr oryginału:", edNrOryginalu = new TextBox(), 10, 20, 200);
            P(gbNumer, lbNrMotoNet = new Label(), "Nr Motonet:", edNrMotonet = new TextBox(), 10, 47, 200);
            P(gbNumer, lbProducent = new Label(), "Producent:", edProducent = new TextBox(), 10, 74, 200);
            P(gbNumer, lbDostawca = new Label(), "Dostawca:", edDostawca = new TextBox(), 10, 101, 200);
            D(gbNumer, btDostawca = new Button(), 325, 100, 30, 23, "...");
            D(gbNumer, btDostawcaUsun = new Button(), 360, 100, 30, 23, "X");
            P(gbNumer, lbNrDostawcy = new Label(), "Nr dostawcy:", edNrDostawcy = new TextBox(), 10, 128, 200);
            groupBox9 = D(pageOgolne, new GroupBox(), 490, 225, 275, 80, "TecDoc / DL");
            P(groupBox9, label32 = new Label(), "Nr TecDoc:", edTecDocNr = new TextBox(), 10, 20, 170, 80);
            P(groupBox9, label34 = new Label(), "Nr DL:", edDlNr = new TextBox(), 10, 47, 170, 80);

            // Stan i ceny
            gbCenyZbytu = D(pageStanCeny, new GroupBox(), 5, 5, 480, 250, "Ceny zbytu");
            P(gbCenyZbytu, lbPodsCenaZbytuNetto = new Label(), "Cena netto:", edPodstCenaZbytuNetto = new TextBox(), 10, 20, 100, 130);
            D(gbCenyZbytu, cbWalutaCZb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 245, 20, 65);
            P(gbCenyZbytu, label6 = new Label(), "Cena netto PLN:", edPodstCenaZbytuNettoPLN = new TextBox { ReadOnly = true }, 10, 47, 100, 130);
            D(gbCenyZbytu, label18 = new Label(), 245, 50, 0, 0, "PLN");
            P(gbCenyZbytu, lbPodsCenaZbytuBrutto = new Label(), "Cena brutto PLN:", edPodstCenaZbytuBruttoPLN = new TextBox(), 10, 74, 100, 130);
            P(gbCenyZbytu, lbStawkaVat = new Label(), "Stawka VAT:", cbVat = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 10, 101, 100, 130);
            D(gbCenyZbytu, lbGrupaRab = new Label(), 10, 134, 0, 0, "Grupa rabatowa:");
            P(gbCenyZbytu, lbMarzaNarzut = new Label(), "Marża:", edMarzaNarzut = new TextBox { ReadOnly = true }, 10, 162, 100, 130);
            D(gbCenyZbytu, lbMarzaTyp = new Label(), 245, 165, 0, 0, "%");
            P(gbCenyZbytu, label27 = new Label(), "Cena bazowa:", edCenaBazowa = new TextBox(), 10, 189, 100, 130);
            D(gbCenyZbytu, label15 = new Label(), 245, 192, 0, 0, "PLN");
            D(gbCenyZbytu, chbCenaBazowa = new CheckBox(), 290, 191, 0, 0, "= cena netto PLN");
            P(gbCenyZbytu, lbKaucja = new Label(), "Kaucja:", edKaucja = new TextBox(), 10, 216, 100, 130);
            D(gbCenyZbytu, lbWalKaucja = new Label(), 245, 219, 0, 0, "PLN");
            D(gbCenyZbytu, cbModyfCenDet = new CheckBox(), 290, 218, 0, 0, "Modyfikacja cen det.");
            P(gbCenyZbytu, lbPrzelicznikWal = new Label(), "Przelicznik:", edPrzelicznikPrefiks = new TextBox(), 330, 47, 60, 75);
            pCenaSpecjalna = D(gbCenyZbytu, new Panel(), 330, 74, 145, 50);
            D(pCenaSpecjalna, lbCenaSpecjalna = new Label(), 0, 3, 0, 0, "Cena specjalna:");
            D(pCenaSpecjalna, edCenaSpecjalna = new TextBox(), 0, 22, 75);
            D(pCenaSpecjalna, lbWalutaSpec = new Label(), 80, 25, 0, 0, "PLN");
            gbIlosci = D(pageStanCeny, new GroupBox(), 490, 5, 275, 110, "Ilości sprzedażne");
            P(gbIlosci, lbIloscSprzedazna = new Label(), "Ilość sprzedażna:", edIloscSprzedazna = new NumericUpDown { DecimalPlaces = 2, Maximum = 100000 }, 10, 20, 100, 130);
            P(gbIlosci, lbIloscOpakowanie = new Label(), "W opakowaniu:", edIloscOpakA = new NumericUpDown { DecimalPlaces = 2, Maximum = 100000 }, 10, 47, 100, 130);
            P(gbIlosci, lbIloscPaleta = new Label(), "Na palecie:", edIloscPaletowa = new NumericUpDown { DecimalPlaces = 2, Maximum = 100000 }, 10, 74, 100, 130);
            gbIlosciM = D(pageStanCeny, new GroupBox(), 490, 120, 275, 55, "Ilości magazynowe");
            P(gbIlosciM, label22 = new Label(), "W opak. magaz.:", edIloscOpakM = new NumericUpDown { DecimalPlaces = 2, Maximum = 100000 }, 10, 20, 100, 130);
            gbDaneMagazynowe = D(pageStanCeny, new GroupBox(), 5, 260, 760, 250, "Dane magazynowe");
            D(gbDaneMagazynowe, clvDaneMagazynowe = new ContainerListView(), 10, 20, 740, 185);
            clvDaneMagazynowe.Columns.AddRange(new[] { containerListViewColumnHeader7 = Kol("Magazyn", 180), containerListViewColumnHeader8 = Kol("Stan całkowity", 100),
                containerListViewColumnHeader9 = Kol("Stan rezerwacji", 100), containerListViewColumnHeader10 = Kol("Stan WZ", 80),
                containerListViewColumnHeader11 = Kol("Zamówienia", 80), containerListViewColumnHeader12 = Kol("Cena zakupu", 90), containerListViewColumnHeader13 = Kol("Lokalizacja", 100) });
            D(gbDaneMagazynowe, btDaneMagazynowe = new Button(), 10, 212, 140, 27, "Dane magazynowe");
            D(gbDaneMagazynowe, btHistoria = new Button(), 160, 212, 100, 27, "Historia");
            D(gbDaneMagazynowe, btRozchody = new Button(), 270, 212, 100, 27, "Rozchody");

            // Inne
            gbInne = D(pageInne, new GroupBox(), 5, 5, 370, 265, "Inne");
            P(gbInne, lbPkwiu = new Label(), "PKWiU:", edPkwiu = new TextBox(), 10, 20, 110);
            P(gbInne, lbTaryfaCelna = new Label(), "Taryfa celna:", edTaryfaCelna = new TextBox(), 10, 47, 110);
            P(gbInne, lbRotacja = new Label(), "Rotacja:", edRotacja = new TextBox(), 10, 74, 110);
            P(gbInne, lbKodKraju = new Label(), "Kod kraju:", edKodKraju = new TextBox(), 10, 101, 50);
            P(gbInne, lbWaga = new Label(), "Waga [kg]:", edWaga = new NumericUpDown { DecimalPlaces = 3, Maximum = 100000 }, 10, 128, 80);
            P(gbInne, lbLitraz = new Label(), "Litraż:", numLitraz = new NumericUpDown { DecimalPlaces = 3, Maximum = 100000 }, 10, 155, 80);
            D(gbInne, lbLitrazJed = new Label(), 195, 158, 0, 0, "l");
            P(gbInne, label31 = new Label(), "Kod GTU:", cbKodGTU = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 10, 182, 160);
            D(gbInne, chbBezGtu = new CheckBox(), 280, 184, 0, 0, "Bez GTU");
            D(gbInne, chbMpp = new CheckBox(), 120, 212, 0, 0, "MPP");
            D(gbInne, cbEkoProfit = new CheckBox(), 200, 212, 0, 0, "EkoProfit");
            groupBox7 = D(gbInne, new GroupBox(), 245, 15, 115, 75, "Oznaczenia");
            D(groupBox7, chbBSPV = new CheckBox(), 10, 20, 0, 0, "BSPV");
            D(groupBox7, chbEE = new CheckBox(), 10, 45, 0, 0, "EE");
            gbZastapiony = D(pageInne, new GroupBox(), 380, 5, 385, 80, "Zastąpiony przez");
            P(gbZastapiony, lbPrefiksZast = new Label(), "Prefiks:", edPrefiksZast = new TextBox { ReadOnly = true }, 10, 20, 70, 55);
            P(gbZastapiony, lbIndeksZast = new Label(), "Indeks:", edIndeksZast = new TextBox { ReadOnly = true }, 140, 20, 150, 50);
            P(gbZastapiony, lbNazwaZast = new Label(), "Nazwa:", edNazwaZast = new TextBox { ReadOnly = true }, 10, 47, 235, 55);
            D(gbZastapiony, btZastepnik = new Button(), 305, 46, 30, 23, "...");
            D(gbZastapiony, btZastepnikUsun = new Button(), 340, 46, 30, 23, "X");
            gbUwagi = D(pageInne, new GroupBox(), 380, 90, 385, 110, "Uwagi");
            D(gbUwagi, edUwagi = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical }, 10, 20, 365, 80);
            groupBox6 = D(pageInne, new GroupBox(), 380, 205, 385, 65, "Link zewnętrzny");
            D(groupBox6, lbLink = new LinkLabel(), 10, 28, 0, 0, "Otwórz");
            D(groupBox6, edLinkZewnetrzny = new TextBox(), 70, 25, 305);
            D(pageInne, cbWyprzedaz = new CheckBox(), 10, 278, 0, 0, "Wyprzedaż");
            gbWyprzedaz = D(pageInne, new GroupBox(), 5, 298, 370, 140, "");
            P(gbWyprzedaz, lbCenaNettoWyp = new Label(), "Cena netto:", edCenaNettoWyp = new TextBox(), 10, 20, 80);
            D(gbWyprzedaz, label29 = new Label(), 195, 23, 0, 0, "PLN");
            P(gbWyprzedaz, lbCenaBruttoWyp = new Label(), "Cena brutto:", edCenaBruttoWyp = new TextBox(), 10, 47, 80);
            D(gbWyprzedaz, label30 = new Label(), 195, 50, 0, 0, "PLN");
            P(gbWyprzedaz, lbDataOdWyp = new Label(), "Od:", edDataOdWyp = new DateTimePicker { Format = DateTimePickerFormat.Short }, 10, 74, 100);
            D(gbWyprzedaz, cbDataDoWyp = new CheckBox(), 220, 77, 0, 0, "Do:");
            D(gbWyprzedaz, edDataDoWyp = new DateTimePicker { Format = DateTimePickerFormat.Short }, 265, 74, 95);
            D(gbWyprzedaz, cbStanWyp = new CheckBox(), 10, 104, 0, 0, "Do stanu:");
            D(gbWyprzedaz, edStanWyp = new NumericUpDown { DecimalPlaces = 2, Maximum = 100000 }, 120, 101, 80);
            D(pageInne, cbMotoProfit = new CheckBox(), 385, 278, 0, 0, "MotoProfit");
            gbMotoProfit = D(pageInne, new GroupBox(), 380, 298, 385, 75, "");
            P(gbMotoProfit, lbMotoProfitBonusPH = new Label(), "Bonus PH:", edMotoProfitBonusPH = new NumericUpDown { DecimalPlaces = 2 }, 10, 20, 80);
            P(gbMotoProfit, lbMotoProfitBonusWar = new Label(), "Bonus warsztat:", edMotoProfitBonusWar = new NumericUpDown { DecimalPlaces = 2 }, 10, 47, 80);
            D(pageInne, cbWysylkaKurier = new CheckBox(), 385, 380, 0, 0, "Wysyłka kurierem");
            D(pageInne, cbTylkoNaFA = new CheckBox(), 560, 380, 0, 0, "Tylko na fakturę");
            D(pageInne, cbPriorytetSprzedazy = new CheckBox(), 385, 403, 0, 0, "Priorytet sprzedaży");
            D(pageInne, chbZwrot = new CheckBox(), 560, 403, 0, 0, "Zwrot");
            D(pageInne, chbAutoWzd = new CheckBox(), 385, 426, 0, 0, "Automatyczne WZD");
            D(pageInne, chbBaselinkerInt = new CheckBox { AutoCheck = false }, 560, 426, 0, 0, "BaseLinker");
            D(pageInne, btnHelp = new Button(), 660, 423, 25, 23, "?");
            P(pageInne, lbDataOdOpis = new Label(), "Nowość od:", edDataOd = new DateTimePicker { Format = DateTimePickerFormat.Short }, 10, 448, 100);
            D(pageInne, cbDataDo = new CheckBox(), 225, 451, 0, 0, "do:");
            D(pageInne, edDataDo = new DateTimePicker { Format = DateTimePickerFormat.Short }, 270, 448, 100);
            D(pageInne, label4 = new Label(), 10, 478, 0, 0, "Okres, w którym artykuł jest nowością.");

            // Numery
            gbKodyKreskowe = D(pageNumery, new GroupBox(), 5, 5, 250, 300, "Kody kreskowe");
            D(gbKodyKreskowe, Lista(lvKodyKreskowe = new ListView()), 10, 20, 230, 235).Columns.Add(columnHeader4 = new ColumnHeader { Text = "Kod", Width = 200 });
            D(gbKodyKreskowe, btDodajKod = new Button(), 10, 263, 80, 27, "Dodaj");
            D(gbKodyKreskowe, btUsunKod = new Button(), 100, 263, 80, 27, "Usuń");
            gbNumeryDodatkowe = D(pageNumery, new GroupBox(), 260, 5, 250, 300, "Numery dodatkowe");
            D(gbNumeryDodatkowe, Lista(lvNumery = new ListView()), 10, 20, 230, 235).Columns.Add(columnHeader2 = new ColumnHeader { Text = "Numer", Width = 200 });
            D(gbNumeryDodatkowe, btNumerDodaj = new Button(), 10, 263, 70, 27, "Dodaj");
            D(gbNumeryDodatkowe, btNumerEdytuj = new Button(), 85, 263, 70, 27, "Edytuj");
            D(gbNumeryDodatkowe, btNumerUsun = new Button(), 160, 263, 70, 27, "Usuń");
            gbxPowiazaneNumeryDostawcy = D(pageNumery, new GroupBox(), 515, 5, 250, 300, "Numery powiązane dostawców");
            D(gbxPowiazaneNumeryDostawcy, Lista(lvNumeryPowiazane = new ListView()), 10, 20, 230, 235);
            D(gbxPowiazaneNumeryDostawcy, btNowyPowiazany = new Button(), 10, 263, 80, 27, "Nowy");
            D(gbxPowiazaneNumeryDostawcy, btUsunPowiazany = new Button { Enabled = false }, 100, 263, 80, 27, "Usuń");

            // Zestaw
            toolStrip1 = D(pageZestaw, new ToolStrip(), 0, 0);
            toolStrip1.Items.AddRange(new ToolStripItem[] { btDodajZestaw = new ToolStripButton("Dodaj"), btEdytuj = new ToolStripButton("Edytuj"),
                btUsunPozZestawu = new ToolStripButton("Usuń pozycję"), btUsunZestaw = new ToolStripButton("Usuń zestaw") });
            D(pageZestaw, clvSkladoweZestawu = new ContainerListView { ItemContextMenu = contextMenuStrip1 }, 5, 30, 760, 300);
            clvSkladoweZestawu.Columns.AddRange(new[] { containerListViewColumnHeader1 = Kol("Prefiks", 70), containerListViewColumnHeader2 = Kol("Indeks", 120),
                containerListViewColumnHeader3 = Kol("Nazwa", 250), containerListViewColumnHeader4 = Kol("Cena zakupu", 90),
                containerListViewColumnHeader5 = Kol("Cena zbytu", 90), containerListViewColumnHeader6 = Kol("Ilość", 70) });
            panel2 = D(pageZestaw, new Panel(), 5, 335, 370, 60);
            D(panel2, label1 = new Label(), 0, 0, 0, 0, "Zestaw");
            P(panel2, lbZestawIloscEl = new Label(), "Ilość elementów:", edIloscEl = new TextBox { ReadOnly = true }, 0, 22, 50, 100);
            P(panel2, lbZestawIloscSzt = new Label(), "Ilość sztuk:", edIloscSzt = new TextBox { ReadOnly = true }, 170, 22, 50, 80);
            D(pageZestaw, kLinia1 = new kLinia { BackColor = SystemColors.ControlDark }, 5, 400, 760, 1);
            pCenyZestawu = D(pageZestaw, new Panel(), 5, 405, 370, 85);
            P(pCenyZestawu, label9 = new Label(), "Ilość:", edIloscZest = new TextBox { ReadOnly = true }, 0, 0, 80, 100);
            P(pCenyZestawu, label3 = new Label(), "Cena zakupu:", edCenaZakupuZest = new TextBox { ReadOnly = true }, 0, 27, 80, 100);
            D(pCenyZestawu, label7 = new Label(), 185, 30, 0, 0, "PLN");
            P(pCenyZestawu, label5 = new Label(), "Cena detal.:", edDetalZest = new TextBox { ReadOnly = true }, 0, 54, 80, 100);
            D(pCenyZestawu, label8 = new Label(), 185, 57, 0, 0, "PLN");
            gbZestawAktualizacjaCen = D(pageZestaw, new GroupBox(), 385, 335, 380, 80, "Aktualizacja cen zestawu");
            D(gbZestawAktualizacjaCen, label10 = new Label(), 10, 20, 0, 0, "Ceny zestawu z cen elementów:");
            pZestawCenaZakupu = D(gbZestawAktualizacjaCen, new Panel(), 10, 42, 170, 25);
            D(pZestawCenaZakupu, cbCenaZestZak = new CheckBox(), 0, 3, 0, 0, "Cena zakupu");
            pZestawCenaZbytu = D(gbZestawAktualizacjaCen, new Panel(), 190, 42, 170, 25);
            D(pZestawCenaZbytu, cbCenaZestZb = new CheckBox(), 0, 3, 0, 0, "Cena zbytu");

            // Regeneracja
            gbDaneOgolneReg = D(pageRegeneracja, new GroupBox(), 5, 5, 480, 110, "Artykuł regenerowany");
            P(gbDaneOgolneReg, label16 = new Label(), "Prefiks:", edRegPrefiks = new TextBox { ReadOnly = true }, 10, 20, 80);
            P(gbDaneOgolneReg, label17 = new Label(), "Indeks:", edRegIndeks = new TextBox { ReadOnly = true }, 210, 20, 150, 60);
            P(gbDaneOgolneReg, label19 = new Label(), "Nazwa:", edRegNazwa = new TextBox { ReadOnly = true }, 10, 47, 350);
            P(gbDaneOgolneReg, label13 = new Label(), "Opis:", edRegOpis = new TextBox { ReadOnly = true }, 10, 74, 350);
            gbCenaZbytuReg = D(pageRegeneracja, new GroupBox(), 5, 120, 480, 135, "Cena zbytu");
            P(gbCenaZbytuReg, label11 = new Label(), "Cena netto:", edRegCenaZbytuNetto = new TextBox { ReadOnly = true }, 10, 20, 100);
            D(gbCenaZbytuReg, cbRegWalutaZbytu = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Enabled = false }, 225, 20, 65);
            P(gbCenaZbytuReg, label20 = new Label(), "Netto PLN:", edRegCenaZbytuNettoPLN = new TextBox { ReadOnly = true }, 10, 47, 100);
            D(gbCenaZbytuReg, label25 = new Label(), 225, 50, 0, 0, "PLN");
            P(gbCenaZbytuReg, label12 = new Label(), "Brutto PLN:", edRegCenaZbytuBrutto = new TextBox { ReadOnly = true }, 10, 74, 100);
            P(gbCenaZbytuReg, label14 = new Label(), "Stawka VAT:", cbRegStawkaVat = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Enabled = false }, 10, 101, 100);
            P(gbCenaZbytuReg, label23 = new Label(), "Marża:", edRegMarza = new TextBox { ReadOnly = true }, 300, 47, 60, 50);
            D(gbCenaZbytuReg, label24 = new Label(), 415, 50, 0, 0, "%");
            groupBox8 = D(pageRegeneracja, new GroupBox(), 490, 5, 275, 250, "Numery powiązane dostawców");
            D(groupBox8, Lista(lvNumeryPowReg = new ListView()), 10, 20, 255, 185);
            D(groupBox8, btNowyPowReg = new Button(), 10, 212, 80, 27, "Nowy");
            D(groupBox8, btUsunPowReg = new Button { Enabled = false }, 100, 212, 80, 27, "Usuń");
            gbDaneMagReg = D(pageRegeneracja, new GroupBox(), 5, 260, 760, 250, "Dane magazynowe");
            D(gbDaneMagReg, clvRegDaneMagazynowe = new ContainerListView(), 10, 20, 740, 185);
            clvRegDaneMagazynowe.Columns.AddRange(new[] { containerListViewColumnHeader14 = Kol("Magazyn", 180), containerListViewColumnHeader15 = Kol("Stan całkowity", 100),
                containerListViewColumnHeader16 = Kol("Stan rezerwacji", 100), containerListViewColumnHeader17 = Kol("Stan WZ", 80),
                containerListViewColumnHeader19 = Kol("Zamówienia", 80), containerListViewColumnHeader18 = Kol("Cena zakupu", 90) });
            D(gbDaneMagReg, btDaneMagazynoweReg = new Button(), 10, 212, 140, 27, "Dane magazynowe");

            // Dane katalogowe
            groupBox4 = D(pageDaneKatalogowe, new GroupBox(), 5, 5, 760, 505, "");
            D(groupBox4, pbDaneKatalogoweProgress = new PictureBox { Image = Properties.Resources.btKatalogSzczegoly, SizeMode = PictureBoxSizeMode.CenterImage }, 340, 200, 64, 48);
            D(groupBox4, lbDaneKatalogoweInfoBrak = new Label { Visible = false }, 300, 260, 0, 0, "Brak danych katalogowych artykułu");
            groupBox1 = D(pageDaneKatalogowe, new GroupBox(), 5, 5, 480, 70, "Nazwy");
            P(groupBox1, label2 = new Label(), "Nazwa generyczna:", label21 = new Label { AutoSize = true }, 10, 17, 0, 130);
            P(groupBox1, label28 = new Label(), "Nazwa DD:", label26 = new Label { AutoSize = true }, 10, 42, 0, 130);
            D(groupBox1, btKatalogSzczegoly = new PictureBox { Image = Properties.Resources.btKatalogSzczegoly, SizeMode = PictureBoxSizeMode.Zoom }, 445, 15, 24, 24);
            groupBox3 = D(pageDaneKatalogowe, new GroupBox(), 5, 80, 480, 220, "Parametry");
            D(groupBox3, Lista(lvKatalogParametry = new ListView()), 10, 20, 460, 190).Columns.AddRange(new[] {
                columnHeader5 = new ColumnHeader { Text = "Parametr", Width = 220 }, columnHeader6 = new ColumnHeader { Text = "Wartość", Width = 220 } });
            groupBox5 = D(pageDaneKatalogowe, new GroupBox(), 5, 305, 480, 205, "Dokumenty PDF");
            D(groupBox5, lvPDF = new ListView { LargeImageList = imageList2, MultiSelect = false }, 10, 20, 460, 175).Columns.Add(columnHeader7 = new ColumnHeader { Text = "PDF" });
            groupBox2 = D(pageDaneKatalogowe, new GroupBox(), 490, 5, 275, 505, "Grafika");
            D(groupBox2, pbKatalogGrafika = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom, Cursor = Cursors.Hand }, 10, 20, 255, 255);
            D(groupBox2, lvKatalogGrafikaLista = new ListView { LargeImageList = imageList1, MultiSelect = false, HideSelection = false }, 10, 285, 255, 210);

            // Aktualizacja
            D(pageAktualizacja, checkBox_AutomatycznaAktualizacja = new CheckBox(), 10, 10, 0, 0, "Automatyczna aktualizacja z katalogu");
            grBxElementyDoAktualizacji = D(pageAktualizacja, new GroupBox(), 5, 35, 400, 250, "Aktualizowane elementy");
            D(grBxElementyDoAktualizacji, checkedListBox_ElementyDoAktualizacji = new CheckedListBox { CheckOnClick = true }, 10, 20, 380, 220);

            D(this, btZapisz = new Button(), 600, 557, 90, 27, "Zapisz");
            D(this, btAnuluj = new Button(), 695, 557, 90, 27, "Anuluj");
            AcceptButton = btZapisz;
            CancelButton = btAnuluj;
            ClientSize = new Size(790, 590);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Artykuł";

            foreach (FieldInfo pole in typeof(FmDodajEdytujArtykul).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                object wartosc = pole.GetValue(this);
                if (wartosc is Control) ((Control)wartosc).Name = pole.Name;
                else if (wartosc is ToolStripItem) ((ToolStripItem)wartosc).Name = pole.Name;
            }

            tcArtykulyInfo.SelectedIndexChanged += tcArtykulyInfo_SelectedIndexChanged;
            rbTowar.CheckedChanged += rb_CheckedChanged;
            rbUsluga.CheckedChanged += rb_CheckedChanged;
            rbReklama.CheckedChanged += rb_CheckedChanged;
            rbZestaw.CheckedChanged += rb_CheckedChanged;
            edPodstCenaZbytuNetto.Leave += edPodstCenaZbytu_Leave;
            edPodstCenaZbytuBruttoPLN.Leave += edPodstCenaZbytu_Leave;
            chbCenaBazowa.CheckedChanged += chbCenaBazowa_CheckedChanged;
            chbBezGtu.CheckedChanged += chbGtu_CheckedChanged;
            lbLink.Click += lbLink_Click;
            cbWyprzedaz.CheckedChanged += cbWyprzedaz_CheckedChanged;
            cbDataDoWyp.CheckedChanged += cbDataDoWyp_CheckedChanged;
            cbStanWyp.CheckedChanged += cbStanWyp_CheckedChanged;
            edCenaNettoWyp.Leave += edCenaNettoWyp_Leave;
            edCenaBruttoWyp.Leave += edCenaBruttoWyp_Leave;
            btnHelp.Click += btnHelp_Click;
            btNumerDodaj.Click += btNumerPowiazanyDodaj_Click;
            btNumerEdytuj.Click += btNumerPowiazanayEdytuj_Click;
            btNowyPowiazany.Click += btNowyPowiazany_Click;
            btUsunPowiazany.Click += btNumerPowiazanyUsun_Click;
            lvNumeryPowiazane.ItemSelectionChanged += lvNumeryPowiazane_ItemSelectionChanged;
            lvNumeryPowiazane.KeyDown += lvNumeryPowiazane_KeyDown;
            btNowyPowReg.Click += btNowyPowReg_Click;
            btUsunPowReg.Click += btUsunPowReg_Click;
            lvNumeryPowReg.ItemSelectionChanged += lvNumeryPowReg_ItemSelectionChanged;
            lvNumeryPowReg.KeyDown += lvNumeryPowReg_KeyDown;
            pbKatalogGrafika.Click += pbKatalogGrafika_Click;
            lvKatalogGrafikaLista.SelectedIndexChanged += lvKatalogGrafikaLista_SelectedIndexChanged;
            lvPDF.DoubleClick += lvPDF_DoubleClick;
            bwDaneKatalogowe.DoWork += bwDaneKatalogowe_DoWork;
            bwDaneKatalogowe.RunWorkerCompleted += bwDaneKatalogowe_RunWorkerCompleted;
            checkBox_AutomatycznaAktualizacja.CheckedChanged += cbAutomatycznaAktualizacja_CheckedChanged;
            btDodajKod.Click += btDodajKod_Click;
            btUsunKod.Click += btUsunKod_Click;
            btNumerUsun.Click += btNumerUsun_Click;
            btDaneMagazynowe.Click += btDaneMagazynowe_Click;
            btDaneMagazynoweReg.Click += btDaneMagazynoweReg_Click;
            btZapisz.Click += btZapisz_Click;
            btAnuluj.Click += btAnuluj_Click;
            FormClosed += FmDodajEdytujArtykul_FormClosed;
            ResumeLayout(false);
        }
    }
}
