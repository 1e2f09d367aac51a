using System;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// Oznacza właściwość bool artykułu jako flagę aktualizacji z katalogu; Nazwa to jej opis na
    /// liście flag okna artykułu.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class FlagaAktualizacyjnaAttribute : Attribute
    {
        public string Nazwa { get; private set; }

        public FlagaAktualizacyjnaAttribute(string nazwa)
        {
            Nazwa = nazwa;
        }
    }
}
