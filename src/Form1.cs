/*
 * Adds or edits one task row in a SQLite database. The connection string comes from the
 * DBConnection app setting, with the token "DataDirectory" replaced by the executable's folder. Id
 * decides the path: the id constructor loads a row through FillForm and the save buttons then call
 * UpdateTask, while an Id of 0 or less sends them to AddTask, which also stamps the new row's
 * taskId. Each save first runs child validation, which blocks a blank description, and then warns
 * if the user profile lacks a name or email. Save then hands over to TaskList and closes, while
 * Save & Add keeps the form open for another entry.
 */
using System;
using System.Configuration;
using System.Data.SQLite;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace MyTaskManager
{
    public partial class Form1 : Form
    {
        private string currentText;
        /// <summary>
        /// Created on the first hover over the home icon and reused afterwards; it is added to
        /// components, so the designer's Dispose releases it with the form.
        /// </summary>
        private ToolTip tooltip;


        /// <summary>
        /// Leaves Id at 0, so the form opens blank and both save buttons insert a new task.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            BringToFront();
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x0010) // WM_CLOSE
            {
                // Switching validation off before base.WndProc handles the close stops
                // txtWorkDescription_Validating from cancelling the close when the description is
                // blank; set after the base call, it would come too late.
                AutoValidate = AutoValidate.Disable;
            }
            base.WndProc(ref m);
        }

        // Mono's WM_CLOSE runs this whatever AutoValidate says; .NET skips the check when it is
        // Disable.
        public override bool ValidateChildren()
        {
            // Once WM_CLOSE has set AutoValidate to Disable, this returns true without raising any
            // Validating event; otherwise it runs the normal check.
            return AutoValidate == AutoValidate.Disable || base.ValidateChildren();
        }

        public Form1(int id)
        {
            var thread = Thread.CurrentThread;
            // Mono throws for any started thread, even one that is STA already.
            if (thread.GetApartmentState() != ApartmentState.STA)
            {
                thread.SetApartmentState(ApartmentState.STA);
            }

            // This must run before FillForm, which writes into the controls created here.
            InitializeComponent();

            // Stored so that button1_Click and btnSaveAndAdd_Click take the UpdateTask path for
            // this row.
            Id = id;
            FillForm(id);
            BringToFront();
        }

        private void SetBrowser()
        {
            using (var webBrowser1 = new WebBrowser())
            {
                webBrowser1.Navigate("https://www.coupondunia.in/");
                webBrowser1.Location = new Point(89, 424);
                webBrowser1.MinimumSize = new Size(20, 20);
                webBrowser1.Name = "webBrowser1";
                webBrowser1.Url = new Uri("https://www.coupondunia.in/");
                webBrowser1.Size = new Size(530, 127);
                webBrowser1.TabIndex = 20;
            }
        }


        public void FillForm(int id)
        {
            // Ids of 0 or less leave the form blank for a new entry. A failed load leaves the fields
            // empty and shows the error.
            if (id > 0)
            {
                try
                {
                    // Takes the first value of the setting, and Replace changes every
                    // "DataDirectory" in it; for example "Data Source=DataDirectory\tasks.db" with
                    // the program in C:\App becomes "Data Source=C:\App\tasks.db". AddTask,
                    // UpdateTask, GetUserId and IsUserNameAndEmailProvided build their connections
                    // the same way.
                    var connection = ConfigurationManager.AppSettings.GetValues("DBConnection")[0];
                    var assemblyFolder = Path.GetDirectoryName(Application.ExecutablePath);
                    connection = connection.Replace("DataDirectory", assemblyFolder);

                    using (SQLiteConnection con = new SQLiteConnection(connection))
                    {
                        con.Open();
                        string stm = "SELECT * FROM Task WHERE Id = @Id";
                        using (SQLiteCommand cmd = new SQLiteCommand(stm, con))
                        {
                            cmd.Parameters.AddWithValue("@Id", id);
                            using (SQLiteDataReader rdr = cmd.ExecuteReader())
                            {
                                // With no matching row the fields keep their designer values; if
                                // several rows matched, the last one read would win.
                                while (rdr.Read())
                                {
                                    // A SQL NULL arrives as DBNull.Value rather than null, and
                                    // DBNull's ToString gives an empty string, so a NULL
                                    // description still shows as empty text.
                                    txtWorkDescription.Text = rdr["WorkDescription"] == null ? string.Empty : rdr["WorkDescription"].ToString();
                                    // Formatted with the invariant culture so the decimal mark is
                                    // '.', the only separator the KeyPress filter and the TryParse
                                    // calls accept.
                                    txtTimeTaken.Text = rdr["Time"] == null ? string.Empty : Convert.ToString(rdr["Time"], CultureInfo.InvariantCulture);
                                    IsAppraisalPoint.Checked = Convert.ToBoolean(rdr["IsAppraisalPoint"]);
                                    // Dates are written as yyyy-MM-dd by AddTask and UpdateTask,
                                    // and that text is handed back to the picker here.
                                    dateTimePicker1.Text = rdr["Date"].ToString();

                                }
                            }
                        }
                        con.Close();
                    }

                }
                catch (SQLiteException e)
                {
                    MessageBox.Show("There is some issue." + e.Message);
                }
            }
        }


        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void txtTimeTaken_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This accepts digits, backspace, and a '.' only while the text has none yet. With
            // MaxLength 5, "12.5" is accepted but "1.2.5" is not.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && !(e.KeyChar == '.' && !txtTimeTaken.Text.Contains('.')))
            {
                // Marking the key handled drops it before it reaches the text box.
                e.Handled = true;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Raises Validating on the enabled child controls; a blank description cancels it, the
            // result is false and nothing is saved.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                // Only a warning: the save goes ahead after the message is dismissed.
                if (!IsUserNameAndEmailProvided())
                {
                    MessageBox.Show("User Profile : Please provide user name and valid email id to get better features of Growth Tracker.");

                }
                if (Id > 0)
                {
                    UpdateTask();
                    // CheckOpened matches window titles, so if a form titled "TaskList" is already
                    // open, this form stays open and no second list is shown.
                    if (!CheckOpened("TaskList"))
                    {
                        TaskList taskList = new TaskList();
                        taskList.MdiParent = MdiParent;
                        taskList.Show();
                        Close();
                    }
                }
                else
                {
                    // The time box takes a '.' as the decimal mark whatever the culture; a blank
                    // field, or a lone '.', is saved as 0.
                    var timeTaken = decimal.TryParse(txtTimeTaken.Text.Trim(), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out var time) ? time : 0;

                    AddTask(txtWorkDescription.Text.Trim(), timeTaken, Convert.ToInt32(IsAppraisalPoint.Checked));
                    if (!CheckOpened("TaskList"))
                    {
                        TaskList taskList = new TaskList();
                        taskList.MdiParent = MdiParent;
                        taskList.Show();
                        Close();
                    }

                }

            }
        }
        /// <summary>
        /// Inserts the row, then on the same connection reads its new rowid and writes taskId as
        /// userid + "_" + rowid; for example user "u7" and row 42 give "u7_42". The date comes from
        /// the picker, not a parameter. Returns the insert's affected count, or -1 if a SQLite
        /// error was caught.
        /// </summary>
        public int AddTask(string workDescription, decimal timeTaken, int isAppraisalPoint)
        {
            var connection = ConfigurationManager.AppSettings.GetValues("DBConnection")[0];
            var assemblyFolder = Path.GetDirectoryName(Application.ExecutablePath);
            connection = connection.Replace("DataDirectory", assemblyFolder);


            int numberOfRecordsAffected = -1;

            // Fetched before the connection opens; GetUserId opens a connection of its own.
            var userid = GetUserId();
            using (SQLiteConnection conn = new SQLiteConnection(connection))
            {
                conn.Open();
                using (SQLiteCommand cmd = new SQLiteCommand(conn))
                {
                    cmd.CommandText = "INSERT INTO Task(WorkDescription,Time,IsAppraisalPoint,UserId,Date) VALUES (@WorkDescription,@Time,@IsAppraisalPoint,@UserId,@Date)";
                    cmd.Prepare();
                    cmd.Parameters.AddWithValue("@WorkDescription", workDescription);
                    cmd.Parameters.AddWithValue("@Time", timeTaken);
                    cmd.Parameters.AddWithValue("@IsAppraisalPoint", isAppraisalPoint);
                    cmd.Parameters.AddWithValue("@UserId", GetUserId());
                    // Stored as text such as 2024-03-05, the form FillForm reads back into the
                    // picker.
                    cmd.Parameters.AddWithValue("@Date", dateTimePicker1.Value.ToString("yyyy-MM-dd"));

                    try
                    {
                        numberOfRecordsAffected = cmd.ExecuteNonQuery();

                        //Find last Insert Id here and set taskId
                        cmd.CommandText = "SELECT last_insert_rowid()";
                        cmd.Prepare();
                        var lastId = Convert.ToInt32(cmd.ExecuteScalar());
                        cmd.CommandText = "update Task set taskId = @taskId where id = @lastId";
                        cmd.Prepare();
                        // The insert's parameters are still in the collection; these two are added
                        // alongside them for the update.
                        cmd.Parameters.AddWithValue("@taskId", userid + "_" + lastId);
                        cmd.Parameters.AddWithValue("@lastId", lastId);
                        cmd.ExecuteNonQuery();

                        MessageBox.Show("Task added successfully.");


                    }
                    catch (SQLiteException e)
                    {
                        MessageBox.Show("There is some issue." + e.Message);
                    }
                }
                conn.Close();
            }
            return numberOfRecordsAffected;
        }

        /// <summary>
        /// Starts from true and turns false only when a Users row for the current user has an empty
        /// or NULL UserName or EmailId. No matching row, or a SQLite error, leaves it true, so no
        /// warning is shown.
        /// </summary>
        private bool IsUserNameAndEmailProvided()
        {
            bool isProvided = true;
            try
            {
                var connection = ConfigurationManager.AppSettings.GetValues("DBConnection")[0];
                var assemblyFolder = Path.GetDirectoryName(Application.ExecutablePath);
                connection = connection.Replace("DataDirectory", assemblyFolder);

                using (SQLiteConnection con = new SQLiteConnection(connection))
                {
                    con.Open();
                    string stm = "SELECT * FROM Users  where userid = @UserId";
                    using (SQLiteCommand cmd = new SQLiteCommand(stm, con))
                    {
                        cmd.Parameters.AddWithValue("@UserId", GetUserId());
                        using (SQLiteDataReader rdr = cmd.ExecuteReader())
                        {
                            while (rdr.Read())
                            {
                                if (string.IsNullOrEmpty(rdr["UserName"].ToString()) || string.IsNullOrEmpty(rdr["EmailId"].ToString()))
                                {
                                    isProvided = false;
                                }
                            }
                        }
                    }
                    con.Close();
                }

            }
            catch (SQLiteException)
            {
            }
            return isProvided;
        }

        /// <summary>
        /// Reads every Users row and keeps the UserId of the last one read. An empty table or a
        /// caught SQLite error returns an empty string.
        /// </summary>
        private string GetUserId()
        {
            string userid = string.Empty;
            try
            {
                var connection = ConfigurationManager.AppSettings.GetValues("DBConnection")[0];
                var assemblyFolder = Path.GetDirectoryName(Application.ExecutablePath);
                connection = connection.Replace("DataDirectory", assemblyFolder);

                using (SQLiteConnection con = new SQLiteConnection(connection))
                {
                    con.Open();
                    string stm = "SELECT * FROM Users  ";
                    using (SQLiteCommand cmd = new SQLiteCommand(stm, con))
                    {
                        using (SQLiteDataReader rdr = cmd.ExecuteReader())
                        {
                            while (rdr.Read())
                            {
                                userid = rdr["UserId"].ToString();
                            }
                        }
                    }
                    con.Close();
                }

            }
            catch (SQLiteException)
            {
            }

            return userid;
        }

        /// <summary>
        /// Writes the current field values to row Id and sets IsSync back to 0. Unlike AddTask, the
        /// description is saved untrimmed and the result goes to lblNotification rather than a
        /// message box. Returns the number of rows changed (0 if no row has that Id), or -1 after a
        /// SQLite error.
        /// </summary>
        public int UpdateTask()
        {
            var connection = ConfigurationManager.AppSettings.GetValues("DBConnection")[0];
            var assemblyFolder = Path.GetDirectoryName(Application.ExecutablePath);
            connection = connection.Replace("DataDirectory", assemblyFolder);

            int numberOfRecordsAffected = -1;
            using (SQLiteConnection conn = new SQLiteConnection(connection))
            {
                conn.Open();
                using (SQLiteCommand cmd = new SQLiteCommand(conn))
                {
                    cmd.CommandText = "UPDATE Task SET WorkDescription = @W, Time = @T, IsAppraisalPoint = @AP , Date =@D ,IsSync =0 WHERE Id = @I";
                    cmd.Prepare();
                    cmd.Parameters.AddWithValue("@W", txtWorkDescription.Text);
                    // Parsed the same way as on insert: "" or "." becomes 0, and "2.5" becomes 2.5
                    // in any culture.
                    cmd.Parameters.AddWithValue("@T", decimal.TryParse(txtTimeTaken.Text.Trim(), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out var time) ? time : 0);
                    cmd.Parameters.AddWithValue("@AP", Convert.ToInt32(IsAppraisalPoint.Checked));
                    cmd.Parameters.AddWithValue("@D", dateTimePicker1.Value.ToString("yyyy-MM-dd"));
                    cmd.Parameters.AddWithValue("@I", Id);

                    try
                    {
                        numberOfRecordsAffected = cmd.ExecuteNonQuery();
                        lblNotification.Text = "Task Updated successfully.";
                    }
                    catch (SQLiteException)
                    {
                        lblNotification.Text = "There is some issue.";
                    }
                }
                conn.Close();
            }
            return numberOfRecordsAffected;
        }


        private void btnTaskList_Click(object sender, EventArgs e)
        {
            if (!CheckOpened("TaskList"))
            {
                TaskList taskList = new TaskList();
                taskList.MdiParent = MdiParent;
                taskList.Show();
                Close();
            }
        }

        /// <summary>
        /// Compares each open form's Text, its title, not its Name, and returns on the first match.
        /// </summary>
        static bool CheckOpened(string name)
        {
            foreach (Form frm in Application.OpenForms)
            {
                //iterate through
                if (frm.Text == name)
                {
                    return true;
                }
            }
            return false;
        }

        private void txtTimeTaken_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtWorkDescription_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtWorkDescription.Text))
            {
                e.Cancel = true;
                // Keeps the caret in the box so the user can correct it straight away.
                txtWorkDescription.Focus();
                errorProviderTaskDescription.SetError(txtWorkDescription, "Work Description should not be left blank!");
            }
            else
            {
                e.Cancel = false;
                // An empty message clears the error icon left by an earlier failed check.
                errorProviderTaskDescription.SetError(txtWorkDescription, "");
            }

        }

        /// <summary>
        /// After an edit the fields and Id stay as they are, so another click updates the same row
        /// again. After an insert the fields are cleared, so the next click inserts a new task.
        /// </summary>
        private void btnSaveAndAdd_Click(object sender, EventArgs e)
        {
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (!IsUserNameAndEmailProvided())
                {
                    MessageBox.Show(
                        "User Profile : Please provide user name and valid email id to get better features of application.");
                }
                if (Id > 0)
                {
                    UpdateTask();
                }
                else
                {
                    var timeTaken = decimal.TryParse(txtTimeTaken.Text.Trim(), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out var time) ? time : 0;
                    AddTask(txtWorkDescription.Text.Trim(), timeTaken, Convert.ToInt32(IsAppraisalPoint.Checked));
                    // Resetting Id to 0 keeps the next click on the insert path.
                    Id = 0;
                    txtWorkDescription.Text = string.Empty;
                    txtTimeTaken.Text = string.Empty;
                    IsAppraisalPoint.Checked = false;
                    dateTimePicker1.Text = string.Empty;
                }
            }
        }

        private void dateTimePicker1_MouseDown(object sender, MouseEventArgs e)
        {
            // "%{DOWN}" is Alt+Down, which drops the calendar open. The same keystroke is sent
            // when the picker is clicked and when it gains focus.
            SendKeys.SendWait("%{DOWN}");
        }

        private void dateTimePicker1_Enter(object sender, EventArgs e)
        {
            SendKeys.SendWait("%{DOWN}");
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            foreach (Form frm in Application.OpenForms)
            {
                // Matches Name, not the window title that CheckOpened compares. Only the first
                // form with that name is raised, and this form closes whether or not one is found.
                if (frm.Name == "Form2")
                {
                    frm.BringToFront();
                    break;
                }
            }
           this.Close();
        }

        private void pictureBox1_MouseHover(object sender, EventArgs e)
        {
            // Created only on the first hover; later hovers reuse it and reset the same text.
            if (tooltip == null)
            {
                tooltip = new ToolTip(components);
            }
            // Windows shows the tip while the top-level window is active; Mono asks that of this
            // form, which as an MDI child never is the active form.
            tooltip.ShowAlways = true;
            tooltip.SetToolTip(pictureBox1, "Home");
        }
    }
}
