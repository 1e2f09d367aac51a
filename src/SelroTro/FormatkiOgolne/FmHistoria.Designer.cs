namespace SelroTro.FormatkiOgolne
{
    partial class FmHistoria
    {
        private System.Windows.Forms.DataGridView dgZmiany;
        private System.Windows.Forms.Button btZamknij;

        private void InitializeComponent()
        {
            this.dgZmiany = new System.Windows.Forms.DataGridView();
            this.btZamknij = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgZmiany)).BeginInit();
            this.SuspendLayout();
            this.dgZmiany.AllowUserToAddRows = false;
            this.dgZmiany.AllowUserToDeleteRows = false;
            this.dgZmiany.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgZmiany.BackgroundColor = System.Drawing.Color.White;
            this.dgZmiany.ColumnCount = 6;
            this.dgZmiany.Columns[0].HeaderText = "Data";
            this.dgZmiany.Columns[0].Width = 130;
            this.dgZmiany.Columns[1].HeaderText = "Użytkownik";
            this.dgZmiany.Columns[1].Width = 120;
            this.dgZmiany.Columns[2].HeaderText = "Pole";
            this.dgZmiany.Columns[2].Width = 130;
            this.dgZmiany.Columns[3].HeaderText = "Stara wartość";
            this.dgZmiany.Columns[4].HeaderText = "Nowa wartość";
            this.dgZmiany.Columns[5].HeaderText = "Wartość bieżąca";
            this.dgZmiany.Location = new System.Drawing.Point(12, 12);
            this.dgZmiany.ReadOnly = true;
            this.dgZmiany.RowHeadersVisible = false;
            this.dgZmiany.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgZmiany.Size = new System.Drawing.Size(690, 300);
            this.btZamknij.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btZamknij.Location = new System.Drawing.Point(627, 320);
            this.btZamknij.Size = new System.Drawing.Size(75, 23);
            this.btZamknij.Text = "Zamknij";
            this.CancelButton = this.btZamknij;
            this.ClientSize = new System.Drawing.Size(714, 355);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.dgZmiany, this.btZamknij });
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.dgZmiany)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
