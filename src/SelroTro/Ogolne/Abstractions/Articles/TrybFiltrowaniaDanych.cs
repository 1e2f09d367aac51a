namespace SelroTro.Ogolne.Abstractions.Articles
{
    /// <summary>
    /// Po czym szuka filtr listy artykułów.
    /// </summary>
    public enum TrybFiltrowaniaDanych
    {
        UNDEFINED,
        NAZWA,
        NUMEROEMN,
        NUMER_KATALOGOWY,
        NUMERINNY,
        NUMERDOWOLNY,
        KOD_KRESKOWY,
        TEC_DOC_NR
    }
}
