using System.Collections.Generic;

namespace SelroTro.Ogolne
{
    /// <summary>
    /// Podstawa eksportów do pliku: ścieżka pliku i powiadamianie zainteresowanych obserwatorów.
    /// </summary>
    public class CLExportFile
    {
        protected string Sciezka;
        private List<IObserwator> obserwatorzy = new List<IObserwator>();

        public CLExportFile(string sciezka)
        {
            Sciezka = sciezka;
        }

        public void WyrazZainteresowanie(IObserwator obserwator)
        {
            obserwatorzy.Add(obserwator);
        }

        protected void Powiadomienie(string tekst)
        {
            foreach (IObserwator obserwator in obserwatorzy)
            {
                obserwator.Powiadom(tekst);
            }
        }

        /// <summary>
        /// Wartość bezpieczna w polu pliku CSV ujętym w cudzysłów: cudzysłów podwojony, końce
        /// linii zamienione na spacje.
        /// </summary>
        protected string FormatCSV(string tekst)
        {
            if (tekst == null)
            {
                return "";
            }
            return tekst.Replace("\"", "\"\"").Replace("\r\n", " ").Replace('\r', ' ').Replace('\n', ' ');
        }
    }
}
