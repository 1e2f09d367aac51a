using System;
using System.Configuration;
using SelroTro.Ogolne;

namespace SelroTro.UslugiZewnetrzne
{
    /// <summary>
    /// Wyszukiwarka serwisu MotoCzęści, otwierana w przeglądarce systemu pod adresem z ustawienia
    /// MotoCzesciAdres ({0} - szukany numer).
    /// </summary>
    public class CLMotoCzesci
    {
        readonly CLKomunikaty teksty;

        public CLMotoCzesci(CLKomunikaty teksty)
        {
            this.teksty = teksty;
        }

        public void Szukaj(string numer)
        {
            string adres = ConfigurationManager.AppSettings["MotoCzesciAdres"];
            if (string.IsNullOrEmpty(adres))
            {
                teksty.Uwaga(12011);
                return;
            }
            adres = string.Format(adres, Uri.EscapeDataString(numer));
            CLOgolne.OtworzWSystemie(adres);
        }
    }
}
