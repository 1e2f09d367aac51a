using SelroTro.FormatkiOgolne;
using SelroTro.ObiektyDanych;
using SelroTro.Zwrotnica;

namespace SelroTro.Dokumenty
{
    /// <summary>
    /// Zastępnik modułu dokumentów pakietu (go tu nie ma): zwykłe okno z listą dokumentów artykułu
    /// z tabel dokumenty / dokumenty_pozycje, tych samych, które czyta karta kontowa.
    /// </summary>
    public static class CLDokumentyArtykulu
    {
        public static void Pokaz(CLArtykul artykul)
        {
            using (var okno = new FmTabela("Dokumenty artykułu " + artykul.PrefiksIndeks,
                new[] { "Data", "Numer", "Rodzaj", "Magazyn", "Kontrahent", "Przychód", "Rozchód", "Wartość sprzedaży" },
                new ZWModulyPakietu().ZwrocDokumentyArtykulu(artykul.Art_id), "Artykuł nie ma dokumentów"))
                okno.ShowDialog();
        }
    }
}
