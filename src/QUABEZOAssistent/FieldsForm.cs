/*
 * Builds a small modal input dialog at run time, with one label and one text box per field stacked
 * 28 px apart and OK and Отмена buttons under the last row. Callers show it, check for
 * DialogResult.OK and read the trimmed entries back by index.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QUABEZOAssistent
{
    /// <summary>
    /// A small dialog with a text box for each named field and OK / Отмена buttons.
    /// </summary>
    class FieldsForm : Form
    {
        internal TextBox[] Boxes;
        internal Button ButtonOk;

        public FieldsForm(string title, string[] labels, string[] values)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            // Boxes runs parallel to labels, and values must have at least as many entries, since
            // values[i] fills box i.
            Boxes = new TextBox[labels.Length];
            for (int i = 0; i < labels.Length; i++)
            {
                Controls.Add(new Label { Text = labels[i], Location = new Point(10, 13 + 28 * i), Size = new Size(150, 20) });
                Boxes[i] = new TextBox { Text = values[i], Location = new Point(165, 10 + 28 * i), Size = new Size(250, 20) };
                Controls.Add(Boxes[i]);
            }
            int y = 15 + 28 * labels.Length;
            ButtonOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(254, y), Size = new Size(75, 23) };
            Button cancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel, Location = new Point(340, y), Size = new Size(75, 23) };
            Controls.Add(ButtonOk);
            Controls.Add(cancel);
            // Enter presses OK and Escape presses Отмена. Each button's DialogResult closes the
            // modal dialog with that result.
            AcceptButton = ButtonOk;
            CancelButton = cancel;
            ClientSize = new Size(425, y + 33);
        }

        internal string this[int i] { get { return Boxes[i].Text.Trim(); } }
    }
}
