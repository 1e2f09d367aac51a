/*
 * Tests the photo manager FmMenadzerZdjec on a new directory in /tmp for each test. The directory
 * has a FOTO folder with a STARE subfolder and an empty A.JPG file, and FOTO is registered in
 * zdjecia_prefiksy under prefix Z8. Dispose deletes those rows and the directory. Tests move
 * around as a user would: select a row, then send Enter to LvPlikiOnKeyPress. They check the list
 * columns, entering folders and files, editing a folder's prefixes and adding roots to the tree.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Artykuly;
using SelroTro.Zwrotnica;
using Xunit;
using static Artykuly.Tests.Pomocnik;

namespace Artykuly.Tests
{
    /// <summary>
    /// Menadżer zdjęć na katalogach w /tmp o nazwach wielkimi literami: okno zapisuje i szuka
    /// ścieżek wielkimi literami, a Linux rozróżnia wielkość liter.
    /// </summary>
    public class MenadzerZdjecTests : IDisposable
    {
        /// <summary>
        /// Eight random hex characters, upper-cased, keep each test's directory distinct and
        /// already in the upper case the window uses.
        /// </summary>
        readonly string nazwa = "ZDJECIA" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        readonly string katalog, foto, data, zmiana;

        public MenadzerZdjecTests()
        {
            Start();
            // STARE is created now, so its date is today. A.JPG and FOTO get 2 Jan 2020 as their
            // modified date.
            data = DateTime.Now.ToShortDateString();
            zmiana = new DateTime(2020, 1, 2).ToShortDateString();
            katalog = "/tmp/" + nazwa;
            foto = katalog + "/FOTO";
            Directory.CreateDirectory(foto + "/STARE");
            File.WriteAllText(katalog + "/A.JPG", "");
            File.SetLastWriteTime(katalog + "/A.JPG", new DateTime(2020, 1, 2));
            // This runs after STARE is created inside FOTO, because creating STARE changes FOTO's
            // write time.
            Directory.SetLastWriteTime(foto, new DateTime(2020, 1, 2));
            // Stored in upper case to match how the window looks up paths.
            Sql("INSERT INTO zdjecia_prefiksy (prefiks, sciezka) VALUES ('Z8', @p0)", foto.ToUpper());
        }

        public void Dispose()
        {
            // LIKE on the directory prefix also removes rows the tests added, such as P8A and P8B.
            Sql("DELETE FROM zdjecia_prefiksy WHERE sciezka LIKE @p0", katalog.ToUpper() + "%");
            Directory.Delete(katalog, true);
        }

        /// <summary>
        /// Each row is joined as name|prefixes|type|date.
        /// </summary>
        static string[] Wiersze(FmMenadzerZdjec okno) => Pole<ListView>(okno, "lvPliki").Items.Cast<ListViewItem>()
            .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();

        /// <summary>Zaznacza na liście pozycję i naciska Enter, jak użytkownik.</summary>
        static void Wejdz(FmMenadzerZdjec okno, string pozycja)
        {
            Pole<ListView>(okno, "lvPliki").Items.Cast<ListViewItem>().Single(i => i.Text == pozycja).Selected = true;
            // '\r' is the Enter key.
            Wywolaj(okno, "LvPlikiOnKeyPress", null, new KeyPressEventArgs('\r'));
        }

        FmMenadzerZdjec OtworzKatalog()
        {
            var okno = new FmMenadzerZdjec();
            okno.Show();
            var drzewo = Pole<TreeView>(okno, "tvLewaStrona");
            // The tree starts at "/", so the path goes down through "tmp" and then into the test
            // directory.
            drzewo.SelectedNode = drzewo.Nodes[0];
            Wejdz(okno, "tmp");
            Wejdz(okno, nazwa);
            return okno;
        }

        [Fact]
        public void Okno_ListaZTypemDataIPrefiksami_EnterRozwijaIOtwiera()
        {
            using (var okno = OtworzKatalog())
            {
                var drzewo = Pole<TreeView>(okno, "tvLewaStrona");
                Assert.Equal("/", drzewo.Nodes[0].Text);
                // FOTO is listed before A.JPG and shows prefix Z8. Both carry the 2020 date set in
                // the constructor.
                Assert.Equal(new[] { "FOTO|Z8|Folder plików|" + zmiana, "A.JPG||Obraz JPEG|" + zmiana }, Wiersze(okno));
                // Enter on a file leaves the tree on the test directory.
                Wejdz(okno, "A.JPG");
                Assert.Equal(nazwa, drzewo.SelectedNode.Text);
                // Enter on FOTO selects its tree node, whose single child is STARE.
                Wejdz(okno, "FOTO");
                Assert.Equal("FOTO", drzewo.SelectedNode.Text);
                Assert.Equal("STARE", drzewo.SelectedNode.Nodes.Cast<TreeNode>().Single().Text);
                Assert.Equal(new[] { "STARE||Folder plików|" + data }, Wiersze(okno));
                // Katalog usunięty po zbudowaniu drzewa: pusta lista.
                drzewo.SelectedNode.Expand();
                Directory.Delete(foto + "/STARE");
                // Selecting the node of the deleted directory gives an empty list.
                drzewo.SelectedNode = drzewo.SelectedNode.Nodes[0];
                Assert.Empty(Wiersze(okno));
            }
        }

        [Fact]
        public void DodajPrefiks_AnulujNicNieZapisuje_OkZastepujePrefiksyKatalogu()
        {
            using (var okno = OtworzKatalog())
            {
                var lista = Pole<ListView>(okno, "lvPliki");
                lista.Items[0].Selected = true;
                // Cancel is pressed after typing "X". The next dialog still shows Z8, so nothing
                // was saved.
                PrzyOknach(() => Kliknij(okno, "mueDodajPrefiks_Click"), f =>
                {
                    Pole<TextBox>(f, "edPrefiksy").Text = "X";
                    Pole<Button>(f, "btAnuluj").PerformClick();
                });
                var okna = PrzyOknach(() => Kliknij(okno, "mueDodajPrefiks_Click"), f =>
                {
                    Assert.Equal("Z8", Pole<TextBox>(f, "edPrefiksy").Text);
                    // "P8A, P8B," replaces Z8 and is shown as "P8A,P8B": the blanks and the
                    // trailing empty entry are gone.
                    Pole<TextBox>(f, "edPrefiksy").Text = "P8A, P8B,";
                    Pole<Button>(f, "btOk").PerformClick();
                });
                Assert.Equal(new[] { "Prefiksy zdjęć katalogu" }, okna);
                Assert.Equal("FOTO|P8A,P8B|Folder plików|" + zmiana, Wiersze(okno)[0]);
                // ZwrocSciezkiZdjecDoPrefiksow returns entries of the form "prefix|path". Only
                // this directory's entries are compared, one for each prefix.
                Assert.Equal(new[] { "P8A|" + foto.ToUpper(), "P8B|" + foto.ToUpper() },
                    new ZWArtykul().ZwrocSciezkiZdjecDoPrefiksow().Where(r => r.EndsWith("|" + foto.ToUpper())));
            }
        }

        [Fact]
        public void DodajSciezke_IstniejacaJestKorzeniem_BrakujacaOtwieraWyborFolderu()
        {
            using (var okno = new FmMenadzerZdjec())
            {
                okno.Show();
                var drzewo = Pole<TreeView>(okno, "tvLewaStrona");
                var edSciezka = Pole<TextBox>(okno, "edSciezka");
                // A missing path opens "Browse For Folder" and adds no root: the tree keeps only
                // "/".
                edSciezka.Text = katalog + "/BRAK";
                Assert.Equal(new[] { "Browse For Folder" }, PrzyOknach(() => Kliknij(okno, "btDodaj_Click")));
                Assert.Single(drzewo.Nodes);
                // Ścieżka względna od /tmp: bezwzględna wielkimi literami (/TMP/...) tu nie istnieje.
                var biezacy = Environment.CurrentDirectory;
                Environment.CurrentDirectory = "/tmp";
                try
                {
                    edSciezka.Text = nazwa;
                    // The relative name is added as a root labelled as typed, with FOTO beneath
                    // it.
                    Kliknij(okno, "btDodaj_Click");
                    Assert.Equal(new[] { "/", nazwa }, drzewo.Nodes.Cast<TreeNode>().Select(n => n.Text));
                    Assert.Equal("FOTO", drzewo.Nodes[1].Nodes.Cast<TreeNode>().Single().Text);
                    // Brakująca ścieżka, a w oknie wyboru wskazany katalog: dodany on.
                    edSciezka.Text = "BRAK";
                    PrzyOknach(() => Kliknij(okno, "btDodaj_Click"), o =>
                    {
                        // The path is set on the picker that PrzyOknach passes in, and OK adds
                        // that folder as a third root.
                        Pole<FolderBrowserDialog>(o, "owner").SelectedPath = nazwa + "/FOTO";
                        o.DialogResult = DialogResult.OK;
                    });
                    Assert.Equal(new[] { "/", nazwa, nazwa + "/FOTO" }, drzewo.Nodes.Cast<TreeNode>().Select(n => n.Text));
                }
                finally
                {
                    // Restores the working directory even if an assertion fails, so later tests
                    // see the usual paths.
                    Environment.CurrentDirectory = biezacy;
                }
            }
        }
    }
}
