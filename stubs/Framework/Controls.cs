// Stand-in for the host framework's form controls (Duzon.Common.Controls) and its free-form
// helper (dzCGFuncSV). Designer settings with no effect here are plain fields.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Duzon.Common.Controls
{
    public enum ClipModes { IncludeLiterals }
    public enum SpecialCultureValues { None }

    public class PanelExt : Panel { }

    public class LabelExt : Label
    {
        public bool Resizeble;
    }

    public class TextBoxExt : TextBox
    {
        public Color BorderColor;
        public bool SelectedAllEnabled, UseKeyEnter, UseKeyF3;
    }

    /// <summary>A flat button that draws its own caption, which fits the page's 19 pixel high buttons.</summary>
    public class RoundedButton : Button
    {
        public RoundedButton(IContainer container)
        {
            container.Add(this);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>A date box: shows yyyy/MM/dd; Text is yyyyMMdd, or "" when it holds no date.</summary>
    public class DatePicker : TextBox, ISupportInitialize
    {
        public string Mask;
        public Color CalendarBackColor, DayColor, FriDayColor, MaskBackColor, SelectedDayColor, SunDayColor, TitleBackColor, TitleForeColor, ToDayColor, TrailingForeColor;
        public DateTime MaxDate, MinDate;
        public char PaddingCharacter, PassivePromptCharacter, PromptCharacter;
        public bool ShowToDay, ShowTodayCircle, ShowUpDown, UseKeyF3;

        /// <summary>Takes yyyyMMdd, or a date as Convert.ToString writes a DateTime.</summary>
        public override string Text
        {
            get
            {
                DateTime date;
                return DateTime.TryParseExact(base.Text.Replace("/", ""), "yyyyMMdd", null, DateTimeStyles.None, out date) ? date.ToString("yyyyMMdd") : "";
            }
            set
            {
                DateTime date;
                bool isDate = DateTime.TryParseExact(value, "yyyyMMdd", null, DateTimeStyles.None, out date) || DateTime.TryParse(value, out date);
                base.Text = isDate ? date.ToString("yyyy/MM/dd") : "";
            }
        }

        /// <summary>The date; an empty box reads, and default(DateTime) writes, DateTime.MinValue.</summary>
        public DateTime Value
        {
            get { return Text == "" ? DateTime.MinValue : DateTime.ParseExact(Text, "yyyyMMdd", null); }
            set { Text = value == default(DateTime) ? "" : value.ToString("yyyyMMdd"); }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A text box that shows the digits of its Text through Mask, where each # takes one digit.</summary>
    public class MaskedEditBox : TextBox, ISupportInitialize
    {
        public string Mask;
        public bool AllowPrompt, UseKeyEnter, UseKeyF3, UseLocaleDefault, UseUserOverride;
        public ClipModes ClipMode;
        public CultureInfo Culture;
        public char DateSeparator;
        public decimal MinValue;
        public int PaddingCharacterInt, PassivePromptCharacterInt, PromptCharacterInt;
        public SpecialCultureValues SpecialCultureValue;

        public override string Text
        {
            get { return base.Text; }
            set
            {
                string digits = new string((value ?? "").Where(char.IsDigit).ToArray());
                string shown = "";
                int next = 0;
                foreach (char place in Mask ?? "")
                {
                    if (next == digits.Length) break;
                    shown += place == '#' ? digits[next++] : place;
                }
                base.Text = shown;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace dzCGFuncSV
{
    public static class cZedFn
    {
        /// <summary>Locks or unlocks the controls bound to columns (through Tag) under the panel.</summary>
        public static void LockFreeForm(Control panel, bool isLock, bool option)
        {
            foreach (Control control in panel.Controls)
            {
                if (control.Tag != null) control.Enabled = !isLock;
                else LockFreeForm(control, isLock, option);
            }
        }
    }
}
