using SelroTro.Zwrotnica;

namespace SelroTro.ObiektyDanych.Permissions
{
    /// <summary>
    /// Prawo zalogowanego użytkownika do zmiany stanu artykułu w lokalizacjach danego magazynu
    /// (kod ZSL w uprawnieniach magazynów; administrator ma je w każdym magazynie).
    /// </summary>
    public class ModifyQuantityOfArticleInDepotLocationPermission
    {
        const string Kod = "ZSL";

        public bool HasPermission { get; private set; }

        public static ModifyQuantityOfArticleInDepotLocationPermission Of(int nrMagazynu)
        {
            var uzytkownik = CLUzytkownik.Uzytkownik;
            return new ModifyQuantityOfArticleInDepotLocationPermission
            {
                HasPermission = uzytkownik.Admin || new ZWMagazyn().MaUprawnienie(uzytkownik.Uzyt_id, nrMagazynu, Kod)
            };
        }
    }
}
