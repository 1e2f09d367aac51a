using System.Collections.Generic;
using System.Collections.ObjectModel;
using KsztaltowanieCeny.Logic.Abstract;
using KsztaltowanieCeny.Logic.Service;

namespace KsztaltowanieCeny.UI.Helpers
{
    /// <summary>
    /// Buduje drzewo z gałęzi: korzeń (ID 0, bez nazwy) ma za dzieci grupy bez grupy nadrzędnej
    /// (albo z nadrzędną, której nie ma wśród gałęzi), a każda grupa - swoje grupy podrzędne.
    /// </summary>
    public class TreeBuilder
    {
        private readonly List<Branch> galezie;

        public TreeBuilder(List<Branch> branches)
        {
            galezie = branches;
        }

        public ITreeNode TreeNode { get; private set; }

        public void CreateTree()
        {
            var korzen = new Wezel(0, "");
            var wezly = new Dictionary<int, Wezel>();
            foreach (var galaz in galezie)
                wezly[galaz.ID] = new Wezel(galaz.ID, galaz.Name);
            // Kolejność dzieci jest kolejnością gałęzi.
            foreach (var galaz in galezie)
            {
                Wezel rodzic;
                if (galaz.ParentID == null || !wezly.TryGetValue(galaz.ParentID.Value, out rodzic))
                    rodzic = korzen;
                rodzic.Children.Add(wezly[galaz.ID]);
            }
            TreeNode = korzen;
        }

        private class Wezel : ITreeNode
        {
            public Wezel(int id, string nazwa)
            {
                ID = id;
                Name = nazwa;
                Children = new ObservableCollection<ITreeNode>();
            }

            public int ID { get; private set; }
            public string Name { get; private set; }
            public ObservableCollection<ITreeNode> Children { get; private set; }
        }
    }
}
