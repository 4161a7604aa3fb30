/*
 * Drives Form1 and MainForm through xUnit, each test in its own temp folder, which the constructor
 * creates and Dispose deletes after disposing any form still open. Each test sets
 * Settings.Default.ResultFile before Form1 is built, so the form starts from that folder. It then
 * finds controls by name and presses buttons with PerformClick. Only tests that need a filled list
 * copy in the fixture .mdb files.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Decision_Q_Rank.Properties;
using Xunit;

namespace Decision_Q_Rank.Tests
{
    // Every test that touches Settings or opens a form stays in this class, so none run at once.
    public class FormTests : IDisposable
    {
        /// <summary>
        /// A random name under the temp path gives each instance its own folder, and xUnit builds a
        /// new instance for each test.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public FormTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // OpenForms is copied with ToList first because disposing a form removes it from that
            // collection. Any form left open would otherwise make the Single lookups in the next
            // test fail.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            Directory.Delete(folder, true);
        }

        // Copies of the three fixtures, and one more under a name that is not Swim*.mdb.
        private void CopyFixtures()
        {
            // The fixtures are found relative to the test output directory, so changing that
            // directory's depth breaks this path.
            string fixtures = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../shared/fixtures"));
            foreach (string file in Directory.GetFiles(fixtures, "*.mdb"))
            {
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            }
            // The copy has the same content as Swim07.mdb, so leaving it out of the list can only
            // be due to its name.
            File.Copy(Path.Combine(fixtures, "Swim07.mdb"), Path.Combine(folder, "Other07.mdb"));
        }

        private static Form1 Open(string resultFile)
        {
            Settings.Default.ResultFile = resultFile;
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Find searches nested controls too, and Single throws if the name is missing or
            // appears twice.
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void Start_OnMissingFolder_FallsBackToCDriveWithEmptyGrid()
        {
            Form1 form = Open(Path.Combine(folder, "missing"));

            Assert.Equal("資格級判定　【サンプル団体】", form.Text);
            // A folder that does not exist makes the form fall back to c:\ and list nothing.
            Assert.Equal("c:\\", Find<Label>(form, "lblSelectedDirectory").Text);
            DataGridView grid = Find<DataGridView>(form, "DataGridView1");
            Assert.Empty(grid.Rows);
            Assert.Equal(new[] { "No", "大会名", "期間", "File" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            // The File column holds each meet's full path but stays hidden.
            Assert.False(grid.Columns["File"].Visible);
        }

        [Fact]
        public void ListMeets_ListsNamedSwimFilesSortedByNumber()
        {
            CopyFixtures();
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // The expected period text is in Japanese date form, so the culture is fixed here and
            // restored in finally.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ja-JP");
            try
            {
                DataGridView grid = Find<DataGridView>(Open(folder), "DataGridView1");

                // Only Swim-named files appear, ordered 07 before 12.
                Assert.Equal(new[]
                {
                    new object[] { "07", "第7回サンプル記録会", "2026年7月5日", Path.Combine(folder, "Swim07.mdb") },
                    new object[] { "12", "第12回サンプル選手権", "2026年8月1日～8月2日", Path.Combine(folder, "Swim12.mdb") },
                }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray()));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void ChangeFolder_ListsChosenFolderAndSavesIt()
        {
            Form1 form = Open(folder);
            // Fixtures are copied only after Open, so the two rows checked below can come only
            // from relisting after the dialog.
            CopyFixtures();
            // The folder dialog is modal and blocks PerformClick. Ticks of this timer still run
            // inside the dialog's message loop, so after 500 ms the tick presses its accept
            // button.
            var accept = new System.Windows.Forms.Timer { Interval = 500 };
            accept.Tick += (sender, e) =>
            {
                accept.Stop();
                Form dialog = Application.OpenForms.Cast<Form>().Single(f => f.Modal);
                ((Button)dialog.AcceptButton).PerformClick();
            };
            accept.Start();

            Find<Button>(form, "btnSelectDirectory").PerformClick();

            Assert.Equal(2, Find<DataGridView>(form, "DataGridView1").Rows.Count);
            // A fresh Settings instance reads the saved values, so this shows the folder was
            // persisted.
            Assert.Equal(folder, new Settings().ResultFile);
        }

        [Fact]
        public void Choose_SavesRowFileOpensMainFormAndHidesForm1()
        {
            CopyFixtures();
            Form1 form = Open(folder);
            DataGridView grid = Find<DataGridView>(form, "DataGridView1");
            // The second row is Swim12, since rows are sorted by number.
            grid.CurrentCell = grid.Rows[1].Cells[0];

            Find<Button>(form, "btnSelect").PerformClick();

            string file = Path.Combine(folder, "Swim12.mdb");
            Assert.Equal(file, Settings.Default.ResultDataFileName);
            MainForm main = Application.OpenForms.OfType<MainForm>().Single();
            Assert.Equal(file, Find<Label>(main, "lblResultDataFileName").Text);
            // Form1 is only hidden, and closing MainForm is what ends the program.
            Assert.False(form.Visible);
        }

        [Fact]
        public void Choose_OnEmptyList_LeavesForm1Visible()
        {
            // No fixtures are copied, so the grid is empty and there is no row to choose.
            Form1 form = Open(folder);

            Find<Button>(form, "btnSelect").PerformClick();

            Assert.Empty(Application.OpenForms.OfType<MainForm>());
            Assert.True(form.Visible);
        }

        [Fact]
        public void Cancel_ClosesForm1()
        {
            Form1 form = Open(folder);

            Find<Button>(form, "btnCancel").PerformClick();

            // Cancel closes Form1 rather than hiding it, and closing a shown form disposes it.
            Assert.True(form.IsDisposed);
        }
    }
}
