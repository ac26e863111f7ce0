// Stand-in for the commercial DevComponents DotNetBar control suite, written from the callers in src/, not from the vendor.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat
    {
        Custom
    }

    /// <summary>Settings of the drop-down button; the stand-in only keeps the values.</summary>
    public class InputButtonSettings
    {
        public eShortcut Shortcut { get; set; }
        public bool Visible { get; set; }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    /// <summary>Settings of the pop-up calendar; the stand-in only keeps the values.</summary>
    public class MonthCalendarItem
    {
        private readonly ElementStyle backgroundStyle = new ElementStyle();
        private readonly ElementStyle commandsBackgroundStyle = new ElementStyle();
        private readonly ElementStyle navigationBackgroundStyle = new ElementStyle();

        public ElementStyle BackgroundStyle
        {
            get { return backgroundStyle; }
        }

        public ElementStyle CommandsBackgroundStyle
        {
            get { return commandsBackgroundStyle; }
        }

        public ElementStyle NavigationBackgroundStyle
        {
            get { return navigationBackgroundStyle; }
        }

        public DateTime[] AnnuallyMarkedDates { get; set; }
        public DateTime[] MarkedDates { get; set; }
        public DateTime[] MonthlyMarkedDates { get; set; }
        public DayOfWeek[] WeeklyMarkedDays { get; set; }
        public DateTime DisplayMonth { get; set; }
        public bool ClearButtonVisible { get; set; }
        public bool TodayButtonVisible { get; set; }
    }

    /// <summary>Date and time input; the picked date is the base DateTimePicker's Value.</summary>
    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        private readonly ElementStyle backgroundStyle = new ElementStyle();
        private readonly InputButtonSettings buttonDropDown = new InputButtonSettings();
        private readonly MonthCalendarItem monthCalendar = new MonthCalendarItem();
        private eDateTimePickerFormat format;

        public ElementStyle BackgroundStyle
        {
            get { return backgroundStyle; }
        }

        public InputButtonSettings ButtonDropDown
        {
            get { return buttonDropDown; }
        }

        public MonthCalendarItem MonthCalendar
        {
            get { return monthCalendar; }
        }

        public bool IsPopupCalendarOpen { get; set; }
        public eDotNetBarStyle Style { get; set; }

        /// <summary>
        /// Custom, the only format the callers use, makes the base picker show CustomFormat.
        /// </summary>
        public new eDateTimePickerFormat Format
        {
            get { return format; }
            set
            {
                format = value;
                base.Format = DateTimePickerFormat.Custom;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
