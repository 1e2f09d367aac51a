namespace SelroTro.Zwrotnica
{
    /// <summary>
    /// Zastępnik: zapytania modułów pakietu, których tu nie ma (dokumenty, analiza sprzedaży,
    /// zamówienia): dla zastępników w stubs/ dokumenty artykułu, jego sprzedaż w miesiącach i
    /// dodanie go do otwartego zamówienia użytkownika; dla kolumny Zamówienia okna artykułu ilość
    /// artykułu na otwartych zamówieniach wszystkich użytkowników.
    /// </summary>
    public class ZWModulyPakietu
    {
        /// <summary>
        /// Rekordy data|numer|rodzaj|magazyn|kontrahent|przychód|rozchód|wartość sprzedaży, najnowsze
        /// najpierw; liczby w bieżącej kulturze (do pokazania).
        /// </summary>
        public string[] ZwrocDokumentyArtykulu(int artId)
        {
            return ZWBaza.RekordyWBiezacejKulturze("SELECT to_char(d.data, 'YYYY-MM-DD'), d.numer, d.rodzaj, d.nr_magazynu, coalesce(k.skrot, ''), " +
                "sum(p.ilosc_przychod), sum(p.ilosc_rozchod), sum(p.wartosc_sprzedazy) FROM dokumenty d " +
                "JOIN dokumenty_pozycje p ON p.dok_id = d.dok_id LEFT JOIN kontrahenci k ON k.kontr_id = d.kontr_id " +
                "WHERE p.art_id = @p0 GROUP BY d.dok_id, k.skrot ORDER BY d.data DESC, d.dok_id DESC", artId);
        }

        /// <summary>
        /// Rekordy miesiąc|ilość|wartość sprzedaży|zysk: pozycje z wartością sprzedaży zsumowane na
        /// miesiąc, najstarszy najpierw; liczby w bieżącej kulturze (do pokazania).
        /// </summary>
        public string[] ZwrocSprzedazMiesieczna(int artId)
        {
            return ZWBaza.RekordyWBiezacejKulturze("SELECT to_char(d.data, 'YYYY-MM') AS miesiac, sum(p.ilosc_rozchod), sum(p.wartosc_sprzedazy), " +
                "sum(p.wartosc_sprzedazy - p.wartosc_zakupu) FROM dokumenty d JOIN dokumenty_pozycje p ON p.dok_id = d.dok_id " +
                "WHERE p.art_id = @p0 AND p.wartosc_sprzedazy <> 0 GROUP BY miesiac ORDER BY miesiac", artId);
        }

        /// <summary>Dodaje ilość artykułu do otwartego zamówienia użytkownika (do pozycji, gdy już jest).</summary>
        public void DodajDoZamowienia(int uzytId, int artId, decimal ilosc)
        {
            ZWBaza.Wykonaj("INSERT INTO zamowienie_otwarte (uzyt_id, art_id, ilosc) VALUES (@p0, @p1, @p2) " +
                "ON CONFLICT (uzyt_id, art_id) DO UPDATE SET ilosc = zamowienie_otwarte.ilosc + EXCLUDED.ilosc", uzytId, artId, ilosc);
        }

        /// <summary>Ilość artykułu na otwartych zamówieniach (wszystkich użytkowników).</summary>
        public decimal ZwrocIloscZamowiona(int artId)
        {
            return (decimal)ZWBaza.Wartosc("SELECT coalesce(sum(ilosc), 0) FROM zamowienie_otwarte WHERE art_id = @p0", artId);
        }
    }
}
