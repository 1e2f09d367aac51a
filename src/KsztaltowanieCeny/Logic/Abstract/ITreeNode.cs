using System.Collections.ObjectModel;

namespace KsztaltowanieCeny.Logic.Abstract
{
    /// <summary>
    /// Węzeł drzewa grup rabatowych: grupa (ID = numer grupy) z grupami podrzędnymi.
    /// </summary>
    public interface ITreeNode
    {
        int ID { get; }
        string Name { get; }
        ObservableCollection<ITreeNode> Children { get; }
    }
}
