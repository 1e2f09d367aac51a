-- Dane, które czyta moduł.

INSERT INTO teksty (nr, tekst) VALUES
(109, 'Zamknij'),
(123, 'Grupa rabatowa'),
(124, 'Rabat %'),
(176, 'Opis'),
(184, 'Dokumenty'),
(205, 'Artykuł'),
(206, 'Artykuły'),
(210, 'ostatnia'),
(211, 'FIFO'),
(214, 'Cena zakupu'),
(223, 'Edycja artykułu'),
(224, 'Szybka edycja artykułu'),
(247, 'Cena po rabacie'),
(248, 'Kopiuj'),
(249, 'Zamienniki'),
(296, 'Magazyn'),
(297, 'Dane magazynowe'),
(349, 'Artykuł'),
(350, 'Cena detaliczna'),
(352, 'Kalkulator rabatów'),
(398, 'Marża'),
(416, 'Analiza sprzedaży'),
(482, 'Nowy artykuł'),
(489, 'Błąd zapisu danych magazynowych'),
(687, 'Magazyn numer:'),
(712, 'średnia'),
(714, 'Stan całkowity'),
(715, 'Stan WZ'),
(716, 'Stan rezerwacji'),
(717, 'Stan min.'),
(718, 'Stan max'),
(972, 'Typ zamiennika'),
(979, 'Narzut'),
(1245, 'Modyfikacja ceny detalicznej'),
(1453, 'Przejdź do artykułu'),
(1569, 'Dane katalogowe'),
(1681, 'Nie można otworzyć wskazanego katalogu'),
(1740, 'Menedżer zdjęć'),
(1741, 'Eksport cennika kontrahenta'),
(2157, 'Nie udało się usunąć powiązania z lokalizacją'),
(2158, 'Czy usunąć powiązanie artykułu z lokalizacją?'),
(2159, 'Lokalizacja ma stan - nie można jej usunąć'),
(2160, 'Lokalizacja'),
(2161, 'Opis'),
(2162, 'Stan'),
(2175, 'Artykuł ze stanem nie ma lokalizacji magazynowej'),
(2235, 'Nie można usunąć lokalizacji domyślnej, gdy magazyn ma stan');

INSERT INTO ustawienia (klucz, wartosc) VALUES
('WalutaDomyslna', '1'),
('AktualnieWybranaFilia', '1'),
('NettoBrutto', 'N'),
('MarzaNarzut', 'M'),
('TypMarzyNarzutu', 'P'),
('KsztaltowanieCenyRabat', 'N'),
('SciezkaRaportow', '/tmp');

INSERT INTO filie (filia_id, nazwa) VALUES (1, 'Centrala'), (2, 'Filia Kraków');

INSERT INTO magazyny (nr_magazynu, nazwa, filia_id, obsluga_terminali) VALUES
(1, 'Magazyn główny', 1, false),
(2, 'Magazyn terminalowy', 1, true),
(3, 'Magazyn Kraków', 2, false);

INSERT INTO uzytkownicy (login, nazwa, admin, super_admin) VALUES
('admin', 'Administrator', true, false),
('sprzedawca', 'Jan Sprzedawca', false, false);

INSERT INTO uprawnienia (uzyt_id, kod)
SELECT uzyt_id, kod FROM uzytkownicy, unnest(ARRAY['ALL', 'APO', 'APM', 'ARD', 'ARR', 'PRS']) AS kod
WHERE login = 'sprzedawca';

INSERT INTO uprawnienia_filii (uzyt_id, filia_id, uprawnienie)
SELECT uzyt_id, 1, 'F' FROM uzytkownicy;

INSERT INTO waluty (nr_waluty, nazwa, kurs) VALUES (1, 'PLN', 1), (2, 'EUR', 4.30), (3, 'USD', 4.00);

INSERT INTO stawki_vat (nr_stawki, wartosc) VALUES (1, 23), (2, 8), (3, 5), (4, 0);

INSERT INTO jednostki_miary (jm) VALUES ('szt'), ('kpl'), ('l'), ('kg');

INSERT INTO prefiksy (prefiks, nazwa) VALUES ('BOS', 'Bosch'), ('FIL', 'Filtron'), ('CAS', 'Castrol'), ('TRW', 'TRW');

INSERT INTO grupy_rabatowe (nr_grupy, nazwa, nadrzedna) VALUES
(1, 'Części', NULL),
(2, 'Filtry', 1),
(3, 'Hamulce', 1),
(4, 'Chemia', NULL),
(5, 'Oleje', 4);

INSERT INTO artykuly (prefiks, indeks, nazwa, jm, nr_stawki_vat, cena_detaliczna, grupa_rabatowa, rabat) VALUES
('FIL', 'OP520', 'Filtr oleju', 'szt', 1, 25.00, 2, 5),
('FIL', 'AP134', 'Filtr powietrza', 'szt', 1, 40.00, 2, 0),
('BOS', '0986494', 'Klocki hamulcowe przód', 'kpl', 1, 180.00, 3, 10),
('TRW', 'DF4263', 'Tarcza hamulcowa', 'szt', 1, 150.00, 3, 0),
('CAS', 'EDGE5W30', 'Olej silnikowy 5W30 4l', 'szt', 1, 160.00, 5, 0);

INSERT INTO artykuly_magazyny (art_id, nr_magazynu, cena_zakupu_fifo, cena_zakupu_ostatnia, cena_zakupu_srednia, stan_calkowity, stan_minimalny, stan_maksymalny, lokalizacja)
SELECT art_id, 1, cena_detaliczna * 0.6, cena_detaliczna * 0.62, cena_detaliczna * 0.61, 10, 2, 20, 'A-01' FROM artykuly;

INSERT INTO artykuly_magazyny (art_id, nr_magazynu, cena_zakupu_srednia, stan_calkowity)
SELECT art_id, 2, cena_detaliczna * 0.6, 4 FROM artykuly;

INSERT INTO kontrahenci (nazwa, skrot, moto_profit) VALUES
('Auto Serwis Kowalski Sp. z o.o.', 'KOWALSKI', 'N'),
('Hurtownia Motoryzacyjna Nowak', 'NOWAK', 'T'),
('Intercars dostawca', 'DOSTAWCA1', 'N');

-- Eksport cennika kontrahenta.
UPDATE artykuly SET oferowany = true WHERE indeks IN ('OP520', '0986494', 'EDGE5W30');

INSERT INTO rabaty_kontrahentow (kontr_id, nr_grupy, rabat)
SELECT kontr_id, nr_grupy, rabat FROM kontrahenci, (VALUES (2, 10), (3, 15), (5, 5)) AS r (nr_grupy, rabat)
WHERE skrot = 'KOWALSKI';

INSERT INTO ceny_specjalne (kontr_id, art_id, cena)
SELECT k.kontr_id, a.art_id, 20 FROM kontrahenci k, artykuly a WHERE k.skrot = 'KOWALSKI' AND a.indeks = 'OP520';

-- Dane magazynowe: magazyn 1 bez obsługi terminali, magazyn 2 z obsługą (magazyny.obsluga_terminali);
-- lokalizacje magazynu 2, powiązania artykułów i prawo zmiany stanu lokalizacji.
INSERT INTO lokalizacje_magazynowe (nr_magazynu, nazwa, opis, kolejnosc, komis, komis_temp) VALUES
(2, 'R1-01', 'Regał 1, półka 1', 1, false, false),
(2, 'R1-02', 'Regał 1, półka 2', 2, false, false),
(2, 'KOM-1', 'Komis', 3, true, false),
(2, 'KOM-T', 'Komis tymczasowy', 4, true, true);

INSERT INTO artykuly_lokalizacje (mag_id, lokalizacja_id, stan, domyslna)
SELECT m.mag_id, l.lokalizacja_id, 4, true FROM artykuly_magazyny m, lokalizacje_magazynowe l
WHERE m.nr_magazynu = 2 AND l.nazwa = 'R1-01';

INSERT INTO uprawnienia_magazynow (uzyt_id, nr_magazynu, kod)
SELECT uzyt_id, 2, 'ZSL' FROM uzytkownicy WHERE login = 'sprzedawca';

-- Okno artykułu.
INSERT INTO teksty (nr, tekst) VALUES
(9001, 'Podaj nazwę artykułu'),
(9002, 'Wybierz prefiks artykułu'),
(9003, 'Podaj indeks artykułu'),
(9004, 'Niedozwolone znaki:'),
(9005, 'Artykuł o tym prefiksie i indeksie już istnieje'),
(9006, 'Artykuł objęty inwentaryzacją - zapis zablokowany');

INSERT INTO kody_gtu (kod, opis) VALUES
('GTU_01', 'Napoje alkoholowe'),
('GTU_06', 'Urządzenia elektroniczne'),
('GTU_07', 'Pojazdy i części samochodowe'),
('GTU_12', 'Usługi niematerialne');

-- Numery, katalog i integracje okna artykułu; FIL OP520 to pozycja 1001 katalogu Profi (stubs/KatalogProfi/dane).
INSERT INTO dostawcy_online (kod, filia_id, lp, fiks, motonet) VALUES ('MPF', -1, 0, '99987', '9987');
UPDATE artykuly SET art_katalog_id = 1001 WHERE indeks = 'OP520';

-- Okno artykułów: opisy, numery, kody kreskowe, zamienniki, lokalizacje paletowe i 60 artykułów
-- przykładowych (prefiksy SKF, VAL), by lista miała więcej niż jedną stronę (40 wierszy).
UPDATE artykuly SET opis = 'Filtr oleju do silników benzynowych' WHERE indeks = 'OP520';
UPDATE artykuly SET opis = 'Komplet 4 klocków z czujnikiem zużycia' WHERE indeks = '0986494';

UPDATE artykuly SET tec_doc_nr = 'OP 520' WHERE indeks = 'OP520';

INSERT INTO artykuly_numery (art_id, rodzaj, numer)
SELECT art_id, r, n FROM artykuly, (VALUES ('OP520', 'OEM', '15208-00QAC'), ('0986494', 'OEM', '7701208265'),
    ('DF4263', 'Inny', 'TRW-DF4263-X')) AS v (i, r, n) WHERE indeks = i;

INSERT INTO kody_kreskowe (art_id, kod, rodzaj, glowny)
SELECT art_id, '5904608005201', 'EAN', true FROM artykuly WHERE indeks = 'OP520';

INSERT INTO prefiksy (prefiks, nazwa) VALUES ('SKF', 'SKF'), ('VAL', 'Valeo');

INSERT INTO artykuly (prefiks, indeks, nazwa, jm, cena_detaliczna, grupa_rabatowa, aktywny, nowosc, opis)
SELECT CASE WHEN i % 2 = 0 THEN 'SKF' ELSE 'VAL' END, 'P' || lpad(i::text, 3, '0'), 'Część przykładowa ' || i, 'szt',
    10 + i, 1 + i % 5, i % 10 <> 0, i % 7 = 0, 'Opis części ' || i
FROM generate_series(1, 60) i;

INSERT INTO artykuly_magazyny (art_id, nr_magazynu, cena_zakupu_fifo, cena_zakupu_ostatnia, cena_zakupu_srednia, stan_calkowity)
SELECT art_id, 1, cena_detaliczna * 0.6, cena_detaliczna * 0.65, cena_detaliczna * 0.62, art_id % 4 FROM artykuly WHERE prefiks IN ('SKF', 'VAL');

INSERT INTO zamienniki (art_id, art_id_zam, typ, rodzaj, priorytet)
SELECT a.art_id, z.art_id, 'D', 'A', true FROM artykuly a, artykuly z WHERE a.indeks = 'OP520' AND z.indeks = 'P002';

INSERT INTO lokalizacje_paletowe (art_id, nr_magazynu, rzad, regal, poziom, przegroda, stan)
SELECT art_id, 1, 'A', '01', '2', '3', 6 FROM artykuly WHERE indeks = 'OP520';

-- Akcje okna artykułów: komunikaty; dostawca online DOSTAWCA1 (oferta: stubs/DostawcaOnLine/DOSTAWCA1.csv)
-- z numerami artykułów u niego.
INSERT INTO teksty (nr, tekst) VALUES
(12001, 'Usunąć artykuł'),
(12002, 'Nie można usunąć artykułu, który ma dokumenty'),
(12003, 'Artykuł nie ma zdjęcia w katalogu zdjęć swojego prefiksu'),
(12004, 'Moduł otwarto bez kontrahenta - nie ma dla kogo eksportować cennika'),
(12005, 'Ilość do zamówienia'),
(12006, 'Artykuł nie ma dostawcy online'),
(12007, 'Artykuł nie ma linku'),
(12008, 'Błędny adres URL'),
(12009, 'Brak odpowiedzi serwisu dostawcy'),
(12010, 'Dostawca nie ma artykułu w ofercie'),
(12011, 'Brak adresu wyszukiwarki MotoCzęści (ustawienie MotoCzesciAdres)'),
(12012, 'Artykuł nie pozwala na modyfikację ceny detalicznej');

INSERT INTO dostawcy_online (kod, filia_id, lp, fiks, motonet) VALUES ('DOSTAWCA1', -1, 0, '55501', '5501');

INSERT INTO artykuly_numery_dostawcow (art_id, kontr_id, numer)
SELECT a.art_id, k.kontr_id, a.indeks FROM artykuly a, kontrahenci k
WHERE k.skrot = 'DOSTAWCA1' AND a.indeks IN ('OP520', 'AP134', '0986494', 'DF4263', 'EDGE5W30');

-- Każdy artykuł ma wiersz w każdym magazynie: zerowy stan i ceny tam, gdzie go nie ma.
INSERT INTO artykuly_magazyny (art_id, nr_magazynu)
SELECT art_id, nr_magazynu FROM artykuly, magazyny ON CONFLICT DO NOTHING;
