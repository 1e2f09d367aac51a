using System;
using System.Collections.Generic;
using System.Linq;
using SelroTro.Ogolne.Abstractions.Articles;

namespace SelroTro.Zwrotnica
{
    /// <summary>
    /// Filtry, waluta, magazyn i sortowanie listy artykułów okna artykułów.
    /// </summary>
    public class ParametryListyArtykulow
    {
        public int NrMagazynu = 1, Waluta = 1, KontrId, Offset;
        /// <summary>Szybki filtr: każde słowo musi wystąpić w prefiksie, indeksie lub nazwie.</summary>
        public string FiltrSzybki = "";
        /// <summary>Filtr okna FmFiltr: słowa nazwy albo numer (z % i _) wg TrybFiltru.</summary>
        public string Filtr = "";
        public TrybFiltrowaniaDanych TrybFiltru;
        public string Prefiks = "";
        public bool TylkoAktywne = true, TylkoNiezerowe, TylkoNowosci;
        /// <summary>Kolumna (KolumnyArtykuly) i kierunek sortowania.</summary>
        public int Sortowanie;
        public bool Malejaco;
        /// <summary>Widok kolumn, po których wartościach lista się sortuje: marża czy narzut, w procentach czy wartość,
        /// rodzaj ceny zakupu (0 FIFO, 1 ostatnia, 2 średnia).</summary>
        public bool Marza = true, MarzaProcent;
        public int RodzajCenyZakupu = 2;
        /// <summary>Zamienniki: artykuł, tylko priorytetowe, bez filtrów okna.</summary>
        public int ArtId;
        public bool TylkoPriorytetowe, Wszystkie;
    }

    public partial class ZWArtykul
    {
        // Wyrażenia sortowania według numeru kolumny listy (KolumnyArtykuly); {0} cena zakupu, {1} marża albo narzut, jak je pokazuje lista.
        static readonly string[] Sortowania = { "a.prefiks, a.indeks", "a.indeks", "a.nazwa", "a.jm", "stan", "rezerwacja",
            "a.cena_detaliczna", "a.rabat", "a.cena_detaliczna * (1 - a.rabat / 100)", "{0}", "priorytet", "{1}", "lokalizacja",
            "cena_kontr", "rabat_kontr", "a.nowosc" };
        static readonly string[] CenyZakupu = { "m.cena_zakupu_fifo", "m.cena_zakupu_ostatnia", "m.cena_zakupu_srednia" };

        const string Lista = "SELECT a.art_id, a.prefiks, a.indeks, a.nazwa, COALESCE(a.jm, ''), COALESCE(m.stan_calkowity, 0) AS stan, " +
            "COALESCE(m.stan_rezerwacji, 0) AS rezerwacja, round(a.cena_detaliczna / w.kurs, 2), v.wartosc, a.rabat, " +
            "round(COALESCE(m.cena_zakupu_fifo, 0) / w.kurs, 2), round(COALESCE(m.cena_zakupu_ostatnia, 0) / w.kurs, 2), " +
            "round(COALESCE(m.cena_zakupu_srednia, 0) / w.kurs, 2), " + Lokalizacja + " AS lokalizacja, a.aktywny, a.nowosc, " +
            "COALESCE(m.stan_minimalny, 0), a.opis, round(COALESCE(c.cena, a.cena_detaliczna * (1 - COALESCE(r.rabat, 0) / 100)) / w.kurs, 2) AS cena_kontr, " +
            "COALESCE(r.rabat, 0) AS rabat_kontr, a.cena_detaliczna - COALESCE(m.cena_zakupu_srednia, 0) AS marza{0} " +
            "FROM artykuly a JOIN waluty w ON w.nr_waluty = @p0 JOIN stawki_vat v ON v.nr_stawki = a.nr_stawki_vat " +
            "LEFT JOIN artykuly_magazyny m ON m.art_id = a.art_id AND m.nr_magazynu = @p1 " +
            "LEFT JOIN rabaty_kontrahentow r ON r.kontr_id = @p2 AND r.nr_grupy = a.grupa_rabatowa " +
            "LEFT JOIN ceny_specjalne c ON c.kontr_id = @p2 AND c.art_id = a.art_id {1}" +
            "WHERE (NOT @p3 OR a.aktywny) AND (NOT @p4 OR COALESCE(m.stan_calkowity, 0) > 0) AND (NOT @p5 OR a.nowosc) ";

        // Warunek filtru numeru według trybu FmFiltr; @p8 to wzorzec numeru. Numery dodatkowe według
        // rodzaju (CLArtykul.RodzajNumeru), numer oryginału i TecDoc artykułu, kody kreskowe.
        static string WarunekNumeru(TrybFiltrowaniaDanych tryb)
        {
            string numer = "EXISTS (SELECT 1 FROM artykuly_numery n WHERE n.art_id = a.art_id AND n.numer ILIKE @p8{0})";
            string kod = "EXISTS (SELECT 1 FROM kody_kreskowe k WHERE k.art_id = a.art_id AND k.kod LIKE @p8)";
            switch (tryb)
            {
                case TrybFiltrowaniaDanych.NUMER_KATALOGOWY: return "(a.indeks ILIKE @p8 OR " + string.Format(numer, " AND n.rodzaj = 'Producenta'") + ")";
                case TrybFiltrowaniaDanych.NUMEROEMN: return "(a.nr_oryginalu ILIKE @p8 OR " + string.Format(numer, " AND n.rodzaj = 'OEM'") + ")";
                case TrybFiltrowaniaDanych.NUMERINNY: return string.Format(numer, " AND n.rodzaj = 'Inny'");
                case TrybFiltrowaniaDanych.TEC_DOC_NR: return "a.tec_doc_nr ILIKE @p8";
                case TrybFiltrowaniaDanych.KOD_KRESKOWY: return kod;
                default: return "(a.indeks ILIKE @p8 OR a.nr_oryginalu ILIKE @p8 OR a.tec_doc_nr ILIKE @p8 OR " + string.Format(numer, "") + " OR " + kod + ")";
            }
        }

        static string[] Slowa(string tekst)
        {
            return tekst.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(s => "%" + s + "%").ToArray();
        }

        /// <summary>
        /// Strona listy artykułów (rozmiarStrony wierszy od p.Offset, wszystkie przy 0): wiersze art_id, prefiks,
        /// indeks, nazwa, jm, stan, rezerwacja, cena det. netto, VAT %, rabat, zakup FIFO, ostatni, średni, lokalizacja,
        /// aktywny, nowość, stan min, opis, cena kontrahenta, rabat kontrahenta, marża wartość; ceny w walucie p.Waluta.
        /// Wiersze, nie rekordy z '|': nazwa, opis i lokalizacja to dowolny tekst.
        /// </summary>
        public List<object[]> ZwrocListeArtykulow(ParametryListyArtykulow p, int rozmiarStrony)
        {
            string warunki = "AND (a.prefiks || ' ' || a.indeks || ' ' || a.nazwa) ILIKE ALL(@p6) AND (@p7 = '' OR a.prefiks = @p7) ";
            string filtr = "";
            if (p.Filtr != "" && p.TrybFiltru == TrybFiltrowaniaDanych.NAZWA)
                warunki += "AND (a.prefiks || ' ' || a.indeks || ' ' || a.nazwa || ' ' || a.opis) ILIKE ALL(@p9) ";
            else if (p.Filtr != "" && p.TrybFiltru != TrybFiltrowaniaDanych.UNDEFINED)
                filtr = p.Filtr;
            if (filtr != "")
                warunki += "AND " + WarunekNumeru(p.TrybFiltru) + " ";
            string cena = "round(a.cena_detaliczna / w.kurs, 2)", zakup = "round(COALESCE(" + CenyZakupu[p.RodzajCenyZakupu] + ", 0) / w.kurs, 2)";
            string marza = p.MarzaProcent ? "(" + cena + " - " + zakup + ") / NULLIF(" + (p.Marza ? cena : zakup) + ", 0)" : cena + " - " + zakup;
            string sql = string.Format(Lista, "", "") + warunki + "ORDER BY " + string.Format(Sortowania[p.Sortowanie], zakup, marza) + (p.Malejaco ? " DESC" : "") +
                ", a.prefiks, a.indeks" + (rozmiarStrony > 0 ? " LIMIT @p10 OFFSET @p11" : "");
            return ZWBaza.Wiersze(sql, p.Waluta, p.NrMagazynu, p.KontrId, p.TylkoAktywne, p.TylkoNiezerowe, p.TylkoNowosci,
                Slowa(p.FiltrSzybki), p.Prefiks, filtr, Slowa(p.Filtr), rozmiarStrony, p.Offset);
        }

        /// <summary>
        /// Zamienniki artykułu p.ArtId: wiersze jak ZwrocListeArtykulow i dalej art_id i art_id_zam powiązania, typ (J, D),
        /// rodzaj (R, A), priorytet.
        /// Jednokierunkowy tylko z pierwszego artykułu powiązania, dwukierunkowy z obu. Bez p.Wszystkie z filtrami okna.
        /// </summary>
        public List<object[]> ZwrocZamienniki(ParametryListyArtykulow p)
        {
            string sql = string.Format(Lista, ", z.art_id, z.art_id_zam, z.typ, z.rodzaj, z.priorytet",
                "JOIN zamienniki z ON (z.art_id = @p6 AND z.art_id_zam = a.art_id) OR (z.typ = 'D' AND z.art_id_zam = @p6 AND z.art_id = a.art_id) ") +
                "AND (NOT @p7 OR z.priorytet) ORDER BY z.priorytet DESC, a.prefiks, a.indeks";
            bool filtry = !p.Wszystkie;
            return ZWBaza.Wiersze(sql, p.Waluta, p.NrMagazynu, p.KontrId, filtry && p.TylkoAktywne, filtry && p.TylkoNiezerowe,
                filtry && p.TylkoNowosci, p.ArtId, p.TylkoPriorytetowe);
        }

        /// <summary>Zamiennik dodany ręcznie, typu domyślnego tabeli.</summary>
        public void DodajZamiennik(int artId, int artIdZam)
        {
            ZWBaza.Wykonaj("INSERT INTO zamienniki (art_id, art_id_zam, rodzaj) VALUES (@p0, @p1, 'R') ON CONFLICT DO NOTHING", artId, artIdZam);
        }

        public void UsunZamiennik(int artId, int artIdZam)
        {
            ZWBaza.Wykonaj("DELETE FROM zamienniki WHERE art_id = @p0 AND art_id_zam = @p1", artId, artIdZam);
        }

        /// <summary>Typ J (jednokierunkowy) albo D (dwukierunkowy).</summary>
        public void UstawTypZamiennika(int artId, int artIdZam, string typ)
        {
            ZWBaza.Wykonaj("UPDATE zamienniki SET typ = @p2 WHERE art_id = @p0 AND art_id_zam = @p1", artId, artIdZam, typ);
        }

        /// <summary>Artykuł o kodzie kreskowym, 0 gdy go nie ma.</summary>
        public int ZwrocArtIdKodu(string kod)
        {
            return (int?)ZWBaza.Wartosc("SELECT art_id FROM kody_kreskowe WHERE kod = @p0 LIMIT 1", kod) ?? 0;
        }

        /// <summary>Lokalizacje magazynu paletowego artykułu: prefiks|indeks|magazyn|rząd|regał|poziom|przegroda|stan.</summary>
        public string[] ZwrocLokalizacjePaletowe(int artId)
        {
            return ZWBaza.Rekordy("SELECT a.prefiks, a.indeks, l.nr_magazynu, l.rzad, l.regal, l.poziom, l.przegroda, l.stan " +
                "FROM lokalizacje_paletowe l JOIN artykuly a ON a.art_id = l.art_id WHERE l.art_id = @p0 ORDER BY l.nr_magazynu, l.rzad, l.regal, l.poziom, l.przegroda", artId);
        }
    }
}
