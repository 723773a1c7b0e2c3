/*
 * Lists every stored task in a read-only grid, reading the database again on each load. A
 * double-clicked row hands its hidden Id to an edit window in the same MDI parent, and then this
 * list closes itself.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;

namespace MyTaskManager
{
    public partial class TaskList : Form
    {
        public TaskList()
        {
            InitializeComponent();
        }

        private void TaskList_Load(object sender, EventArgs e)
        {
            var connection = ConfigurationManager.AppSettings.GetValues("DBConnection")[0];
            var assemblyFolder = Path.GetDirectoryName(Application.ExecutablePath);
            // Any DataDirectory token in the configured string is replaced by the executable's
            // folder, so the database path resolves next to the program.
            connection = connection.Replace("DataDirectory", assemblyFolder);

            var tasks = new DataTable();
            // Fill opens and closes the connection itself, and the using blocks dispose both
            // objects afterwards.
            using (SQLiteConnection con = new SQLiteConnection(connection))
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter("SELECT Id, Date, WorkDescription AS Description, Time, IsAppraisalPoint AS 'Appraisal Point' FROM Task", con))
            {
                adapter.Fill(tasks);
            }
            dataGridView1.DataSource = tasks;
            // Id is needed only for the double-click lookup, so it stays in the table but is
            // hidden from view.
            dataGridView1.Columns["Id"].Visible = false;
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click, so header clicks do nothing.
            if (e.RowIndex >= 0)
            {
                Form1 form1 = new Form1(Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["Id"].Value));
                // The edit window joins this list's MDI parent before the list closes.
                form1.MdiParent = MdiParent;
                form1.Show();
                Close();
            }
        }
    }
}
