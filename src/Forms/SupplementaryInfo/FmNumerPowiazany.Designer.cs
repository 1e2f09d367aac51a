namespace SelroTro.Artykuly.Forms.SupplementaryInfo
{
    partial class FmNumerPowiazany
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbDostawca = new System.Windows.Forms.Label();
            this.cbDostawca = new System.Windows.Forms.ComboBox();
            this.lbNumer = new System.Windows.Forms.Label();
            this.edNumer = new System.Windows.Forms.TextBox();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbDostawca
            // 
            this.lbDostawca.AutoSize = true;
            this.lbDostawca.Location = new System.Drawing.Point(12, 15);
            this.lbDostawca.Name = "lbDostawca";
            this.lbDostawca.Size = new System.Drawing.Size(61, 17);
            this.lbDostawca.TabIndex = 0;
            this.lbDostawca.Text = "Dostawca:";
            // 
            // cbDostawca
            // 
            this.cbDostawca.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDostawca.Location = new System.Drawing.Point(80, 12);
            this.cbDostawca.Name = "cbDostawca";
            this.cbDostawca.Size = new System.Drawing.Size(200, 21);
            this.cbDostawca.TabIndex = 1;
            // 
            // lbNumer
            // 
            this.lbNumer.AutoSize = true;
            this.lbNumer.Location = new System.Drawing.Point(12, 44);
            this.lbNumer.Name = "lbNumer";
            this.lbNumer.Size = new System.Drawing.Size(44, 17);
            this.lbNumer.TabIndex = 2;
            this.lbNumer.Text = "Numer:";
            // 
            // edNumer
            // 
            this.edNumer.Location = new System.Drawing.Point(80, 41);
            this.edNumer.Name = "edNumer";
            this.edNumer.Size = new System.Drawing.Size(200, 20);
            this.edNumer.TabIndex = 3;
            // 
            // btZapisz
            // 
            this.btZapisz.Location = new System.Drawing.Point(110, 75);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(80, 27);
            this.btZapisz.TabIndex = 4;
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(200, 75);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(80, 27);
            this.btAnuluj.TabIndex = 5;
            this.btAnuluj.Text = "Anuluj";
            // 
            // FmNumerPowiazany
            // 
            this.AcceptButton = this.btZapisz;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(295, 112);
            this.Controls.Add(this.lbDostawca);
            this.Controls.Add(this.cbDostawca);
            this.Controls.Add(this.lbNumer);
            this.Controls.Add(this.edNumer);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.btAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmNumerPowiazany";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Numer u dostawcy";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbDostawca;
        private System.Windows.Forms.ComboBox cbDostawca;
        private System.Windows.Forms.Label lbNumer;
        private System.Windows.Forms.TextBox edNumer;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;
    }
}
