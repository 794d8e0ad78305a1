/*
 * Builds a fixed-size dialog in code with a label, a length-limited text box, and OK and Cancel
 * buttons. OK also answers the Enter key and Cancel the Escape key. Only OK's click handler writes
 * to the Form1 passed in, so Cancel or a rejected entry never touches InputValue.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace UI_Elements
{
    /// <summary>
    /// Asks for the drill base value. OK with a number of at least the minimum sets the form's
    /// InputValue; anything else leaves it as it is (Form1 sets it to 0 before).
    /// </summary>
    public class ValueInput : Form
    {
        private Form1 m_Form;
        private float m_Minimum;
        private TextBox m_Value;

        public ValueInput(Form1 form, int maxLength, float minimum)
        {
            m_Form = form;
            m_Minimum = minimum;
            this.Text = "Drill base";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(260, 90);
            Label label = new Label { Location = new Point(10, 12), AutoSize = true,
                Text = "Value (minimum " + minimum.ToString("0.#", CultureInfo.InvariantCulture) + "):" };
            m_Value = new TextBox { Location = new Point(10, 32), Width = 240, MaxLength = maxLength };
            // Because the button carries DialogResult.OK, a modal dialog closes on OK even when
            // OkClick rejects the value.
            Button ok = new Button { Text = "OK", Location = new Point(94, 60), DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", Location = new Point(175, 60), DialogResult = DialogResult.Cancel };
            ok.Click += new EventHandler(OkClick);
            this.Controls.AddRange(new Control[] { label, m_Value, ok, cancel });
            this.AcceptButton = ok;
            this.CancelButton = cancel;
        }

        private void OkClick(object sender, EventArgs e)
        {
            float value;
            // Invariant parsing without thousands separators: with minimum 2, "2" and "2.5" are
            // accepted, while "1.9", "2,5" and "NaN" are rejected (NaN fails the comparison).
            if (float.TryParse(m_Value.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) && value >= m_Minimum)
                m_Form.InputValue = value;
        }
    }
}
