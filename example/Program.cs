/*
 * Shows a DayMonthPicker in a form sized to it and prints one line for each notification. Mode 3
 * adds the start date and mode 4 the end date. Application.Run returns once the form closes.
 */
using System;
using System.Windows.Forms;
using daymonthpickercontrol;

namespace example
{
    /// <summary>
    /// Shows a DayMonthPicker in a window and writes each of its notifications to standard output.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Windows Forms needs the UI thread in a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Form form = new Form();
            form.Text = "DayMonthPicker";
            DayMonthPicker picker = new DayMonthPicker();
            form.ClientSize = picker.Size;
            picker.onClickHandler += delegate(int mode)
            {
                string line = "mode " + mode + " Days " + picker.Days + " Months " + picker.Months;
                if (mode == 3)
                    line += " StartDate " + picker.StartDate.ToLongTimeString();
                // ToLongTimeString prints only the time of day, not the date.
                if (mode == 4)
                    line += " EndDate " + picker.EndDate.ToLongTimeString();
                Console.WriteLine(line);
            };
            form.Controls.Add(picker);
            Application.Run(form);
        }
    }
}
