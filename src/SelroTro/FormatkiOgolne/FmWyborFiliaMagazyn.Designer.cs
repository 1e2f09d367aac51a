namespace SelroTro.FormatkiOgolne
{
    partial class FmWyborFiliaMagazyn
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cbFilia = new System.Windows.Forms.ComboBox();
            this.lbMagazyny = new System.Windows.Forms.ListBox();
            this.btOk = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Filia:";
            // 
            // cbFilia
            // 
            this.cbFilia.DisplayMember = "Value";
            this.cbFilia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFilia.Location = new System.Drawing.Point(60, 12);
            this.cbFilia.Name = "cbFilia";
            this.cbFilia.Size = new System.Drawing.Size(252, 21);
            this.cbFilia.TabIndex = 1;
            this.cbFilia.SelectedIndexChanged += new System.EventHandler(this.cbFilia_SelectedIndexChanged);
            // 
            // lbMagazyny
            // 
            this.lbMagazyny.DisplayMember = "Nazwa";
            this.lbMagazyny.Location = new System.Drawing.Point(12, 42);
            this.lbMagazyny.Name = "lbMagazyny";
            this.lbMagazyny.Size = new System.Drawing.Size(300, 160);
            this.lbMagazyny.TabIndex = 2;
            this.lbMagazyny.DoubleClick += new System.EventHandler(this.lbMagazyny_DoubleClick);
            // 
            // btOk
            // 
            this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOk.Location = new System.Drawing.Point(156, 212);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 3;
            this.btOk.Text = "OK";
            // 
            // btAnuluj
            // 
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(237, 212);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 4;
            this.btAnuluj.Text = "Anuluj";
            // 
            // FmWyborFiliaMagazyn
            // 
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(324, 247);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbFilia);
            this.Controls.Add(this.lbMagazyny);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmWyborFiliaMagazyn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wybór magazynu";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbFilia;
        private System.Windows.Forms.ListBox lbMagazyny;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btAnuluj;
    }
}
