/*
 * Holds the article fields that the article window shows and saves, and maps each one to a column
 * of the artykuly table through the Property=column pairs in KolumnyOkna. Loading and saving both
 * use reflection over that list. ZaladujPolaOkna asks ZWArtykul for the listed columns in order,
 * assigns each value to the named property, then loads the numbers. ZwrocPolaDoZapisu starts from
 * the core article columns and adds every listed property. Nowy builds an unsaved article with
 * default values. A new window field therefore needs both a property and a matching KolumnyOkna
 * entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SelroTro.Zwrotnica;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Pola artykułu, które pokazuje i zapisuje okno artykułu (FmDodajEdytujArtykul), z kolumnami
    /// tabeli artykuly według KolumnyOkna.
    /// </summary>
    public partial class CLArtykul
    {
        /// <summary>
        /// The value read for each field is assigned by reflection as is, so the property type must
        /// match the runtime type of the loaded value, e.g. decimal for Waga, bool for Oferowany,
        /// int for Kolor.
        /// </summary>
        public string Indeks2 { get; set; }
        public string Opis { get; set; }
        public string NrOryginalu { get; set; }
        public string NrMotonet { get; set; }
        public string Producent { get; set; }
        public string Dostawca { get; set; }
        public string NrDostawcy { get; set; }
        public string TecDocNr { get; set; }
        public string DlNr { get; set; }
        public bool Oferowany { get; set; }
        public DateTime DataUtworzenia { get; set; }
        /// <summary>uzyt_id tego, kto utworzył artykuł (0 nieznany).</summary>
        public int Utworzyl { get; set; }
        /// <summary>uzyt_id opiekuna artykułu (0 brak).</summary>
        public int Opiekun { get; set; }
        /// <summary>Art_id artykułu regenerowanego - odpowiednika tego artykułu (0 brak).</summary>
        public int ArtIdRegeneracji { get; set; }
        /// <summary>Art_id artykułu, który zastąpił ten artykuł (0 brak).</summary>
        public int ZastapionyPrzez { get; set; }
        public string Pkwiu { get; set; }
        public string TaryfaCelna { get; set; }
        public string Rotacja { get; set; }
        public string KodKraju { get; set; }
        public decimal Waga { get; set; }
        public decimal Litraz { get; set; }
        public string KodGtu { get; set; }
        public bool BezGtu { get; set; }
        public bool Mpp { get; set; }
        public bool EkoProfit { get; set; }
        public bool Bspv { get; set; }
        public bool Ee { get; set; }
        /// <summary>Kolor znacznika (ARGB), 0 bez koloru.</summary>
        public int Kolor { get; set; }
        /// <summary>Waluta, w której okno pokazuje cenę zbytu; w bazie cena zostaje w PLN.</summary>
        public int WalutaZbytu { get; set; }
        public decimal Kaucja { get; set; }
        public decimal Przelicznik { get; set; }
        /// <summary>Cena bazowa równa cenie netto.</summary>
        public bool CenaBazowaAuto { get; set; }
        public bool ModyfikacjaCenDet { get; set; }
        public decimal IloscSprzedazna { get; set; }
        public decimal IloscOpakowanie { get; set; }
        public decimal IloscPaletowa { get; set; }
        public decimal IloscOpakowanieMag { get; set; }
        public string Uwagi { get; set; }
        public string LinkZewnetrzny { get; set; }
        public bool Wyprzedaz { get; set; }
        public DateTime WyprzedazOd { get; set; }
        public DateTime? WyprzedazDo { get; set; }
        public decimal? WyprzedazStan { get; set; }
        /// <summary>Cena wyprzedaży netto PLN.</summary>
        public decimal WyprzedazCena { get; set; }
        public bool MotoProfit { get; set; }
        public decimal BonusPH { get; set; }
        public decimal BonusWar { get; set; }
        public bool WysylkaKurier { get; set; }
        public bool TylkoNaFA { get; set; }
        public bool PriorytetSprzedazy { get; set; }
        public bool Zwrot { get; set; }
        public bool AutoWzd { get; set; }
        public DateTime NowoscOd { get; set; }
        public DateTime? NowoscDo { get; set; }
        public bool AutomatycznaAktualizacja { get; set; }
        /// <summary>
        /// Each update flag carries a FlagaAktualizacyjna label. The flag is loaded and saved like
        /// the other fields through its akt_* entry.
        /// </summary>
        [FlagaAktualizacyjna("Nazwa")]
        public bool AktualizujNazwe { get; set; }
        [FlagaAktualizacyjna("Opis")]
        public bool AktualizujOpis { get; set; }
        [FlagaAktualizacyjna("Cena detaliczna")]
        public bool AktualizujCene { get; set; }
        [FlagaAktualizacyjna("Waga")]
        public bool AktualizujWage { get; set; }
        [FlagaAktualizacyjna("Kody kreskowe")]
        public bool AktualizujKody { get; set; }

        /// <summary>Właściwość=kolumna; "?" po kolumnie: 0 zapisywane jako NULL (klucz obcy).</summary>
        static readonly string[] KolumnyOkna = ("Indeks2=indeks2 Opis=opis NrOryginalu=nr_oryginalu NrMotonet=nr_motonet " +
            "Producent=producent Dostawca=dostawca NrDostawcy=nr_dostawcy TecDocNr=tec_doc_nr DlNr=dl_nr Oferowany=oferowany " +
            "DataUtworzenia=data_utworzenia Utworzyl=utworzyl? Opiekun=opiekun? ArtIdRegeneracji=art_id_reg? " +
            "ZastapionyPrzez=zastapiony_przez? Pkwiu=pkwiu TaryfaCelna=taryfa_celna Rotacja=rotacja KodKraju=kod_kraju Waga=waga " +
            "Litraz=litraz KodGtu=kod_gtu BezGtu=bez_gtu Mpp=mpp EkoProfit=eko_profit Bspv=bspv Ee=ee Kolor=kolor " +
            "WalutaZbytu=waluta_zbytu Kaucja=kaucja Przelicznik=przelicznik CenaBazowaAuto=cena_bazowa_auto " +
            "ModyfikacjaCenDet=modyf_cen_det IloscSprzedazna=ilosc_sprzedazna IloscOpakowanie=ilosc_opakowanie " +
            "IloscPaletowa=ilosc_paletowa IloscOpakowanieMag=ilosc_opakowanie_mag Uwagi=uwagi LinkZewnetrzny=link " +
            "Wyprzedaz=wyprzedaz WyprzedazOd=wyprzedaz_od WyprzedazDo=wyprzedaz_do WyprzedazStan=wyprzedaz_stan " +
            "WyprzedazCena=wyprzedaz_cena MotoProfit=moto_profit BonusPH=bonus_ph BonusWar=bonus_war WysylkaKurier=wysylka_kurier " +
            "TylkoNaFA=tylko_na_fa PriorytetSprzedazy=priorytet_sprzedazy Zwrot=zwrot AutoWzd=auto_wzd NowoscOd=nowosc_od " +
            "NowoscDo=nowosc_do AutomatycznaAktualizacja=automatyczna_aktualizacja AktualizujNazwe=akt_nazwa " +
            "AktualizujOpis=akt_opis AktualizujCene=akt_cena AktualizujWage=akt_waga AktualizujKody=akt_kody").Split(' ');

        /// <summary>
        /// Returns the column part of a pair without the nullable marker: "Utworzyl=utworzyl?"
        /// gives "utworzyl". Pairs are split on single spaces, so no name may contain a space or
        /// '='.
        /// </summary>
        static string Kolumna(string para) { return para.Split('=')[1].TrimEnd('?'); }

        /// <summary>Nowy artykuł z wartościami domyślnymi pól okna (jak domyślne kolumn tabeli).</summary>
        public static CLArtykul Nowy(int waluta, int nrMagazynu)
        {
            // Used only to fetch the exchange rate of the chosen currency.
            var zw = new ZWArtykul();
            // Art_id, CenaDetaliczna, Rabat, Kolor and the AktualizujCene and AktualizujKody flags
            // are left at 0 or false. The remaining update flags start true, and Utworzyl is the
            // current user's id.
            return new CLArtykul
            {
                Prefiks = null, Indeks = "", Nazwa = "", Rodzaj = 'T', Jm = "szt", NrStawkiVat = 1, GrupaRabatowa = 0,
                Aktywny = true, Waluta = waluta, KursWaluty = zw.ZwrocKursWaluty(waluta), NrMagazynu = nrMagazynu,
                Magazyny = new Dictionary<int, CLDaneMagazynowe>(), Indeks2 = "", Opis = "", NrOryginalu = "", NrMotonet = "",
                Producent = "", Dostawca = "", NrDostawcy = "", TecDocNr = "", DlNr = "", DataUtworzenia = DateTime.Today,
                Utworzyl = CLUzytkownik.Uzytkownik.Uzyt_id, Pkwiu = "", TaryfaCelna = "", Rotacja = "", KodKraju = "", KodGtu = "",
                WalutaZbytu = 1, Przelicznik = 1, ModyfikacjaCenDet = true, IloscSprzedazna = 1, Uwagi = "", LinkZewnetrzny = "",
                WyprzedazOd = DateTime.Today, WysylkaKurier = true, Zwrot = true, NowoscOd = DateTime.Today,
                AktualizujNazwe = true, AktualizujOpis = true, AktualizujWage = true
            };
        }

        /// <summary>Wczytuje pola okna (woła je Utworz dla każdego wczytanego artykułu).</summary>
        void ZaladujPolaOkna()
        {
            // Columns are requested in KolumnyOkna order and the values are matched back by index
            // i, so the returned array must have the same length and order. A null value gives a
            // value-type property its default, e.g. 0 for Opiekun.
            object[] wartosci = new ZWArtykul().ZwrocPolaArtykulu(Art_id, KolumnyOkna.Select(Kolumna).ToArray());
            for (int i = 0; i < KolumnyOkna.Length; i++)
                GetType().GetProperty(KolumnyOkna[i].Split('=')[0]).SetValue(this, wartosci[i]);
            // Numbers are loaded only after the fields, so every article read through Utworz has
            // its barcodes and extra numbers filled.
            ZaladujNumery();
        }

        /// <summary>Kolumny tabeli artykuly z wartościami do zapisu; cena detaliczna w PLN.</summary>
        public Dictionary<string, object> ZwrocPolaDoZapisu()
        {
            // cena_detaliczna converts the window-currency price back to PLN with banker's
            // rounding, e.g. 25.00 at KursWaluty 4.30 gives 107.50. A discount group of 0 is
            // written as NULL.
            var pola = new Dictionary<string, object>
            {
                { "prefiks", Prefiks }, { "indeks", Indeks }, { "nazwa", Nazwa }, { "rodzaj", Rodzaj.ToString() }, { "jm", Jm },
                { "nr_stawki_vat", NrStawkiVat }, { "cena_detaliczna", decimal.Round(CenaDetaliczna * KursWaluty, 2) },
                { "cena_bazowa", CenaBazowa }, { "grupa_rabatowa", GrupaRabatowa == 0 ? (object)null : GrupaRabatowa },
                { "rabat", Rabat }, { "art_katalog_id", ArtKatalogId }, { "aktywny", Aktywny }, { "nowosc", Nowosc }
            };
            // Window columns are added after the core ones through the indexer, so a pair naming a
            // core column would overwrite its value.
            foreach (string para in KolumnyOkna)
            {
                object wartosc = GetType().GetProperty(para.Split('=')[0]).GetValue(this);
                // EndsWith is tested first, so only '?' pairs are unboxed as int, and those
                // properties must be int. For example Opiekun 0 saves opiekun as NULL and Opiekun
                // 7 saves 7.
                pola[Kolumna(para)] = para.EndsWith("?") && (int)wartosc == 0 ? null : wartosc;
            }
            return pola;
        }
    }
}
