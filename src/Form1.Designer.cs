using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MyTaskManager
{
    partial class Form1
    {
        ///// <summary>
        ///// Required designer variable.
        ///// </summary>
        private IContainer components = null;
        

        ///// <summary>
        ///// Clean up any resources being used.
        ///// </summary>
        ///// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnSaveAndAdd = new MetroFramework.Controls.MetroButton();
            this.btnTaskList = new MetroFramework.Controls.MetroButton();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.button1 = new MetroFramework.Controls.MetroButton();
            this.dateTimePicker1 = new MetroFramework.Controls.MetroDateTime();
            this.txtWorkDescription = new MetroFramework.Controls.MetroTextBox();
            this.txtTimeTaken = new MetroFramework.Controls.MetroTextBox();
            this.lblNotification = new System.Windows.Forms.Label();
            this.IsAppraisalPoint = new System.Windows.Forms.CheckBox();
            this.errorProviderTaskDescription = new System.Windows.Forms.ErrorProvider(this.components);
            this.metroPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTaskDescription)).BeginInit();
            this.SuspendLayout();
            // 
            // metroPanel1
            // 
            this.metroPanel1.Controls.Add(this.pictureBox1);
            this.metroPanel1.Controls.Add(this.btnSaveAndAdd);
            this.metroPanel1.Controls.Add(this.btnTaskList);
            this.metroPanel1.Controls.Add(this.metroLabel4);
            this.metroPanel1.Controls.Add(this.metroLabel3);
            this.metroPanel1.Controls.Add(this.metroLabel2);
            this.metroPanel1.Controls.Add(this.metroLabel1);
            this.metroPanel1.Controls.Add(this.button1);
            this.metroPanel1.Controls.Add(this.dateTimePicker1);
            this.metroPanel1.Controls.Add(this.txtWorkDescription);
            this.metroPanel1.Controls.Add(this.txtTimeTaken);
            this.metroPanel1.Controls.Add(this.lblNotification);
            this.metroPanel1.Controls.Add(this.IsAppraisalPoint);
            this.metroPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(0, 0);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(655, 454);
            this.metroPanel1.TabIndex = 11;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::GrowthTracker.Properties.Resources.home___Copy2;
            this.pictureBox1.Location = new System.Drawing.Point(25, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 20;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseHover += new System.EventHandler(this.pictureBox1_MouseHover);
            // 
            // btnSaveAndAdd
            // 
            this.btnSaveAndAdd.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnSaveAndAdd.Location = new System.Drawing.Point(387, 376);
            this.btnSaveAndAdd.Name = "btnSaveAndAdd";
            this.btnSaveAndAdd.Size = new System.Drawing.Size(145, 49);
            this.btnSaveAndAdd.TabIndex = 6;
            this.btnSaveAndAdd.Text = "Save && Add";
            this.btnSaveAndAdd.Theme = MetroFramework.MetroThemeStyle.Light;
            this.btnSaveAndAdd.UseSelectable = true;
            this.btnSaveAndAdd.Click += new System.EventHandler(this.btnSaveAndAdd_Click);
            // 
            // btnTaskList
            // 
            this.btnTaskList.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnTaskList.Location = new System.Drawing.Point(43, 376);
            this.btnTaskList.Name = "btnTaskList";
            this.btnTaskList.Size = new System.Drawing.Size(142, 49);
            this.btnTaskList.TabIndex = 7;
            this.btnTaskList.Text = "Task List";
            this.btnTaskList.Theme = MetroFramework.MetroThemeStyle.Light;
            this.btnTaskList.UseSelectable = true;
            this.btnTaskList.Click += new System.EventHandler(this.btnTaskList_Click);
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.BackColor = System.Drawing.Color.Transparent;
            this.metroLabel4.Location = new System.Drawing.Point(64, 250);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(106, 20);
            this.metroLabel4.TabIndex = 19;
            this.metroLabel4.Text = "Time Taken (hr.)";
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(71, 316);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(99, 20);
            this.metroLabel3.TabIndex = 18;
            this.metroLabel3.Text = "Appraisal Point";
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(73, 117);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(97, 20);
            this.metroLabel2.TabIndex = 17;
            this.metroLabel2.Text = "Description (*)";
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(132, 44);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(38, 20);
            this.metroLabel1.TabIndex = 16;
            this.metroLabel1.Text = "Date";
            // 
            // button1
            // 
            this.button1.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.button1.Location = new System.Drawing.Point(215, 376);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(142, 49);
            this.button1.TabIndex = 5;
            this.button1.Text = "Save";
            this.button1.Theme = MetroFramework.MetroThemeStyle.Light;
            this.button1.UseSelectable = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(215, 44);
            this.dateTimePicker1.MinimumSize = new System.Drawing.Size(0, 30);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(317, 30);
            this.dateTimePicker1.TabIndex = 1;
            this.dateTimePicker1.Enter += new System.EventHandler(this.dateTimePicker1_Enter);
            this.dateTimePicker1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dateTimePicker1_MouseDown);
            // 
            // txtWorkDescription
            // 
            // 
            // 
            // 
            this.txtWorkDescription.CustomButton.Image = null;
            this.txtWorkDescription.CustomButton.Location = new System.Drawing.Point(215, 1);
            this.txtWorkDescription.CustomButton.Name = "";
            this.txtWorkDescription.CustomButton.Size = new System.Drawing.Size(101, 101);
            this.txtWorkDescription.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtWorkDescription.CustomButton.TabIndex = 1;
            this.txtWorkDescription.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtWorkDescription.CustomButton.UseSelectable = true;
            this.txtWorkDescription.CustomButton.Visible = false;
            this.txtWorkDescription.Lines = new string[0];
            this.txtWorkDescription.Location = new System.Drawing.Point(215, 117);
            this.txtWorkDescription.MaxLength = 32767;
            this.txtWorkDescription.Multiline = true;
            this.txtWorkDescription.Name = "txtWorkDescription";
            this.txtWorkDescription.PasswordChar = '\0';
            this.txtWorkDescription.PromptText = "task description";
            this.txtWorkDescription.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtWorkDescription.SelectedText = "";
            this.txtWorkDescription.SelectionLength = 0;
            this.txtWorkDescription.SelectionStart = 0;
            this.txtWorkDescription.ShortcutsEnabled = true;
            this.txtWorkDescription.Size = new System.Drawing.Size(317, 103);
            this.txtWorkDescription.TabIndex = 2;
            this.txtWorkDescription.UseSelectable = true;
            this.txtWorkDescription.WaterMark = "task description";
            this.txtWorkDescription.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtWorkDescription.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtWorkDescription.Validating += new System.ComponentModel.CancelEventHandler(this.txtWorkDescription_Validating);
            // 
            // txtTimeTaken
            // 
            // 
            // 
            // 
            this.txtTimeTaken.CustomButton.Image = null;
            this.txtTimeTaken.CustomButton.Location = new System.Drawing.Point(289, 2);
            this.txtTimeTaken.CustomButton.Name = "";
            this.txtTimeTaken.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txtTimeTaken.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtTimeTaken.CustomButton.TabIndex = 1;
            this.txtTimeTaken.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtTimeTaken.CustomButton.UseSelectable = true;
            this.txtTimeTaken.CustomButton.Visible = false;
            this.txtTimeTaken.Lines = new string[0];
            this.txtTimeTaken.Location = new System.Drawing.Point(215, 250);
            this.txtTimeTaken.MaxLength = 5;
            this.txtTimeTaken.Name = "txtTimeTaken";
            this.txtTimeTaken.PasswordChar = '\0';
            this.txtTimeTaken.PromptText = "time of task";
            this.txtTimeTaken.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTimeTaken.SelectedText = "";
            this.txtTimeTaken.SelectionLength = 0;
            this.txtTimeTaken.SelectionStart = 0;
            this.txtTimeTaken.ShortcutsEnabled = true;
            this.txtTimeTaken.Size = new System.Drawing.Size(317, 30);
            this.txtTimeTaken.TabIndex = 3;
            this.txtTimeTaken.UseSelectable = true;
            this.txtTimeTaken.WaterMark = "time of task";
            this.txtTimeTaken.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtTimeTaken.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtTimeTaken.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTimeTaken_KeyPress);
            // 
            // lblNotification
            // 
            this.lblNotification.AutoSize = true;
            this.lblNotification.Location = new System.Drawing.Point(40, 20);
            this.lblNotification.Name = "lblNotification";
            this.lblNotification.Size = new System.Drawing.Size(0, 17);
            this.lblNotification.TabIndex = 9;
            // 
            // IsAppraisalPoint
            // 
            this.IsAppraisalPoint.AutoSize = true;
            this.IsAppraisalPoint.Location = new System.Drawing.Point(215, 319);
            this.IsAppraisalPoint.Name = "IsAppraisalPoint";
            this.IsAppraisalPoint.Size = new System.Drawing.Size(18, 17);
            this.IsAppraisalPoint.TabIndex = 4;
            this.IsAppraisalPoint.UseVisualStyleBackColor = true;
            // 
            // errorProviderTaskDescription
            // 
            this.errorProviderTaskDescription.ContainerControl = this;
            // 
            // Form1
            // 

            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(655, 454);
            this.Controls.Add(this.metroPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Add\\Edit Task";
            this.metroPanel1.ResumeLayout(false);
            this.metroPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTaskDescription)).EndInit();
            this.ResumeLayout(false);

        }



        #endregion

        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroButton button1;
        private MetroFramework.Controls.MetroDateTime dateTimePicker1;
        private MetroFramework.Controls.MetroTextBox txtTimeTaken;
        private Label lblNotification;
        private CheckBox IsAppraisalPoint;
        private MetroFramework.Controls.MetroTextBox txtWorkDescription;
        private ErrorProvider errorProviderTaskDescription;
        private MetroFramework.Controls.MetroButton btnSaveAndAdd;
        private MetroFramework.Controls.MetroButton btnTaskList;
        private PictureBox pictureBox1;
        public int Id { get; set; }
    }
}
