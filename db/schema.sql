-- Tabele modułu artykułów (PostgreSQL 15).

-- Teksty komunikatów według numeru (CLKomunikaty.ZwrocTekst).
CREATE TABLE teksty (
    nr integer PRIMARY KEY,
    tekst text NOT NULL
);

-- Ustawienia firmy (CLOgolne).
CREATE TABLE ustawienia (
    klucz text PRIMARY KEY,
    wartosc text NOT NULL
);

CREATE TABLE filie (
    filia_id integer PRIMARY KEY,
    nazwa text NOT NULL
);

CREATE TABLE magazyny (
    nr_magazynu integer PRIMARY KEY,
    nazwa text NOT NULL,
    filia_id integer NOT NULL REFERENCES filie,
    obsluga_terminali boolean NOT NULL DEFAULT false
);

CREATE TABLE uzytkownicy (
    uzyt_id serial PRIMARY KEY,
    login text NOT NULL UNIQUE,
    nazwa text NOT NULL,
    admin boolean NOT NULL DEFAULT false,
    super_admin boolean NOT NULL DEFAULT false
);

-- Prawa użytkownika według kodu (CLAkcja).
CREATE TABLE uprawnienia (
    uzyt_id integer NOT NULL REFERENCES uzytkownicy,
    kod text NOT NULL,
    PRIMARY KEY (uzyt_id, kod)
);

-- Uprawnienie użytkownika do filii: 'F' pełne.
CREATE TABLE uprawnienia_filii (
    uzyt_id integer NOT NULL REFERENCES uzytkownicy,
    filia_id integer NOT NULL REFERENCES filie,
    uprawnienie text NOT NULL,
    PRIMARY KEY (uzyt_id, filia_id)
);

-- Własne ustawienia użytkownika (CLConfig).
CREATE TABLE konfiguracja (
    uzyt_id integer NOT NULL REFERENCES uzytkownicy,
    klucz text NOT NULL,
    wartosc text NOT NULL,
    PRIMARY KEY (uzyt_id, klucz)
);

-- Waluty z kursem do PLN.
CREATE TABLE waluty (
    nr_waluty integer PRIMARY KEY,
    nazwa text NOT NULL,
    kurs numeric(12,4) NOT NULL
);

CREATE TABLE stawki_vat (
    nr_stawki integer PRIMARY KEY,
    wartosc numeric(5,2) NOT NULL
);

CREATE TABLE jednostki_miary (
    jm text PRIMARY KEY
);

CREATE TABLE prefiksy (
    prefiks text PRIMARY KEY,
    nazwa text NOT NULL
);

-- Grupy rabatowe; grupa może mieć grupę nadrzędną.
CREATE TABLE grupy_rabatowe (
    nr_grupy integer PRIMARY KEY,
    nazwa text NOT NULL,
    nadrzedna integer REFERENCES grupy_rabatowe
);

-- Artykuły; ceny w PLN netto.
CREATE TABLE artykuly (
    art_id serial PRIMARY KEY,
    prefiks text NOT NULL REFERENCES prefiksy,
    indeks text NOT NULL,
    nazwa text NOT NULL,
    rodzaj text NOT NULL DEFAULT 'T',
    jm text REFERENCES jednostki_miary,
    nr_stawki_vat integer NOT NULL DEFAULT 1 REFERENCES stawki_vat,
    cena_detaliczna numeric(14,4) NOT NULL DEFAULT 0,
    cena_bazowa numeric(14,4) NOT NULL DEFAULT 0,
    grupa_rabatowa integer REFERENCES grupy_rabatowe,
    rabat numeric(6,2) NOT NULL DEFAULT 0,
    art_katalog_id integer NOT NULL DEFAULT 0,
    aktywny boolean NOT NULL DEFAULT true,
    nowosc boolean NOT NULL DEFAULT false,
    UNIQUE (prefiks, indeks)
);

-- Dane artykułu w magazynie.
CREATE TABLE artykuly_magazyny (
    mag_id serial PRIMARY KEY,
    art_id integer NOT NULL REFERENCES artykuly ON DELETE CASCADE,
    nr_magazynu integer NOT NULL REFERENCES magazyny,
    cena_zakupu_fifo numeric(14,4) NOT NULL DEFAULT 0,
    cena_zakupu_ostatnia numeric(14,4) NOT NULL DEFAULT 0,
    cena_zakupu_srednia numeric(14,4) NOT NULL DEFAULT 0,
    stan_calkowity numeric(14,3) NOT NULL DEFAULT 0,
    stan_rezerwacji numeric(14,3) NOT NULL DEFAULT 0,
    stan_wz numeric(14,3) NOT NULL DEFAULT 0,
    stan_minimalny numeric(14,3) NOT NULL DEFAULT 0,
    stan_maksymalny numeric(14,3) NOT NULL DEFAULT 0,
    lokalizacja text NOT NULL DEFAULT '',
    UNIQUE (art_id, nr_magazynu)
);

CREATE TABLE kontrahenci (
    kontr_id serial PRIMARY KEY,
    nazwa text NOT NULL,
    skrot text NOT NULL,
    moto_profit text NOT NULL DEFAULT 'N'
);

-- Dokumenty (wystawia je inny moduł pakietu): nagłówek - numer, rodzaj (PZ, WZ, FV, PA, ...), data,
-- kontrahent (brak przy dokumentach wewnętrznych), magazyn.
CREATE TABLE dokumenty (
    dok_id serial PRIMARY KEY,
    numer text NOT NULL,
    rodzaj text NOT NULL,
    data date NOT NULL,
    kontr_id integer REFERENCES kontrahenci,
    nr_magazynu integer NOT NULL REFERENCES magazyny
);

-- Pozycje dokumentu: artykuł, ilość przychodu albo rozchodu, wartość zakupu i wartość sprzedaży netto (PLN).
CREATE TABLE dokumenty_pozycje (
    poz_id serial PRIMARY KEY,
    dok_id integer NOT NULL REFERENCES dokumenty ON DELETE CASCADE,
    art_id integer NOT NULL REFERENCES artykuly,
    ilosc_przychod numeric(14,3) NOT NULL DEFAULT 0,
    ilosc_rozchod numeric(14,3) NOT NULL DEFAULT 0,
    wartosc_zakupu numeric(14,2) NOT NULL DEFAULT 0,
    wartosc_sprzedazy numeric(14,2) NOT NULL DEFAULT 0
);

CREATE INDEX ON dokumenty_pozycje (art_id);
-- Eksport cennika kontrahenta: artykuły oferowane, rabaty kontrahentów według grup
-- rabatowych (procent od ceny detalicznej) i ich ceny specjalne (PLN netto).
ALTER TABLE artykuly ADD COLUMN IF NOT EXISTS oferowany boolean NOT NULL DEFAULT false;

CREATE TABLE rabaty_kontrahentow (
    kontr_id integer NOT NULL REFERENCES kontrahenci,
    nr_grupy integer NOT NULL REFERENCES grupy_rabatowe,
    rabat numeric(6,2) NOT NULL,
    PRIMARY KEY (kontr_id, nr_grupy)
);

CREATE TABLE ceny_specjalne (
    kontr_id integer NOT NULL REFERENCES kontrahenci,
    art_id integer NOT NULL REFERENCES artykuly ON DELETE CASCADE,
    cena numeric(14,4) NOT NULL,
    PRIMARY KEY (kontr_id, art_id)
);

-- Dane magazynowe artykułu: dziennik zmian rekordów, lokalizacje magazynów terminalowych,
-- ich powiązania z artykułem (stan, domyślna), historia lokalizacji i uprawnienia do magazynów.
CREATE TABLE dziennik_zmian (
    id serial PRIMARY KEY,
    tabela text NOT NULL,
    rekord_id integer NOT NULL,
    pole text NOT NULL,
    stara_wartosc text,
    nowa_wartosc text,
    uzyt_id integer NOT NULL REFERENCES uzytkownicy,
    data timestamp NOT NULL DEFAULT now()
);

CREATE TABLE lokalizacje_magazynowe (
    lokalizacja_id serial PRIMARY KEY,
    nr_magazynu integer NOT NULL REFERENCES magazyny,
    nazwa text NOT NULL,
    opis text NOT NULL DEFAULT '',
    kolejnosc integer NOT NULL DEFAULT 0,
    komis boolean NOT NULL DEFAULT false,
    komis_temp boolean NOT NULL DEFAULT false,
    UNIQUE (nr_magazynu, nazwa)
);

CREATE TABLE artykuly_lokalizacje (
    mag_id integer NOT NULL REFERENCES artykuly_magazyny ON DELETE CASCADE,
    lokalizacja_id integer NOT NULL REFERENCES lokalizacje_magazynowe,
    stan numeric(14,3) NOT NULL DEFAULT 0,
    domyslna boolean NOT NULL DEFAULT false,
    PRIMARY KEY (mag_id, lokalizacja_id)
);

-- Przeniesienia: powiązanie (poprzednia pusta) i zmiana lokalizacji domyślnej.
CREATE TABLE historia_lokalizacji (
    id serial PRIMARY KEY,
    mag_id integer NOT NULL REFERENCES artykuly_magazyny ON DELETE CASCADE,
    poprzednia_lokalizacja_id integer REFERENCES lokalizacje_magazynowe,
    nowa_lokalizacja_id integer REFERENCES lokalizacje_magazynowe,
    uzyt_id integer NOT NULL REFERENCES uzytkownicy,
    data timestamp NOT NULL DEFAULT now()
);

CREATE TABLE historia_stanow_lokalizacji (
    id serial PRIMARY KEY,
    mag_id integer NOT NULL REFERENCES artykuly_magazyny ON DELETE CASCADE,
    lokalizacja_id integer NOT NULL REFERENCES lokalizacje_magazynowe,
    poprzednia_ilosc numeric(14,3) NOT NULL,
    nowa_ilosc numeric(14,3) NOT NULL,
    uzyt_id integer NOT NULL REFERENCES uzytkownicy,
    data timestamp NOT NULL DEFAULT now()
);

-- Prawa użytkownika w danym magazynie według kodu (ZSL: zmiana stanu lokalizacji).
CREATE TABLE uprawnienia_magazynow (
    uzyt_id integer NOT NULL REFERENCES uzytkownicy,
    nr_magazynu integer NOT NULL REFERENCES magazyny,
    kod text NOT NULL,
    PRIMARY KEY (uzyt_id, nr_magazynu, kod)
);

-- Katalog zdjęć prefiksu artykułu (menadżer zdjęć); ścieżka wielkimi literami, jak ją zapisuje okno.
CREATE TABLE zdjecia_prefiksy (
    id serial PRIMARY KEY,
    prefiks text NOT NULL,
    sciezka text NOT NULL
);

-- Okno artykułu: pola artykułu, które okno pokazuje i zapisuje.
ALTER TABLE artykuly
    ADD COLUMN indeks2 text NOT NULL DEFAULT '',
    ADD COLUMN opis text NOT NULL DEFAULT '',
    ADD COLUMN nr_oryginalu text NOT NULL DEFAULT '',
    ADD COLUMN nr_motonet text NOT NULL DEFAULT '',
    ADD COLUMN producent text NOT NULL DEFAULT '',
    ADD COLUMN dostawca text NOT NULL DEFAULT '',
    ADD COLUMN nr_dostawcy text NOT NULL DEFAULT '',
    ADD COLUMN tec_doc_nr text NOT NULL DEFAULT '',
    ADD COLUMN dl_nr text NOT NULL DEFAULT '',
    ADD COLUMN data_utworzenia date NOT NULL DEFAULT current_date,
    ADD COLUMN utworzyl integer REFERENCES uzytkownicy,
    ADD COLUMN opiekun integer REFERENCES uzytkownicy,
    -- artykuł regenerowany, odpowiednik tego artykułu
    ADD COLUMN art_id_reg integer REFERENCES artykuly ON DELETE SET NULL,
    -- artykuł, który zastąpił ten artykuł
    ADD COLUMN zastapiony_przez integer REFERENCES artykuly ON DELETE SET NULL,
    ADD COLUMN pkwiu text NOT NULL DEFAULT '',
    ADD COLUMN taryfa_celna text NOT NULL DEFAULT '',
    ADD COLUMN rotacja text NOT NULL DEFAULT '',
    ADD COLUMN kod_kraju text NOT NULL DEFAULT '',
    ADD COLUMN waga numeric(10,3) NOT NULL DEFAULT 0,
    ADD COLUMN litraz numeric(10,3) NOT NULL DEFAULT 0,
    ADD COLUMN kod_gtu text NOT NULL DEFAULT '',
    ADD COLUMN bez_gtu boolean NOT NULL DEFAULT false,
    ADD COLUMN mpp boolean NOT NULL DEFAULT false,
    ADD COLUMN eko_profit boolean NOT NULL DEFAULT false,
    ADD COLUMN bspv boolean NOT NULL DEFAULT false,
    ADD COLUMN ee boolean NOT NULL DEFAULT false,
    -- kolor znacznika artykułu (ARGB), 0 bez koloru
    ADD COLUMN kolor integer NOT NULL DEFAULT 0,
    -- waluta, w której okno pokazuje cenę zbytu (cena_detaliczna zostaje w PLN)
    ADD COLUMN waluta_zbytu integer NOT NULL DEFAULT 1 REFERENCES waluty,
    ADD COLUMN kaucja numeric(14,2) NOT NULL DEFAULT 0,
    ADD COLUMN przelicznik numeric(10,4) NOT NULL DEFAULT 1,
    -- cena bazowa równa cenie netto
    ADD COLUMN cena_bazowa_auto boolean NOT NULL DEFAULT false,
    ADD COLUMN modyf_cen_det boolean NOT NULL DEFAULT true,
    ADD COLUMN ilosc_sprzedazna numeric(12,3) NOT NULL DEFAULT 1,
    ADD COLUMN ilosc_opakowanie numeric(12,3) NOT NULL DEFAULT 0,
    ADD COLUMN ilosc_paletowa numeric(12,3) NOT NULL DEFAULT 0,
    ADD COLUMN ilosc_opakowanie_mag numeric(12,3) NOT NULL DEFAULT 0,
    ADD COLUMN uwagi text NOT NULL DEFAULT '',
    ADD COLUMN link text NOT NULL DEFAULT '',
    ADD COLUMN wyprzedaz boolean NOT NULL DEFAULT false,
    ADD COLUMN wyprzedaz_od date NOT NULL DEFAULT current_date,
    ADD COLUMN wyprzedaz_do date,
    ADD COLUMN wyprzedaz_stan numeric(12,3),
    ADD COLUMN wyprzedaz_cena numeric(14,2) NOT NULL DEFAULT 0,
    ADD COLUMN moto_profit boolean NOT NULL DEFAULT false,
    ADD COLUMN bonus_ph numeric(10,2) NOT NULL DEFAULT 0,
    ADD COLUMN bonus_war numeric(10,2) NOT NULL DEFAULT 0,
    ADD COLUMN wysylka_kurier boolean NOT NULL DEFAULT true,
    ADD COLUMN tylko_na_fa boolean NOT NULL DEFAULT false,
    ADD COLUMN priorytet_sprzedazy boolean NOT NULL DEFAULT false,
    ADD COLUMN zwrot boolean NOT NULL DEFAULT true,
    ADD COLUMN auto_wzd boolean NOT NULL DEFAULT false,
    ADD COLUMN nowosc_od date NOT NULL DEFAULT current_date,
    ADD COLUMN nowosc_do date,
    -- aktualizacja artykułu z katalogu i jej flagi (okno: zakładka Aktualizacja)
    ADD COLUMN automatyczna_aktualizacja boolean NOT NULL DEFAULT false,
    ADD COLUMN akt_nazwa boolean NOT NULL DEFAULT true,
    ADD COLUMN akt_opis boolean NOT NULL DEFAULT true,
    ADD COLUMN akt_cena boolean NOT NULL DEFAULT false,
    ADD COLUMN akt_waga boolean NOT NULL DEFAULT true,
    ADD COLUMN akt_kody boolean NOT NULL DEFAULT false;

-- Artykuł w magazynie objęty trwającą inwentaryzacją: jego okna nie zapisuje.
ALTER TABLE artykuly_magazyny ADD COLUMN inwentaryzacja boolean NOT NULL DEFAULT false;

CREATE TABLE kody_gtu (
    kod text PRIMARY KEY,
    opis text NOT NULL
);

-- Zamienniki artykułu: typ 'J' jednokierunkowy (tylko od art_id), 'D' dwukierunkowy;
-- rodzaj 'R' ręczny, 'A' automatyczny.
CREATE TABLE zamienniki (
    art_id integer NOT NULL REFERENCES artykuly ON DELETE CASCADE,
    art_id_zam integer NOT NULL REFERENCES artykuly ON DELETE CASCADE,
    typ text NOT NULL DEFAULT 'J',
    rodzaj text NOT NULL DEFAULT 'R',
    PRIMARY KEY (art_id, art_id_zam)
);

-- Numery artykułu: kody kreskowe, numery dodatkowe według rodzaju, numery u dostawców.
CREATE TABLE kody_kreskowe (
    art_id integer NOT NULL REFERENCES artykuly ON DELETE CASCADE,
    kod text NOT NULL,
    rodzaj text NOT NULL,
    glowny boolean NOT NULL DEFAULT false,
    PRIMARY KEY (art_id, kod)
);

CREATE TABLE artykuly_numery (
    art_id integer NOT NULL REFERENCES artykuly ON DELETE CASCADE,
    rodzaj text NOT NULL,
    numer text NOT NULL,
    PRIMARY KEY (art_id, rodzaj, numer)
);

CREATE TABLE artykuly_numery_dostawcow (
    art_id integer NOT NULL REFERENCES artykuly ON DELETE CASCADE,
    kontr_id integer NOT NULL REFERENCES kontrahenci,
    numer text NOT NULL,
    PRIMARY KEY (art_id, kontr_id, numer)
);

-- Artykuły w BaseLinkerze; product_id pusty, dopóki artykuł nie jest z nim powiązany.
CREATE TABLE baselinker_artykuly (
    art_id integer PRIMARY KEY REFERENCES artykuly ON DELETE CASCADE,
    product_id text
);

-- Dostawcy online i numery klienta u nich (fiks, motonet) według filii (-1: cała firma).
CREATE TABLE dostawcy_online (
    kod text NOT NULL,
    filia_id integer NOT NULL DEFAULT -1,
    lp integer NOT NULL,
    fiks text NOT NULL,
    motonet text NOT NULL,
    PRIMARY KEY (kod, filia_id, lp)
);

-- Okno artykułów: zamienniki priorytetowe (filtr panelu zamienników), lokalizacje magazynu paletowego.
ALTER TABLE zamienniki ADD COLUMN priorytet boolean NOT NULL DEFAULT false;

CREATE TABLE lokalizacje_paletowe (
    art_id integer NOT NULL REFERENCES artykuly ON DELETE CASCADE,
    nr_magazynu integer NOT NULL REFERENCES magazyny,
    rzad text NOT NULL,
    regal text NOT NULL,
    poziom text NOT NULL,
    przegroda text NOT NULL,
    stan numeric(14,3) NOT NULL DEFAULT 0
);

-- Otwarte zamówienie użytkownika (moduł zamówień pakietu to zastępnik w stubs/): artykuł z ilością.
CREATE TABLE zamowienie_otwarte (
    uzyt_id integer NOT NULL REFERENCES uzytkownicy,
    art_id integer NOT NULL REFERENCES artykuly ON DELETE CASCADE,
    ilosc numeric(14,3) NOT NULL,
    PRIMARY KEY (uzyt_id, art_id)
);
