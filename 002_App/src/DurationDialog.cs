/*
 * Dialog with three spinners side by side for hours, minutes and seconds; GetDurationSeconds adds
 * them up into one count of seconds.
 */
using System;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// Asks for a duration in hours, minutes and seconds.
    /// </summary>
    public class DurationDialog : SmallInputDialog
    {
        private NumericUpDown hoursInput = new NumericUpDown();
        private NumericUpDown minutesInput = new NumericUpDown();
        private NumericUpDown secondsInput = new NumericUpDown();

        public DurationDialog()
            : base(AppResources.strLength, 250, 80)
        {
            hoursInput.Maximum = 999;
            minutesInput.Maximum = secondsInput.Maximum = 59;
            NumericUpDown[] inputs = new NumericUpDown[] { hoursInput, minutesInput, secondsInput };
            for (int i = 0; i < inputs.Length; i++)
            {
                // The boxes are 70 wide and start 80 apart, at x = 10, 90 and 170.
                inputs[i].SetBounds(10 + i * 80, 10, 70, 20);
                Controls.Add(inputs[i]);
            }
            AddOkCancel();
        }

        public int GetDurationSeconds()
        {
            // Example: 1 h 2 min 3 s gives 3600 + 120 + 3 = 3723; the largest value, 999:59:59,
            // gives 3599999.
            return (int)(hoursInput.Value * 3600 + minutesInput.Value * 60 + secondsInput.Value);
        }
    }
}
