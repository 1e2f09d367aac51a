namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Kod kreskowy artykułu z jego rodzajem (EAN, UPC).
    /// </summary>
    public class CLKodKreskowy
    {
        public string Kod { get; private set; }
        public string Rodzaj { get; private set; }
        public bool Glowny { get; set; }

        public CLKodKreskowy(string kod, string rodzaj, bool glowny)
        {
            Kod = kod;
            Rodzaj = rodzaj;
            Glowny = glowny;
        }
    }
}
