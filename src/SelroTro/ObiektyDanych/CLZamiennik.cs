namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Zamiennik artykułu: powiązanie artykułu (pierwszego) z zamiennikiem. Dwukierunkowy widać
    /// z obu artykułów, jednokierunkowy tylko z pierwszego; ręczny dodał użytkownik.
    /// </summary>
    public class CLZamiennik
    {
        public enum TypZamiennika { ZamJednokier, ZamDwukier }

        public enum RodzajZamiennika { ZamRecz, ZamAutomat }

        /// <summary>Artykuł, który jest zamiennikiem (wiersz listy).</summary>
        public int ArtId { get; private set; }
        /// <summary>Powiązanie: pierwszy artykuł i jego zamiennik.</summary>
        public int ArtIdArtykulu { get; private set; }
        public int ArtIdZamiennika { get; private set; }
        public TypZamiennika ZamiennikTyp { get; private set; }
        public RodzajZamiennika ZamiennikRodzaj { get; private set; }

        public CLZamiennik(int artId, int artIdArtykulu, int artIdZamiennika, string typ, string rodzaj)
        {
            ArtId = artId;
            ArtIdArtykulu = artIdArtykulu;
            ArtIdZamiennika = artIdZamiennika;
            ZamiennikTyp = typ == "J" ? TypZamiennika.ZamJednokier : TypZamiennika.ZamDwukier;
            ZamiennikRodzaj = rodzaj == "R" ? RodzajZamiennika.ZamRecz : RodzajZamiennika.ZamAutomat;
        }
    }
}
