namespace SelroTro.Artykuly
{
    partial class FmWybierzGrupeRabatowa_KsztaltowanieCeny
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel panel2;
        private SelroTro.Komponenty.TreeList.ContainerListView tvRabaty;

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tvRabaty = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 594);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(424, 36);
            this.panel1.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(258, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Zapisz";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(339, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Anuluj";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tvRabaty);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(424, 594);
            this.panel2.TabIndex = 1;
            // 
            // tvRabaty
            // 
            this.tvRabaty.AllowColumnResize = false;
            this.tvRabaty.BackColorAlternating = System.Drawing.Color.Empty;
            this.tvRabaty.DefaultItemHeight = 20;
            this.tvRabaty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvRabaty.FilterStronicowanieObslugaWewnetrzna = false;
            this.tvRabaty.FilterTextBox = null;
            this.tvRabaty.GridLines = ((SelroTro.Komponenty.TreeList.GridLines)((SelroTro.Komponenty.TreeList.GridLines.Columns | SelroTro.Komponenty.TreeList.GridLines.Rows)));
            this.tvRabaty.InactiveColors = false;
            this.tvRabaty.Location = new System.Drawing.Point(0, 0);
            this.tvRabaty.Name = "tvRabaty";
            this.tvRabaty.RozmiarStrony = 50;
            this.tvRabaty.ShowPlusMinus = true;
            this.tvRabaty.ShowRootTreeLines = true;
            this.tvRabaty.ShowTreeLines = true;
            this.tvRabaty.Size = new System.Drawing.Size(424, 594);
            this.tvRabaty.TabIndex = 0;
            this.tvRabaty.ToolTipNaCalejKolumnie = false;
            this.tvRabaty.VScrollBarValue = 0;
            // 
            // FmWybierzGrupeRabatowa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 630);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmWybierzGrupeRabatowa";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Wybór grupy rabatowej";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
