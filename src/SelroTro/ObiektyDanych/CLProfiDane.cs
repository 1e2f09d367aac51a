namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Dane katalogu Profi; okno artykułu tworzy je przy ustalaniu numerów klienta u dostawcy MPF.
    /// </summary>
    public class CLProfiDane
    {
    }
}
