using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Artykuly.Tests
{
    /// <summary>
    /// Baza testowa (ARTYKULY_TEST_DB, domyślnie artykuly_test), logowanie, dostęp do prywatnych
    /// pól formatek i obsługa okien modalnych, które otwiera testowany kod.
    /// </summary>
    public static class Pomocnik
    {
        static bool uruchomiony;

        public static void Start(string login = "admin")
        {
            if (!uruchomiony)
            {
                ZWBaza.Polaczenie = "Host=127.0.0.1;Username=artykuly;Password=artykuly;Database=" +
                    (Environment.GetEnvironmentVariable("ARTYKULY_TEST_DB") ?? "artykuly_test");
                SelroTro.Artykuly.Program.Start(login);
                uruchomiony = true;
            }
            else
                CLUzytkownik.Zaloguj(login);
        }

        public static int Sql(string sql, params object[] parametry) => ZWBaza.Wykonaj(sql, parametry);

        public static object Wartosc(string sql, params object[] parametry) => ZWBaza.Wartosc(sql, parametry);

        static FieldInfo ZnajdzPole(Type typ, string nazwa)
        {
            for (; typ != null; typ = typ.BaseType)
            {
                var pole = typ.GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (pole != null) return pole;
            }
            throw new MissingFieldException(nazwa);
        }

        public static T Pole<T>(object obiekt, string nazwa) => (T)ZnajdzPole(obiekt.GetType(), nazwa).GetValue(obiekt);

        public static object Wywolaj(object obiekt, string metoda, params object[] argumenty)
        {
            var m = obiekt.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(x => x.Name == metoda && x.GetParameters().Length == argumenty.Length);
            try { return m.Invoke(obiekt, argumenty); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>Wywołuje zdarzenie Click handlera formatki tak, jak kliknięcie (sender, EventArgs.Empty).</summary>
        public static void Kliknij(object formatka, string handler) => Wywolaj(formatka, handler, null, EventArgs.Empty);

        [System.Runtime.InteropServices.DllImport("libc")]
        static extern int chmod(string sciezka, int tryb);

        /// <summary>
        /// Wykonuje akcje po kolei z podstawionym xdg-open pierwszym na PATH, który dopisuje swój argument
        /// do pliku; po każdej czeka na jej wiersz (proces rusza asynchronicznie). Zwraca argumenty; żadna
        /// akcja nie może pokazać komunikatu.
        /// </summary>
        public static string[] PrzezXdgOpen(params Action[] akcje)
        {
            string katalog = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()), log = Path.Combine(katalog, "log"), path = Environment.GetEnvironmentVariable("PATH");
            Directory.CreateDirectory(katalog);
            File.WriteAllText(Path.Combine(katalog, "xdg-open"), "#!/bin/sh\necho \"$1\" >> '" + log + "'\n");
            chmod(Path.Combine(katalog, "xdg-open"), 493); // 0755
            Environment.SetEnvironmentVariable("PATH", katalog + ":" + path);
            try
            {
                for (int n = 1; n <= akcje.Length; n++)
                {
                    Assert.Empty(PrzyOknach(akcje[n - 1]));
                    for (int i = 0; i < 250 && (!File.Exists(log) || File.ReadAllLines(log).Length < n); i++)
                        System.Threading.Thread.Sleep(20);
                }
                return File.ReadAllLines(log);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(katalog, true);
            }
        }

        /// <summary>
        /// Tekst okna komunikatu (MessageBox) pod Mono: sam komunikat, nie tytuł.
        /// </summary>
        public static string TekstOkna(Form okno)
        {
            var pole = okno.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return pole != null ? (string)pole.GetValue(okno) : okno.Text;
        }

        /// <summary>
        /// Uruchamia akcja; każde nowe okno, które się przy tym otworzy, zamyka: okno komunikatu
        /// odpowiedzią odpowiedz, inne okno przez naOknie (bez niej: Cancel). Zwraca teksty okien
        /// komunikatów i tytuły innych okien, w kolejności otwarcia.
        /// </summary>
        public static List<string> PrzyOknach(Action akcja, Action<Form> naOknie = null, DialogResult odpowiedz = DialogResult.Yes)
        {
            var znane = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var teksty = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form okno in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!okno.Visible || !znane.Add(okno)) continue;
                    teksty.Add(TekstOkna(okno));
                    if (okno.GetType().Name == "MessageBoxForm")
                        okno.DialogResult = odpowiedz;
                    else if (naOknie != null)
                        naOknie(okno);
                    else
                        okno.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
            try { akcja(); }
            finally { timer.Stop(); timer.Dispose(); }
            return teksty;
        }
    }
}
