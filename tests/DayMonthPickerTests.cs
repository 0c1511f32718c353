/*
 * Tests DayMonthPicker through a subclass that records each mode passed to onClickHandler, presses
 * the mouse, clicks menu items by text, and finds the time pickers' menus. From the assertions,
 * Days and Months are strings with a comma before each value, for example ",3,15". A left click on
 * a day notifies mode 1 and on a month mode 2, each menu command notifies 1, and StartDate and
 * EndDate notify 3 and 4. Setting Days or Months directly notifies nothing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using daymonthpickercontrol;
using Xunit;

namespace tests
{
    public class DayMonthPickerTests
    {
        /// <summary>
        /// A picker whose mouse clicks a test can make, through the control's own OnMouseDown.
        /// </summary>
        class TestPicker : DayMonthPicker
        {
            public readonly List<int> Modes = new List<int>();

            public TestPicker()
            {
                // The method group Modes.Add is the handler, so modes are kept in the order they
                // are notified.
                onClickHandler += Modes.Add;
            }

            public void Press(int x, int y, MouseButtons button)
            {
                // Calls the protected OnMouseDown with one click and no wheel delta, so no window
                // or real mouse is needed.
                OnMouseDown(new MouseEventArgs(button, 1, x, y, 0));
            }

            public void ClickMenu(ContextMenuStrip menu, string text)
            {
                // Single throws unless exactly one item has this text, so a renamed menu item
                // fails the test.
                menu.Items.Cast<ToolStripItem>().Single(item => item.Text == text).PerformClick();
            }

            /// <summary>
            /// The menu of the Start Time picker (tab index 2) or the End Time picker (3).
            /// </summary>
            public ContextMenuStrip TimeMenu(int index)
            {
                // Single throws unless exactly one DateTimePicker has this tab index.
                return Controls.OfType<DateTimePicker>().Single(picker => picker.TabIndex == index).ContextMenuStrip;
            }
        }

        /// <summary>
        /// Returns true at the first strongly red pixel (R above 200, G and B below 80) in the
        /// rectangle. The rectangle must lie inside the bitmap, because GetPixel throws outside it.
        /// </summary>
        static bool HasRed(Bitmap bitmap, int left, int top, int width, int height)
        {
            for (int x = left; x < left + width; x++)
                for (int y = top; y < top + height; y++)
                {
                    Color c = bitmap.GetPixel(x, y);
                    if (c.R > 200 && c.G < 80 && c.B < 80)
                        return true;
                }
            return false;
        }

        [Fact]
        public void SelectedCellsAreCircledInRed()
        {
            var picker = new TestPicker();
            picker.Days = "8";
            // The bitmap is the picker's default size, so the first two checks use its default
            // layout.
            var bitmap = new Bitmap(picker.Width, picker.Height);
            picker.DrawToBitmap(bitmap, new Rectangle(0, 0, picker.Width, picker.Height));
            // Day 8 is drawn at (34, 24) and day 9 at (62, 24), each 22 by 16.
            Assert.True(HasRed(bitmap, 32, 22, 26, 20));
            // The window 61 to 87 covers day 9's cell, 62 to 84, so day 9 must have no red while
            // only day 8 is selected.
            Assert.False(HasRed(bitmap, 61, 22, 26, 20));

            picker.ShowDays = false;
            picker.DrawToBitmap(bitmap, new Rectangle(0, 0, picker.Width, picker.Height));
            // With days hidden, the selected day 8 is no longer circled.
            Assert.False(HasRed(bitmap, 32, 22, 26, 20));

            // Made larger after its first paint, the control paints its new area black too.
            picker.Size = new Size(300, 260);
            bitmap = new Bitmap(300, 260);
            using (Graphics graphics = Graphics.FromImage(bitmap))
                graphics.Clear(Color.White);
            picker.DrawToBitmap(bitmap, new Rectangle(0, 0, 300, 260));
            // The bitmap was cleared to white first, so a black pixel at (250, 100) was painted by
            // the control itself.
            Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(250, 100).ToArgb());
        }

        [Fact]
        public void LeftClicksToggleTheDayOrMonthUnderThePointer()
        {
            var picker = new TestPicker();
            // (50, 30) lies inside day 8's cell, 34 to 56 across and 24 to 40 down. The first
            // press adds ",8" and the second removes it.
            picker.Press(50, 30, MouseButtons.Left);
            Assert.Equal(",8", picker.Days);
            picker.Press(50, 30, MouseButtons.Left);
            Assert.Equal("", picker.Days);
            // Jan is the first cell of row 6.
            picker.Press(15, 130, MouseButtons.Left);
            Assert.Equal(",1", picker.Months);
            // Two day toggles notify 1 each, and the month toggle notifies 2.
            Assert.Equal(new[] { 1, 1, 2 }, picker.Modes);
        }

        [Fact]
        public void ClicksOffTheGridOnABlankCellOrWithAnotherButtonChangeNothing()
        {
            var picker = new TestPicker();
            // x 205 is to the right of the grid, and in the next line y 170 is below it.
            picker.Press(205, 30, MouseButtons.Left);
            picker.Press(50, 170, MouseButtons.Left);
            // Cell 48, between Jun and Jul, is blank.
            picker.Press(185, 130, MouseButtons.Left);
            picker.Press(50, 30, MouseButtons.Right);
            // Hidden days and months are blank too.
            picker.ShowDays = false;
            picker.ShowMonths = false;
            picker.Press(50, 30, MouseButtons.Left);
            picker.Press(15, 130, MouseButtons.Left);
            Assert.Equal("", picker.Days);
            Assert.Equal("", picker.Months);
            // None of these presses changed a value or sent a notification.
            Assert.Empty(picker.Modes);
        }

        [Fact]
        public void DaysAndMonthsAreAddedFromACommaList()
        {
            var picker = new TestPicker();
            // The empty entry is skipped and 40, beyond 31, is dropped, giving ",3,15".
            picker.Days = "3,,15,40";
            Assert.Equal(",3,15", picker.Days);
            // Setting adds to the earlier values rather than replacing them. 20 joins 3 and 15,
            // and 0 is dropped.
            picker.Days = "20,0";
            Assert.Equal(",3,15,20", picker.Days);
            // 13 is out of the month range and is dropped.
            picker.Months = "1,7,12,13";
            Assert.Equal(",1,7,12", picker.Months);
            // A non-numeric entry throws FormatException, whether it comes after a valid one or
            // alone.
            Assert.Throws<FormatException>(() => picker.Days = "4,x");
            Assert.Throws<FormatException>(() => picker.Months = "June");
        }

        [Fact]
        public void ContextMenuSelectsAllClearsAllOrSelectsToday()
        {
            var picker = new TestPicker();
            ContextMenuStrip menu = picker.ContextMenuStrip;
            picker.ClickMenu(menu, "Select All Days");
            // Select All Days gives ",1,2,…,31" and leaves Months empty.
            Assert.Equal(string.Concat(Enumerable.Range(1, 31).Select(day => "," + day)), picker.Days);
            Assert.Equal("", picker.Months);
            picker.ClickMenu(menu, "Select All Months");
            Assert.Equal(",1,2,3,4,5,6,7,8,9,10,11,12", picker.Months);
            picker.ClickMenu(menu, "Clear All");
            Assert.Equal("", picker.Days);
            Assert.Equal("", picker.Months);
            picker.Days = "1,2";
            // Select Today replaces the earlier days 1 and 2 with today's day, and sets today's
            // month.
            picker.ClickMenu(menu, "Select Today");
            DateTime today = DateTime.Now;
            Assert.Equal("," + today.Day, picker.Days);
            Assert.Equal("," + today.Month, picker.Months);
            // Four menu clicks give four 1s; setting Days directly above added none.
            Assert.Equal(new[] { 1, 1, 1, 1 }, picker.Modes);
        }

        [Fact]
        public void TimeMenusAndPickersNotifyTheirModes()
        {
            var picker = new TestPicker();
            // Each setter notifies once, giving 3 and then 4.
            picker.StartDate = DateTime.Now.AddHours(-2);
            picker.EndDate = DateTime.Now.AddHours(-2);
            Assert.Equal(new[] { 3, 4 }, picker.Modes);

            picker.Modes.Clear();
            // +1 Minute moves EndDate to about a minute after now; the check accepts 50 to 61
            // seconds ahead.
            picker.ClickMenu(picker.TimeMenu(3), "Set Time to +1 Minute");
            Assert.InRange((picker.EndDate - DateTime.Now).TotalSeconds, 50, 61);
            Assert.Contains(4, picker.Modes);
            // The menu may notify more than once, but every notification must be mode 4.
            Assert.All(picker.Modes, mode => Assert.Equal(4, mode));

            picker.Modes.Clear();
            picker.ClickMenu(picker.TimeMenu(2), "Set Time to Now");
            Assert.InRange((DateTime.Now - picker.StartDate).TotalSeconds, 0, 10);
            Assert.Contains(3, picker.Modes);
            Assert.All(picker.Modes, mode => Assert.Equal(3, mode));
        }

        [Fact]
        public void RemovedHandlersGetNoMoreNotifications()
        {
            var picker = new TestPicker();
            var modes = new List<int>();
            DayMonthPicker.ClickHandler handler = modes.Add;
            picker.onClickHandler += handler;
            picker.SelectToday();
            // After removal, ClearAll and SelectNowPlus(60) no longer reach modes, so it keeps
            // only SelectToday's 1. The picker's own handler still receives them, so Modes has
            // more than one entry.
            picker.onClickHandler -= handler;
            picker.ClearAll();
            picker.SelectNowPlus(60);
            Assert.Equal(new[] { 1 }, modes);
            Assert.NotEmpty(picker.Modes.Skip(1));
        }
    }
}
