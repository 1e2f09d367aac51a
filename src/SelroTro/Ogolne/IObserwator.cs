namespace SelroTro.Ogolne
{
    /// <summary>
    /// Odbiorca powiadomień o postępie pracy (np. eksportu do pliku).
    /// </summary>
    public interface IObserwator
    {
        void Powiadom(string tekst);
    }
}
