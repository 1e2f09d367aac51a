/*
 * Holds company-wide settings in static properties that Wczytaj fills from the settings map, plus
 * a helper that opens a file or address with the system's program. Until Wczytaj runs, the
 * properties hold their type defaults. Several settings are single-letter codes turned into bools
 * or enums.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using SelroTro.Zwrotnica;

namespace SelroTro.Ogolne
{
    public enum MarzaNarzut
    {
        Marza,
        Narzut
    }

    public enum TypOblMarzyNarzutu
    {
        Procenty,
        Wartosc
    }

    /// <summary>
    /// Ustawienia firmy, wczytywane z bazy przy starcie (Wczytaj).
    /// </summary>
    public static class CLOgolne
    {
        public static int WalutaDomyslna { get; private set; }
        public static int AktualnieWybranaFilia { get; private set; }
        public static bool NettoBrutto { get; private set; }
        public static MarzaNarzut MarzaNarzut { get; private set; }
        public static TypOblMarzyNarzutu TypMarzyNarzutu { get; private set; }
        public static bool KsztaltowanieCenyRabat { get; private set; }
        public static Dictionary<int, bool> ObslugaTerminaliMagazyn { get; private set; }
        public static string SciezkaRaportow { get; private set; }

        public static void Wczytaj()
        {
            var zw = new ZWUstawienia();
            var u = zw.ZwrocUstawienia();
            // Numbers are parsed with the invariant culture. A non-numeric value throws, which
            // stops the loading of all later settings.
            WalutaDomyslna = int.Parse(u["WalutaDomyslna"], CultureInfo.InvariantCulture);
            AktualnieWybranaFilia = int.Parse(u["AktualnieWybranaFilia"], CultureInfo.InvariantCulture);
            NettoBrutto = u["NettoBrutto"] == "T";
            // Only the exact code "N" selects Narzut; any other value, including an empty one,
            // gives Marza. The same rule holds for "W" and for the "T" flags: anything but the
            // exact letter gives the default.
            MarzaNarzut = u["MarzaNarzut"] == "N" ? MarzaNarzut.Narzut : MarzaNarzut.Marza;
            TypMarzyNarzutu = u["TypMarzyNarzutu"] == "W" ? TypOblMarzyNarzutu.Wartosc : TypOblMarzyNarzutu.Procenty;
            KsztaltowanieCenyRabat = u["KsztaltowanieCenyRabat"] == "T";
            SciezkaRaportow = u["SciezkaRaportow"];
            ObslugaTerminaliMagazyn = zw.ZwrocObslugeTerminali();
        }

        /// <summary>Otwiera plik albo adres programem systemu (pod Mono przez xdg-open: Process.Start
        /// pliku czy adresu go nie woła).</summary>
        public static void OtworzWSystemie(string sciezka)
        {
            // The path is wrapped in quotes so that a path containing spaces reaches xdg-open as
            // one argument.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", "\"" + sciezka + "\"");
            else
                Process.Start(sciezka);
        }
    }
}
