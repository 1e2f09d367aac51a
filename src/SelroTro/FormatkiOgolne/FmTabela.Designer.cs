namespace SelroTro.FormatkiOgolne
{
    partial class FmTabela
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgDane = new System.Windows.Forms.DataGridView();
            this.btZamknij = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgDane)).BeginInit();
            this.SuspendLayout();
            // 
            // dgDane
            // 
            this.dgDane.AllowUserToAddRows = false;
            this.dgDane.AllowUserToDeleteRows = false;
            this.dgDane.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgDane.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgDane.BackgroundColor = System.Drawing.Color.White;
            this.dgDane.Location = new System.Drawing.Point(12, 12);
            this.dgDane.Name = "dgDane";
            this.dgDane.ReadOnly = true;
            this.dgDane.RowHeadersVisible = false;
            this.dgDane.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDane.Size = new System.Drawing.Size(690, 300);
            this.dgDane.TabIndex = 0;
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
            // FmTabela
            // 
            this.CancelButton = this.btZamknij;
            this.ClientSize = new System.Drawing.Size(714, 355);
            this.Controls.Add(this.dgDane);
            this.Controls.Add(this.btZamknij);
            this.Name = "FmTabela";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.dgDane)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dgDane;
        private System.Windows.Forms.Button btZamknij;
    }
}
