// Stand-in for the DevComponents Editors DateTimeInput control and its MonthCalendarItem
// (outside library that can't be had): a wrapped WinForms DateTimePicker whose check box is LockUpdateChecked.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors.DateTimeAdv
{
    public class DateTimeInput : Control, ISupportInitialize
    {
        private readonly DateTimePicker picker = new DateTimePicker();
        private bool lastChecked = true;

        public DateTimeInput()
        {
            ButtonCustom = new InputButtonSettings("...");
            ButtonCustom2 = new InputButtonSettings("...");
            picker.Dock = DockStyle.Fill;
            Controls.Add(picker);
            Controls.Add(ButtonCustom2.Face);
            Controls.Add(ButtonCustom.Face);
            Size = new Size(200, picker.PreferredHeight);
            picker.ValueChanged += OnPickerValueChanged;
            // Mono's picker toggles its check box without a value change.
            picker.MouseUp += delegate { CheckLockChanged(); };
            picker.KeyUp += delegate { CheckLockChanged(); };
            // Only the first custom button raises an event here. A click on ButtonCustom2 does
            // nothing in this stub, while DotNetBar raises ButtonCustom2Click for it.
            ButtonCustom.Face.Click += delegate { if (ButtonCustomClick != null) ButtonCustomClick(this, EventArgs.Empty); };
        }

        public event EventHandler ValueChanged;
        public event EventHandler LockUpdateChanged;
        public event EventHandler ButtonCustomClick;

        public DateTime Value { get { return picker.Value; } set { picker.Value = value; } }

        public bool LockUpdateChecked
        {
            get { return picker.Checked; }
            set { picker.Checked = value; CheckLockChanged(); }
        }

        public bool ShowCheckBox { get { return picker.ShowCheckBox; } set { picker.ShowCheckBox = value; } }
        public bool ShowUpDown { get { return picker.ShowUpDown; } set { picker.ShowUpDown = value; } }

        public eDateTimePickerFormat Format
        {
            get { return picker.Format == DateTimePickerFormat.Short ? eDateTimePickerFormat.Short : eDateTimePickerFormat.Long; }
            set { picker.Format = value == eDateTimePickerFormat.Short ? DateTimePickerFormat.Short : DateTimePickerFormat.Long; }
        }

        public InputButtonSettings ButtonCustom { get; private set; }
        public InputButtonSettings ButtonCustom2 { get; private set; }
        public InputButtonSettings ButtonClear { get; } = new InputButtonSettings(string.Empty);
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings(string.Empty);
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings(string.Empty);
        public MonthCalendarItem MonthCalendar { get; } = new MonthCalendarItem();
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool AllowEmptyState { get; set; }
        public bool AntiAlias { get; set; }
        public bool AutoAdvance { get; set; }
        public bool AutoSelectDate { get; set; }
        public object CommandParameter { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        private void OnPickerValueChanged(object sender, EventArgs e)
        {
            // The WinForms picker reports a toggled check box as a value change.
            if (!CheckLockChanged() && ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }

        private bool CheckLockChanged()
        {
            if (picker.Checked == lastChecked) return false;
            lastChecked = picker.Checked;
            if (LockUpdateChanged != null) LockUpdateChanged(this, EventArgs.Empty);
            return true;
        }
    }

    /// <summary>The drop-down calendar's settings; the picker's own calendar is shown.</summary>
    public class MonthCalendarItem
    {
        public DateTime[] AnnuallyMarkedDates { get; set; }
        public DateTime[] MarkedDates { get; set; }
        public DateTime[] MonthlyMarkedDates { get; set; }
        public DayOfWeek[] WeeklyMarkedDays { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public string Category { get; set; }
        public bool ClearButtonVisible { get; set; }
        public bool TodayButtonVisible { get; set; }
        public object CommandParameter { get; set; }
        public string[] DayNames { get; set; }
        public string Description { get; set; }
        public DateTime DisplayMonth { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; }
        public object Tag { get; set; }
        public string Text { get; set; }
        public string Tooltip { get; set; }
    }
}
