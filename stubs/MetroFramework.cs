// Stand-in for the MetroFramework control library (MetroModernUI), which no package registry here
// serves. Each control is its plain Windows Forms counterpart with the members Form1.Designer.cs
// sets; the styling members only keep their values.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework
{
    public enum MetroButtonSize { Medium }

    public enum MetroThemeStyle { Light }

    public enum MetroColorStyle { Blue }
}

namespace MetroFramework.Controls
{
    public class MetroPanel : Panel
    {
        public bool HorizontalScrollbarBarColor { get; set; }
        public bool HorizontalScrollbarHighlightOnWheel { get; set; }
        public int HorizontalScrollbarSize { get; set; }
        public bool VerticalScrollbarBarColor { get; set; }
        public bool VerticalScrollbarHighlightOnWheel { get; set; }
        public int VerticalScrollbarSize { get; set; }
    }

    public class MetroButton : Button
    {
        public MetroButtonSize FontSize { get; set; }
        public MetroThemeStyle Theme { get; set; }
        public MetroColorStyle Style { get; set; }

        public bool UseSelectable
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }
    }

    public class MetroLabel : Label
    {
    }

    public class MetroTextBox : TextBox
    {
        public MetroButton CustomButton { get; } = new MetroButton();
        public string PromptText { get; set; }
        public string WaterMark { get; set; }
        public Color WaterMarkColor { get; set; }
        public Font WaterMarkFont { get; set; }

        public bool UseSelectable
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }
    }

    public class MetroDateTime : DateTimePicker
    {
        private bool keyWithoutCode;

        // Like the Windows control, any date text is parsed; "" resets the value to the current
        // date and time. Setting Value, unlike Mono's Text setter, redraws the control.
        public override string Text
        {
            get { return base.Text; }
            set { Value = string.IsNullOrEmpty(value) ? DateTime.Now : DateTime.Parse(value); }
        }

        // Windows raises Enter once the picker has the keyboard focus, so that keys sent from an
        // Enter handler reach it; Mono raises Enter before moving the focus. Taking it here
        // serves a Tab from another control of the window. A click goes on to MouseDown, whose
        // keys reach the picker once it has the focus; while the window is being shown it holds
        // the focus itself, and a calendar opened then stays on screen under Mono.
        protected override void OnEnter(EventArgs e)
        {
            if (MouseButtons == MouseButtons.None && !FindForm().Focused)
            {
                Focus();
            }
            base.OnEnter(e);
        }

        // Alt+Down opens the calendar, as on Windows. Mono's SendKeys delivers "%{DOWN}" as a key
        // with no key code followed by a plain Down; Mono's own picker opens its calendar on F4.
        protected override void OnKeyDown(KeyEventArgs e)
        {
            var opens = e.KeyCode == Keys.Down && (e.Alt || keyWithoutCode);
            keyWithoutCode = e.KeyCode == Keys.None;
            base.OnKeyDown(opens ? new KeyEventArgs(Keys.F4) : e);
        }
    }
}
