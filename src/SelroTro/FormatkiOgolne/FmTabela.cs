using System.Windows.Forms;

namespace SelroTro.FormatkiOgolne
{
    /// <summary>
    /// Zwykłe okno z tabelą do przeglądania: tytuł, nagłówki kolumn i rekordy z polami złączonymi
    /// znakiem '|'; brak rekordów pokazuje wiersz z opisem braku danych.
    /// </summary>
    public partial class FmTabela : Form
    {
        public FmTabela(string tytul, string[] kolumny, string[] rekordy, string brakDanych)
        {
            InitializeComponent();
            Text = tytul;
            dgDane.ColumnCount = kolumny.Length;
            for (int i = 0; i < kolumny.Length; i++)
                dgDane.Columns[i].HeaderText = kolumny[i];
            foreach (string rekord in rekordy)
                dgDane.Rows.Add(rekord.Split('|'));
            if (rekordy.Length == 0)
                dgDane.Rows.Add(brakDanych);
        }
    }
}
