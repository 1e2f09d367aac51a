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

        public int ZamId { get; private set; }
        /// <summary>Artykuł, który jest zamiennikiem (wiersz listy).</summary>
        public int ArtId { get; private set; }
        public TypZamiennika ZamiennikTyp { get; private set; }
        public RodzajZamiennika ZamiennikRodzaj { get; private set; }

        public CLZamiennik(int zamId, int artId, string typ, string rodzaj)
        {
            ZamId = zamId;
            ArtId = artId;
            ZamiennikTyp = typ == "J" ? TypZamiennika.ZamJednokier : TypZamiennika.ZamDwukier;
            ZamiennikRodzaj = rodzaj == "R" ? RodzajZamiennika.ZamRecz : RodzajZamiennika.ZamAutomat;
        }
    }
}
