/*
 * Drives the task manager's windows end to end under xUnit, checking both what the windows show
 * and the rows left in a SQLite test database. RunInApp gives each test its own UI thread, a fresh
 * database copy and an open home window. Helpers open the add/edit window from the menu, fill its
 * controls, click buttons and answer message boxes. Rows and ListedDescriptions then read the
 * outcome back. Controls are found by their designer names, so renaming one in the forms breaks
 * these tests.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MetroFramework.Controls;
using MyTaskManager;
using Xunit;

public class Form1Tests
{
    // Each test runs on an STA thread, as Program.Main's does, against a fresh copy of the shipped
    // database (App.config here names test.db in the test's folder), with the home window open.
    static void RunInApp(Action<Form2> body)
    {
        // An exception on this worker thread would not reach xUnit, so it is kept here and
        // rethrown after Join.
        Exception error = null;
        var thread = new Thread(() =>
        {
            // The copy overwrites test.db, so rows written by an earlier test never leak into the
            // next.
            File.Copy("MyTaskManager.db", "test.db", true);
            var home = new Form2();
            home.Show();
            Pump();
            try
            {
                body(home);
            }
            catch (Exception e)
            {
                error = e;
            }
            // The list is copied first because disposing a form removes it from OpenForms during
            // enumeration; the home window is disposed here too.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
        });
        // The apartment state must be set before Start; setting it on a started thread throws.
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        thread.Join();
        if (error != null)
        {
            // The new exception keeps the original message, with the original as inner exception
            // for its stack trace.
            throw new Exception(error.Message, error);
        }
    }

    /// <summary>
    /// Runs about 400 ms of message processing (20 passes of 20 ms), so shown windows, layout and
    /// posted events settle before the test checks them.
    /// </summary>
    static void Pump()
    {
        for (var i = 0; i < 20; i++)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
    }

    // MessageBox.Show is modal: a timer records the text of each box that opens and closes it.
    static List<string> AnswerMessageBoxes()
    {
        // The returned list fills up later as boxes appear, so callers read it only after the
        // clicks that raise the boxes.
        var texts = new List<string>();
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        // The timer runs on this UI thread and still ticks inside a message box's modal loop. It
        // finds forms by the type name MessageBoxForm and reads their private msgbox_text field,
        // so it depends on how the runtime implements its message box.
        timer.Tick += (sender, e) =>
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.Close();
            }
        };
        timer.Start();
        return texts;
    }

    static T Find<T>(Control form, string name) where T : Control
    {
        // Controls.Find searches nested containers too; Single throws when the name matches no
        // control or more than one.
        return (T)form.Controls.Find(name, true).Single();
    }

    static void Raise(Control control, string method, EventArgs e)
    {
        // Calls a protected On* method by reflection, for controls such as PictureBox and
        // DataGridView that offer no public way to raise the event.
        control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
    }

    static Form1 OpenAddTask(Form2 home)
    {
        ((MenuStrip)home.MainMenuStrip).Items[0].PerformClick();
        // The menu items follow the designer's order, so index 0 is Add Task; the pump lets the
        // new child appear before it is looked up.
        Pump();
        return home.MdiChildren.OfType<Form1>().Single();
    }

    static void Fill(Form1 form, string description, string time, bool appraisal, DateTime date)
    {
        Find<MetroDateTime>(form, "dateTimePicker1").Value = date;
        Find<MetroTextBox>(form, "txtWorkDescription").Text = description;
        Find<MetroTextBox>(form, "txtTimeTaken").Text = time;
        Find<CheckBox>(form, "IsAppraisalPoint").Checked = appraisal;
    }

    static void Execute(string sql)
    {
        // The relative path resolves against the working directory, the same folder RunInApp
        // copied test.db into.
        using (var con = new SQLiteConnection("Data Source=test.db"))
        using (var cmd = new SQLiteCommand(sql, con))
        {
            con.Open();
            cmd.ExecuteNonQuery();
        }
    }

    static List<string> Rows()
    {
        var rows = new List<string>();
        using (var con = new SQLiteConnection("Data Source=test.db"))
        using (var cmd = new SQLiteCommand("SELECT Id, TaskId, WorkDescription, Time, IsAppraisalPoint, Date, IsSync FROM Task ORDER BY Id", con))
        {
            con.Open();
            using (var rdr = cmd.ExecuteReader())
            {
                while (rdr.Read())
                {
                    // Each row becomes its column values joined by "|", e.g. "1|u7_1|Wrote
                    // report|0|1|2026-03-04|0". ToString follows the current culture, so numbers
                    // are formatted by the thread's culture.
                    rows.Add(string.Join("|", Enumerable.Range(0, rdr.FieldCount).Select(i => rdr[i].ToString())));
                }
            }
        }
        return rows;
    }

    static List<string> ListedDescriptions(Form2 home)
    {
        var grid = Find<DataGridView>(home.MdiChildren.OfType<TaskList>().Single(), "dataGridView1");
        // "Description" is the alias the task list's query gives to WorkDescription.
        return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Description"].Value.ToString()).ToList();
    }

    [Fact]
    public void HomeMenuOpensAddTaskAndTaskList()
    {
        RunInApp(home =>
        {
            OpenAddTask(home);
            ((MenuStrip)home.MainMenuStrip).Items[1].PerformClick();
            // Sorting the titles makes the check independent of the order of the MDI children.
            Assert.Equal(new[] { "Add\\Edit Task", "TaskList" }, home.MdiChildren.Select(f => f.Text).OrderBy(t => t));
        });
    }

    [Fact]
    public void SaveAddsTheTaskOpensTheListAndCloses()
    {
        RunInApp(home =>
        {
            Execute("INSERT INTO Users VALUES ('u7', 'Ann', 'ann@example.org')");
            var form = OpenAddTask(home);
            Fill(form, "  Wrote report  ", " ", true, new DateTime(2026, 3, 4));
            var messages = AnswerMessageBoxes();
            Find<MetroButton>(form, "button1").PerformClick();

            Assert.Equal(new[] { "Task added successfully." }, messages);
            // The description is trimmed and the blank time is stored as 0. TaskId joins the user
            // id and the new Id as "u7_1", and IsSync starts at 0.
            Assert.Equal(new[] { "1|u7_1|Wrote report|0|1|2026-03-04|0" }, Rows());
            Assert.True(form.IsDisposed);
            Assert.Equal(new[] { "Wrote report" }, ListedDescriptions(home));
        });
    }

    [Fact]
    public void SaveAndAddKeepsTheWindowForTheNextEntry()
    {
        RunInApp(home =>
        {
            var form = OpenAddTask(home);
            AnswerMessageBoxes();
            Fill(form, "First", "1.5", true, new DateTime(2026, 3, 4));
            Find<MetroButton>(form, "btnSaveAndAdd").PerformClick();

            Assert.Equal("", Find<MetroTextBox>(form, "txtWorkDescription").Text);
            Assert.Equal("", Find<MetroTextBox>(form, "txtTimeTaken").Text);
            Assert.False(Find<CheckBox>(form, "IsAppraisalPoint").Checked);
            Assert.Equal(DateTime.Today, Find<MetroDateTime>(form, "dateTimePicker1").Value.Date);

            Find<MetroTextBox>(form, "txtWorkDescription").Text = "Second";
            Find<MetroButton>(form, "btnSaveAndAdd").PerformClick();
            // With no Users row the TaskId prefix is empty ("_1", "_2"). The second save kept the
            // cleared time and checkbox, so it stored 0, 0 and today's date.
            Assert.Equal(new[] { "1|_1|First|1.5|1|2026-03-04|0", "2|_2|Second|0|0|" + DateTime.Today.ToString("yyyy-MM-dd") + "|0" }, Rows());
            Assert.False(form.IsDisposed);
        });
    }

    [Fact]
    public void BlankDescriptionStopsBothSavesAndTheCloseBoxStillCloses()
    {
        RunInApp(home =>
        {
            var form = OpenAddTask(home);
            Fill(form, "   ", "2", false, DateTime.Today);
            Find<MetroButton>(form, "button1").PerformClick();
            Find<MetroButton>(form, "btnSaveAndAdd").PerformClick();

            // The error text lives on a private ErrorProvider field, read here by reflection.
            var errors = (ErrorProvider)typeof(Form1).GetField("errorProviderTaskDescription", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            Assert.Equal("Work Description should not be left blank!", errors.GetError(Find<MetroTextBox>(form, "txtWorkDescription")));
            Assert.Empty(Rows());
            form.Close();
            Assert.True(form.IsDisposed);
        });
    }

    [Fact]
    public void TimeBoxTakesDigitsBackspaceAndOneDot()
    {
        RunInApp(home =>
        {
            var time = Find<MetroTextBox>(OpenAddTask(home), "txtTimeTaken");
            time.Focus();
            // Traced: "1" and "." are kept and "5" follows. The second "." is refused because a
            // dot is already there, and "a" and "x" are refused as letters. "8" gives "1.58",
            // backspace removes it, and "7" ends at "1.57".
            SendKeys.SendWait("1a.5.x8{BACKSPACE}7");
            Pump();
            Assert.Equal("1.57", time.Text);
        });
    }

    [Fact]
    public void EmptyUserNameShowsTheProfileNoticeAndStillSaves()
    {
        RunInApp(home =>
        {
            Execute("INSERT INTO Users VALUES ('u7', '', 'ann@example.org')");
            var form = OpenAddTask(home);
            Fill(form, "Review", "2", false, new DateTime(2026, 3, 4));
            var messages = AnswerMessageBoxes();
            Find<MetroButton>(form, "button1").PerformClick();

            // An empty user name adds the profile notice before the success message, and the save
            // still goes through.
            Assert.Equal(new[] { "User Profile : Please provide user name and valid email id to get better features of Growth Tracker.", "Task added successfully." }, messages);
            Assert.Equal(new[] { "1|u7_1|Review|2|0|2026-03-04|0" }, Rows());
        });
    }

    [Fact]
    public void TaskListButtonOpensTheListAndCloses()
    {
        RunInApp(home =>
        {
            var form = OpenAddTask(home);
            Find<MetroButton>(form, "btnTaskList").PerformClick();
            Assert.True(form.IsDisposed);
            Assert.Single(home.MdiChildren.OfType<TaskList>());
        });
    }

    [Fact]
    public void HomePictureClosesTheWindow()
    {
        RunInApp(home =>
        {
            var form = OpenAddTask(home);
            // The picture box has no PerformClick, so its click is raised directly.
            Raise(Find<PictureBox>(form, "pictureBox1"), "OnClick", EventArgs.Empty);
            Assert.True(form.IsDisposed);
            Assert.Empty(home.MdiChildren);
        });
    }

    [Fact]
    public void TabbingIntoTheDateOpensItsCalendar()
    {
        RunInApp(home =>
        {
            var form = OpenAddTask(home);
            var date = Find<MetroDateTime>(form, "dateTimePicker1");
            var opened = false;
            date.DropDown += (sender, e) => opened = true;
            Find<MetroTextBox>(form, "txtWorkDescription").Text = "Report";
            Find<MetroTextBox>(form, "txtWorkDescription").Focus();
            Pump();
            // What Shift+Tab does; DoEvents, unlike the program's message loop, passes no Tab on.
            form.SelectNextControl(form.ActiveControl, false, true, true, true);
            Pump();
            Assert.True(opened);
            Assert.Equal(DateTime.Today, date.Value.Date);
        });
    }

    /// <summary>
    /// The stored row has IsSync 1; the edit tests expect a save to reset it to 0.
    /// </summary>
    const string SavedTask = "INSERT INTO Task (TaskId, WorkDescription, Time, IsAppraisalPoint, UserId, Date, IsSync) VALUES ('_1', 'Wrote report', 2.5, 1, '', '2026-03-04', 1)";

    [Fact]
    public void DoubleClickedTaskOpensForEditAndSaveUpdatesIt()
    {
        RunInApp(home =>
        {
            Execute(SavedTask);
            ((MenuStrip)home.MainMenuStrip).Items[1].PerformClick();
            var list = home.MdiChildren.OfType<TaskList>().Single();
            // The arguments are column 1 and row 0, the first data row, so the handler's RowIndex
            // >= 0 check passes.
            Raise(Find<DataGridView>(list, "dataGridView1"), "OnCellDoubleClick", new DataGridViewCellEventArgs(1, 0));
            var form = home.MdiChildren.OfType<Form1>().Single();

            Assert.True(list.IsDisposed);
            Assert.Equal("Wrote report", Find<MetroTextBox>(form, "txtWorkDescription").Text);
            Assert.Equal("2.5", Find<MetroTextBox>(form, "txtTimeTaken").Text);
            Assert.True(Find<CheckBox>(form, "IsAppraisalPoint").Checked);
            Assert.Equal(new DateTime(2026, 3, 4), Find<MetroDateTime>(form, "dateTimePicker1").Value.Date);

            Fill(form, "Wrote report v2", "4", false, new DateTime(2026, 3, 5));
            Find<MetroButton>(form, "button1").PerformClick();
            // Editing keeps Id 1 and TaskId "_1", overwrites the other fields and clears IsSync.
            Assert.Equal(new[] { "1|_1|Wrote report v2|4|0|2026-03-05|0" }, Rows());
            Assert.True(form.IsDisposed);
            Assert.Equal(new[] { "Wrote report v2" }, ListedDescriptions(home));
        });
    }

    [Fact]
    public void SaveAndAddInEditModeUpdatesAndKeepsTheFields()
    {
        RunInApp(home =>
        {
            Execute(SavedTask);
            var form = new Form1(1);
            form.MdiParent = home;
            form.Show();
            Find<MetroTextBox>(form, "txtWorkDescription").Text = "Changed";
            Find<MetroButton>(form, "btnSaveAndAdd").PerformClick();

            Assert.Equal(new[] { "1|_1|Changed|2.5|1|2026-03-04|0" }, Rows());
            Assert.Equal("Changed", Find<MetroTextBox>(form, "txtWorkDescription").Text);
            // In edit mode Save and Add reports through the label rather than a message box, and
            // it leaves the fields filled.
            Assert.Equal("Task Updated successfully.", Find<Label>(form, "lblNotification").Text);
        });
    }

    [Fact]
    public void TimeTakesADotAsTheDecimalMarkInACommaCulture()
    {
        RunInApp(home =>
        {
            // de-DE uses a comma as its decimal mark, so this checks that time is parsed and shown
            // with a dot whatever the culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            Execute(SavedTask);
            var form = OpenAddTask(home);
            AnswerMessageBoxes();
            Fill(form, "Dot only", ".", false, new DateTime(2026, 3, 5));
            Find<MetroButton>(form, "btnSaveAndAdd").PerformClick();
            Fill(form, "Comma culture", "12.5", false, new DateTime(2026, 3, 5));
            Find<MetroButton>(form, "button1").PerformClick();

            form = new Form1(1);
            form.MdiParent = home;
            form.Show();
            Assert.Equal("2.5", Find<MetroTextBox>(form, "txtTimeTaken").Text);
            Find<MetroButton>(form, "btnSaveAndAdd").PerformClick();
            // The culture goes back before Rows, whose ToString would otherwise print 2.5 as
            // "2,5".
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            // Ordered by Id: the edited row stays 2.5, the lone "." saved as 0, and "12.5" saved
            // as 12.5.
            Assert.Equal(new[] { "2.5", "0", "12.5" }, Rows().Select(r => r.Split('|')[3]));
        });
    }

    [Fact]
    public void EditWindowForAMissingOrZeroIdStaysBlank()
    {
        RunInApp(home =>
        {
            Execute(SavedTask);
            // Id 0 and Id 2 (only Id 1 exists) both leave the new window with empty fields.
            foreach (var id in new[] { 0, 2 })
            {
                var form = new Form1(id);
                Assert.Equal("", Find<MetroTextBox>(form, "txtWorkDescription").Text);
                Assert.Equal("", Find<MetroTextBox>(form, "txtTimeTaken").Text);
                Assert.False(Find<CheckBox>(form, "IsAppraisalPoint").Checked);
            }
        });
    }
}
