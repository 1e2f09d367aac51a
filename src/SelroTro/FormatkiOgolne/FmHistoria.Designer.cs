namespace SelroTro.FormatkiOgolne
{
    partial class FmHistoria
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgZmiany = new System.Windows.Forms.DataGridView();
            this.kolData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kolUzytkownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kolPole = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kolStaraWartosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kolNowaWartosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kolWartoscBiezaca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btZamknij = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgZmiany)).BeginInit();
            this.SuspendLayout();
            // 
            // dgZmiany
            // 
            this.dgZmiany.AllowUserToAddRows = false;
            this.dgZmiany.AllowUserToDeleteRows = false;
            this.dgZmiany.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgZmiany.BackgroundColor = System.Drawing.Color.White;
            this.dgZmiany.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kolData,
            this.kolUzytkownik,
            this.kolPole,
            this.kolStaraWartosc,
            this.kolNowaWartosc,
            this.kolWartoscBiezaca});
            this.dgZmiany.Location = new System.Drawing.Point(12, 12);
            this.dgZmiany.Name = "dgZmiany";
            this.dgZmiany.ReadOnly = true;
            this.dgZmiany.RowHeadersVisible = false;
            this.dgZmiany.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgZmiany.Size = new System.Drawing.Size(690, 300);
            this.dgZmiany.TabIndex = 0;
            // 
            // kolData
            // 
            this.kolData.HeaderText = "Data";
            this.kolData.Name = "kolData";
            this.kolData.Width = 130;
            // 
            // kolUzytkownik
            // 
            this.kolUzytkownik.HeaderText = "Użytkownik";
            this.kolUzytkownik.Name = "kolUzytkownik";
            this.kolUzytkownik.Width = 120;
            // 
            // kolPole
            // 
            this.kolPole.HeaderText = "Pole";
            this.kolPole.Name = "kolPole";
            this.kolPole.Width = 130;
            // 
            // kolStaraWartosc
            // 
            this.kolStaraWartosc.HeaderText = "Stara wartość";
            this.kolStaraWartosc.Name = "kolStaraWartosc";
            // 
            // kolNowaWartosc
            // 
            this.kolNowaWartosc.HeaderText = "Nowa wartość";
            this.kolNowaWartosc.Name = "kolNowaWartosc";
            // 
            // kolWartoscBiezaca
            // 
            this.kolWartoscBiezaca.HeaderText = "Wartość bieżąca";
            this.kolWartoscBiezaca.Name = "kolWartoscBiezaca";
            // 
            // btZamknij
            // 
            this.btZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btZamknij.Location = new System.Drawing.Point(627, 320);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(75, 23);
            this.btZamknij.TabIndex = 1;
            this.btZamknij.Text = "Zamknij";
            // 
            // FmHistoria
            // 
            this.CancelButton = this.btZamknij;
            this.ClientSize = new System.Drawing.Size(714, 355);
            this.Controls.Add(this.dgZmiany);
            this.Controls.Add(this.btZamknij);
            this.Name = "FmHistoria";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.dgZmiany)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dgZmiany;
        private System.Windows.Forms.DataGridViewTextBoxColumn kolData;
        private System.Windows.Forms.DataGridViewTextBoxColumn kolUzytkownik;
        private System.Windows.Forms.DataGridViewTextBoxColumn kolPole;
        private System.Windows.Forms.DataGridViewTextBoxColumn kolStaraWartosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn kolNowaWartosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn kolWartoscBiezaca;
        private System.Windows.Forms.Button btZamknij;
    }
}
