using System.Collections.Generic;
using System.Windows.Forms;
using SelroTro.Zwrotnica;

namespace SelroTro.FormatkiOgolne
{
    /// <summary>
    /// Dziennik zmian jednego rekordu: kto, kiedy, które pole, stara i nowa wartość, obok bieżąca
    /// wartość pola ze słownika pole - wartość.
    /// </summary>
    public partial class FmHistoria : Form
    {
        public FmHistoria(string tabela, int id, Dictionary<string, string> slownikPoleWartosc)
        {
            InitializeComponent();
            Text = "Dziennik zmian: " + tabela + " " + id;
            foreach (object[] w in new ZWHistoria().ZwrocDziennikZmian(tabela, id))
            {
                string biezaca;
                slownikPoleWartosc.TryGetValue((string)w[2], out biezaca);
                dgZmiany.Rows.Add(w[0], w[1], w[2], w[3], w[4], biezaca);
            }
        }
    }
}
