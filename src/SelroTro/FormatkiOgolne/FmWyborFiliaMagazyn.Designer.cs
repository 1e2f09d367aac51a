namespace SelroTro.FormatkiOgolne
{
    partial class FmWyborFiliaMagazyn
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbFilia;
        private System.Windows.Forms.ListBox lbMagazyny;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btAnuluj;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cbFilia = new System.Windows.Forms.ComboBox();
            this.lbMagazyny = new System.Windows.Forms.ListBox();
            this.btOk = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Text = "Filia:";
            this.cbFilia.DisplayMember = "Value";
            this.cbFilia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFilia.Location = new System.Drawing.Point(60, 12);
            this.cbFilia.Size = new System.Drawing.Size(252, 21);
            this.cbFilia.SelectedIndexChanged += new System.EventHandler(this.cbFilia_SelectedIndexChanged);
            this.lbMagazyny.DisplayMember = "Nazwa";
            this.lbMagazyny.Location = new System.Drawing.Point(12, 42);
            this.lbMagazyny.Size = new System.Drawing.Size(300, 160);
            this.lbMagazyny.DoubleClick += (s, e) => this.btOk.PerformClick();
            this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOk.Location = new System.Drawing.Point(156, 212);
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.Text = "OK";
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(237, 212);
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.Text = "Anuluj";
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(324, 247);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.cbFilia, this.lbMagazyny, this.btOk, this.btAnuluj });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wybór magazynu";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
