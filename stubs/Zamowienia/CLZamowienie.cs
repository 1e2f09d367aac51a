using SelroTro.ObiektyDanych;
using SelroTro.Zwrotnica;

namespace SelroTro.Zamowienia
{
    /// <summary>
    /// Zastępnik modułu zamówień pakietu (go tu nie ma): otwarte zamówienie zalogowanego
    /// użytkownika w tabeli zamowienie_otwarte, artykuł z ilością.
    /// </summary>
    public static class CLZamowienie
    {
        public static void DodajDoOtwartego(CLArtykul artykul, decimal ilosc)
        {
            new ZWModulyPakietu().DodajDoZamowienia(CLUzytkownik.Uzytkownik.Uzyt_id, artykul.Art_id, ilosc);
        }
    }
}
