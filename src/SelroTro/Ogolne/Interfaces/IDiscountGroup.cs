namespace SelroTro.Ogolne.Interfaces
{
    /// <summary>
    /// Grupa rabatowa (numer grupy).
    /// </summary>
    public interface IDiscountGroup
    {
        int NrGrupy { get; }
    }
}
