using System;
using System.Configuration;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;

namespace SelroTro.Artykuly
{
    static class Program
    {
        /// <summary>
        /// Start modułu: ustawienia firmy z bazy, logowanie użytkownika z App.config.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Start();
        }

        internal static void Start()
        {
            CLOgolne.Wczytaj();
            CLUzytkownik.Zaloguj(ConfigurationManager.AppSettings["Login"]);
        }
    }
}
