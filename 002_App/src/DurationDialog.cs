using System;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// Asks for a duration in hours, minutes and seconds.
    /// </summary>
    public class DurationDialog : Form
    {
        private NumericUpDown hoursInput = new NumericUpDown();
        private NumericUpDown minutesInput = new NumericUpDown();
        private NumericUpDown secondsInput = new NumericUpDown();

        public DurationDialog()
        {
            Text = AppResources.strLength;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(250, 80);
            hoursInput.Maximum = 999;
            minutesInput.Maximum = secondsInput.Maximum = 59;
            NumericUpDown[] inputs = new NumericUpDown[] { hoursInput, minutesInput, secondsInput };
            for (int i = 0; i < inputs.Length; i++)
            {
                inputs[i].SetBounds(10 + i * 80, 10, 70, 20);
                Controls.Add(inputs[i]);
            }
            AcceptButton = AddButton("OK", DialogResult.OK, 80);
            CancelButton = AddButton(AppResources.strCancel, DialogResult.Cancel, 165);
        }

        public int GetDurationSeconds()
        {
            return (int)(hoursInput.Value * 3600 + minutesInput.Value * 60 + secondsInput.Value);
        }

        private Button AddButton(string text, DialogResult result, int left)
        {
            Button button = new Button();
            button.Text = text;
            button.DialogResult = result;
            button.SetBounds(left, 45, 75, 25);
            Controls.Add(button);
            return button;
        }
    }
}
