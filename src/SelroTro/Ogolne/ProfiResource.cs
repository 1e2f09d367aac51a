/*
 * Fixed Polish interface labels exposed as static read-only properties. Each property returns the
 * same literal on every call, so button and prompt texts come from one place.
 */
namespace SelroTro.Ogolne
{
    /// <summary>
    /// Stałe teksty interfejsu.
    /// </summary>
    public static class ProfiResource
    {
        public static string Anuluj { get { return "Anuluj"; } }
        public static string Dodaj { get { return "Dodaj"; } }
        public static string Dostawca { get { return "Dostawca"; } }
        public static string EdytujPrzegladaj { get { return "Edytuj / przeglądaj"; } }
        public static string NrPowiazany { get { return "Nr powiązany"; } }
        public static string Usun { get { return "Usuń"; } }
        public static string UsunacNrPowiazany { get { return "Usunąć numer powiązany?"; } }
    }
}
