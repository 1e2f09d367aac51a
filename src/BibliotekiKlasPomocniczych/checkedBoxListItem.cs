using System.Reflection;

namespace BibliotekiKlasPomocniczych
{
    /// <summary>
    /// Pozycja listy CheckedListBox: opis (displayMember), powiązana właściwość (powiazanie) i stan.
    /// </summary>
    public class checkedBoxListItem
    {
        public string displayMember { get; set; }
        public PropertyInfo powiazanie { get; set; }
        public bool value { get; set; }
    }
}
