using System.Drawing;
using System.Windows.Forms;

namespace SelroTro.Artykuly.Forms.SupplementaryInfo
{
    partial class FmNumerPowiazany
    {
        private Label lbDostawca;
        private ComboBox cbDostawca;
        private Label lbNumer;
        private TextBox edNumer;
        private Button btZapisz;
        private Button btAnuluj;

        private void InitializeComponent()
        {
            lbDostawca = new Label { Location = new Point(12, 15), AutoSize = true, Text = "Dostawca:", Name = "lbDostawca" };
            cbDostawca = new ComboBox { Location = new Point(80, 12), Width = 200, DropDownStyle = ComboBoxStyle.DropDownList, Name = "cbDostawca" };
            lbNumer = new Label { Location = new Point(12, 44), AutoSize = true, Text = "Numer:", Name = "lbNumer" };
            edNumer = new TextBox { Location = new Point(80, 41), Width = 200, Name = "edNumer" };
            btZapisz = new Button { Location = new Point(110, 75), Size = new Size(80, 27), Text = "Zapisz", Name = "btZapisz" };
            btAnuluj = new Button { Location = new Point(200, 75), Size = new Size(80, 27), Text = "Anuluj", Name = "btAnuluj", DialogResult = DialogResult.Cancel };
            btZapisz.Click += btZapisz_Click;
            Controls.AddRange(new Control[] { lbDostawca, cbDostawca, lbNumer, edNumer, btZapisz, btAnuluj });
            AcceptButton = btZapisz;
            CancelButton = btAnuluj;
            ClientSize = new Size(295, 112);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "FmNumerPowiazany";
            Text = "Numer u dostawcy";
        }
    }
}
