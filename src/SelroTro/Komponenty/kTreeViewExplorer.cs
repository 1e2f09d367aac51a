using System.Windows.Forms;

namespace SelroTro.Komponenty
{
    /// <summary>
    /// Drzewo katalogów menadżera zdjęć; węzły dokłada i rozwija formatka (BeforeExpand).
    /// </summary>
    public class kTreeViewExplorer : TreeView
    {
    }
}
