namespace SelroTro.Artykuly.KartaKontowa
{
    partial class FmKartaKontowa
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.containerListViewColumnHeader1 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader2 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader3 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader4 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader5 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.edPrefiks = new System.Windows.Forms.Label();
            this.edIndeks = new System.Windows.Forms.Label();
            this.containerListViewColumnHeader6 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader7 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader8 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader9 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader10 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader11 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader12 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader13 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader14 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader15 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader16 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader17 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader18 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader19 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader20 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader26 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader27 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader28 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader29 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader30 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader31 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader32 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader33 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader34 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader35 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader36 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader37 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader38 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader39 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader40 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader21 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader22 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader23 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader24 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader25 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.edDataOd = new System.Windows.Forms.DateTimePicker();
            this.edDataDo = new System.Windows.Forms.DateTimePicker();
            this.btGeneruj = new System.Windows.Forms.Button();
            this.groupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // containerListViewColumnHeader1
            // 
            this.containerListViewColumnHeader1.CustomSortTag = null;
            this.containerListViewColumnHeader1.Tag = null;
            this.containerListViewColumnHeader1.Text = "numer";
            // 
            // containerListViewColumnHeader2
            // 
            this.containerListViewColumnHeader2.CustomSortTag = null;
            this.containerListViewColumnHeader2.DisplayIndex = 1;
            this.containerListViewColumnHeader2.Tag = null;
            this.containerListViewColumnHeader2.Text = "data";
            // 
            // containerListViewColumnHeader3
            // 
            this.containerListViewColumnHeader3.CustomSortTag = null;
            this.containerListViewColumnHeader3.DisplayIndex = 2;
            this.containerListViewColumnHeader3.Tag = null;
            this.containerListViewColumnHeader3.Text = "kontrahent";
            // 
            // containerListViewColumnHeader4
            // 
            this.containerListViewColumnHeader4.CustomSortTag = null;
            this.containerListViewColumnHeader4.DisplayIndex = 3;
            this.containerListViewColumnHeader4.Tag = null;
            this.containerListViewColumnHeader4.Text = "ilość";
            // 
            // containerListViewColumnHeader5
            // 
            this.containerListViewColumnHeader5.CustomSortTag = null;
            this.containerListViewColumnHeader5.DisplayIndex = 4;
            this.containerListViewColumnHeader5.Tag = null;
            this.containerListViewColumnHeader5.Text = "cena";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.edDataDo);
            this.groupBox8.Controls.Add(this.edDataOd);
            this.groupBox8.Controls.Add(this.label7);
            this.groupBox8.Controls.Add(this.edPrefiks);
            this.groupBox8.Controls.Add(this.edIndeks);
            this.groupBox8.Controls.Add(this.label6);
            this.groupBox8.Location = new System.Drawing.Point(12, 10);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(249, 115);
            this.groupBox8.TabIndex = 2;
            this.groupBox8.TabStop = false;
            // 
            // edPrefiks
            // 
            this.edPrefiks.AutoSize = true;
            this.edPrefiks.Location = new System.Drawing.Point(18, 16);
            this.edPrefiks.Name = "edPrefiks";
            this.edPrefiks.Size = new System.Drawing.Size(35, 13);
            this.edPrefiks.TabIndex = 4;
            this.edPrefiks.Text = "PREF";
            // 
            // edIndeks
            // 
            this.edIndeks.AutoSize = true;
            this.edIndeks.Location = new System.Drawing.Point(97, 16);
            this.edIndeks.Name = "edIndeks";
            this.edIndeks.Size = new System.Drawing.Size(47, 13);
            this.edIndeks.TabIndex = 4;
            this.edIndeks.Text = "INDEKS";
            // 
            // containerListViewColumnHeader6
            // 
            this.containerListViewColumnHeader6.CustomSortTag = null;
            this.containerListViewColumnHeader6.Tag = null;
            this.containerListViewColumnHeader6.Text = "numer";
            // 
            // containerListViewColumnHeader7
            // 
            this.containerListViewColumnHeader7.CustomSortTag = null;
            this.containerListViewColumnHeader7.DisplayIndex = 1;
            this.containerListViewColumnHeader7.Tag = null;
            this.containerListViewColumnHeader7.Text = "data";
            // 
            // containerListViewColumnHeader8
            // 
            this.containerListViewColumnHeader8.CustomSortTag = null;
            this.containerListViewColumnHeader8.DisplayIndex = 2;
            this.containerListViewColumnHeader8.Tag = null;
            this.containerListViewColumnHeader8.Text = "kontrahent";
            // 
            // containerListViewColumnHeader9
            // 
            this.containerListViewColumnHeader9.CustomSortTag = null;
            this.containerListViewColumnHeader9.DisplayIndex = 3;
            this.containerListViewColumnHeader9.Tag = null;
            this.containerListViewColumnHeader9.Text = "ilość";
            // 
            // containerListViewColumnHeader10
            // 
            this.containerListViewColumnHeader10.CustomSortTag = null;
            this.containerListViewColumnHeader10.DisplayIndex = 4;
            this.containerListViewColumnHeader10.Tag = null;
            this.containerListViewColumnHeader10.Text = "cena";
            // 
            // containerListViewColumnHeader11
            // 
            this.containerListViewColumnHeader11.CustomSortTag = null;
            this.containerListViewColumnHeader11.Tag = null;
            this.containerListViewColumnHeader11.Text = "numer";
            // 
            // containerListViewColumnHeader12
            // 
            this.containerListViewColumnHeader12.CustomSortTag = null;
            this.containerListViewColumnHeader12.DisplayIndex = 1;
            this.containerListViewColumnHeader12.Tag = null;
            this.containerListViewColumnHeader12.Text = "data";
            // 
            // containerListViewColumnHeader13
            // 
            this.containerListViewColumnHeader13.CustomSortTag = null;
            this.containerListViewColumnHeader13.DisplayIndex = 2;
            this.containerListViewColumnHeader13.Tag = null;
            this.containerListViewColumnHeader13.Text = "kontrahent";
            // 
            // containerListViewColumnHeader14
            // 
            this.containerListViewColumnHeader14.CustomSortTag = null;
            this.containerListViewColumnHeader14.DisplayIndex = 3;
            this.containerListViewColumnHeader14.Tag = null;
            this.containerListViewColumnHeader14.Text = "ilość";
            // 
            // containerListViewColumnHeader15
            // 
            this.containerListViewColumnHeader15.CustomSortTag = null;
            this.containerListViewColumnHeader15.DisplayIndex = 4;
            this.containerListViewColumnHeader15.Tag = null;
            this.containerListViewColumnHeader15.Text = "cena";
            // 
            // containerListViewColumnHeader16
            // 
            this.containerListViewColumnHeader16.CustomSortTag = null;
            this.containerListViewColumnHeader16.Tag = null;
            this.containerListViewColumnHeader16.Text = "numer";
            // 
            // containerListViewColumnHeader17
            // 
            this.containerListViewColumnHeader17.CustomSortTag = null;
            this.containerListViewColumnHeader17.DisplayIndex = 1;
            this.containerListViewColumnHeader17.Tag = null;
            this.containerListViewColumnHeader17.Text = "data";
            // 
            // containerListViewColumnHeader18
            // 
            this.containerListViewColumnHeader18.CustomSortTag = null;
            this.containerListViewColumnHeader18.DisplayIndex = 2;
            this.containerListViewColumnHeader18.Tag = null;
            this.containerListViewColumnHeader18.Text = "kontrahent";
            // 
            // containerListViewColumnHeader19
            // 
            this.containerListViewColumnHeader19.CustomSortTag = null;
            this.containerListViewColumnHeader19.DisplayIndex = 3;
            this.containerListViewColumnHeader19.Tag = null;
            this.containerListViewColumnHeader19.Text = "ilość";
            // 
            // containerListViewColumnHeader20
            // 
            this.containerListViewColumnHeader20.CustomSortTag = null;
            this.containerListViewColumnHeader20.DisplayIndex = 4;
            this.containerListViewColumnHeader20.Tag = null;
            this.containerListViewColumnHeader20.Text = "cena";
            // 
            // containerListViewColumnHeader26
            // 
            this.containerListViewColumnHeader26.CustomSortTag = null;
            this.containerListViewColumnHeader26.Tag = null;
            this.containerListViewColumnHeader26.Text = "numer";
            // 
            // containerListViewColumnHeader27
            // 
            this.containerListViewColumnHeader27.CustomSortTag = null;
            this.containerListViewColumnHeader27.DisplayIndex = 1;
            this.containerListViewColumnHeader27.Tag = null;
            this.containerListViewColumnHeader27.Text = "data";
            // 
            // containerListViewColumnHeader28
            // 
            this.containerListViewColumnHeader28.CustomSortTag = null;
            this.containerListViewColumnHeader28.DisplayIndex = 2;
            this.containerListViewColumnHeader28.Tag = null;
            this.containerListViewColumnHeader28.Text = "kontrahent";
            // 
            // containerListViewColumnHeader29
            // 
            this.containerListViewColumnHeader29.CustomSortTag = null;
            this.containerListViewColumnHeader29.DisplayIndex = 3;
            this.containerListViewColumnHeader29.Tag = null;
            this.containerListViewColumnHeader29.Text = "ilość";
            // 
            // containerListViewColumnHeader30
            // 
            this.containerListViewColumnHeader30.CustomSortTag = null;
            this.containerListViewColumnHeader30.DisplayIndex = 4;
            this.containerListViewColumnHeader30.Tag = null;
            this.containerListViewColumnHeader30.Text = "cena";
            // 
            // containerListViewColumnHeader31
            // 
            this.containerListViewColumnHeader31.CustomSortTag = null;
            this.containerListViewColumnHeader31.Tag = null;
            this.containerListViewColumnHeader31.Text = "numer";
            // 
            // containerListViewColumnHeader32
            // 
            this.containerListViewColumnHeader32.CustomSortTag = null;
            this.containerListViewColumnHeader32.DisplayIndex = 1;
            this.containerListViewColumnHeader32.Tag = null;
            this.containerListViewColumnHeader32.Text = "data";
            // 
            // containerListViewColumnHeader33
            // 
            this.containerListViewColumnHeader33.CustomSortTag = null;
            this.containerListViewColumnHeader33.DisplayIndex = 2;
            this.containerListViewColumnHeader33.Tag = null;
            this.containerListViewColumnHeader33.Text = "kontrahent";
            // 
            // containerListViewColumnHeader34
            // 
            this.containerListViewColumnHeader34.CustomSortTag = null;
            this.containerListViewColumnHeader34.DisplayIndex = 3;
            this.containerListViewColumnHeader34.Tag = null;
            this.containerListViewColumnHeader34.Text = "ilość";
            // 
            // containerListViewColumnHeader35
            // 
            this.containerListViewColumnHeader35.CustomSortTag = null;
            this.containerListViewColumnHeader35.DisplayIndex = 4;
            this.containerListViewColumnHeader35.Tag = null;
            this.containerListViewColumnHeader35.Text = "cena";
            // 
            // containerListViewColumnHeader36
            // 
            this.containerListViewColumnHeader36.CustomSortTag = null;
            this.containerListViewColumnHeader36.Tag = null;
            this.containerListViewColumnHeader36.Text = "numer";
            // 
            // containerListViewColumnHeader37
            // 
            this.containerListViewColumnHeader37.CustomSortTag = null;
            this.containerListViewColumnHeader37.DisplayIndex = 1;
            this.containerListViewColumnHeader37.Tag = null;
            this.containerListViewColumnHeader37.Text = "data";
            // 
            // containerListViewColumnHeader38
            // 
            this.containerListViewColumnHeader38.CustomSortTag = null;
            this.containerListViewColumnHeader38.DisplayIndex = 2;
            this.containerListViewColumnHeader38.Tag = null;
            this.containerListViewColumnHeader38.Text = "kontrahent";
            // 
            // containerListViewColumnHeader39
            // 
            this.containerListViewColumnHeader39.CustomSortTag = null;
            this.containerListViewColumnHeader39.DisplayIndex = 3;
            this.containerListViewColumnHeader39.Tag = null;
            this.containerListViewColumnHeader39.Text = "ilość";
            // 
            // containerListViewColumnHeader40
            // 
            this.containerListViewColumnHeader40.CustomSortTag = null;
            this.containerListViewColumnHeader40.DisplayIndex = 4;
            this.containerListViewColumnHeader40.Tag = null;
            this.containerListViewColumnHeader40.Text = "cena";
            // 
            // containerListViewColumnHeader21
            // 
            this.containerListViewColumnHeader21.CustomSortTag = null;
            this.containerListViewColumnHeader21.Tag = null;
            this.containerListViewColumnHeader21.Text = "numer";
            // 
            // containerListViewColumnHeader22
            // 
            this.containerListViewColumnHeader22.CustomSortTag = null;
            this.containerListViewColumnHeader22.Tag = null;
            this.containerListViewColumnHeader22.Text = "data";
            // 
            // containerListViewColumnHeader23
            // 
            this.containerListViewColumnHeader23.CustomSortTag = null;
            this.containerListViewColumnHeader23.Tag = null;
            this.containerListViewColumnHeader23.Text = "kontrahent";
            // 
            // containerListViewColumnHeader24
            // 
            this.containerListViewColumnHeader24.CustomSortTag = null;
            this.containerListViewColumnHeader24.Tag = null;
            this.containerListViewColumnHeader24.Text = "ilość";
            // 
            // containerListViewColumnHeader25
            // 
            this.containerListViewColumnHeader25.CustomSortTag = null;
            this.containerListViewColumnHeader25.Tag = null;
            this.containerListViewColumnHeader25.Text = "cena";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(17, 57);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "data od";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 83);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "data do";
            // 
            // edDataOd
            // 
            this.edDataOd.Location = new System.Drawing.Point(66, 53);
            this.edDataOd.Name = "edDataOd";
            this.edDataOd.Size = new System.Drawing.Size(159, 20);
            this.edDataOd.TabIndex = 5;
            // 
            // edDataDo
            // 
            this.edDataDo.Location = new System.Drawing.Point(66, 79);
            this.edDataDo.Name = "edDataDo";
            this.edDataDo.Size = new System.Drawing.Size(159, 20);
            this.edDataDo.TabIndex = 5;
            // 
            // btGeneruj
            // 
            this.btGeneruj.Location = new System.Drawing.Point(186, 131);
            this.btGeneruj.Name = "btGeneruj";
            this.btGeneruj.Size = new System.Drawing.Size(75, 23);
            this.btGeneruj.TabIndex = 3;
            this.btGeneruj.Text = "Generuj";
            this.btGeneruj.UseVisualStyleBackColor = true;
            this.btGeneruj.Click += new System.EventHandler(this.btGeneruj_Click);
            // 
            // FmKartaKontowa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(277, 162);
            this.Controls.Add(this.btGeneruj);
            this.Controls.Add(this.groupBox8);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmKartaKontowa";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Karta kontowa";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FmKartaKontowa_KeyDown);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader1;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader2;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader3;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader4;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader5;
        private System.Windows.Forms.GroupBox groupBox8;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader6;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader7;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader8;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader9;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader10;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader11;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader12;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader13;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader14;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader15;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader16;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader17;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader18;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader19;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader20;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader21;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader22;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader23;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader24;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader25;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader26;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader27;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader28;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader29;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader30;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader31;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader32;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader33;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader34;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader35;
        private System.Windows.Forms.Label edPrefiks;
        private System.Windows.Forms.Label edIndeks;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader36;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader37;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader38;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader39;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader40;
        private System.Windows.Forms.DateTimePicker edDataOd;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btGeneruj;
        private System.Windows.Forms.DateTimePicker edDataDo;
    }
}
