using System;
using System.Windows.Forms;


namespace Decision_Q_Rank
{
    public partial class MainForm
    {
        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The meet file that Form1 saved when it was chosen.
            lblResultDataFileName.Text = Properties.Settings.Default.ResultDataFileName;
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Form1 is only hidden, so the program ends here.
            Application.Exit();
        }
    }
}
