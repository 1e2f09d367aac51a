/*
 * Shows a modal dialog that builds an article filter, either from a name phrase or from an article
 * number with a match mode and a number kind. The constructor picks the starting tab from the
 * stored "lejek_artykuly" setting, which overrides the caller's mode. It then prefills the text
 * from the incoming filter with wildcards stripped. Filtruj, or Enter, checks and normalises the
 * input and sets DialogResult to OK. The caller then reads the text through ZwrocFiltr or
 * ReturnUserFiltrValue and the mode through ZwrocTrybFiltrowania. Closing the form stores the last
 * used tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Ogolne.Abstractions.Articles;
using SelroTro.Komponenty;


namespace SelroTro.Artykuly
{
    public class FmFiltr : Form
    {
        /// <summary>
        /// Shows the warning when a name filter has no word of at least 3 characters.
        /// </summary>
        CLKomunikaty Teksty;

        private IContainer components;
        private Button btAnuluj;
        private Button btFiltr;
        private TabControl tabControl1;
        private TabPage pageNazwa;
        private GroupBox groupBox1;
        private Label label1;
        private TextBox edFiltr;
        private TabPage pageNumer;
        private GroupBox groupBox2;
        private kLinia kLinia1;
        private ComboBox cbTryb;
        private Label labNrArtykulu;
        private RadioButton rbNumInny;
        private RadioButton rbNumOE;
        private RadioButton rbNumProducenta;
        private CheckBox cbDowolny;
        private TextBox edNumer;
        private RadioButton kodKreskowyRadioButton;
        private RadioButton rbTecDocNr;

        public FmFiltr(string filtr, TrybFiltrowaniaDanych tryb)
        {
            InitializeComponent();
            // Mono scales this form without ControlBox to a client area that cuts off the buttons,
            // so the form grows to hold them.
            AutoSize = true;
            Teksty = new CLKomunikaty();

            // A stored "1" forces the name mode and any other non-empty value forces the OE number
            // mode; an empty value keeps the caller's tryb. FmFiltr_FormClosed writes this value.
            string sposobSzukania = CLConfig.OdczytajWartosc("lejek_artykuly");

            // This is the default for any tryb the switch does not handle, such as NUMERDOWOLNY:
            // the numbers tab shows, rbNumOE stays checked from the designer and edNumer stays
            // empty.
            tabControl1.SelectedTab = pageNumer;

            if (sposobSzukania.IsNotEmpty())
            {
                if (sposobSzukania == "1")
                {
                    tryb = TrybFiltrowaniaDanych.NAZWA;
                }
                else
                {
                    tryb = TrybFiltrowaniaDanych.NUMEROEMN;
                }
            }

            // Index 0 is the exact mode, because the combo items are in the same order as
            // RodzajWyszukiwania.
            cbTryb.SelectedIndex = 0;

            switch (tryb)
            {
                case TrybFiltrowaniaDanych.NAZWA:
                    {
                        tabControl1.SelectedTab = pageNazwa;
                        // Turns "ABC:*" into "ABC*". Checking cbDowolny here also means that
                        // switching to the numbers tab gives NUMERDOWOLNY.
                        edFiltr.Text = filtr.Replace(":*", "*");
                        cbDowolny.Checked = true;
                        this.ActiveControl = edFiltr;
                        break;
                    }
                case TrybFiltrowaniaDanych.NUMEROEMN:
                    {
                        tabControl1.SelectedTab = pageNumer;
                        // Strips the wildcards, so "%123%" shows as "123". The match mode is not
                        // restored and stays exact.
                        edNumer.Text = filtr.Replace("%", "");
                        rbNumOE.Checked = true;
                        this.ActiveControl = edNumer;
                        break;
                    }
                case TrybFiltrowaniaDanych.NUMER_KATALOGOWY:
                    {
                        tabControl1.SelectedTab = pageNumer;
                        edNumer.Text = filtr.Replace("%", "");
                        rbNumProducenta.Checked = true;
                        this.ActiveControl = edNumer;
                        break;
                    }
                case TrybFiltrowaniaDanych.NUMERINNY:
                    {
                        tabControl1.SelectedTab = pageNumer;
                        edNumer.Text = filtr.Replace("%", "");
                        rbNumInny.Checked = true;
                        this.ActiveControl = edNumer;
                        break;
                    }
                case TrybFiltrowaniaDanych.KOD_KRESKOWY:
                    {
                        tabControl1.SelectedTab = pageNumer;
                        edNumer.Text = filtr.Replace("%", "");
                        kodKreskowyRadioButton.Checked = true;
                        this.ActiveControl = edNumer;
                        break;
                    }
                case TrybFiltrowaniaDanych.TEC_DOC_NR:
                    {
                        tabControl1.SelectedTab = pageNumer;
                        edNumer.Text = filtr.Replace("%", "");
                        rbTecDocNr.Checked = true;
                        this.ActiveControl = edNumer;
                        break;
                    }
            }
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Set only when Filtruj succeeds on the name tab, so ZwrocFiltr returns null if that never
        /// happened.
        /// </summary>
        string filtrExpression;

        private void btFiltr_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == pageNazwa)
            {
                // A blank phrase leaves the dialog open without any message.
                if (edFiltr.Text.Trim() == "") return;

                filtrExpression = edFiltr.Text.Trim();

                // Repeated spaces give empty words, and the length-2 check drops them. For
                // example, "AB  KLOCEK X" becomes the words "AB", "", "KLOCEK" and "X". "KLOCEK"
                // meets the 3-character rule, and the result is "AB KLOCEK".
                String[] wyrazy = filtrExpression.Split(' ');
                bool maMin3Znaki = false;

                List<string> filtryList = new List<string>();

                for (int i = 0; i < wyrazy.GetLength(0); i++)
                {
                    if (wyrazy[i].Length >= 3) maMin3Znaki = true;
                    if (wyrazy[i].Length >= 2) filtryList.Add(wyrazy[i]);
                }

                if (!maMin3Znaki)
                {
                    Teksty.Uwaga("Przynajmniej jedno z szukanych wyrażeń musi mieć minimum 3 znaki alfanumeryczne.");
                    return;
                }
                filtrExpression = string.Join(" ", filtryList.ToArray());

                // Setting DialogResult closes a form shown with ShowDialog.
                DialogResult = DialogResult.OK;
            }
            else
            {
                edNumer.Text = edNumer.Text.Trim();
                // Turns user wildcards into '%' and '_', so "12*4?" becomes "12%4_". An empty
                // number is accepted.
                edNumer.Text = edNumer.Text.Replace('*', '%').Replace('?', '_');
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// On the numbers tab, the match mode wraps the text. Exact gives "123", starts-with gives
        /// "123%" and contains gives "%123%".
        /// </summary>
        public string ZwrocFiltr()
        {
            if (tabControl1.SelectedTab == pageNazwa)
                return filtrExpression;

            switch ((RodzajWyszukiwania)cbTryb.SelectedIndex)
            {
                case RodzajWyszukiwania.DOKLADNE:
                    return edNumer.Text;
                case RodzajWyszukiwania.ZACZYNAJACE:
                    return edNumer.Text + "%";
                case RodzajWyszukiwania.ZAWIERAJACE:
                    return "%" + edNumer.Text + "%";
            }

            // Reached only for a combo index outside the three modes.
            return "";
        }

        /// <summary>
        /// zwraca wartość z okna. Uwaga! działa tylko po naciśnięciu przycisku Filtruj!
        /// </summary>
        public string ReturnUserFiltrValue()
        {
            // Differs from ZwrocFiltr only on the name tab. It returns the raw upper-cased text,
            // untrimmed and with short words kept.
            if (tabControl1.SelectedTab == pageNazwa)
                return edFiltr.Text;

            switch ((RodzajWyszukiwania)cbTryb.SelectedIndex)
            {
                case RodzajWyszukiwania.DOKLADNE:
                    return edNumer.Text;
                case RodzajWyszukiwania.ZACZYNAJACE:
                    return edNumer.Text + "%";
                case RodzajWyszukiwania.ZAWIERAJACE:
                    return "%" + edNumer.Text + "%";
            }

            return "";
        }

        /// <summary>
        /// KeyPreview lets the form see these keys first. Enter runs the same validation as the
        /// Filtruj button.
        /// </summary>
        private void FmFiltr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                btAnuluj_Click(null, null);
            }

            if (e.KeyCode == Keys.Return)
            {
                btFiltr_Click(null, null);
            }
        }

        public enum TrybFiltrowania
        {
            Nazwa,
            Numer
        }

        /// <summary>
        /// The values are cast from cbTryb.SelectedIndex, so their order must match the combo
        /// items.
        /// </summary>
        enum RodzajWyszukiwania
        {
            DOKLADNE,
            ZACZYNAJACE,
            ZAWIERAJACE
        }

        /// <summary>
        /// Any radio button that was checked stays checked while disabled. ZwrocTrybFiltrowania
        /// therefore tests cbDowolny before the radio buttons.
        /// </summary>
        private void cbDowolny_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDowolny.Checked)
            {
                rbNumOE.Enabled = false;
                rbNumProducenta.Enabled = false;
                rbNumInny.Enabled = false;
                kodKreskowyRadioButton.Enabled = false;
                rbTecDocNr.Enabled = false;
            }
            else
            {
                rbNumOE.Enabled = true;
                rbNumProducenta.Enabled = true;
                rbNumInny.Enabled = true;
                kodKreskowyRadioButton.Enabled = true;
                rbTecDocNr.Enabled = true;
            }
        }

        public TrybFiltrowaniaDanych ZwrocTrybFiltrowania()
        {
            if (tabControl1.SelectedTab == pageNazwa)
                return TrybFiltrowaniaDanych.NAZWA;

            // Must come before the radio checks, because a disabled radio button can still be
            // checked.
            if (cbDowolny.Checked)
                return TrybFiltrowaniaDanych.NUMERDOWOLNY;
            if (rbNumOE.Checked)
                return TrybFiltrowaniaDanych.NUMEROEMN;

            if (rbNumProducenta.Checked)
                return TrybFiltrowaniaDanych.NUMER_KATALOGOWY;

            if (rbNumInny.Checked)
                return TrybFiltrowaniaDanych.NUMERINNY;

            if (kodKreskowyRadioButton.Checked)
                return TrybFiltrowaniaDanych.KOD_KRESKOWY;

            if (rbTecDocNr.Checked)
                return TrybFiltrowaniaDanych.TEC_DOC_NR;

            // Returned when no radio button is checked and "any number" is off.
            return TrybFiltrowaniaDanych.UNDEFINED;
        }

        /// <summary>
        /// Moves keyboard focus to the text box of the visible tab.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == pageNazwa)
            {
                this.ActiveControl = edFiltr;
            }
            else
            {
                this.ActiveControl = edNumer;
            }
        }

        /// <summary>
        /// Runs after a cancel as well as after OK. The next constructor reads this value and opens
        /// on the same tab.
        /// </summary>
        private void FmFiltr_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (tabControl1.SelectedTab == pageNazwa)
            {
                CLConfig.ZapiszKlucz("lejek_artykuly", "1");
            }
            else
            {
                CLConfig.ZapiszKlucz("lejek_artykuly", "2");
            }
        }

        /// <summary>
        /// Releases the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires up the handlers. The order of the cbTryb items defines the
        /// match modes, edFiltr upper-cases what is typed, and KeyPreview is turned on for
        /// FmFiltr_KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            this.btAnuluj = new Button();
            this.btFiltr = new Button();
            this.tabControl1 = new TabControl();
            this.pageNazwa = new TabPage();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.edFiltr = new TextBox();
            this.pageNumer = new TabPage();
            this.groupBox2 = new GroupBox();
            this.kodKreskowyRadioButton = new RadioButton();
            this.edNumer = new TextBox();
            this.kLinia1 = new kLinia();
            this.cbTryb = new ComboBox();
            this.labNrArtykulu = new Label();
            this.rbNumInny = new RadioButton();
            this.rbNumOE = new RadioButton();
            this.rbNumProducenta = new RadioButton();
            this.cbDowolny = new CheckBox();
            this.rbTecDocNr = new RadioButton();
            this.tabControl1.SuspendLayout();
            this.pageNazwa.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pageNumer.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btAnuluj
            // 
            this.btAnuluj.Location = new Point(336, 224);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new Size(75, 23);
            this.btAnuluj.TabIndex = 2;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new EventHandler(this.btAnuluj_Click);
            // 
            // btFiltr
            // 
            this.btFiltr.Location = new Point(255, 224);
            this.btFiltr.Name = "btFiltr";
            this.btFiltr.Size = new Size(75, 23);
            this.btFiltr.TabIndex = 1;
            this.btFiltr.Text = "Filtruj";
            this.btFiltr.UseVisualStyleBackColor = true;
            this.btFiltr.Click += new EventHandler(this.btFiltr_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.pageNazwa);
            this.tabControl1.Controls.Add(this.pageNumer);
            this.tabControl1.Location = new Point(8, 8);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(407, 210);
            this.tabControl1.TabIndex = 3;
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // pageNazwa
            // 
            this.pageNazwa.Controls.Add(this.groupBox1);
            this.pageNazwa.Location = new Point(4, 22);
            this.pageNazwa.Name = "pageNazwa";
            this.pageNazwa.Padding = new Padding(3);
            this.pageNazwa.Size = new Size(399, 184);
            this.pageNazwa.TabIndex = 0;
            this.pageNazwa.Text = "Po nazwie";
            this.pageNazwa.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.edFiltr);
            this.groupBox1.Location = new Point(16, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(364, 114);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(13, 29);
            this.label1.Name = "label1";
            this.label1.Size = new Size(285, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Wyszukiwanie frazy w polach Prefiks, Indeks, Nazwa, Opis";
            // 
            // edFiltr
            // 
            this.edFiltr.CharacterCasing = CharacterCasing.Upper;
            this.edFiltr.Location = new Point(16, 52);
            this.edFiltr.Name = "edFiltr";
            this.edFiltr.Size = new Size(322, 20);
            this.edFiltr.TabIndex = 0;
            // 
            // pageNumer
            // 
            this.pageNumer.Controls.Add(this.groupBox2);
            this.pageNumer.Location = new Point(4, 22);
            this.pageNumer.Name = "pageNumer";
            this.pageNumer.Padding = new Padding(3);
            this.pageNumer.Size = new Size(399, 184);
            this.pageNumer.TabIndex = 1;
            this.pageNumer.Text = "Po numerach";
            this.pageNumer.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.rbTecDocNr);
            this.groupBox2.Controls.Add(this.kodKreskowyRadioButton);
            this.groupBox2.Controls.Add(this.edNumer);
            this.groupBox2.Controls.Add(this.kLinia1);
            this.groupBox2.Controls.Add(this.cbTryb);
            this.groupBox2.Controls.Add(this.labNrArtykulu);
            this.groupBox2.Controls.Add(this.rbNumInny);
            this.groupBox2.Controls.Add(this.rbNumOE);
            this.groupBox2.Controls.Add(this.rbNumProducenta);
            this.groupBox2.Controls.Add(this.cbDowolny);
            this.groupBox2.Location = new Point(18, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(365, 164);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // kodKreskowyRadioButton
            // 
            this.kodKreskowyRadioButton.AutoSize = true;
            this.kodKreskowyRadioButton.Location = new Point(134, 88);
            this.kodKreskowyRadioButton.Name = "kodKreskowyRadioButton";
            this.kodKreskowyRadioButton.Size = new Size(92, 17);
            this.kodKreskowyRadioButton.TabIndex = 10;
            this.kodKreskowyRadioButton.TabStop = true;
            this.kodKreskowyRadioButton.Text = "Kod kreskowy";
            this.kodKreskowyRadioButton.UseVisualStyleBackColor = true;
            // 
            // edNumer
            // 
            this.edNumer.Location = new Point(134, 132);
            this.edNumer.Name = "edNumer";
            this.edNumer.Size = new Size(198, 20);
            this.edNumer.TabIndex = 9;
            // 
            // kLinia1
            // 
            this.kLinia1.BackColor = SystemColors.ControlDark;
            this.kLinia1.Location = new Point(29, 109);
            this.kLinia1.Name = "kLinia1";
            this.kLinia1.Size = new Size(314, 1);
            this.kLinia1.TabIndex = 8;
            this.kLinia1.TabStop = false;
            this.kLinia1.Text = "kLinia1";
            // 
            // cbTryb
            // 
            this.cbTryb.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTryb.FormattingEnabled = true;
            this.cbTryb.Items.AddRange(new object[] {
            "dokładny",
            "zaczyna się od",
            "zawiera"});
            this.cbTryb.Location = new Point(18, 132);
            this.cbTryb.Name = "cbTryb";
            this.cbTryb.Size = new Size(110, 21);
            this.cbTryb.TabIndex = 4;
            // 
            // labNrArtykulu
            // 
            this.labNrArtykulu.AutoSize = true;
            this.labNrArtykulu.Location = new Point(15, 113);
            this.labNrArtykulu.Name = "labNrArtykulu";
            this.labNrArtykulu.Size = new Size(63, 13);
            this.labNrArtykulu.TabIndex = 4;
            this.labNrArtykulu.Text = "Nr artykułu:";
            // 
            // rbNumInny
            // 
            this.rbNumInny.AutoSize = true;
            this.rbNumInny.Location = new Point(134, 65);
            this.rbNumInny.Name = "rbNumInny";
            this.rbNumInny.Size = new Size(78, 17);
            this.rbNumInny.TabIndex = 3;
            this.rbNumInny.TabStop = true;
            this.rbNumInny.Text = "Numer inny";
            this.rbNumInny.UseVisualStyleBackColor = true;
            // 
            // rbNumOE
            // 
            this.rbNumOE.AutoSize = true;
            this.rbNumOE.Checked = true;
            this.rbNumOE.Location = new Point(134, 19);
            this.rbNumOE.Name = "rbNumOE";
            this.rbNumOE.Size = new Size(74, 17);
            this.rbNumOE.TabIndex = 2;
            this.rbNumOE.TabStop = true;
            this.rbNumOE.Text = "Numer OE";
            this.rbNumOE.UseVisualStyleBackColor = true;
            // 
            // rbNumProducenta
            // 
            this.rbNumProducenta.AutoSize = true;
            this.rbNumProducenta.Location = new Point(134, 42);
            this.rbNumProducenta.Name = "rbNumProducenta";
            this.rbNumProducenta.Size = new Size(113, 17);
            this.rbNumProducenta.TabIndex = 1;
            this.rbNumProducenta.TabStop = true;
            this.rbNumProducenta.Text = "Numer producenta";
            this.rbNumProducenta.UseVisualStyleBackColor = true;
            // 
            // cbDowolny
            // 
            this.cbDowolny.AutoSize = true;
            this.cbDowolny.Location = new Point(18, 20);
            this.cbDowolny.Name = "cbDowolny";
            this.cbDowolny.Size = new Size(99, 17);
            this.cbDowolny.TabIndex = 0;
            this.cbDowolny.Text = "Dowolny numer";
            this.cbDowolny.UseVisualStyleBackColor = true;
            this.cbDowolny.CheckedChanged += new EventHandler(this.cbDowolny_CheckedChanged);
            // 
            // rbTecDocNr
            // 
            this.rbTecDocNr.AutoSize = true;
            this.rbTecDocNr.Location = new Point(251, 20);
            this.rbTecDocNr.Name = "rbTecDocNr";
            this.rbTecDocNr.Size = new Size(96, 17);
            this.rbTecDocNr.TabIndex = 11;
            this.rbTecDocNr.TabStop = true;
            this.rbTecDocNr.Text = "Numer Tecdoc";
            this.rbTecDocNr.UseVisualStyleBackColor = true;
            // 
            // FmFiltr
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(415, 247);
            this.ControlBox = false;
            this.Controls.Add(this.btFiltr);
            this.Controls.Add(this.btAnuluj);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "FmFiltr";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Filtr";
            this.FormClosed += new FormClosedEventHandler(this.FmFiltr_FormClosed);
            this.KeyDown += new KeyEventHandler(this.FmFiltr_KeyDown);
            this.tabControl1.ResumeLayout(false);
            this.pageNazwa.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pageNumer.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
