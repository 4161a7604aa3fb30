/*
 * Lists competition databases in a chosen folder and hands the picked one to the main screen. The
 * folder comes from saved settings at load, or from a folder dialog later. Each change reruns
 * ChangeData, which opens each Swim*.mdb through the Jet OLE DB provider and reads the first row
 * of 大会設定. Files with a non-empty name get a grid row of number, name, period and a hidden path.
 * Selecting a row saves that path in settings, shows MainForm and hides this form.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;


namespace Decision_Q_Rank
{
    public partial class Form1
    {
        public Form1()
        {
            InitializeComponent();
        }
        private void btnSelectDirectory_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog1.SelectedPath = lblSelectedDirectory.Text;
            if (FolderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                lblSelectedDirectory.Text = FolderBrowserDialog1.SelectedPath;
                Properties.Settings.Default.ResultFile = FolderBrowserDialog1.SelectedPath;
                Properties.Settings.Default.Save();
            }

            // Runs even when the dialog is cancelled, so the list is always rebuilt from the
            // current folder.
            ChangeData();
        }

        private void ChangeData()
        {
            OleDbConnection cn = new OleDbConnection();

            DataGridView1.Rows.Clear();

            // A saved folder that no longer exists falls back to c:\ before GetFiles is called.
            if (!Directory.Exists(lblSelectedDirectory.Text))
            {
                lblSelectedDirectory.Text = "c:\\";
            }

            // The catch sits outside the loop, so any failure ends the scan silently: rows already
            // added stay and later files are skipped.
            try
            {
                foreach (var fileName in Directory.GetFiles(lblSelectedDirectory.Text, "Swim*.mdb", SearchOption.TopDirectoryOnly))
                {
                    // One connection is reused, so it must be closed before the next file's
                    // connection string is set.
                    cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName;
                    cn.Open();

                    OleDbCommand cmd = cn.CreateCommand();
                    cmd.CommandText = "SELECT * FROM 大会設定";
                    OleDbDataReader reader = cmd.ExecuteReader();
                    reader.Read();

                    if (reader["大会名１"].ToString().Length > 0)
                    {

                        // The two characters before the last dot become the number, e.g.
                        // "Swim07.mdb" gives 7, shown as "07"; non-digits throw and stop the scan.
                        int bangou = Convert.ToInt32(fileName.Substring(fileName.LastIndexOf(".") - 2, 2));
                        string Date = null;
                        // Equal start and end show one long date; otherwise the long start date is
                        // followed by the end's month and day.
                        if (Equals(reader["始期間"], reader["終期間"]))
                        {
                            Date = Convert.ToDateTime(reader["始期間"]).ToString("D");
                        }
                        else
                        {
                            Date = Convert.ToDateTime(reader["始期間"]).ToString("D") + "～" + Convert.ToDateTime(reader["終期間"]).ToString("M");
                        }
                        DataGridView1.Rows.Add(bangou.ToString("00"), reader["大会名１"].ToString(), Date, fileName);
                        Application.DoEvents();

                    }

                    reader.Close();

                    cn.Close();



                }
            }
            catch (Exception)
            {

            }
            finally
            {
                // Closes a connection left open when an exception interrupts a file.
                cn.Close();
            }

            // Sorting compares the No text; the two-digit padding makes that order match the
            // numbers.
            DataGridView1.Sort(DataGridView1.Columns[0], System.ComponentModel.ListSortDirection.Ascending);

        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            this.Text = "資格級判定　【サンプル団体】";
            DataGridView1.Columns.Add("No", "No");
            DataGridView1.Columns.Add("大会名", "大会名");
            DataGridView1.Columns.Add("Date", "期間");
            DataGridView1.Columns.Add("File", "File");
            DataGridViewColumn column = DataGridView1.Columns["No"];
            column.Width = 30;

            column = DataGridView1.Columns["大会名"];
            column.Width = 330;

            column = DataGridView1.Columns["Date"];
            column.Width = 200;

            column = DataGridView1.Columns["File"];
            // The hidden column holds the full path that btnSelect_Click saves.
            column.Visible = false;

            lblSelectedDirectory.Text = Properties.Settings.Default.ResultFile;
            ChangeData();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // With no row selected this throws, the main screen does not open, and the form
                // stays visible.
                Properties.Settings.Default.ResultDataFileName = DataGridView1.CurrentRow.Cells["File"].Value.ToString();
                Properties.Settings.Default.Save();

                MainForm mainForm = new MainForm();
                mainForm.Show();
                this.Visible = false;
            }
            catch (Exception)
            {

            }
        }
    }
}
