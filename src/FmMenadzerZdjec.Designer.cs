using System.ComponentModel;
using System.Windows.Forms;
using SelroTro.Komponenty;

namespace SelroTro.Artykuly
{
    public partial class FmMenadzerZdjec
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ikony = new System.Windows.Forms.ImageList(this.components);
            this.lvPliki = new System.Windows.Forms.ListView();
            this.lvcNazwa = new System.Windows.Forms.ColumnHeader();
            this.lvcPrefiksy = new System.Windows.Forms.ColumnHeader();
            this.lvcTyp = new System.Windows.Forms.ColumnHeader();
            this.lvcDataModyfikacji = new System.Windows.Forms.ColumnHeader();
            this.menuKontekstowe = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mueDodajPrefiks = new System.Windows.Forms.ToolStripMenuItem();
            this.edSciezka = new System.Windows.Forms.TextBox();
            this.btDodaj = new System.Windows.Forms.Button();
            this.tvLewaStrona = new SelroTro.Komponenty.kTreeViewExplorer();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.menuKontekstowe.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 35);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvLewaStrona);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lvPliki);
            this.splitContainer1.Size = new System.Drawing.Size(905, 451);
            this.splitContainer1.SplitterDistance = 354;
            this.splitContainer1.TabIndex = 0;
            // 
            // ikony
            // 
            this.ikony.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.ikony.ImageSize = new System.Drawing.Size(16, 16);
            this.ikony.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lvPliki
            // 
            this.lvPliki.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcNazwa,
            this.lvcPrefiksy,
            this.lvcTyp,
            this.lvcDataModyfikacji});
            this.lvPliki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvPliki.Location = new System.Drawing.Point(0, 0);
            this.lvPliki.Name = "lvPliki";
            this.lvPliki.Size = new System.Drawing.Size(547, 451);
            this.lvPliki.SmallImageList = this.ikony;
            this.lvPliki.TabIndex = 0;
            this.lvPliki.UseCompatibleStateImageBehavior = false;
            this.lvPliki.View = System.Windows.Forms.View.Details;
            this.lvPliki.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvPliki_MouseClick);
            // 
            // lvcNazwa
            // 
            this.lvcNazwa.Text = "Nazwa";
            this.lvcNazwa.Width = 181;
            // 
            // lvcPrefiksy
            // 
            this.lvcPrefiksy.Text = "Prefiksy";
            this.lvcPrefiksy.Width = 135;
            // 
            // lvcTyp
            // 
            this.lvcTyp.Text = "Typ";
            this.lvcTyp.Width = 166;
            // 
            // lvcDataModyfikacji
            // 
            this.lvcDataModyfikacji.Text = "Data modyfikacji";
            this.lvcDataModyfikacji.Width = 149;
            // 
            // menuKontekstowe
            // 
            this.menuKontekstowe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mueDodajPrefiks});
            this.menuKontekstowe.Name = "menuKontekstowe";
            this.menuKontekstowe.Size = new System.Drawing.Size(248, 26);
            // 
            // mueDodajPrefiks
            // 
            this.mueDodajPrefiks.Name = "mueDodajPrefiks";
            this.mueDodajPrefiks.Size = new System.Drawing.Size(247, 22);
            this.mueDodajPrefiks.Text = "Synchronizuj zdjęcia z prefiksami";
            this.mueDodajPrefiks.Click += new System.EventHandler(this.mueDodajPrefiks_Click);
            // 
            // edSciezka
            // 
            this.edSciezka.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edSciezka.Location = new System.Drawing.Point(63, 10);
            this.edSciezka.Name = "edSciezka";
            this.edSciezka.Size = new System.Drawing.Size(734, 20);
            this.edSciezka.TabIndex = 1;
            // 
            // btDodaj
            // 
            this.btDodaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btDodaj.Location = new System.Drawing.Point(803, 8);
            this.btDodaj.Name = "btDodaj";
            this.btDodaj.Size = new System.Drawing.Size(90, 23);
            this.btDodaj.TabIndex = 2;
            this.btDodaj.Text = "Dodaj  ścieżkę";
            this.btDodaj.UseVisualStyleBackColor = true;
            this.btDodaj.Click += new System.EventHandler(this.btDodaj_Click);
            // 
            // tvLewaStrona
            // 
            this.tvLewaStrona.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvLewaStrona.ImageIndex = 0;
            this.tvLewaStrona.ImageList = this.ikony;
            this.tvLewaStrona.Location = new System.Drawing.Point(0, 0);
            this.tvLewaStrona.Name = "tvLewaStrona";
            this.tvLewaStrona.SelectedImageIndex = 0;
            this.tvLewaStrona.Size = new System.Drawing.Size(354, 451);
            this.tvLewaStrona.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Ścieżka";
            // 
            // FmMenadzerZdjec
            // 
            this.AcceptButton = this.btDodaj;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(905, 486);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btDodaj);
            this.Controls.Add(this.edSciezka);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FmMenadzerZdjec";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Menadżer zdjęć";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.menuKontekstowe.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SplitContainer splitContainer1;
        private ListView lvPliki;
        private ImageList ikony;
        private ColumnHeader lvcNazwa;
        private ColumnHeader lvcTyp;
        private ColumnHeader lvcDataModyfikacji;
        private kTreeViewExplorer tvLewaStrona;
        private ContextMenuStrip menuKontekstowe;
        private ToolStripMenuItem mueDodajPrefiks;
        private ColumnHeader lvcPrefiksy;
        private Button btDodaj;
        private TextBox edSciezka;
        private Label label1;
    }
}
