using System;
using SelroTro.Ogolne;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Cena po rabacie, marża i narzut artykułu.
    /// </summary>
    public partial class CLArtykul
    {
        decimal? detalRabat;

        /// <summary>Cena detaliczna netto po rabacie artykułu, dopóki nie ustawiona wprost.</summary>
        public decimal DetalRabat
        {
            get { return detalRabat ?? decimal.Round(CenaDetaliczna * (1 - Rabat / 100), 2, MidpointRounding.AwayFromZero); }
            set { detalRabat = value; }
        }

        public string MarzaTekst { get { return MarzaNarzutTekst(CenaDetaliczna, true); } }
        public string MarzaRabatTekst { get { return MarzaNarzutTekst(DetalRabat, true); } }
        public string NarzutTekst { get { return MarzaNarzutTekst(CenaDetaliczna, false); } }
        public string NarzutRabatTekst { get { return MarzaNarzutTekst(DetalRabat, false); } }

        /// <summary>Kopia, której ceny można zmieniać bez zmiany artykułu.</summary>
        public CLArtykul ZwrocKopie()
        {
            return (CLArtykul)MemberwiseClone();
        }

        /// <summary>
        /// Marża = (cena - zakup) / cena, narzut = (cena - zakup) / zakup; zakup to średnia cena zakupu
        /// w bieżącym magazynie (PLN) w walucie artykułu. W procentach albo jako wartość (cena - zakup)
        /// według CLOgolne.TypMarzyNarzutu; pusty, gdy podstawa procentu jest zerem.
        /// </summary>
        string MarzaNarzutTekst(decimal cena, bool marza)
        {
            decimal zakup = Magazyny[NrMagazynu].CenaZakupuSrednia / KursWaluty;
            if (CLOgolne.TypMarzyNarzutu == TypOblMarzyNarzutu.Wartosc)
                return (cena - zakup).ToString("0.00");
            decimal podstawa = marza ? cena : zakup;
            return podstawa == 0 ? "" : ((cena - zakup) / podstawa * 100).ToString("0.00");
        }
    }
}
