/*
 * One change of an article's quantity at a named location: who made it, when, and the quantity
 * before and after. Setters are internal, so only this assembly fills it.
 */
using System;

namespace SelroTro.ObiektyDanych
{
    /// <summary>Zmiana ilości artykułu w lokalizacji (ZWHistoria.ListOfArticleCountHistory).</summary>
    public class ArticleCountHistoryRow
    {
        public string PrefiksIndeks { get; internal set; }
        public string UzytkownikNazwa { get; internal set; }
        public string NazwaLokalizacji { get; internal set; }
        public decimal PoprzedniaIlosc { get; internal set; }
        public decimal NowaIlosc { get; internal set; }
        public DateTime DataWpisu { get; internal set; }
    }
}
