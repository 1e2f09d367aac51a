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
    stan_min numeric(14,3) NOT NULL DEFAULT 0,
    stan_max numeric(14,3) NOT NULL DEFAULT 0,
    lokalizacja text NOT NULL DEFAULT '',
    UNIQUE (art_id, nr_magazynu)
);

CREATE TABLE kontrahenci (
    kontr_id serial PRIMARY KEY,
    nazwa text NOT NULL,
    skrot text NOT NULL,
    moto_profit text NOT NULL DEFAULT 'N'
);

-- Katalog zdjęć prefiksu artykułu (menadżer zdjęć); ścieżka wielkimi literami, jak ją zapisuje okno.
CREATE TABLE zdjecia_prefiksy (
    id serial PRIMARY KEY,
    prefiks text NOT NULL,
    sciezka text NOT NULL
);
