/*
 * A Windows Forms dialog for one article that converts between a discount percentage and a
 * discounted price, and shows the resulting margin or markup. The constructor sets the label
 * texts, then loads the retail and discounted prices. When CLOgolne.NettoBrutto is false, both
 * prices are turned from net to gross with the article's VAT rate. Leaving the discount box
 * recomputes the price, and leaving the price box recomputes the discount. Both paths then call
 * PrzeliczMarze and update cena_old and rabat_old, so leaving a box without changing it does
 * nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using SelroTro.Komponenty;
using SelroTro.Ogolne;
using SelroTro.ObiektyDanych;

namespace SelroTro.Artykuly
{
	public class FmPrzelicznikCen : System.Windows.Forms.Form
	{
		private Label lbArtykul;
		private kLinia kLinia1;
		private Label lbRabat;
		private Label label4;
		private Label lbCenaDetal;
		private Label lbDetal;
		private Label lbCenaRab;
		private Label lbWaluta1;
		private NumericUpDown edRabat;
		private NumericUpDown edCenaRabatowa;
		private Label lbGrRab;
		private Label lbGrupaRab;
		private Button btZamknij;
		private GroupBox groupBox1;
		private Label lbPrefInd;
		private Panel panel1;
		private Panel panel2;
		private Label edCenaZakupu;
		private Label lbMarzaWaluta;
		private Label lbMarza;
		private TextBox edMarza;
		private CLKomunikaty Teksty;
		private CLArtykul Art;
		private int _waluta;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The price and discount as of the last recalculation. Each Leave handler compares its box
		/// against one of these and exits early if the value is unchanged.
		/// </summary>
		private decimal cena_old;
		private decimal rabat_old;
		/// <summary>
		/// The retail price on the displayed basis (gross when NettoBrutto is false). It is the
		/// base for the discount share in both directions.
		/// </summary>
		private decimal detal;
		private bool _kontekstKontrahenta;

		public FmPrzelicznikCen(CLArtykul art, int Waluta, bool kontekstKontrahenta)
		{
			InitializeComponent();
			_waluta = Waluta;
			_kontekstKontrahenta = kontekstKontrahenta;
			Teksty = new CLKomunikaty();
			Art = art;
			PrzypiszTekstyDokontrolek();
			// Art and _waluta must be assigned first, because WypelnijDane reads both.
			WypelnijDane(Waluta);
		}

		private void PrzypiszTekstyDokontrolek()
		{
			btZamknij.Text = Teksty.ZwrocTekst(109);
			lbArtykul.Text = Teksty.ZwrocTekst(349) + ":";
			lbGrRab.Text = Teksty.ZwrocTekst(123) + ":";
			lbCenaDetal.Text = Teksty.ZwrocTekst(350) + ":";
			lbRabat.Text = Teksty.ZwrocTekst(124);
			lbCenaRab.Text = Teksty.ZwrocTekst(247);
			lbMarza.Text = CLOgolne.MarzaNarzut == MarzaNarzut.Marza ? Teksty.ZwrocTekst(398) : Teksty.ZwrocTekst(979);
			// The margin unit is "%" for percentage margins; otherwise it is the name of the
			// currency at index _waluta.
			lbMarzaWaluta.Text = CLOgolne.TypMarzyNarzutu == TypOblMarzyNarzutu.Procenty ? "%" : Waluty.ZwrocNazwyWalut()[_waluta];
		}

		private void WypelnijDane(int waluta)
		{
			if (CLOgolne.NettoBrutto)
			{
				detal = Art.CenaDetaliczna;
			}
			else
			{
				// For example, 100.00 at a 23% rate gives 123.00; no rounding is applied here.
				detal = Art.CenaDetaliczna * (1 + (StawkiVat.ZwrocWartoscVat()[Art.NrStawkiVat] / 100));
			}

			lbPrefInd.Text = Art.Prefiks + " " + Art.Indeks;

			lbDetal.Text = detal.ToString("### ### ##0.00") + " " + Waluty.ZwrocNazwyWalut()[waluta];
			lbWaluta1.Text = Waluty.ZwrocNazwyWalut()[waluta];

			// An article without a discount group shows an empty group name.
			string grupa;
			lbGrupaRab.Text = GrupyRabatowe.ZwrocGrupyRabatowe().TryGetValue(Art.GrupaRabatowa, out grupa) ? grupa : "";

			if (CLOgolne.NettoBrutto)
			{
				edCenaRabatowa.Value = Art.DetalRabat;
			}
			else
			{
				edCenaRabatowa.Value = Art.DetalRabat * ((1 + (StawkiVat.ZwrocWartoscVat()[Art.NrStawkiVat] / 100)));
			}

			// A stored discount of zero or less shows as 0.
			edRabat.Value = 0;

			if (Art.Rabat > 0)
			{
				edRabat.Value = Art.Rabat;
			}
			// PrzeliczMarze reads edCenaRabatowa, so it must run after that box is filled.
			PrzeliczMarze();

			cena_old = edCenaRabatowa.Value;
			rabat_old = edRabat.Value;
		}

		private void btZamknij_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void FmPrzelicznikCen_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				Close();
			}
		}

		/// <summary>
		/// The entered discounted price, net. When prices are shown gross, VAT is taken off and
		/// rounded to 2 places, e.g. 123.00 at 23% gives 100.00.
		/// </summary>
		private decimal CenaRabatowaNetto()
		{
			var vat = StawkiVat.ZwrocWartoscVat()[Art.NrStawkiVat];

			return CLOgolne.NettoBrutto ? edCenaRabatowa.Value : Math.Round((edCenaRabatowa.Value / (1 + (vat / 100))), 2, MidpointRounding.AwayFromZero);
		}

		private void PrzeliczMarze()
		{
			// The margin text is computed on the object from ZwrocKopie, with both its retail and
			// discounted prices set to the net entered price. The discounted-text variant is used
			// when the form was opened for a contractor.
			var art = Art.ZwrocKopie();

			var cena = CenaRabatowaNetto();

			art.CenaDetaliczna = cena;
			art.DetalRabat = cena;

			string marza;

			if (CLOgolne.MarzaNarzut == MarzaNarzut.Marza)
			{
				marza = _kontekstKontrahenta ? art.MarzaRabatTekst : art.MarzaTekst;
			}
			else
			{
				marza = _kontekstKontrahenta ? art.NarzutRabatTekst : art.NarzutTekst;
			}

			edMarza.Text = marza;
		}

		private void edRabat_Leave(object sender, System.EventArgs e)
		{
			if (edRabat.Value == rabat_old) return;

			// For example, retail 200.00 with a 25% discount gives 150.00.
			edCenaRabatowa.Value = detal * ((1 - (edRabat.Value / 100)));

			PrzeliczMarze();

			// Updating both baselines here means the price box, set in code above, is not
			// recomputed on its next Leave unless the user edits it.
			rabat_old = edRabat.Value;
			cena_old = edCenaRabatowa.Value;
		}

		private void edCenaRabatowa_Leave(object sender, System.EventArgs e)
		{
			if (edCenaRabatowa.Value == cena_old) return;

			// Discount as a share of retail, e.g. retail 200.00 and price 150.00 give 25%. A price
			// above retail gives a negative share, which is shown as 0 in red; a zero retail price
			// gives no discount.
			var rabat_n = detal == 0 ? 0 : (1 - (edCenaRabatowa.Value / detal)) * 100;

			if (rabat_n < 0)
			{
				rabat_n = 0;
				edRabat.ForeColor = Color.Red;
			}
			else
			{
				edRabat.ForeColor = Color.Black;
			}

			// edRabat keeps NumericUpDown's default range of 0 to 100. Since the price box's
			// minimum is 0, the share computed above never exceeds 100.
			edRabat.Value = rabat_n;

			// The check against the average purchase cost of the article's current warehouse runs
			// only for users with the "PRC" right; otherwise the colours and warning are left as
			// they were. The cost is net, so the price is compared net.
			if (CLAkcja.SprawdzPrawo("PRC"))
			{
				// The comparison uses the warehouse entry selected by Art.NrMagazynu.
				if (Art.Magazyny[Art.NrMagazynu].CenaZakupuSrednia > Math.Round(CenaRabatowaNetto(), 2, MidpointRounding.AwayFromZero))
				{
					edCenaRabatowa.ForeColor = Color.Red;
					edCenaZakupu.Visible = true;
				}
				else
				{
					edCenaRabatowa.ForeColor = Color.Black;
					edCenaZakupu.Visible = false;
				}
			}

			PrzeliczMarze();

			cena_old = edCenaRabatowa.Value;
			rabat_old = edRabat.Value;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        #region "kod generowany przez Windows.Forms"

        /// <summary>
        /// Both editors use 2 decimal places and hook their Leave handlers here. The price editor
        /// is capped at 1,000,000. KeyPreview lets Escape reach the form's KeyDown from any focused
        /// control.
        /// </summary>
        private void InitializeComponent()
		{
            this.lbArtykul = new System.Windows.Forms.Label();
            this.lbRabat = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbCenaDetal = new System.Windows.Forms.Label();
            this.lbDetal = new System.Windows.Forms.Label();
            this.lbCenaRab = new System.Windows.Forms.Label();
            this.lbWaluta1 = new System.Windows.Forms.Label();
            this.edRabat = new System.Windows.Forms.NumericUpDown();
            this.edCenaRabatowa = new System.Windows.Forms.NumericUpDown();
            this.lbGrRab = new System.Windows.Forms.Label();
            this.lbGrupaRab = new System.Windows.Forms.Label();
            this.btZamknij = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.edCenaZakupu = new System.Windows.Forms.Label();
            this.lbPrefInd = new System.Windows.Forms.Label();
            this.kLinia1 = new SelroTro.Komponenty.kLinia();
            this.panel1 = new System.Windows.Forms.Panel();
            this.edMarza = new System.Windows.Forms.TextBox();
            this.lbMarzaWaluta = new System.Windows.Forms.Label();
            this.lbMarza = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.edRabat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCenaRabatowa)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbArtykul
            // 
            this.lbArtykul.AutoSize = true;
            this.lbArtykul.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbArtykul.ForeColor = System.Drawing.Color.Black;
            this.lbArtykul.Location = new System.Drawing.Point(14, 20);
            this.lbArtykul.Name = "lbArtykul";
            this.lbArtykul.Size = new System.Drawing.Size(41, 13);
            this.lbArtykul.TabIndex = 0;
            this.lbArtykul.Text = "Artykuł";
            // 
            // lbRabat
            // 
            this.lbRabat.AutoSize = true;
            this.lbRabat.Location = new System.Drawing.Point(10, 14);
            this.lbRabat.Name = "lbRabat";
            this.lbRabat.Size = new System.Drawing.Size(31, 13);
            this.lbRabat.TabIndex = 0;
            this.lbRabat.Text = "rabat";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(204, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(15, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "%";
            // 
            // lbCenaDetal
            // 
            this.lbCenaDetal.AutoSize = true;
            this.lbCenaDetal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbCenaDetal.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbCenaDetal.Location = new System.Drawing.Point(14, 87);
            this.lbCenaDetal.Name = "lbCenaDetal";
            this.lbCenaDetal.Size = new System.Drawing.Size(88, 13);
            this.lbCenaDetal.TabIndex = 3;
            this.lbCenaDetal.Text = "cena detaliczna :";
            // 
            // lbDetal
            // 
            this.lbDetal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDetal.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbDetal.Location = new System.Drawing.Point(120, 86);
            this.lbDetal.Name = "lbDetal";
            this.lbDetal.Size = new System.Drawing.Size(129, 14);
            this.lbDetal.TabIndex = 4;
            this.lbDetal.Text = "1 000 000,00";
            this.lbDetal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbCenaRab
            // 
            this.lbCenaRab.AutoSize = true;
            this.lbCenaRab.Location = new System.Drawing.Point(10, 40);
            this.lbCenaRab.Name = "lbCenaRab";
            this.lbCenaRab.Size = new System.Drawing.Size(84, 13);
            this.lbCenaRab.TabIndex = 5;
            this.lbCenaRab.Text = "cena po rabacie";
            // 
            // lbWaluta1
            // 
            this.lbWaluta1.AutoSize = true;
            this.lbWaluta1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbWaluta1.Location = new System.Drawing.Point(204, 40);
            this.lbWaluta1.Name = "lbWaluta1";
            this.lbWaluta1.Size = new System.Drawing.Size(28, 13);
            this.lbWaluta1.TabIndex = 9;
            this.lbWaluta1.Text = "PLN";
            // 
            // edRabat
            // 
            this.edRabat.DecimalPlaces = 2;
            this.edRabat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edRabat.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.edRabat.Location = new System.Drawing.Point(99, 12);
            this.edRabat.Name = "edRabat";
            this.edRabat.Size = new System.Drawing.Size(99, 20);
            this.edRabat.TabIndex = 11;
            this.edRabat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edRabat.ThousandsSeparator = true;
            this.edRabat.Leave += new System.EventHandler(this.edRabat_Leave);
            // 
            // edCenaRabatowa
            // 
            this.edCenaRabatowa.DecimalPlaces = 2;
            this.edCenaRabatowa.Location = new System.Drawing.Point(99, 38);
            this.edCenaRabatowa.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.edCenaRabatowa.Name = "edCenaRabatowa";
            this.edCenaRabatowa.Size = new System.Drawing.Size(99, 20);
            this.edCenaRabatowa.TabIndex = 11;
            this.edCenaRabatowa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edCenaRabatowa.ThousandsSeparator = true;
            this.edCenaRabatowa.Leave += new System.EventHandler(this.edCenaRabatowa_Leave);
            // 
            // lbGrRab
            // 
            this.lbGrRab.AutoSize = true;
            this.lbGrRab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbGrRab.ForeColor = System.Drawing.Color.Black;
            this.lbGrRab.Location = new System.Drawing.Point(14, 45);
            this.lbGrRab.Name = "lbGrRab";
            this.lbGrRab.Size = new System.Drawing.Size(89, 13);
            this.lbGrRab.TabIndex = 0;
            this.lbGrRab.Text = "Grupa rabatowa :";
            // 
            // lbGrupaRab
            // 
            this.lbGrupaRab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbGrupaRab.ForeColor = System.Drawing.Color.Black;
            this.lbGrupaRab.Location = new System.Drawing.Point(128, 44);
            this.lbGrupaRab.Name = "lbGrupaRab";
            this.lbGrupaRab.Size = new System.Drawing.Size(140, 15);
            this.lbGrupaRab.TabIndex = 4;
            this.lbGrupaRab.Text = "aaa";
            this.lbGrupaRab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btZamknij
            // 
            this.btZamknij.Location = new System.Drawing.Point(212, 255);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(75, 23);
            this.btZamknij.TabIndex = 12;
            this.btZamknij.Text = "zamknij";
            this.btZamknij.UseVisualStyleBackColor = true;
            this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.edCenaZakupu);
            this.groupBox1.Controls.Add(this.lbArtykul);
            this.groupBox1.Controls.Add(this.lbGrRab);
            this.groupBox1.Controls.Add(this.lbPrefInd);
            this.groupBox1.Controls.Add(this.lbGrupaRab);
            this.groupBox1.Controls.Add(this.kLinia1);
            this.groupBox1.Controls.Add(this.lbDetal);
            this.groupBox1.Controls.Add(this.lbCenaDetal);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Location = new System.Drawing.Point(10, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(278, 245);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            // 
            // edCenaZakupu
            // 
            this.edCenaZakupu.AutoSize = true;
            this.edCenaZakupu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edCenaZakupu.ForeColor = System.Drawing.Color.Red;
            this.edCenaZakupu.Location = new System.Drawing.Point(-4, 220);
            this.edCenaZakupu.Name = "edCenaZakupu";
            this.edCenaZakupu.Size = new System.Drawing.Size(283, 13);
            this.edCenaZakupu.TabIndex = 14;
            this.edCenaZakupu.Text = "UWAGA! Sugerowana cena poniżej ceny zakupu";
            this.edCenaZakupu.Visible = false;
            // 
            // lbPrefInd
            // 
            this.lbPrefInd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPrefInd.ForeColor = System.Drawing.Color.Black;
            this.lbPrefInd.Location = new System.Drawing.Point(128, 19);
            this.lbPrefInd.Name = "lbPrefInd";
            this.lbPrefInd.Size = new System.Drawing.Size(140, 15);
            this.lbPrefInd.TabIndex = 4;
            this.lbPrefInd.Text = "aaa";
            this.lbPrefInd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kLinia1
            // 
            this.kLinia1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.kLinia1.Location = new System.Drawing.Point(14, 73);
            this.kLinia1.Name = "kLinia1";
            this.kLinia1.Size = new System.Drawing.Size(254, 1);
            this.kLinia1.TabIndex = 1;
            this.kLinia1.TabStop = false;
            this.kLinia1.Text = "kLinia1";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LemonChiffon;
            this.panel1.Controls.Add(this.edMarza);
            this.panel1.Controls.Add(this.lbMarzaWaluta);
            this.panel1.Controls.Add(this.lbMarza);
            this.panel1.Controls.Add(this.lbCenaRab);
            this.panel1.Controls.Add(this.edRabat);
            this.panel1.Controls.Add(this.edCenaRabatowa);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.lbWaluta1);
            this.panel1.Controls.Add(this.lbRabat);
            this.panel1.Location = new System.Drawing.Point(14, 113);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(244, 97);
            this.panel1.TabIndex = 12;
            // 
            // edMarza
            // 
            this.edMarza.Location = new System.Drawing.Point(98, 66);
            this.edMarza.Name = "edMarza";
            this.edMarza.ReadOnly = true;
            this.edMarza.Size = new System.Drawing.Size(100, 20);
            this.edMarza.TabIndex = 15;
            this.edMarza.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbMarzaWaluta
            // 
            this.lbMarzaWaluta.AutoSize = true;
            this.lbMarzaWaluta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbMarzaWaluta.Location = new System.Drawing.Point(204, 66);
            this.lbMarzaWaluta.Name = "lbMarzaWaluta";
            this.lbMarzaWaluta.Size = new System.Drawing.Size(28, 13);
            this.lbMarzaWaluta.TabIndex = 12;
            this.lbMarzaWaluta.Text = "PLN";
            // 
            // lbMarza
            // 
            this.lbMarza.AutoSize = true;
            this.lbMarza.Location = new System.Drawing.Point(10, 66);
            this.lbMarza.Name = "lbMarza";
            this.lbMarza.Size = new System.Drawing.Size(35, 13);
            this.lbMarza.TabIndex = 13;
            this.lbMarza.Text = "marża";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel2.Location = new System.Drawing.Point(16, 114);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(243, 73);
            this.panel2.TabIndex = 13;
            // 
            // FmPrzelicznikCen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(299, 285);
            this.Controls.Add(this.btZamknij);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmPrzelicznikCen";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FmPrzelicznikCen_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.edRabat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCenaRabatowa)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion
	}
}
