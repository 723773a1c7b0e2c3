/*
 * Home MDI container: each menu click creates a new child window, parents it to this form so it
 * opens inside the main area, and shows it.
 */
using System;
using System.Windows.Forms;

namespace MyTaskManager
{
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }

        private void addTaskToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form1 form1 = new Form1();
            form1.MdiParent = this;
            form1.Show();
        }

        private void taskListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TaskList taskList = new TaskList();
            taskList.MdiParent = this;
            taskList.Show();
        }
    }
}
