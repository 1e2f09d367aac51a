/*
 * One move of an article from one named location to another, with the user and the entry time.
 * Setters are internal, so only this assembly fills it.
 */
using System;

namespace SelroTro.ObiektyDanych
{
    /// <summary>Przeniesienie artykułu między lokalizacjami (ZWHistoria.ListOfArticleHistory).</summary>
    public class ArticleLocationHistoryRow
    {
        public string PrefiksIndeks { get; internal set; }
        public string UzytkownikNazwa { get; internal set; }
        public string NazwaPoprzedniejLokalizacji { get; internal set; }
        public string NazwaNowejLokalizacji { get; internal set; }
        public DateTime DataWpisu { get; internal set; }
    }
}
