using SelroTro.Artykuly;
namespace SelroTro.Artykuly
{
    partial class FmExportCennikaKontrahenta
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private System.Windows.Forms.ComboBox cBPrefiksGrupy;
        private System.Windows.Forms.Button bPrefiksGrupy;
        private System.Windows.Forms.Button btExportCennika;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btWybierzPlik;
        private System.Windows.Forms.TextBox tbKatalogExportu;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cBWaluty;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btZamknij;
        private System.Windows.Forms.ListBox lbRaport;
        private System.ComponentModel.BackgroundWorker bwExport;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rBOferowane;
        private System.Windows.Forms.RadioButton rBWszystkie;
        private System.Windows.Forms.GroupBox gbExportDodatkowy;
        private System.Windows.Forms.CheckBox cbCennikZanizonych;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbMagazyn;
        private System.Windows.Forms.Button btMagazyn;
        private System.Windows.Forms.CheckBox cbCenySpecjalne;
        private System.Windows.Forms.CheckBox cbStanMp;
        private System.Windows.Forms.CheckBox cbTylkoNiezerowe;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cBPrefiksGrupy = new System.Windows.Forms.ComboBox();
            this.bPrefiksGrupy = new System.Windows.Forms.Button();
            this.btExportCennika = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btWybierzPlik = new System.Windows.Forms.Button();
            this.tbKatalogExportu = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cBWaluty = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btZamknij = new System.Windows.Forms.Button();
            this.lbRaport = new System.Windows.Forms.ListBox();
            this.bwExport = new System.ComponentModel.BackgroundWorker();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rBOferowane = new System.Windows.Forms.RadioButton();
            this.rBWszystkie = new System.Windows.Forms.RadioButton();
            this.gbExportDodatkowy = new System.Windows.Forms.GroupBox();
            this.btMagazyn = new System.Windows.Forms.Button();
            this.cbCennikZanizonych = new System.Windows.Forms.CheckBox();
            this.tbMagazyn = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbCenySpecjalne = new System.Windows.Forms.CheckBox();
            this.cbStanMp = new System.Windows.Forms.CheckBox();
            this.cbTylkoNiezerowe = new System.Windows.Forms.CheckBox();
            this.groupBox3.SuspendLayout();
            this.gbExportDodatkowy.SuspendLayout();
            this.SuspendLayout();
            // 
            // cBPrefiksGrupy
            // 
            this.cBPrefiksGrupy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cBPrefiksGrupy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cBPrefiksGrupy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cBPrefiksGrupy.Location = new System.Drawing.Point(135, 12);
            this.cBPrefiksGrupy.Name = "cBPrefiksGrupy";
            this.cBPrefiksGrupy.Size = new System.Drawing.Size(469, 21);
            this.cBPrefiksGrupy.Sorted = true;
            this.cBPrefiksGrupy.TabIndex = 38;
            // 
            // bPrefiksGrupy
            // 
            this.bPrefiksGrupy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bPrefiksGrupy.Location = new System.Drawing.Point(610, 11);
            this.bPrefiksGrupy.Name = "bPrefiksGrupy";
            this.bPrefiksGrupy.Size = new System.Drawing.Size(30, 21);
            this.bPrefiksGrupy.TabIndex = 37;
            this.bPrefiksGrupy.Text = "...";
            this.bPrefiksGrupy.UseVisualStyleBackColor = true;
            this.bPrefiksGrupy.Click += new System.EventHandler(this.bPrefiksGrupy_Click);
            // 
            // btExportCennika
            // 
            this.btExportCennika.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btExportCennika.Location = new System.Drawing.Point(12, 607);
            this.btExportCennika.Name = "btExportCennika";
            this.btExportCennika.Size = new System.Drawing.Size(75, 23);
            this.btExportCennika.TabIndex = 40;
            this.btExportCennika.Text = "Exportuj";
            this.btExportCennika.UseVisualStyleBackColor = true;
            this.btExportCennika.Click += new System.EventHandler(this.btExportCennika_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 13);
            this.label3.TabIndex = 45;
            this.label3.Text = "Katalog exportu oferty:";
            // 
            // btWybierzPlik
            // 
            this.btWybierzPlik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btWybierzPlik.Location = new System.Drawing.Point(610, 38);
            this.btWybierzPlik.Name = "btWybierzPlik";
            this.btWybierzPlik.Size = new System.Drawing.Size(30, 21);
            this.btWybierzPlik.TabIndex = 43;
            this.btWybierzPlik.Text = "...";
            this.btWybierzPlik.UseVisualStyleBackColor = true;
            this.btWybierzPlik.Click += new System.EventHandler(this.btWybierzPlik_Click);
            // 
            // tbKatalogExportu
            // 
            this.tbKatalogExportu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbKatalogExportu.Location = new System.Drawing.Point(135, 39);
            this.tbKatalogExportu.Name = "tbKatalogExportu";
            this.tbKatalogExportu.Size = new System.Drawing.Size(469, 20);
            this.tbKatalogExportu.TabIndex = 44;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(85, 68);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 13);
            this.label4.TabIndex = 41;
            this.label4.Text = "Waluta:";
            // 
            // cBWaluty
            // 
            this.cBWaluty.AllowDrop = true;
            this.cBWaluty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cBWaluty.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cBWaluty.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cBWaluty.BackColor = System.Drawing.Color.White;
            this.cBWaluty.Location = new System.Drawing.Point(135, 65);
            this.cBWaluty.Name = "cBWaluty";
            this.cBWaluty.Size = new System.Drawing.Size(239, 21);
            this.cBWaluty.TabIndex = 42;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(43, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 46;
            this.label1.Text = "Grupy prefiksów:";
            // 
            // btZamknij
            // 
            this.btZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZamknij.Location = new System.Drawing.Point(565, 607);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(75, 23);
            this.btZamknij.TabIndex = 47;
            this.btZamknij.Text = "Zamknij";
            this.btZamknij.UseVisualStyleBackColor = true;
            this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
            // 
            // lbRaport
            // 
            this.lbRaport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbRaport.FormattingEnabled = true;
            this.lbRaport.Location = new System.Drawing.Point(3, 216);
            this.lbRaport.Name = "lbRaport";
            this.lbRaport.Size = new System.Drawing.Size(644, 381);
            this.lbRaport.TabIndex = 30;
            // 
            // bwExport
            // 
            this.bwExport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwExport_DoWork);
            this.bwExport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwExport_RunWorkerCompleted);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.groupBox3.Controls.Add(this.rBOferowane);
            this.groupBox3.Controls.Add(this.rBWszystkie);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 0.01F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox3.Location = new System.Drawing.Point(3, 113);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(644, 32);
            this.groupBox3.TabIndex = 50;
            this.groupBox3.TabStop = false;
            // 
            // rBOferowane
            // 
            this.rBOferowane.Checked = true;
            this.rBOferowane.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rBOferowane.Location = new System.Drawing.Point(16, 7);
            this.rBOferowane.Name = "rBOferowane";
            this.rBOferowane.Size = new System.Drawing.Size(104, 17);
            this.rBOferowane.TabIndex = 20;
            this.rBOferowane.TabStop = true;
            this.rBOferowane.Text = "Tylko oferowane";
            this.rBOferowane.UseVisualStyleBackColor = true;
            // 
            // rBWszystkie
            // 
            this.rBWszystkie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rBWszystkie.Location = new System.Drawing.Point(169, 7);
            this.rBWszystkie.Name = "rBWszystkie";
            this.rBWszystkie.Size = new System.Drawing.Size(116, 17);
            this.rBWszystkie.TabIndex = 21;
            this.rBWszystkie.Text = "Wszystkie aktywne";
            this.rBWszystkie.UseVisualStyleBackColor = true;
            // 
            // gbExportDodatkowy
            // 
            this.gbExportDodatkowy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbExportDodatkowy.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gbExportDodatkowy.Controls.Add(this.btMagazyn);
            this.gbExportDodatkowy.Controls.Add(this.cbCennikZanizonych);
            this.gbExportDodatkowy.Controls.Add(this.tbMagazyn);
            this.gbExportDodatkowy.Controls.Add(this.label2);
            this.gbExportDodatkowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 0.01F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gbExportDodatkowy.Location = new System.Drawing.Point(3, 151);
            this.gbExportDodatkowy.Name = "gbExportDodatkowy";
            this.gbExportDodatkowy.Size = new System.Drawing.Size(644, 59);
            this.gbExportDodatkowy.TabIndex = 51;
            this.gbExportDodatkowy.TabStop = false;
            // 
            // btMagazyn
            // 
            this.btMagazyn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btMagazyn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btMagazyn.Location = new System.Drawing.Point(605, 32);
            this.btMagazyn.Name = "btMagazyn";
            this.btMagazyn.Size = new System.Drawing.Size(30, 21);
            this.btMagazyn.TabIndex = 54;
            this.btMagazyn.Text = "...";
            this.btMagazyn.UseVisualStyleBackColor = true;
            this.btMagazyn.Click += new System.EventHandler(this.btMagazyn_Click);
            // 
            // cbCennikZanizonych
            // 
            this.cbCennikZanizonych.AutoSize = true;
            this.cbCennikZanizonych.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbCennikZanizonych.Location = new System.Drawing.Point(16, 7);
            this.cbCennikZanizonych.Name = "cbCennikZanizonych";
            this.cbCennikZanizonych.Size = new System.Drawing.Size(248, 17);
            this.cbCennikZanizonych.TabIndex = 35;
            this.cbCennikZanizonych.Text = "Export dodatkowego pliku z cenami zaniżonymi";
            this.cbCennikZanizonych.UseVisualStyleBackColor = true;
            // 
            // tbMagazyn
            // 
            this.tbMagazyn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tbMagazyn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbMagazyn.Location = new System.Drawing.Point(286, 33);
            this.tbMagazyn.Name = "tbMagazyn";
            this.tbMagazyn.ReadOnly = true;
            this.tbMagazyn.Size = new System.Drawing.Size(313, 20);
            this.tbMagazyn.TabIndex = 53;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(227, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 52;
            this.label2.Text = "Magazyn:";
            // 
            // cbCenySpecjalne
            // 
            this.cbCenySpecjalne.AutoSize = true;
            this.cbCenySpecjalne.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbCenySpecjalne.Location = new System.Drawing.Point(19, 90);
            this.cbCenySpecjalne.Name = "cbCenySpecjalne";
            this.cbCenySpecjalne.Size = new System.Drawing.Size(98, 17);
            this.cbCenySpecjalne.TabIndex = 52;
            this.cbCenySpecjalne.Text = "Ceny specjalne";
            this.cbCenySpecjalne.UseVisualStyleBackColor = true;
            // 
            // cbStanMp
            // 
            this.cbStanMp.AutoSize = true;
            this.cbStanMp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbStanMp.Location = new System.Drawing.Point(135, 90);
            this.cbStanMp.Name = "cbStanMp";
            this.cbStanMp.Size = new System.Drawing.Size(67, 17);
            this.cbStanMp.TabIndex = 53;
            this.cbStanMp.Text = "Stan MP";
            this.cbStanMp.UseVisualStyleBackColor = true;
            // 
            // cbTylkoNiezerowe
            // 
            this.cbTylkoNiezerowe.AutoSize = true;
            this.cbTylkoNiezerowe.Location = new System.Drawing.Point(220, 90);
            this.cbTylkoNiezerowe.Name = "cbTylkoNiezerowe";
            this.cbTylkoNiezerowe.Size = new System.Drawing.Size(103, 17);
            this.cbTylkoNiezerowe.TabIndex = 22;
            this.cbTylkoNiezerowe.Text = "Tylko niezerowe";
            this.cbTylkoNiezerowe.UseVisualStyleBackColor = true;
            // 
            // FmExportCennikaKontrahenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 642);
            this.Controls.Add(this.cbTylkoNiezerowe);
            this.Controls.Add(this.cbStanMp);
            this.Controls.Add(this.btExportCennika);
            this.Controls.Add(this.lbRaport);
            this.Controls.Add(this.btZamknij);
            this.Controls.Add(this.cbCenySpecjalne);
            this.Controls.Add(this.gbExportDodatkowy);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btWybierzPlik);
            this.Controls.Add(this.tbKatalogExportu);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cBWaluty);
            this.Controls.Add(this.cBPrefiksGrupy);
            this.Controls.Add(this.bPrefiksGrupy);
            this.Name = "FmExportCennikaKontrahenta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Eksport cennika kontrahenta";
            this.Load += new System.EventHandler(this.FmExportCennikaKontrahenta_Load);
            this.groupBox3.ResumeLayout(false);
            this.gbExportDodatkowy.ResumeLayout(false);
            this.gbExportDodatkowy.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
