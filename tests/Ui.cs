using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace QUABEZOAssistent.Tests
{
    /// <summary>
    /// The real main window, shown, with its message boxes answered by the test and recorded.
    /// </summary>
    class Ui : IDisposable
    {
        public Form1 Form;
        public List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.Yes;
        public static readonly string Temp = Path.Combine(Path.GetTempPath(), "kmd-tests-" + Guid.NewGuid().ToString("N"));

        static Ui()
        {
            Directory.CreateDirectory(Temp);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Temp);
        }

        public Ui()
        {
            Form = new Form1();
            Form.ShowMessage = (text, buttons) => { Messages.Add(text); return buttons == MessageBoxButtons.OK ? DialogResult.OK : Answer; };
            Form.Show();
        }

        public T C<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public void Call(string handler, object e)
        {
            typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, new[] { Form, e });
        }

        public void Click(string name)
        {
            object c = typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
            if (c is ToolStripItem) { ((ToolStripItem)c).PerformClick(); }
            else { ((Button)c).PerformClick(); }
        }

        public void Tab(int index)
        {
            C<TabControl>("tabControlMain").SelectedIndex = index;
        }

        public string LastMessage { get { return Messages.LastOrDefault(); } }

        public string[] Column(string grid, int col = 0)
        {
            return C<DataGridView>(grid).Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => Convert.ToString(r.Cells[col].Value)).ToArray();
        }

        public string[] Row(string grid, int row)
        {
            return C<DataGridView>(grid).Rows[row].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray();
        }

        public void Select(string grid, params int[] rows)
        {
            DataGridView g = C<DataGridView>(grid);
            g.CurrentCell = g.Rows[rows[0]].Cells[0];
            g.ClearSelection();
            foreach (int i in rows) { g.Rows[i].Selected = true; }
        }

        /// <summary>
        /// A mouse click or double-click on a cell (row -1: the column header) as Mono delivers it:
        /// the grid's own OnMouseClick or OnMouseDoubleClick at the cell's centre.
        /// </summary>
        public void Mouse(string grid, int col, int row, int clicks)
        {
            DataGridView g = C<DataGridView>(grid);
            System.Drawing.Rectangle r = g.GetCellDisplayRectangle(col, row, false);
            string method = clicks == 2 ? "OnMouseDoubleClick" : "OnMouseClick";
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(g, new object[] { new MouseEventArgs(MouseButtons.Left, clicks, r.X + r.Width / 2, r.Y + r.Height / 2, 0) });
        }

        /// <summary>
        /// Adds a part through the Детали panel: the kind's button, library, section and size.
        /// </summary>
        public void AddDet(string name, string kind = "L", string section = "L50x5", string l = "1000", string b = "", string steel = "C245", string note = "")
        {
            Tab(0);
            if (!C<ToolStripButton>("ButtonAddDet").Checked) { Click("ButtonAddDet"); }
            C<TextBox>("textBoxDetName").Text = name;
            C<ComboBox>("comboBoxTypeSteel").Text = steel;
            RadioButton r = new[] { "radioButtonDet2T", "radioButtonDetShwel", "radioButtonDetEngle", "radioButtonDetT", "radioButtonDetZ", "radioButtonDetRectTube", "radioButtonDetCircTube", "radioButtonDetPrut", "radioButtonDetPalne" }
                .Select(n => C<RadioButton>(n)).First(x => x.Text == kind);
            r.Checked = true;
            ComboBox lib = C<ComboBox>("comboBoxDetProfType"), sech = C<ComboBox>("comboBoxDetSech");
            for (int i = 0; i < lib.Items.Count && !sech.Items.Contains(section); i++) { lib.SelectedIndex = i; }
            sech.SelectedItem = section;
            C<TextBox>("textBoxDetL").Text = l;
            C<TextBox>("textBoxDetH").Text = b;
            C<ComboBox>("comboBoxDetTip").Text = note;
            Click("buttonDetAdd");
        }

        /// <summary>
        /// Adds a mark through the Марки panel: each part as "name:т:н:монт".
        /// </summary>
        public void AddMark(string name, string count, params string[] parts)
        {
            Tab(1);
            if (!C<ToolStripButton>("ButtonAddNewMark").Checked) { Click("ButtonAddNewMark"); }
            C<TextBox>("textBoxMarkName").Text = name;
            C<TextBox>("textBoxCntMark").Text = count;
            DataGridView list = C<DataGridView>("dataGridViewDetList");
            list.Rows.Clear();
            foreach (string part in parts)
            {
                string[] p = part.Split(':');
                Select("dataGridViewDetMark", Array.IndexOf(Column("dataGridViewDetMark"), p[0]));
                Click("buttonAddMarkInList");
                DataGridViewRow row = list.Rows[list.Rows.Count - 1];
                for (int c = 1; c <= 3; c++) { row.Cells[c].Value = int.Parse(p[c]); }
            }
            Click("buttonAddMark");
        }

        /// <summary>
        /// The next dialogs of the program are filled by the test and closed with OK.
        /// </summary>
        public void OnDialog<T>(Action<T> fill) where T : Form
        {
            Form.RunDialog = f =>
            {
                f.Show();
                fill((T)f);
                f.Hide();
                return DialogResult.OK;
            };
        }

        /// <summary>
        /// Creates a fastener set through the set dialog, one line of each given catalogue element.
        /// </summary>
        public void AddSet(string name, params int[] elements)
        {
            OnDialog<MetizSetForm>(f =>
            {
                f.textBoxName.Text = name;
                foreach (int i in elements)
                {
                    f.comboBoxElement.SelectedIndex = i;
                    f.buttonAddLine.PerformClick();
                }
            });
            MetizPane();
            Click("buttonCreateMetiz");
        }

        public void MetizPane()
        {
            Tab(2);
            if (!C<ToolStripButton>("tsbAddMetizToMark").Checked) { Click("tsbAddMetizToMark"); }
        }

        public void AddPage(string name)
        {
            OnDialog<FieldsForm>(f => f.Boxes[0].Text = name);
            Tab(3);
            Click("buttonAddPage");
        }

        /// <summary>
        /// Waits, pumping the window's messages, until the condition holds.
        /// </summary>
        public void Until(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            Assert.True(done());
        }

        /// <summary>
        /// Disposes the window and runs the finalizers of what it left, while nothing else draws:
        /// libgdiplus and fontconfig, under Mono, are not safe against a finalizer that frees a font
        /// as the next test measures text, nor at the test host's exit.
        /// </summary>
        public void Dispose()
        {
            Form.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
