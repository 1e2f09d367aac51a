using SelroTro.Ogolne;

namespace SelroTro.UslugiZewnetrzne
{
    /// <summary>
    /// Wyszukiwarka serwisu MotoCzęści (jej wywołanie dopisuje obsługa akcji okna artykułów).
    /// </summary>
    public class CLMotoCzesci
    {
        readonly CLKomunikaty teksty;

        public CLMotoCzesci(CLKomunikaty teksty)
        {
            this.teksty = teksty;
        }
    }
}
