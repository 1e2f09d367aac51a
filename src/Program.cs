using System;
using System.Configuration;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;

namespace SelroTro.Artykuly
{
    static class Program
    {
        /// <summary>
        /// Start modułu: ustawienia firmy z bazy, logowanie użytkownika z App.config, okno artykułów;
        /// opcjonalny argument to kontr_id kontrahenta, w którego kontekście otwiera się moduł.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Start(ConfigurationManager.AppSettings["Login"]);
            int kontrId;
            if (args.Length > 0 && int.TryParse(args[0], out kontrId))
                FmArtykuly.KontrId = kontrId;
            Application.Run(new FmArtykuly(null));
        }

        internal static void Start(string login)
        {
            CultureInfo.DefaultThreadCurrentCulture = Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            CLOgolne.Wczytaj();
            CLUzytkownik.Zaloguj(login);
        }
    }
}
