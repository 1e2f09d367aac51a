using System.IO;

namespace SelroTro.Ogolne.Utilities
{
    public static class StringUtilities
    {
        /// <summary>Nazwa pliku bez znaków, których system plików nie przyjmuje.</summary>
        public static string CleanFileName(this string s)
        {
            foreach (char znak in Path.GetInvalidFileNameChars())
                s = s.Replace(znak.ToString(), "");
            return s;
        }
    }
}
