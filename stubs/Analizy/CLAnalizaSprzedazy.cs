using SelroTro.FormatkiOgolne;
using SelroTro.ObiektyDanych;
using SelroTro.Zwrotnica;

namespace SelroTro.Analizy
{
    /// <summary>
    /// Zastępnik modułu analiz sprzedaży pakietu (go tu nie ma): zwykłe okno ze sprzedażą artykułu
    /// w miesiącach, zsumowaną z pozycji dokumentów, które mają wartość sprzedaży.
    /// </summary>
    public static class CLAnalizaSprzedazy
    {
        public static void Pokaz(CLArtykul artykul)
        {
            using (var okno = new FmTabela("Sprzedaż artykułu " + artykul.PrefiksIndeks,
                new[] { "Miesiąc", "Ilość", "Wartość sprzedaży", "Zysk" },
                new ZWModulyPakietu().ZwrocSprzedazMiesieczna(artykul.Art_id), "Artykuł nie ma sprzedaży"))
                okno.ShowDialog();
        }
    }
}
