namespace SelroTro.Artykuly
{
    /// <summary>
    /// Okno artykułów; tu tylko jego deklaracja, bo okno artykułu (pole fmArtZestaw) kompiluje się,
    /// zanim pliki FmArtykuly*.cs zostaną dołączone (issue 11). Potem ten plik jest zbędny.
    /// </summary>
    public partial class FmArtykuly
    {
    }
}
