using System.Collections.Generic;
using SelroTro.Zwrotnica;

namespace KsztaltowanieCeny.Logic.Service
{
    /// <summary>
    /// Gałąź drzewa grup rabatowych: grupa z numerem grupy nadrzędnej (null dla grupy głównej).
    /// </summary>
    public class Branch
    {
        public Branch(int id, string name, int? parentId)
        {
            ID = id;
            Name = name;
            ParentID = parentId;
        }

        public int ID { get; private set; }
        public string Name { get; private set; }
        public int? ParentID { get; private set; }
    }

    /// <summary>
    /// Czyta gałęzie (grupy rabatowe) z bazy.
    /// </summary>
    public class BranchHandler
    {
        public List<Branch> GetBranches()
        {
            var galezie = new List<Branch>();
            foreach (string rekord in new ZWSlowniki().ZwrocGrupyRabatoweZNadrzednymi())
            {
                // Nazwa jest ostatnia, więc znak '|' w nazwie nie rozbija rekordu.
                string[] pola = rekord.Split(new[] { '|' }, 3);
                galezie.Add(new Branch(int.Parse(pola[0]), pola[2], pola[1] == "" ? (int?)null : int.Parse(pola[1])));
            }
            return galezie;
        }
    }
}
