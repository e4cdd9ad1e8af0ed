/*
 * Builds a modal dialog for editing a named fastener set. The constructor lays out the controls,
 * fills the element list from the catalogue it is given, and copies the lines of an existing set
 * into the list box. Picking an element refills the thread and version lists from that catalogue
 * entry. Add appends a MetizLine built from the current combo texts and the count, and Remove
 * deletes the selected entry. Once the dialog closes, the caller reads SetName and Lines; the form
 * itself never checks the name or whether any lines exist.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Classes;

namespace QUABEZOAssistent
{
    /// <summary>
    /// The dialog of a fastener set: its name and its lines, each an element of the catalogue with
    /// its thread, version and count.
    /// </summary>
    class MetizSetForm : Form
    {
        internal TextBox textBoxName = new TextBox();
        internal ComboBox comboBoxElement = new ComboBox();
        internal ComboBox comboBoxThread = new ComboBox();
        internal ComboBox comboBoxVersion = new ComboBox();
        internal NumericUpDown numericCount = new NumericUpDown();
        internal Button buttonAddLine = new Button();
        internal Button buttonRemoveLine = new Button();
        internal ListBox listBoxLines = new ListBox();
        internal Button ButtonOk = new Button();
        /// <summary>
        /// Kept by reference and aligned by index with comboBoxElement items, because the
        /// constructor adds items in catalogue order and the selection handler indexes the
        /// catalogue with SelectedIndex.
        /// </summary>
        private List<NodeElementData> catalogue;

        public MetizSetForm(List<NodeElementData> _catalogue, MetizSet set)
        {
            catalogue = _catalogue;
            // A null set means a new set is being created; an existing set only changes the title
            // here and is read further down.
            Text = set == null ? "Новый набор метизов" : "Набор метизов";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            ClientSize = new Size(560, 330);
            Controls.Add(new Label { Text = "Набор", Location = new Point(10, 13), AutoSize = true });
            textBoxName.SetBounds(90, 10, 200, 20);
            Controls.Add(new Label { Text = "Элемент", Location = new Point(10, 43), AutoSize = true });
            comboBoxElement.SetBounds(90, 40, 460, 21);
            Controls.Add(new Label { Text = "Резьба", Location = new Point(10, 73), AutoSize = true });
            comboBoxThread.SetBounds(90, 70, 80, 21);
            Controls.Add(new Label { Text = "Исполнение", Location = new Point(180, 73), AutoSize = true });
            comboBoxVersion.SetBounds(260, 70, 80, 21);
            Controls.Add(new Label { Text = "Кол.", Location = new Point(350, 73), AutoSize = true });
            numericCount.SetBounds(385, 70, 60, 20);
            // The range 1..1000 means a line added through this form never has a zero or negative
            // count.
            numericCount.Minimum = 1;
            numericCount.Maximum = 1000;
            buttonAddLine.Text = "Добавить";
            buttonAddLine.SetBounds(455, 68, 95, 23);
            listBoxLines.SetBounds(10, 100, 540, 180);
            buttonRemoveLine.Text = "Удалить строку";
            buttonRemoveLine.SetBounds(10, 295, 110, 23);
            ButtonOk.Text = "OK";
            ButtonOk.DialogResult = DialogResult.OK;
            ButtonOk.SetBounds(394, 295, 75, 23);
            Button cancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel };
            cancel.SetBounds(475, 295, 75, 23);
            // DropDownList makes each combo's Text either one of its items or empty, so the texts
            // copied into a line always come from the catalogue.
            comboBoxElement.DropDownStyle = comboBoxThread.DropDownStyle = comboBoxVersion.DropDownStyle = ComboBoxStyle.DropDownList;
            Controls.AddRange(new Control[] { textBoxName, comboBoxElement, comboBoxThread, comboBoxVersion, numericCount, buttonAddLine, listBoxLines, buttonRemoveLine, ButtonOk, cancel });
            // Escape closes the dialog with Cancel; OK closes it through ButtonOk's DialogResult,
            // without any handler.
            CancelButton = cancel;

            foreach (NodeElementData el in catalogue) { comboBoxElement.Items.Add(ElementName(el)); }
            // The handler is attached before the first element is selected below, so that
            // selection already fills the thread and version lists; in the opposite order they
            // would stay empty until the user changed the element.
            comboBoxElement.SelectedIndexChanged += comboBoxElement_SelectedIndexChanged;
            buttonAddLine.Click += buttonAddLine_Click;
            buttonRemoveLine.Click += buttonRemoveLine_Click;
            // With an empty catalogue nothing is selected, and the Add handler then returns early.
            if (comboBoxElement.Items.Count > 0) { comboBoxElement.SelectedIndex = 0; }
            if (set != null)
            {
                textBoxName.Text = set.Name;
                // Each line is copied into a new MetizLine, and only the list box changes
                // afterwards, so the caller's set.Lines is untouched. The ListBox shows each entry
                // through its ToString.
                foreach (MetizLine line in set.Lines) { listBoxLines.Items.Add(new MetizLine(line.Element, line.Thread, line.Version, line.Count)); }
            }
        }

        /// <summary>
        /// Joins the first description and the GOST with a space, or uses the GOST alone when there
        /// are no descriptions; descriptions {"Болт"} and GOST G give "Болт G". This text is both
        /// the combo item and, through comboBoxElement.Text, the Element stored in a line.
        /// </summary>
        internal static string ElementName(NodeElementData el)
        {
            return (el.Descriptions.Count > 0 ? el.Descriptions[0] + " " : "") + el.GOST;
        }

        /// <summary>
        /// Trimmed, so a name of spaces only comes back as an empty string.
        /// </summary>
        internal string SetName { get { return textBoxName.Text.Trim(); } }

        /// <summary>
        /// Each get builds a new list of the same MetizLine objects, in list-box order.
        /// </summary>
        internal List<MetizLine> Lines
        {
            get
            {
                List<MetizLine> lines = new List<MetizLine>();
                foreach (MetizLine line in listBoxLines.Items) { lines.Add(line); }
                return lines;
            }
        }

        private void comboBoxElement_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            NodeElementData el = catalogue[comboBoxElement.SelectedIndex];
            comboBoxThread.Items.Clear();
            comboBoxThread.Items.AddRange(el.ThreadM.ToArray());
            comboBoxVersion.Items.Clear();
            comboBoxVersion.Items.AddRange(el.Performance.ToArray());
            // The first thread and version are preselected. An entry with none leaves that combo
            // empty, and a line added then gets an empty string for it.
            if (comboBoxThread.Items.Count > 0) { comboBoxThread.SelectedIndex = 0; }
            if (comboBoxVersion.Items.Count > 0) { comboBoxVersion.SelectedIndex = 0; }
        }

        private void buttonAddLine_Click(object sender, System.EventArgs e)
        {
            // No selected element happens only with an empty catalogue. A line stores display
            // texts, not the catalogue object, and identical lines may be added more than once.
            if (comboBoxElement.SelectedIndex < 0) { return; }
            listBoxLines.Items.Add(new MetizLine(comboBoxElement.Text, comboBoxThread.Text, comboBoxVersion.Text, (int)numericCount.Value));
        }

        private void buttonRemoveLine_Click(object sender, System.EventArgs e)
        {
            // With nothing selected the click does nothing.
            if (listBoxLines.SelectedIndex >= 0) { listBoxLines.Items.RemoveAt(listBoxLines.SelectedIndex); }
        }
    }
}
