/*
 * Lets the user browse folders in a tree on the left, see the selected folder's subfolders and
 * files on the right with shell icons and type names, and edit the prefixes tied to a folder. The
 * constructor loads the path-to-prefixes table from ZWArtykul, caches the folder icon and builds
 * the root nodes. Expanding a node loads its children on demand, and selecting a node refills the
 * list. Double-click or Enter in the list selects the matching child node. Confirming the prefix
 * dialog reloads the table and the list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;

namespace SelroTro.Artykuly
{
    public partial class FmMenadzerZdjec : Form
    {
        /// <summary>
        /// Key under which the folder icon is stored in ikony and its type name in OpisyPlikow.
        /// </summary>
        private const string DefFolder = "folder";
        /// <summary>
        /// Type description per icon key: an upper-cased extension such as ".JPG", or DefFolder. It
        /// is filled together with ikony, so an icon added by ZwrocKluczIkony always has a
        /// description here.
        /// </summary>
        private Dictionary<string, string> OpisyPlikow = new Dictionary<string, string>();

        /// <summary>
        /// Folder path mapped to its comma-joined prefixes. It is built by
        /// ZwrocTabelePrefiksSciezka and rebuilt after the prefix dialog is confirmed.
        /// </summary>
        private Dictionary<string, string> _sciezkiPrefiksy;

        /// <summary>
        /// Used by btDodaj_Click to show message 1681 when the folder dialog fails.
        /// </summary>
        private CLKomunikaty _teksty = new CLKomunikaty();

        /// <summary>
        /// Upper-cased paths added with btDodaj. They are kept across rebuilds, so
        /// WypelnijLewaStrone adds them again each time it runs.
        /// </summary>
        private HashSet<string> katalogiSieciowe = new HashSet<string>();
        /// <summary>
        /// Text of every root node currently in the tree. It is cleared on each rebuild and stops a
        /// drive, a prefix parent or an added path from appearing twice. btDodaj also checks it to
        /// ignore paths already shown.
        /// </summary>
        private HashSet<string> katalogiWszystkiePoLewej = new HashSet<string>();

        public FmMenadzerZdjec()
        {
            InitializeComponent();
            // Must run before WypelnijLewaStrone, which adds the parent of each mapped folder as a
            // root node.
            _sciezkiPrefiksy = ZwrocTabelePrefiksSciezka();
            // Must run before any selection: tvLewaStrona_AfterSelect reads
            // OpisyPlikow[DefFolder], and only this call sets that entry.
            WypelnijListeIkon();

            WypelnijLewaStrone();
            tvLewaStrona.AfterSelect += new TreeViewEventHandler(tvLewaStrona_AfterSelect);

            tvLewaStrona.BeforeExpand += TvLewaStronaOnBeforeExpand;
            lvPliki.DoubleClick += lvPliki_DoubleClick;
            lvPliki.KeyPress += LvPlikiOnKeyPress;
        }

        /// <summary>
        /// Treats Enter in the list like a double-click. Marking the key handled keeps the control
        /// from processing it any further.
        /// </summary>
        private void LvPlikiOnKeyPress(object sender, KeyPressEventArgs keyPressEventArgs)
        {
            if (keyPressEventArgs.KeyChar != '\r')
                return;

            keyPressEventArgs.Handled = true;
            lvPliki_DoubleClick(null, null);
        }

        /// <summary>
        /// Only the first selected item is used. If the node was collapsed, Expand fires
        /// TvLewaStronaOnBeforeExpand, which reloads its children before they are searched.
        /// </summary>
        private void lvPliki_DoubleClick(object sender, EventArgs e)
        {
            if (lvPliki.SelectedItems == null || lvPliki.SelectedItems.Count == 0)
                return;

            var katalogWNode = lvPliki.SelectedItems[0].Text;
            var wybranyNode = tvLewaStrona.SelectedNode;

            wybranyNode.Expand();

            WybierzKatalogPoLewej(wybranyNode, katalogWNode);
        }

        /// <summary>
        /// Selects the child whose text equals katalogWNode exactly. This fires
        /// tvLewaStrona_AfterSelect, which lists that folder. Child nodes and folder rows both take
        /// DirectoryInfo.Name, so folders match; a file row matches nothing and the selection stays
        /// put.
        /// </summary>
        private void WybierzKatalogPoLewej(TreeNode iWybranyNode, string katalogWNode)
        {
            foreach (TreeNode node in iWybranyNode.Nodes)
            {
                if (node.Text == katalogWNode)
                {
                    tvLewaStrona.SelectedNode = node;
                }
            }
        }

        /// <summary>
        /// Only an Expand action gets past this check. The node's children are then dropped and
        /// read again from disk, so each expansion shows the folders as they are at that moment.
        /// </summary>
        private void TvLewaStronaOnBeforeExpand(object sender, TreeViewCancelEventArgs treeViewCancelEventArgs)
        {
            if (treeViewCancelEventArgs.Action != TreeViewAction.Expand)
                return;

            // Tag holds the node's folder: FullPath under the Linux root "/" gives "/\tmp", a UNC
            // path to Mono.
            var node = treeViewCancelEventArgs.Node;
            // The node already holds children from an earlier load; clearing first keeps them from
            // being added twice.
            node.Nodes.Clear();

            var katalog = (DirectoryInfo)node.Tag;
            // deeper loads two levels, so each child already has its own children and shows an
            // expand mark. A folder that cannot be read is left without children.
            try
            {
                GetDirectories(katalog.GetDirectories(), node, true);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Wraps the shell's SHGetFileInfo. Each helper catches any exception and returns null
        /// instead of an icon.
        /// </summary>
        private class Win32
        {
            public const uint SHGFI_ICON = 0x000000100;     // get icon
            public const uint SHGFI_LARGEICON = 0x000000000;     // get large icon
            public const uint SHGFI_SMALLICON = 0x000000001;     // get small icon
            public const uint FILE_ATTRIBUTE_DIRECTORY = 0x00000010;
            public const uint SHGFI_USEFILEATTRIBUTES = 0x000000010;
            public const uint SHGFI_OPENICON = 0x000000002;
            public const uint SHGFI_TYPENAME = 0x000000400;
            public const uint SHGFI_DISPLAYNAME = 0x000000200;
            private const int FILE_ATTRIBUTE_NORMAL = 0x00000080;

            [DllImport("shell32.dll", CharSet = CharSet.Auto)]
            public static extern IntPtr SHGetFileInfo(
                string pszPath,
                uint dwFileAttributes,
                ref SHFILEINFO psfi,
                uint cbSizeFileInfo,
                uint uFlags);

            /// <summary>
            /// SHGFI_USEFILEATTRIBUTES makes the shell answer from the name and
            /// FILE_ATTRIBUTE_NORMAL without opening the file. Every file with the same extension
            /// therefore gets the same icon and type name, which lets ZwrocKluczIkony cache the
            /// result per extension.
            /// </summary>
            public static Icon ZwrocIkoneZwiazanaZPlikiemMalaIkona(string sciezka, out string opisTypu)
            {
                opisTypu = null;
                try
                {
                    SHFILEINFO shfi = new SHFILEINFO();
                    SHGetFileInfo(sciezka,
                     FILE_ATTRIBUTE_NORMAL,
                     ref shfi,
                     (uint)Marshal.SizeOf(shfi),
                    SHGFI_ICON | SHGFI_SMALLICON | SHGFI_USEFILEATTRIBUTES | SHGFI_TYPENAME);
                    var ikona = Icon.FromHandle(shfi.hIcon);
                    opisTypu = shfi.szTypeName;
                    return ikona;
                }
                catch (Exception)
                {
                    return null;
                }
            }
            /// <summary>
            /// Without SHGFI_USEFILEATTRIBUTES, the shell reads the real item at sciezka to pick
            /// its icon.
            /// </summary>
            public static Icon ZwrocIkoneZwiazanaZPlikiemDuzaIkona(string sciezka)
            {
                try
                {
                    SHFILEINFO shfi = new SHFILEINFO();
                    SHGetFileInfo(sciezka,
                    0,
                     ref shfi,
                     (uint)Marshal.SizeOf(shfi),

                    SHGFI_ICON);
                    return Icon.FromHandle(shfi.hIcon);
                }
                catch (Exception)
                {
                    return null;
                }
            }

            /// <summary>
            /// Passes a made-up name with FILE_ATTRIBUTE_DIRECTORY, so the shell returns the
            /// generic folder icon and folder type name. The type name is stored in opisyPlikow
            /// under DefFolder.
            /// </summary>
            public static Icon ZwrocIkoneFolderu(string sciezka, Dictionary<string, string> opisyPlikow)
            {
                try
                {
                    SHFILEINFO shfi = new SHFILEINFO();
                    uint flags = SHGFI_TYPENAME
                                | SHGFI_USEFILEATTRIBUTES
                                | SHGFI_ICON;

                    SHGetFileInfo("dummy",
                    FILE_ATTRIBUTE_DIRECTORY,
                     ref shfi,
                     (uint)Marshal.SizeOf(shfi),
                    flags);
                    var ikona = Icon.FromHandle(shfi.hIcon);
                    opisyPlikow[DefFolder] = shfi.szTypeName;
                    return ikona;
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// The field order, sizes and CharSet.Auto must match the shell's SHFILEINFO and the
        /// SHGetFileInfo import, or the marshalled strings and handle will be misread.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct SHFILEINFO
        {
            public IntPtr hIcon;
            public int iIcon;
            public uint dwAttributes;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        };

        /// <summary>
        /// As the first image added, the folder icon sits at index 0. Folder list rows use that
        /// index, and tree nodes use it both as ImageIndex and through DefFolder.
        /// </summary>
        private void WypelnijListeIkon()
        {
            var folder = Win32.ZwrocIkoneFolderu("dummy", OpisyPlikow);
            ikony.Images.Add(DefFolder, folder);
        }

        /// <summary>
        /// Returns the upper-cased extension as the image key, so "photo.jpg" gives ".JPG". The
        /// first file with a given extension calls the shell and caches the icon and description;
        /// later files reuse them. If the shell call fails, the result is null and the row gets no
        /// icon.
        /// </summary>
        private string ZwrocKluczIkony(string sciezka, out string opisTypu)
        {
            var ext = System.IO.Path.GetExtension(sciezka).ToUpper();
            opisTypu = null;
            // sprawdzamy czy istnieje ?
            if (ikony.Images.ContainsKey(ext))
            {
                opisTypu = OpisyPlikow[ext];
                return ext;
            }

            var ikona = Win32.ZwrocIkoneZwiazanaZPlikiemMalaIkona(sciezka, out opisTypu);
            if (ikona == null)
                return null;
            ikony.Images.Add(ext, ikona);
            OpisyPlikow[ext] = opisTypu;
            return ext;
        }

        /// <summary>
        /// Clears and rebuilds the whole tree from three sources in order: logical drives, the
        /// parents of mapped prefix folders, and the paths in katalogiSieciowe. Each root gets one
        /// level of children; deeper levels load on expand. Roots that do not exist are skipped,
        /// such as a drive with no medium.
        /// </summary>
        private void WypelnijLewaStrone()
        {
            var drivesLetters = Environment.GetLogicalDrives();
            tvLewaStrona.Nodes.Clear();
            katalogiWszystkiePoLewej.Clear();

            foreach (var driveLetter in drivesLetters)
            {
                var dir = new DirectoryInfo(driveLetter);
                if (dir.Exists)
                {
                    if (katalogiWszystkiePoLewej.Contains(dir.Name))
                        continue;

                    katalogiWszystkiePoLewej.Add(dir.Name);
                    var nodeTop = new TreeNode(dir.Name);
                    nodeTop.Tag = dir;

                    GetDirectories(dir.GetDirectories(), nodeTop, false);
                    tvLewaStrona.Nodes.Add(nodeTop);
                }
            }

            // A mapped folder D:\ZDJECIA\A adds the root D:\ZDJECIA so that it appears as a child.
            // A parent that is a drive already in the tree, such as C:\ for C:\FOTO, is skipped.
            if (_sciezkiPrefiksy != null)
                foreach (var sciezkaPrefiks in _sciezkiPrefiksy)
                {
                    if (string.IsNullOrEmpty(sciezkaPrefiks.Key))
                        continue;

                    var dir = new DirectoryInfo(sciezkaPrefiks.Key);

                    if (!(dir.Exists && dir.Parent != null))
                        continue;

                    if (katalogiWszystkiePoLewej.Contains(dir.Parent.FullName))
                        continue;

                    katalogiWszystkiePoLewej.Add(dir.Parent.FullName);
                    var nodeTop = new TreeNode(dir.Parent.FullName);
                    nodeTop.Tag = dir.Parent;
                    GetDirectories(dir.Parent.GetDirectories(), nodeTop, false);
                    tvLewaStrona.Nodes.Add(nodeTop);
                }

            if (katalogiSieciowe == null)
                return;

            foreach (var katalogSiec in katalogiSieciowe)
            {
                var dir = new DirectoryInfo(katalogSiec);
                if (dir.Exists)
                {
                    if (katalogiWszystkiePoLewej.Contains(dir.ToString()))
                        continue;

                    katalogiWszystkiePoLewej.Add(dir.ToString());
                    var nodeTop = new TreeNode(dir.ToString());
                    nodeTop.Tag = dir;

                    GetDirectories(dir.GetDirectories(), nodeTop, false);
                    tvLewaStrona.Nodes.Add(nodeTop);
                }
            }
        }

        /// <summary>
        /// Adds one node per subfolder, skipping hidden, system and offline folders. If reading
        /// attributes or listing a folder throws, only that folder is left out. Since the nested
        /// call passes false, the recursion goes at most two levels deep.
        /// </summary>
        private void GetDirectories(DirectoryInfo[] subDirs, TreeNode nodeToAddTo, bool deeper)
        {

            foreach (DirectoryInfo subDir in subDirs)
            {
                var aNode = new TreeNode(subDir.Name, 0, 0);
                aNode.Tag = subDir;
                aNode.ImageKey = DefFolder;
                try
                {
                    if (subDir.Attributes.HasFlag(FileAttributes.Hidden))
                    {
                        continue;
                    }

                    if (subDir.Attributes.HasFlag(FileAttributes.System))
                    {
                        continue;
                    }

                    if (subDir.Attributes.HasFlag(FileAttributes.Offline))
                    {
                        continue;
                    }


                    if (deeper)
                    {
                        // Only folders that have subfolders get children, so an empty folder stays
                        // a leaf with no expand mark.
                        var subSubDirs = subDir.GetDirectories();

                        if (subSubDirs.Length != 0)
                        {
                            GetDirectories(subSubDirs, aNode, false);
                        }
                    }
                    nodeToAddTo.Nodes.Add(aNode);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Reads SelectedNode rather than e, because mueDodajPrefiks calls this with null to
        /// refresh the list. Subfolders are listed before files. Folder rows show their prefixes
        /// and the folder type name. File rows leave the prefix column empty and use the shell type
        /// name, or "plik" when there is none.
        /// </summary>
        private void tvLewaStrona_AfterSelect(object sender, TreeViewEventArgs e)
        {
            var wybranyNode = tvLewaStrona.SelectedNode;
            lvPliki.Items.Clear();
            var nodeDirInfo = (DirectoryInfo)wybranyNode.Tag;

            ListViewItem item = null;
            ListViewItem.ListViewSubItem[] subItems;

            var typ = OpisyPlikow[DefFolder];

            // A folder that was removed or cannot be read since the tree was built leaves the list
            // empty.
            DirectoryInfo[] subDirs;
            FileInfo[] files;
            try
            {
                subDirs = nodeDirInfo.GetDirectories();
                files = nodeDirInfo.GetFiles();
            }
            catch (Exception)
            {
                return;
            }

            foreach (var subDir in subDirs)
            {
                // For example, "d:\zdjecia\a" becomes "D:\ZDJECIA\A" and is matched against the
                // table keys as they are stored.
                var nazwaKatalogu = subDir.FullName.ToUpper();

                string prefiksy = string.Empty;

                if (_sciezkiPrefiksy.ContainsKey(nazwaKatalogu))
                    prefiksy = _sciezkiPrefiksy[nazwaKatalogu];

                item = new ListViewItem(subDir.Name, 0);
                subItems = new ListViewItem.ListViewSubItem[]
            {new ListViewItem.ListViewSubItem(item, prefiksy),
             new ListViewItem.ListViewSubItem(item, typ),
             new ListViewItem.ListViewSubItem(item,
             subDir.LastWriteTime.ToShortDateString())};

                item.SubItems.AddRange(subItems);
                // Keeps the full path in its original case; mueDodajPrefiks upper-cases it before
                // use.
                item.Tag = subDir.FullName;
                lvPliki.Items.Add(item);
            }

            foreach (var file in files)
            {
                var typPliku = string.Empty;
                var ext = ZwrocKluczIkony(file.FullName, out typPliku);

                typPliku = string.IsNullOrEmpty(typPliku) ? "plik" : typPliku;
                item = new ListViewItem(file.Name, 1);
                subItems = new ListViewItem.ListViewSubItem[]
                { new ListViewItem.ListViewSubItem(item, string.Empty),
                  new ListViewItem.ListViewSubItem(item, typPliku),
                new ListViewItem.ListViewSubItem(item,
                file.LastWriteTime.ToShortDateString())};

                item.SubItems.AddRange(subItems);
                item.Tag = file.FullName;
                item.ImageKey = ext;
                lvPliki.Items.Add(item);
            }

            // Sizes each column to fit both its header and its contents.
            lvPliki.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        /// <summary>
        /// Opens FmPrefiksZdjecie for the selected item's upper-cased path and its current
        /// prefixes. Any result other than Cancel reloads the table and refills the list so the new
        /// prefixes show; the tree is left unchanged.
        /// </summary>
        private void mueDodajPrefiks_Click(object sender, EventArgs e)
        {
            if (lvPliki.SelectedItems == null || lvPliki.SelectedItems.Count == 0)
                return;

            var sciezka = lvPliki.SelectedItems[0].Tag.ToString().ToUpper();

            if (string.IsNullOrEmpty(sciezka))
                return;

            var aktPrefixy = _sciezkiPrefiksy.ContainsKey(sciezka) ? _sciezkiPrefiksy[sciezka] : string.Empty;

            using (var fm = new FmPrefiksZdjecie(sciezka, aktPrefixy))
                if (fm.ShowDialog() == DialogResult.Cancel)
                    return;

            _sciezkiPrefiksy = ZwrocTabelePrefiksSciezka();
            tvLewaStrona_AfterSelect(sender, null);
        }

        /// <summary>
        /// Shows the menu at the cursor only when the right click lands on the focused item; a
        /// click on empty space shows nothing.
        /// </summary>
        private void lvPliki_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) // if right button clicked
            {
                ListViewItem item = lvPliki.FocusedItem;

                if (item != null && item.Bounds.Contains(e.Location) == true) // if mouse located within ListViewItem
                {
                    menuKontekstowe.Show(Cursor.Position);
                }
            }
        }

        /// <summary>
        /// Each row holds "prefix|path". Rows sharing a path are joined in row order, so
        /// "AB|D:\FOTO" and "CD|D:\FOTO" give D:\FOTO → "AB,CD". Keys keep the case they were
        /// returned in, and null data gives an empty table.
        /// </summary>
        private Dictionary<string, string> ZwrocTabelePrefiksSciezka()
        {
            var zw = new ZWArtykul();
            var dane = zw.ZwrocSciezkiZdjecDoPrefiksow();
            if (dane == null)
                return new Dictionary<string, string>();
            var tabela = new Dictionary<string, string>();
            foreach (var wartoscWiersza in dane)
            {
                var wartosci = wartoscWiersza.Split('|');
                var prefiks = wartosci[0];
                var sciezka = wartosci[1];
                if (tabela.ContainsKey(sciezka))
                    tabela[sciezka] = string.Format("{0},{1}", tabela[sciezka], prefiks);
                else
                    tabela[sciezka] = prefiks;
            }
            return tabela;
        }

        /// <summary>
        /// The typed path is upper-cased before the root check, so a case-only difference still
        /// counts as already shown. A path that exists is added directly. The rebuild clears the
        /// tree, so the current selection and expanded nodes are lost.
        /// </summary>
        private void btDodaj_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(edSciezka.Text))
                return;

            var nazwaKatalogu = edSciezka.Text.ToUpper();
            if (katalogiWszystkiePoLewej.Contains(nazwaKatalogu))
                return;

            // A missing path opens a folder browser, and the folder chosen there is added;
            // cancelling it, or a failing dialog, adds nothing.
            if (!Directory.Exists(nazwaKatalogu))
            {
                try
                {
                    var fd = new FolderBrowserDialog
                    { RootFolder = Environment.SpecialFolder.Desktop, SelectedPath = nazwaKatalogu };
                    if (fd.ShowDialog() != DialogResult.OK)
                        return;
                    nazwaKatalogu = fd.SelectedPath.ToUpper();
                }
                catch (Exception)
                {
                    _teksty.Informacja(1681);
                    return;
                }
            }

            katalogiSieciowe.Add(nazwaKatalogu);
            WypelnijLewaStrone();
        }
    }
}
