using System;

namespace SelroTro.Ogolne.DataTypes
{
    /// <summary>
    /// Okres od-do, oba dni włącznie (bez godzin).
    /// </summary>
    public class DatePeriod
    {
        public DateTime From { get; private set; }
        public DateTime To { get; private set; }

        public DatePeriod(DateTime from, DateTime to)
        {
            From = from.Date;
            To = to.Date;
        }
    }
}
