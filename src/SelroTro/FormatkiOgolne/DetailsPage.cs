namespace SelroTro.FormatkiOgolne
{
    /// <summary>
    /// Enum reprezentujący strony w oknie artykułu
    /// </summary>
    public enum DetailsPage
    {
        /// <summary>
        /// Each value selects the page opened first in the item window.
        /// </summary>
        pageOgolne,
        pageDaneKatalogowe
    }
}
