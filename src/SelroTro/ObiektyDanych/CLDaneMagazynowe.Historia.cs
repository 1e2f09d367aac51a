/*
 * Gives a column-name-to-text view of one warehouse record's current values for the change log;
 * Mag_id and NrMagazynu are not included.
 */
using System.Collections.Generic;

namespace SelroTro.ObiektyDanych
{
    public partial class CLDaneMagazynowe
    {
        /// <summary>Bieżące wartości pól według nazw kolumn, pod którymi dziennik zmian zapisuje ich zmiany.</summary>
        public Dictionary<string, string> ZwrocSlownikPoleWartosc()
        {
            // The decimals use parameterless ToString, so they are formatted in the current thread
            // culture, unlike the invariant-culture parsing in Liczba.
            return new Dictionary<string, string>
            {
                { "cena_zakupu_fifo", CenaZakupuFIFO.ToString() },
                { "cena_zakupu_ostatnia", CenaZakupuOstatnia.ToString() },
                { "cena_zakupu_srednia", CenaZakupuSrednia.ToString() },
                { "stan_calkowity", StanCalkowity.ToString() },
                { "stan_rezerwacji", StanRezerwacji.ToString() },
                { "stan_wz", StanWZ.ToString() },
                { "stan_minimalny", StanMin.ToString() },
                { "stan_maksymalny", StanMax.ToString() },
                { "lokalizacja", Lokalizacja }
            };
        }
    }
}
