/*
 * Main window: it keeps the project's parts, marks, fastener sets and sheets in lists, edits them
 * on its tabs, and writes them to an XML project file and a DXF drawing. Most edits end in
 * Changed, which flags unsaved changes and calls RefreshAll. RefreshAll first recomputes each mark
 * from the parts with Mark.Calc and then refills every grid, so shown and exported masses come
 * from the last refresh. Marks reach parts, and fastener entries reach sets, by name only, so
 * renames are pushed into the marks and removals skip what a mark still uses. Grid rows carry
 * their item in Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using Classes;

namespace QUABEZOAssistent
{
    partial class Form1 : Form
    {
        /// <summary>
        /// Every message box, modal dialog and file dialog goes through these delegates. Message,
        /// Confirm and AskSaveChanges read the user's answer from ShowMessage, so replacing a
        /// delegate changes every such call.
        /// </summary>
        internal Func<string, MessageBoxButtons, DialogResult> ShowMessage = (text, buttons) => MessageBox.Show(text, "КМД Ассистент", buttons);
        internal Func<Form, DialogResult> RunDialog = f => f.ShowDialog();
        internal Func<CommonDialog, DialogResult> RunFileDialog = d => d.ShowDialog();

        /// <summary>
        /// The open project: its name and path, the object passport, and the lists of parts, marks,
        /// fastener sets and sheets. Marks find their parts and sets by name in these lists.
        /// </summary>
        internal QUABEZOProject project = new QUABEZOProject();
        internal PasportObject pasport = new PasportObject();
        internal List<Detail> dets = new List<Detail>();
        internal List<Mark> marks = new List<Mark>();
        internal List<MetizSet> sets = new List<MetizSet>();
        internal List<PageMarks> pages = new List<PageMarks>();
        /// <summary>
        /// prokat is the rolled-steel library and metizData the fastener catalogue. Both are read
        /// at start-up from the Data folder and stay empty when reading fails.
        /// </summary>
        internal List<Prokat> prokat = new List<Prokat>();
        internal List<NodeElementData> metizData = new List<NodeElementData>();
        /// <summary>
        /// At most RecentMax paths, newest first, kept in the settings file.
        /// </summary>
        internal List<string> recentFiles = new List<string>();
        /// <summary>
        /// modified is set by Changed and by fastener cell edits, and cleared by save, open and
        /// new. ghost makes the window fade to ghostOpacity when the pointer leaves it. weldShare
        /// is the weld-metal percent passed to Mark.Calc.
        /// </summary>
        internal bool modified, ghost;
        internal double ghostOpacity = 0.5, weldShare = 1;
        /// <summary>
        /// Null when no part filter is on; otherwise only parts it accepts appear in the parts
        /// grid.
        /// </summary>
        private Func<Detail, bool> detFilter;
        /// <summary>
        /// True while code refills a grid or the sheet list. The selection and validation handlers
        /// then return at once, so a refill neither reloads the edit panels nor raises validation
        /// messages.
        /// </summary>
        private bool filling;

        const string ProjectFilter = "Проект КМД (*.kmd)|*.kmd|Все файлы (*.*)|*.*";
        const int RecentMax = 5;

        public Form1()
        {
            InitializeComponent();
            // Typed columns make the grids parse the т, н and монт. cells and the Count and
            // PackSize cells into int or double. A non-number then raises DataError instead of
            // being stored as text.
            T.ValueType = N.ValueType = Mont.ValueType = typeof(int);
            Count.ValueType = typeof(int);
            PackSize.ValueType = typeof(double);
            // These grids are view only. The mark's part list and the mark-fastener grid stay
            // editable.
            foreach (DataGridView grid in new[] { dataGridViewDet, dataGridViewDetMark, dataGridViewMarks, dataGridViewMetizList, dataGridViewMarksToMetiz, dataGridViewDataPages, dataGridViewLAddMark }) { grid.ReadOnly = true; }
            // Edits in the mark-fastener grid are written straight back to the MarkMetiz behind
            // the row.
            dataGridViewMetizMark.CellValueChanged += dataGridViewMetizMark_CellValueChanged;
            // Mono raises no ColumnHeaderMouseDoubleClick (a header double-click comes as the grid's MouseDoubleClick)
            // and no RowValidating (a cell's edit is validated as it is committed, on leaving the cell or the row).
            dataGridViewDet.MouseDoubleClick += (s, e) => HeaderDoubleClick(dataGridViewDet, e, dataGridViewDet_ColumnHeaderMouseDoubleClick);
            dataGridViewMarks.MouseDoubleClick += (s, e) => HeaderDoubleClick(dataGridViewMarks, e, dataGridViewMarks_ColumnHeaderMouseDoubleClick);
            dataGridViewDetList.CellValidating += dataGridViewDetList_CellValidating;
            // Mono lays a ToolStripTextBox out 0 px wide whatever its Size; a minimum width keeps the designer's 70 px.
            foreach (ToolStripTextBox box in new[] { TextBoxFindeDet, TextBoxFindeMark, toolStripTextBoxFindeMetiz, textBoxLFindeMark }) { box.TextBox.MinimumSize = new System.Drawing.Size(70, 0); }
        }

        /// <summary>
        /// Path of a data file in the Data folder under the program's base directory.
        /// </summary>
        internal static string DataPath(string file)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", file);
        }

        /// <summary>
        /// Per-user settings file in a QUABEZOAssistent folder under the roaming application data
        /// folder.
        /// </summary>
        internal static string SettingsPath
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "QUABEZOAssistent", "settings.txt"); }
        }

        // ---------------------------------------------------------------- common

        private void Message(string text)
        {
            ShowMessage(text, MessageBoxButtons.OK);
        }

        private bool Confirm(string text)
        {
            return ShowMessage(text, MessageBoxButtons.YesNo) == DialogResult.Yes;
        }

        /// <summary>
        /// Accepts a comma or a dot as the decimal sign by turning commas into dots and parsing
        /// invariantly. "12,5" and "12.5" both give 12.5, while "1,000.5" becomes "1.000.5" and
        /// fails. Signs and exponents are allowed.
        /// </summary>
        internal static bool TryNumber(string text, out double value)
        {
            return double.TryParse(text.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>
        /// Compares names in natural order: runs of digits by their value, so "2" comes before "10".
        /// </summary>
        internal static int NaturalCompare(string a, string b)
        {
            // i and j walk the two strings separately, because digit runs of different lengths can
            // compare equal.
            int i = 0, j = 0;
            while (i < a.Length && j < b.Length)
            {
                if (char.IsDigit(a[i]) && char.IsDigit(b[j]))
                {
                    int si = i, sj = j;
                    while (i < a.Length && char.IsDigit(a[i])) { i++; }
                    while (j < b.Length && char.IsDigit(b[j])) { j++; }
                    // Leading zeros are dropped and the longer remaining run is the larger number,
                    // so no numeric parse is needed. For "Б2" against "Б10", one digit meets two
                    // and the result is -1. "07" and "7" compare equal, and the scan goes on.
                    string x = a.Substring(si, i - si).TrimStart('0'), y = b.Substring(sj, j - sj).TrimStart('0');
                    int c = x.Length != y.Length ? x.Length.CompareTo(y.Length) : string.CompareOrdinal(x, y);
                    if (c != 0) { return c; }
                }
                else
                {
                    // Other characters compare one at a time by the current culture, ignoring
                    // case.
                    int c = string.Compare(a.Substring(i, 1), b.Substring(j, 1), StringComparison.CurrentCultureIgnoreCase);
                    if (c != 0) { return c; }
                    i++;
                    j++;
                }
            }
            // When the scan ends, the string with fewer characters left comes first, so "A" sorts
            // before "A1". Strings that differ only in leading zeros give 0.
            return (a.Length - i).CompareTo(b.Length - j);
        }

        private static int CompareCells(object a, object b)
        {
            // Cells of the same numeric type compare by value. Anything else, including an int
            // against a double, compares as text in natural order.
            if (a is double && b is double) { return ((double)a).CompareTo((double)b); }
            if (a is int && b is int) { return ((int)a).CompareTo((int)b); }
            return NaturalCompare(Convert.ToString(a), Convert.ToString(b));
        }

        /// <summary>
        /// Sorts a list by one column of its grid cells, the other way when desc.
        /// </summary>
        private static void SortBy<TItem>(List<TItem> list, Func<TItem, object[]> cells, int col, bool desc)
        {
            // OrderBy is stable, so rows with equal keys keep their order. The result is copied
            // back into the same List instance, so the form's field keeps pointing at the sorted
            // list. col indexes the array that cells returns, so that array must follow the grid's
            // column order.
            List<TItem> sorted = (desc ? list.OrderByDescending(x => cells(x)[col], Comparer<object>.Create(CompareCells))
                : list.OrderBy(x => cells(x)[col], Comparer<object>.Create(CompareCells))).ToList();
            list.Clear();
            list.AddRange(sorted);
        }

        /// <summary>
        /// The name followed by the first free number: "Б5" gives "Б6", "Б" gives "Б1".
        /// </summary>
        internal static string NextFreeName(string name, IEnumerable<string> names)
        {
            // The lazy prefix leaves every trailing digit to the number: "Б5" splits into "Б" and
            // 5, and "Б" splits into "Б" with no digits, counted as 0.
            Match m = Regex.Match(name, @"^(.*?)(\d*)$");
            string prefix = m.Groups[1].Value;
            long n = m.Groups[2].Value == "" ? 0 : long.Parse(m.Groups[2].Value);
            HashSet<string> used = new HashSet<string>(names);
            string next;
            // Counts up from the number until a name is free: with "Б6" and "Б7" in use, "Б5"
            // gives "Б8". Leading zeros are lost, so "Б09" gives "Б10".
            do { next = prefix + (++n); } while (used.Contains(next));
            return next;
        }

        /// <summary>
        /// Two decimals for the grids, the status bar and the DXF tables; the stored values stay
        /// unrounded.
        /// </summary>
        private static double R(double value)
        {
            return Math.Round(value, 2);
        }

        private void FillGrid<TItem>(DataGridView grid, IEnumerable<TItem> items, Func<TItem, object[]> cells)
        {
            // The current row is remembered by its item object, not by index, because the rows are
            // rebuilt and may come back reordered or filtered.
            object current = grid.CurrentRow == null ? null : grid.CurrentRow.Tag;
            filling = true;
            grid.Rows.Clear();
            foreach (TItem item in items)
            {
                // Each row keeps its item in Tag, and CurrentTag, Selected and the cell handlers
                // read it back from there.
                int i = grid.Rows.Add(cells(item));
                grid.Rows[i].Tag = item;
            }
            grid.ClearSelection();
            foreach (DataGridViewRow row in grid.Rows)
            {
                // Reselects the row of the same item if it is still listed.
                if (current != null && row.Tag == current)
                {
                    grid.CurrentCell = row.Cells[0];
                    row.Selected = true;
                }
            }
            // When the old item is gone, the grid may still have made a new row current. That is
            // undone, so no row appears current that the user did not pick.
            if (grid.CurrentRow != null && grid.CurrentRow.Tag != current) { grid.CurrentCell = null; }
            filling = false;
        }

        private static TItem CurrentTag<TItem>(DataGridView grid) where TItem : class
        {
            return grid.CurrentRow == null ? null : grid.CurrentRow.Tag as TItem;
        }

        private static List<TItem> Selected<TItem>(DataGridView grid) where TItem : class
        {
            // Returns the selected rows in grid order. With none selected it returns the current
            // row alone, or an empty list when there is no current row.
            List<TItem> list = grid.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).Select(r => r.Tag as TItem).Where(x => x != null).ToList();
            if (list.Count == 0 && CurrentTag<TItem>(grid) != null) { list.Add(CurrentTag<TItem>(grid)); }
            return list;
        }

        /// <summary>
        /// Selects the next visible row after the current one whose first cell contains the text: the
        /// rest of the current grid (the first that has a current row), then the next grids, then around.
        /// The other grids lose their current row.
        /// </summary>
        internal static bool FindNext(string text, params DataGridView[] grids)
        {
            // The grids' rows are joined into one list in the order the grids are passed. The
            // search starts after the current row in that list, or at the first row when no grid
            // has one.
            text = text.Trim();
            List<DataGridViewRow> rows = grids.SelectMany(g => g.Rows.Cast<DataGridViewRow>()).ToList();
            DataGridView current = grids.FirstOrDefault(g => g.CurrentRow != null);
            int n = rows.Count, start = current == null ? -1 : rows.IndexOf(current.CurrentRow);
            if (text == "") { return false; }
            // k runs up to n, so the current row is tested last. With 3 rows in the first grid and
            // 2 in the second, and the second grid's first row current, start is 3 and rows 4, 0,
            // 1, 2, 3 are tried. Hidden rows are skipped.
            for (int k = 1; k <= n; k++)
            {
                DataGridViewRow row = rows[(start + k) % n];
                if (row.Visible && Convert.ToString(row.Cells[0].Value).IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    // Selection is cleared everywhere and the current cell in every other grid, so
                    // only the found row is selected and current.
                    foreach (DataGridView g in grids) { g.ClearSelection(); if (g != row.DataGridView) { g.CurrentCell = null; } }
                    row.DataGridView.CurrentCell = row.Cells[0];
                    row.Selected = true;
                    return true;
                }
            }
            return false;
        }

        private static void HeaderDoubleClick(DataGridView grid, MouseEventArgs e, DataGridViewCellMouseEventHandler handler)
        {
            // Turns a double-click on a column header into the header event the handler expects,
            // with row index -1 as for a header cell.
            DataGridView.HitTestInfo hit = grid.HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.ColumnHeader) { handler(grid, new DataGridViewCellMouseEventArgs(hit.ColumnIndex, -1, e.X, e.Y, e)); }
        }

        private void Find(string text, params DataGridView[] grids)
        {
            if (!FindNext(text, grids)) { Message("Ничего не найдено: «" + text.Trim() + "»."); }
        }

        /// <summary>
        /// Makes the clicked mode button the only checked one of its group; the add panel shows
        /// while one is checked.
        /// </summary>
        private static void SetMode(ToolStripButton button, ToolStripButton[] group, SplitContainer split)
        {
            // Only the other buttons are unchecked. The panel follows the clicked button's own
            // Checked state, so code that switches mode sets Checked first, as the double-click
            // handlers do.
            foreach (ToolStripButton b in group) { if (b != button) { b.Checked = false; } }
            split.Panel2Collapsed = !button.Checked;
        }

        /// <summary>
        /// After any change of the project's data: marks are computed anew and every grid reloaded.
        /// </summary>
        internal void Changed()
        {
            // The unsaved flag is set before the refresh, so everything shown afterwards belongs
            // to a modified project.
            modified = true;
            RefreshAll();
        }

        internal void RefreshAll()
        {
            // Marks are recomputed first. Mark.Calc copies section, size, steel, note and masses
            // from the parts into each part row, and the grids, status bar and DXF tables read
            // those copies. Part rows whose part no longer exists are skipped and add nothing.
            foreach (Mark mark in marks) { mark.Calc(dets, weldShare); }
            FillDetGrid();
            FillMarkGrid();
            FillMetizGrids();
            FillPages();
            UpdateStatus();
            // The title shows the project name, which SaveProject and OpenProject take from the
            // file name.
            Text = "КМД Ассистент - " + project.PrgName;
        }

        private void UpdateStatus()
        {
            StatusCntDet.Text = "Количество деталей: " + dets.Count;
            // Marks are counted by their Count, and the totals are per-mark mass and surface times
            // that count. Two marks of 100.5 kg and one of 40 kg give 3 marks and 241 kg.
            StatusMarkCnt.Text = "Количество марок: " + marks.Sum(m => m.Count);
            StatusMass.Text = "Общая масса: " + DxfWriter.Cell(R(marks.Sum(m => m.Mass * m.Count)));
            StatusS.Text = "Общая Sокр: " + DxfWriter.Cell(R(marks.Sum(m => m.Square * m.Count)));
        }

        /// <summary>
        /// After a confirmation removes the selected items that no mark uses; the message names the
        /// marks of the items kept.
        /// </summary>
        private void RemoveUnused<TItem>(List<TItem> items, List<TItem> selected, string question, Func<TItem, string> name, Func<TItem, List<string>> users, string keptText)
        {
            // Nothing happens without a selection or when the user declines.
            if (selected.Count == 0 || !Confirm(question + " (" + selected.Count + ")?")) { return; }
            List<string> kept = new List<string>();
            foreach (TItem item in selected)
            {
                // An item that a mark still uses is kept and listed with those marks, and the rest
                // are removed. Changed runs after the confirmation even if every item was kept.
                List<string> marksOfItem = users(item);
                if (marksOfItem.Count > 0) { kept.Add(name(item) + " (марки: " + string.Join(", ", marksOfItem) + ")"); }
                else { items.Remove(item); }
            }
            Changed();
            if (kept.Count > 0) { Message(keptText + Environment.NewLine + string.Join(Environment.NewLine, kept)); }
        }

        private List<string> MarksUsing(Detail det)
        {
            // Names of the marks that have a part row with this part's name.
            return marks.Where(m => m.DetList.Exists(nd => nd.Name == det.Name)).Select(m => m.MName).ToList();
        }

        // ---------------------------------------------------------------- main window

        private void Form1_Load(object sender, EventArgs e)
        {
            // The add and edit panels start folded, and the mode buttons open them.
            splitContainerDet.Panel2Collapsed = true;
            splitContainerMarks.Panel2Collapsed = true;
            splitContainerMetiz.Panel2Collapsed = true;
            toolStripMarks.Visible = true;
            toolStripMetiz.Visible = true;
            comboBoxDetProfType.DropDownStyle = comboBoxDetSech.DropDownStyle = ComboBoxStyle.DropDownList;
            SetDetMode(ButtonAddDet);
            try
            {
                // Both files are read inside one try. If the library fails, the catalogue is not
                // read either; if only the catalogue fails, the library is kept. The program goes
                // on with whatever was read.
                prokat = Prokat.Load(DataPath("prokat.txt"));
                metizData = LoadMetizData(DataPath("metiz.txt"));
            }
            catch (Exception ex)
            {
                Message("Не удалось прочитать данные программы: " + ex.Message);
            }
            // Settings are read before the recent-file menu is built, because FillRecent lists
            // recentFiles.
            LoadSettings();
            FillRecent();
            radioButtonDet2T.Checked = true;
            comboBoxTypeMark.SelectedIndex = 0;
            // The first refresh fills every grid for the empty project and sets the window title.
            RefreshAll();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled when the user cancels the save question or the save does not
            // happen.
            if (!AskSaveChanges()) { e.Cancel = true; }
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            notifyIconMain.Visible = false;
        }

        private void Form1_MouseEnter(object sender, EventArgs e)
        {
            if (ghost) { Opacity = 1; }
        }

        private void Form1_MouseLeave(object sender, EventArgs e)
        {
            // A top-level form's Bounds and Cursor.Position are both in screen coordinates.
            // MouseLeave also comes when the pointer moves onto a child control, and this check
            // keeps the window opaque then.
            if (ghost && !Bounds.Contains(Cursor.Position)) { Opacity = ghostOpacity; }
        }

        private void opasityFormToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Turning ghost mode off restores full opacity at once; turning it on takes effect the
            // next time the pointer leaves. All four ghost buttons show the new state.
            ghost = !ghost;
            if (!ghost) { Opacity = 1; }
            foreach (ToolStripButton b in new[] { toolStripButtonGhost, toolStripButtonShadowM, toolStripButtonMetizInviz, tsbPageGhost }) { b.Checked = ghost; }
        }

        private void notifyIconMain_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens the tray menu at the pointer. A left click brings the window
            // back, restoring it if minimized.
            if (e.Button == MouseButtons.Right)
            {
                contextMenuStripMain.Show(Cursor.Position);
            }
            else if (e.Button == MouseButtons.Left)
            {
                Show();
                if (WindowState == FormWindowState.Minimized) { WindowState = FormWindowState.Normal; }
                Activate();
            }
        }

        private void ExitToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            Close();
        }

        private void ExitStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        internal static string AboutText()
        {
            Assembly a = typeof(Form1).Assembly;
            // Builds the text from the assembly's product name, version and description
            // attributes.
            return a.GetCustomAttribute<AssemblyProductAttribute>().Product + Environment.NewLine
                + "Версия " + a.GetName().Version + Environment.NewLine
                + a.GetCustomAttribute<AssemblyDescriptionAttribute>().Description;
        }

        private void ToolStripMenuItemAbout_Click(object sender, EventArgs e)
        {
            Message(AboutText());
        }

        private void ToolStripMenuItemHelpers_Click(object sender, EventArgs e)
        {
            try
            {
                // The whole help file is shown as one message; an IO failure shows its reason
                // instead.
                Message(File.ReadAllText(DataPath("help.txt")));
            }
            catch (IOException ex)
            {
                Message("Справка не найдена: " + ex.Message);
            }
        }

        private void PropToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (FieldsForm f = new FieldsForm("Параметры", new[] { "Прозрачность окна (0..1)", "Наплавленный металл, %" },
                new[] { DxfWriter.Cell(ghostOpacity), DxfWriter.Cell(weldShare) }))
            {
                // Both values must parse as numbers, or nothing changes. They are settings, not
                // project data, so they go to the settings file and the data is only refreshed
                // without marking the project modified. weldShare reaches every mark's mass
                // through RefreshAll.
                if (RunDialog(f) != DialogResult.OK) { return; }
                double opacity, share;
                if (!TryNumber(f[0], out opacity) || !TryNumber(f[1], out share))
                {
                    Message("Значения параметров должны быть числами.");
                    return;
                }
                ghostOpacity = opacity;
                weldShare = share;
                SaveSettings();
                RefreshAll();
            }
        }

        private void tsmiLicenz_Click(object sender, EventArgs e)
        {
            Assembly a = typeof(Form1).Assembly;
            Message("Лицензия" + Environment.NewLine + a.GetCustomAttribute<AssemblyProductAttribute>().Product + ", версия " + a.GetName().Version);
        }

        private void sortAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both lists are sorted in natural order, so part "2" comes before "10". This order is
            // what gets saved.
            dets.Sort((a, b) => NaturalCompare(a.Name, b.Name));
            marks.Sort((a, b) => NaturalCompare(a.MName, b.MName));
            Changed();
        }

        private void tsmiAddMarkPrefix_Click(object sender, EventArgs e)
        {
            using (FieldsForm f = new FieldsForm("Префикс марок", new[] { "Префикс" }, new[] { "" }))
            {
                // A cancel or an empty prefix changes nothing. The prefix goes before every mark's
                // name, and sheets hold the same Mark objects, so they show the new names at once.
                if (RunDialog(f) != DialogResult.OK || f[0] == "") { return; }
                foreach (Mark mark in marks) { mark.MName = f[0] + mark.MName; }
                Changed();
            }
        }

        private void toolStripButtonUpdate_Click(object sender, EventArgs e)
        {
            RefreshAll();
        }

        private void tabControlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching tabs refreshes everything, so each tab shows current data.
            RefreshAll();
        }

        /// <summary>
        /// True while a text box, a combo box or a grid cell is being edited, where Delete edits text.
        /// </summary>
        private bool IsEditing()
        {
            // Follows ActiveControl down through nested containers to the control that has focus.
            Control c = ActiveControl;
            while (c is ContainerControl && ((ContainerControl)c).ActiveControl != null) { c = ((ContainerControl)c).ActiveControl; }
            if (c is TextBoxBase || c is ComboBox) { return true; }
            // A text box on a tool strip is a ToolStripTextBox, which is found through the strip's
            // items rather than as ActiveControl.
            if (c is ToolStrip && ((ToolStrip)c).Items.OfType<ToolStripTextBox>().Any(t => t.Focused)) { return true; }
            DataGridView grid = c as DataGridView;
            return grid != null && grid.IsCurrentCellInEditMode;
        }

        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete with a modifier, or while text or a cell is being edited, is left alone.
            if (e.KeyCode != Keys.Delete || e.Modifiers != Keys.None || IsEditing()) { return; }
            e.Handled = true;
            // Tab 0 removes the selected parts, tab 1 the selected marks, tab 2 the current
            // fastener row of a mark, and tab 3 the selected marks from the current sheet.
            switch (tabControlMain.SelectedIndex)
            {
                case 0: ButtonDeleteDet_Click(sender, e); break;
                case 1: ButtonRemoveNewMark_Click(sender, e); break;
                case 2: toolStripButtonRemoveMetizFromMark_Click(sender, e); break;
                case 3: buttonRemoveMarkFromList_Click(sender, e); break;
            }
        }

        private void Form1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Marking Delete as an input key lets it reach KeyDown instead of being taken as a
            // dialog key.
            if (e.KeyCode == Keys.Delete) { e.IsInputKey = true; }
        }

        private void LoadSettings()
        {
            // With no settings file the defaults stay. Each line is key=value, split at the first
            // '='; lines without '=' and unknown keys are skipped, and each Recent line adds one
            // path in file order.
            if (!File.Exists(SettingsPath)) { return; }
            recentFiles.Clear();
            foreach (string line in File.ReadAllLines(SettingsPath))
            {
                int i = line.IndexOf('=');
                if (i < 0) { continue; }
                string key = line.Substring(0, i), value = line.Substring(i + 1);
                double d;
                // A value that is not a number keeps the current setting.
                if (key == "Opacity" && TryNumber(value, out d)) { ghostOpacity = d; }
                if (key == "WeldShare" && TryNumber(value, out d)) { weldShare = d; }
                if (key == "Recent") { recentFiles.Add(value); }
            }
        }

        private void SaveSettings()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsPath));
            // Written in the form LoadSettings reads. DxfWriter.Cell keeps at most two decimals,
            // so an opacity of 0.555 is stored as 0.56.
            List<string> lines = new List<string> { "Opacity=" + DxfWriter.Cell(ghostOpacity), "WeldShare=" + DxfWriter.Cell(weldShare) };
            lines.AddRange(recentFiles.Select(p => "Recent=" + p));
            File.WriteAllLines(SettingsPath, lines);
        }

        // ---------------------------------------------------------------- Детали

        private ToolStripButton[] DetModes
        {
            get { return new[] { ButtonAddDet, tsbCopyDet, toolStripButtonEditDet, tsbDetFilter }; }
        }

        private static object[] DetCells(Detail d)
        {
            // Column order of both part grids. SortBy picks its sort key by index into this array,
            // so it must follow the grids' columns.
            return new object[] { d.Name, d.Library, d.Section, d.Size, R(d.Mass), d.Steel, d.Note };
        }

        private void FillDetGrid()
        {
            // The filter applies to the parts grid only. The grid of parts to pick for a mark
            // always lists every part.
            FillGrid(dataGridViewDet, dets.Where(d => detFilter == null || detFilter(d)), DetCells);
            FillGrid(dataGridViewDetMark, dets, DetCells);
        }

        private void SetDetMode(ToolStripButton button)
        {
            SetMode(button, DetModes, splitContainerDet);
            // Filter mode reuses the add panel's inputs as criteria. The checkboxes that choose
            // which fields count are shown, and the filter button replaces the add button.
            bool filter = tsbDetFilter.Checked;
            foreach (CheckBox cb in new[] { cbNameDet, cbSteal, cbProkType, cbProk, cbSech, cbSize, cbNote }) { cb.Visible = filter; }
            bFilterDet.Visible = filter;
            buttonDetAdd.Visible = !filter;
            groupBoxAddDet.Text = filter ? "Фильтр деталей" : toolStripButtonEditDet.Checked ? "Редактирование детали"
                : tsbCopyDet.Checked ? "Копирование детали" : "Добавление детали";
            // Leaving filter mode drops the filter and shows every part again.
            if (!filter && detFilter != null)
            {
                detFilter = null;
                FillDetGrid();
            }
            LoadDetToPanel();
        }

        private RadioButton[] KindButtons
        {
            // A button's text is matched against Prokat.Kind, so a library kind must equal a
            // button's text for its sections to be offered.
            get { return new[] { radioButtonDet2T, radioButtonDetShwel, radioButtonDetEngle, radioButtonDetT, radioButtonDetZ, radioButtonDetRectTube, radioButtonDetCircTube, radioButtonDetPrut, radioButtonDetPalne }; }
        }

        private string Kind
        {
            get
            {
                RadioButton r = KindButtons.FirstOrDefault(b => b.Checked);
                // Empty when no kind button is checked.
                return r == null ? "" : r.Text;
            }
        }

        /// <summary>
        /// In edit and copy mode the panel shows the current part (under the next free name for a copy).
        /// </summary>
        private void LoadDetToPanel()
        {
            Detail d = CurrentTag<Detail>(dataGridViewDet);
            // In add and filter modes the panel keeps what the user typed.
            if (d == null || !(toolStripButtonEditDet.Checked || tsbCopyDet.Checked)) { return; }
            // A copy gets the next free name: "Б5" becomes "Б6" if that name is unused.
            textBoxDetName.Text = tsbCopyDet.Checked ? NextFreeName(d.Name, dets.Select(x => x.Name)) : d.Name;
            comboBoxTypeSteel.Text = d.Steel;
            RadioButton r = KindButtons.FirstOrDefault(b => b.Text == d.Kind);
            if (r != null) { r.Checked = true; }
            comboBoxDetProfType.SelectedItem = d.Library;
            comboBoxDetSech.SelectedItem = d.Section;
            textBoxDetL.Text = DxfWriter.Cell(d.L);
            // The width box stays empty for a section, which has B = 0.
            textBoxDetH.Text = d.B > 0 ? DxfWriter.Cell(d.B) : "";
            comboBoxDetTip.Text = d.Note;
        }

        private void radioButtonDetPalne_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton r = (RadioButton)sender;
            // CheckedChanged also fires for the button being unchecked, and only the newly checked
            // one refills the lists.
            if (!r.Checked) { return; }
            bool plate = r == radioButtonDetPalne;
            textBoxDetH.Visible = labelX.Visible = plate;
            comboBoxDetProfType.Items.Clear();
            // Each library that has sections of the chosen kind is listed once.
            comboBoxDetProfType.Items.AddRange(prokat.Where(p => p.Kind == r.Text).Select(p => p.Library).Distinct().ToArray());
            comboBoxDetSech.Items.Clear();
            // The section list is emptied first, so nothing from the previous kind remains when
            // the new kind has no library.
            if (comboBoxDetProfType.Items.Count > 0) { comboBoxDetProfType.SelectedIndex = 0; }
        }

        private void comboBoxDetProfType_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxDetSech.Items.Clear();
            // Lists the sections of the chosen kind and library in file order and preselects the
            // first.
            comboBoxDetSech.Items.AddRange(prokat.Where(p => p.Kind == Kind && p.Library == comboBoxDetProfType.Text).Select(p => p.Section).ToArray());
            if (comboBoxDetSech.Items.Count > 0) { comboBoxDetSech.SelectedIndex = 0; }
        }

        private void buttonDetAdd_Click(object sender, EventArgs e)
        {
            // In edit mode the part is changed in place, so everything holding it keeps the same
            // object. In add and copy mode a new part is made.
            Detail old = toolStripButtonEditDet.Checked ? CurrentTag<Detail>(dataGridViewDet) : null;
            string name = textBoxDetName.Text.Trim();
            // The section is looked up by kind, library and section text together, so the same
            // section name in another library does not match.
            Prokat p = prokat.Find(x => x.Kind == Kind && x.Library == comboBoxDetProfType.Text && x.Section == comboBoxDetSech.Text);
            bool plate = Kind == radioButtonDetPalne.Text;
            double l, b = 0;
            // Checks run in this order: a part chosen for editing, a name, a name no other part
            // uses (the edited part may keep its own), a section, and then the sizes.
            if (toolStripButtonEditDet.Checked && old == null) { Message("Выберите деталь для редактирования."); return; }
            if (name == "") { Message("Введите имя детали."); return; }
            if (dets.Exists(d => d.Name == name && d != old)) { Message("Деталь с именем «" + name + "» уже есть."); return; }
            if (p == null) { Message("Выберите сечение."); return; }
            // && binds before ||, so L must be a positive number, and for a plate the width must
            // be too. A section ignores the width box and keeps B = 0.
            if (!TryNumber(textBoxDetL.Text, out l) || l <= 0 || plate && (!TryNumber(textBoxDetH.Text, out b) || b <= 0))
            {
                Message("Размеры должны быть положительными числами.");
                return;
            }
            Detail det = old ?? new Detail();
            if (old != null)
            {
                // Marks refer to parts by name, so every part row with the old name takes the new
                // one before the part is renamed. Otherwise Mark.Calc would no longer find those
                // rows' part.
                foreach (Mark mark in marks) { foreach (NodeDet nd in mark.DetList) { if (nd.Name == old.Name) { nd.Name = name; } } }
            }
            det.Name = name;
            det.Steel = comboBoxTypeSteel.Text.Trim();
            det.Kind = p.Kind;
            det.Library = p.Library;
            det.Section = p.Section;
            det.L = l;
            det.B = b;
            det.Note = comboBoxDetTip.Text.Trim();
            // Mass and surface come from the library. A section of 10.4 kg/m at L = 6000 gives
            // 62.4 kg. A plate "- 10" of 78.5 kg/m2 at 1000 x 200 gives 15.7 kg and (2·1000·200 +
            // 2·1200·10)/1e6 = 0.424 m2.
            det.Calc(p);
            if (old == null) { dets.Add(det); }
            Changed();
        }

        private void ButtonAddDet_Click(object sender, EventArgs e)
        {
            SetDetMode(ButtonAddDet);
        }

        private void tsbCopyDet_Click(object sender, EventArgs e)
        {
            SetDetMode(tsbCopyDet);
        }

        private void toolStripButtonEditDet_Click(object sender, EventArgs e)
        {
            SetDetMode(toolStripButtonEditDet);
        }

        private void ButtonDeleteDet_Click(object sender, EventArgs e)
        {
            // Parts that a mark uses are kept and named with those marks.
            RemoveUnused(dets, Selected<Detail>(dataGridViewDet), "Удалить выбранные детали", d => d.Name, MarksUsing, "Детали входят в марки и не удалены:");
        }

        private void toolStripButtonDetFind_Click(object sender, EventArgs e)
        {
            Find(TextBoxFindeDet.Text, dataGridViewDet);
        }

        private void tsbDetFilter_Click(object sender, EventArgs e)
        {
            SetDetMode(tsbDetFilter);
        }

        private void bFilterDet_Click(object sender, EventArgs e)
        {
            // The criteria are copied into locals now, so later edits in the panel do not change
            // the active filter.
            string name = textBoxDetName.Text.Trim(), steel = comboBoxTypeSteel.Text.Trim(), kind = Kind, library = comboBoxDetProfType.Text,
                section = comboBoxDetSech.Text, note = comboBoxDetTip.Text.Trim(), size = textBoxDetL.Text.Trim() + (textBoxDetH.Visible && textBoxDetH.Text.Trim() != "" ? "x" + textBoxDetH.Text.Trim() : "");
            bool byName = cbNameDet.Checked, bySteel = cbSteal.Checked, byKind = cbProk.Checked, byLibrary = cbProkType.Checked,
                bySection = cbSech.Checked, bySize = cbSize.Checked, byNote = cbNote.Checked;
            // A field counts only when its checkbox is ticked, so with none ticked every part
            // passes. Size is compared as text built like Detail.Size: L 1000 and width 200 give
            // "1000x200", but "1000.0" typed in the box does not match "1000".
            detFilter = d => (!byName || d.Name == name) && (!bySteel || d.Steel == steel) && (!byKind || d.Kind == kind)
                && (!byLibrary || d.Library == library) && (!bySection || d.Section == section) && (!bySize || d.Size == size) && (!byNote || d.Note == note);
            FillDetGrid();
        }

        private void tsbClearDetList_Click(object sender, EventArgs e)
        {
            if (!Confirm("Удалить все детали, не входящие ни в одну марку?")) { return; }
            // Removes every part that no mark uses, whatever the selection, and reports how many
            // were removed.
            int n = dets.RemoveAll(d => MarksUsing(d).Count == 0);
            Changed();
            Message("Удалено деталей: " + n + ".");
        }

        private void dataGridViewDet_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) { return; }
            // Double-clicking a part opens it in edit mode.
            dataGridViewDet.CurrentCell = dataGridViewDet.Rows[e.RowIndex].Cells[0];
            toolStripButtonEditDet.Checked = true;
            SetDetMode(toolStripButtonEditDet);
        }

        private void dataGridViewDet_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A header click sorts ascending by that column and a double-click sorts descending.
            // The new order stays in dets.
            SortBy(dets, DetCells, e.ColumnIndex, false);
            FillDetGrid();
        }

        private void dataGridViewDet_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SortBy(dets, DetCells, e.ColumnIndex, true);
            FillDetGrid();
        }

        private void dataGridViewDet_CurrentCellChanged(object sender, EventArgs e)
        {
            // The panel reloads only when the user moves the current row, not while FillGrid
            // reselects rows.
            if (!filling) { LoadDetToPanel(); }
        }

        // ---------------------------------------------------------------- Марки

        private ToolStripButton[] MarkModes
        {
            get { return new[] { ButtonAddNewMark, tsbCopyMark, toolStripButtonEditMark }; }
        }

        private static object[] MarkCells(Mark m)
        {
            // Mass and surface are for one mark; the fifth column is the mass of all Count marks.
            return new object[] { m.MName, m.Category, R(m.Mass), m.Count, R(m.Mass * m.Count), m.FireDef, R(m.Square) };
        }

        private void FillMarkGrid()
        {
            FillGrid(dataGridViewMarks, marks, MarkCells);
        }

        private void SetMarkMode(ToolStripButton button)
        {
            SetMode(button, MarkModes, splitContainerMarks);
            groupBoxAddMark.Text = toolStripButtonEditMark.Checked ? "Редактирование марки" : tsbCopyMark.Checked ? "Копирование марки" : "Добавление марки";
            // Add mode starts from an empty form with count 1, and filling keeps row validation
            // quiet while the part list is cleared.
            if (ButtonAddNewMark.Checked)
            {
                textBoxMarkName.Text = "";
                textBoxCntMark.Text = "1";
                filling = true;
                dataGridViewDetList.Rows.Clear();
                filling = false;
            }
            LoadMarkToPanel();
        }

        /// <summary>
        /// In edit and copy mode the panel shows the current mark (under the next free name for a copy).
        /// </summary>
        private void LoadMarkToPanel()
        {
            Mark m = CurrentTag<Mark>(dataGridViewMarks);
            if (m == null || !(toolStripButtonEditMark.Checked || tsbCopyMark.Checked)) { return; }
            // A copy gets the next free mark name.
            textBoxMarkName.Text = tsbCopyMark.Checked ? NextFreeName(m.MName, marks.Select(x => x.MName)) : m.MName;
            textBoxCntMark.Text = m.Count.ToString();
            comboBoxTypeMark.Text = m.Category;
            comboBoxFDefMark.Text = m.FireDef;
            checkBoxMarkDirect.Checked = m.Direct;
            filling = true;
            dataGridViewDetList.Rows.Clear();
            // Each row holds the part name and its т, н and монт. counts.
            foreach (NodeDet nd in m.DetList) { dataGridViewDetList.Rows.Add(nd.Name, nd.CntT, nd.CntN, nd.CntMont); }
            filling = false;
        }

        /// <summary>
        /// A part row of the mark must hold whole numbers not below zero, and at least one part; the cell
        /// col is taken as value while its edit is committed.
        /// </summary>
        private static string DetListRowError(DataGridViewRow row, int col = -1, object value = null)
        {
            // Columns 1 to 3 hold т, н and монт. Each must be an integer of 0 or more, and their
            // sum must be above 0. During a cell edit, col and value give the proposed text: a row
            // 1, 0, 0 with "0" typed in column 1 sums to 0 and is refused, and an empty cell or
            // "-1" fails too.
            int sum = 0;
            for (int c = 1; c <= 3; c++)
            {
                int n;
                if (!int.TryParse(Convert.ToString(c == col ? value : row.Cells[c].Value), out n) || n < 0) { return "Количества т, н и Монт. должны быть целыми числами не меньше нуля."; }
                sum += n;
            }
            return sum == 0 ? "Сумма т + н + Монт. детали «" + row.Cells[0].Value + "» не может быть равна нулю." : null;
        }

        private void ButtonAddNewMark_Click(object sender, EventArgs e)
        {
            SetMarkMode(ButtonAddNewMark);
        }

        private void buttonFDetMark_Click(object sender, EventArgs e)
        {
            Find(textBoxFDetMark.Text, dataGridViewDetMark);
        }

        private void buttonAddMarkInList_Click(object sender, EventArgs e)
        {
            foreach (Detail d in Selected<Detail>(dataGridViewDetMark))
            {
                if (!dataGridViewDetList.Rows.Cast<DataGridViewRow>().Any(r => Convert.ToString(r.Cells[0].Value) == d.Name))
                {
                    // A part not yet listed comes in with т = 1, so the new row already passes
                    // DetListRowError. A part that is already listed is not added twice.
                    dataGridViewDetList.Rows.Add(d.Name, 1, 0, 0);
                }
            }
        }

        private void buttonRemoveDetInMark_Click(object sender, EventArgs e)
        {
            if (dataGridViewDetList.CurrentRow == null) { return; }
            // The row is removed with filling set, so the removed row is not validated on the way
            // out.
            filling = true;
            dataGridViewDetList.Rows.Remove(dataGridViewDetList.CurrentRow);
            filling = false;
        }

        private void dataGridViewDetList_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // The name column cannot be edited, so parts come only from the parts grid.
            if (e.ColumnIndex == 0) { e.Cancel = true; }
        }

        private void dataGridViewDetList_DataError_1(object sender, DataGridViewDataErrorEventArgs e)
        {
            // The typed text does not fit the int column, and cancelling keeps the user in the
            // cell.
            Message("Введите целое число.");
            e.Cancel = true;
        }

        private void dataGridViewDetList_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Skips refills and row indexes outside the grid.
            if (filling || e.RowIndex < 0 || e.RowIndex >= dataGridViewDetList.Rows.Count) { return; }
            string error = DetListRowError(dataGridViewDetList.Rows[e.RowIndex]);
            if (error != null)
            {
                Message(error);
                e.Cancel = true;
            }
        }

        private void dataGridViewDetList_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Checks the whole row with the proposed value in the edited cell, so an edit that
            // would make the row invalid is refused as it is committed.
            string error = filling || e.ColumnIndex == 0 ? null : DetListRowError(dataGridViewDetList.Rows[e.RowIndex], e.ColumnIndex, e.FormattedValue);
            if (error != null)
            {
                Message(error);
                e.Cancel = true;
            }
        }

        private void buttonAddMark_Click(object sender, EventArgs e)
        {
            Mark current = CurrentTag<Mark>(dataGridViewMarks);
            Mark old = toolStripButtonEditMark.Checked ? current : null;
            string name = textBoxMarkName.Text.Trim();
            int count;
            // Any pending cell edit is committed first; if its validation refuses it, the mark is
            // not saved.
            if (!dataGridViewDetList.EndEdit()) { return; }
            // The first error in any part row is found here and reported in turn after the checks
            // above it.
            string rowError = dataGridViewDetList.Rows.Cast<DataGridViewRow>().Select(r => DetListRowError(r)).FirstOrDefault(x => x != null);
            if (toolStripButtonEditMark.Checked && old == null) { Message("Выберите марку для редактирования."); return; }
            if (name == "") { Message("Введите название марки."); return; }
            if (marks.Exists(m => m.MName == name && m != old)) { Message("Марка с названием «" + name + "» уже есть."); return; }
            if (!int.TryParse(textBoxCntMark.Text.Trim(), out count) || count <= 0) { Message("Количество марок должно быть целым положительным числом."); return; }
            if (dataGridViewDetList.Rows.Count == 0) { Message("Добавьте в марку детали."); return; }
            if (rowError != null) { Message(rowError); return; }
            Mark mark = old ?? new Mark();
            mark.MName = name;
            mark.Count = count;
            mark.Category = comboBoxTypeMark.Text.Trim();
            mark.FireDef = comboBoxFDefMark.Text.Trim();
            mark.Direct = checkBoxMarkDirect.Checked;
            // The part list is rebuilt from the grid. The masses are filled in by Mark.Calc when
            // Changed refreshes.
            mark.DetList = dataGridViewDetList.Rows.Cast<DataGridViewRow>().Select(r => new NodeDet { Name = Convert.ToString(r.Cells[0].Value),
                CntT = Convert.ToInt32(r.Cells[1].Value), CntN = Convert.ToInt32(r.Cells[2].Value), CntMont = Convert.ToInt32(r.Cells[3].Value) }).ToList();
            // A copy takes the current mark's fastener entries as new objects, so editing the
            // copy's counts leaves the original alone. An edited mark keeps its entries, and a new
            // one starts with none.
            if (tsbCopyMark.Checked && current != null)
            {
                mark.MetizList = current.MetizList.Select(x => new MarkMetiz(x.SetName) { Count = x.Count, PackSize = x.PackSize, Mont = x.Mont }).ToList();
            }
            // An edited mark stays the same object, so sheets that hold it keep it.
            if (old == null) { marks.Add(mark); }
            Changed();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            SetMarkMode(tsbCopyMark);
        }

        private void toolStripButtonEditMark_Click(object sender, EventArgs e)
        {
            SetMarkMode(toolStripButtonEditMark);
        }

        private void ButtonRemoveNewMark_Click(object sender, EventArgs e)
        {
            List<Mark> selected = Selected<Mark>(dataGridViewMarks);
            if (selected.Count == 0 || !Confirm("Удалить выбранные марки (" + selected.Count + ")?")) { return; }
            foreach (Mark mark in selected)
            {
                marks.Remove(mark);
                // Each removed mark is also taken off every sheet; its parts stay in the project.
                foreach (PageMarks page in pages) { RemoveFromPage(page, mark); }
            }
            Changed();
        }

        private void ButtonFindeMark_Click(object sender, EventArgs e)
        {
            Find(TextBoxFindeMark.Text, dataGridViewMarks);
        }

        private void dataGridViewMarks_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) { return; }
            dataGridViewMarks.CurrentCell = dataGridViewMarks.Rows[e.RowIndex].Cells[0];
            toolStripButtonEditMark.Checked = true;
            SetMarkMode(toolStripButtonEditMark);
        }

        private void dataGridViewMarks_DoubleClick(object sender, EventArgs e)
        {
            MouseEventArgs me = e as MouseEventArgs;
            // A DoubleClick that carries no mouse data is located from the cursor position in the
            // grid.
            System.Drawing.Point p = me != null ? me.Location : dataGridViewMarks.PointToClient(Cursor.Position);
            // Only a double-click on empty grid area, away from rows and headers, switches to add
            // mode.
            if (dataGridViewMarks.HitTest(p.X, p.Y).Type != DataGridViewHitTestType.None) { return; }
            ButtonAddNewMark.Checked = true;
            SetMarkMode(ButtonAddNewMark);
        }

        private void dataGridViewMarks_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Marks are sorted ascending by the double-clicked column, and the order stays in
            // marks.
            SortBy(marks, MarkCells, e.ColumnIndex, false);
            FillMarkGrid();
        }

        private void dataGridViewMarks_CurrentCellChanged(object sender, EventArgs e)
        {
            if (!filling) { LoadMarkToPanel(); }
        }

        // ---------------------------------------------------------------- Метизы

        /// <summary>
        /// Reads the fastener catalogue: one element a line, "GOST;kind;names;versions;threads;strength
        /// classes;coatings", the lists comma-separated; lines starting with # are comments.
        /// </summary>
        internal static List<NodeElementData> LoadMetizData(string path)
        {
            // Each line needs seven fields and an integer in the second, or reading stops with an
            // exception, which Form1_Load reports. List fields drop spaces and empty entries, so "
            // M12, ,M16" gives M12 and M16.
            List<NodeElementData> list = new List<NodeElementData>();
            foreach (string line in File.ReadAllLines(path))
            {
                if (line.Trim() == "" || line.StartsWith("#")) { continue; }
                string[] p = line.Split(';');
                Func<int, List<string>> items = i => p[i].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).ToList();
                list.Add(new NodeElementData { GOST = p[0], Definition = int.Parse(p[1]), Descriptions = items(2), Performance = items(3), ThreadM = items(4), Labels = items(5), Markers = items(6) });
            }
            return list;
        }

        private void FillMetizGrids()
        {
            // The third grid has one row per fastener entry of each mark, tagged with the pair of
            // mark and entry so that cell edits find their MarkMetiz.
            FillGrid(dataGridViewMetizList, sets, s => new object[] { s.Name });
            FillGrid(dataGridViewMarksToMetiz, marks, m => new object[] { m.MName, m.Category });
            FillGrid(dataGridViewMetizMark, marks.SelectMany(m => m.MetizList.Select(x => Tuple.Create(m, x))),
                t => new object[] { t.Item1.MName, t.Item1.Category, t.Item2.SetName, t.Item2.Count, t.Item2.PackSize, t.Item2.Mont });
        }

        private List<string> MarksCarrying(MetizSet set)
        {
            // Names of the marks that have a fastener entry with this set's name.
            return marks.Where(m => m.MetizList.Exists(x => x.SetName == set.Name)).Select(m => m.MName).ToList();
        }

        /// <summary>
        /// Shows the set dialog; the name must be new (but for the set itself) and the set needs a line.
        /// </summary>
        private bool AskMetizSet(MetizSet old, out string name, out List<MetizLine> lines)
        {
            name = null;
            lines = null;
            // The dialog gets the catalogue and, when editing, the set to change. Its name and
            // lines are read before it is disposed.
            using (MetizSetForm f = new MetizSetForm(metizData, old))
            {
                if (RunDialog(f) != DialogResult.OK) { return false; }
                name = f.SetName;
                lines = f.Lines;
            }
            // Out parameters cannot be used inside a lambda, so the name is copied to a local for
            // the Exists check.
            string n = name;
            if (n == "") { Message("Введите название набора."); return false; }
            // A name used by another set is refused, but the edited set may keep its own.
            if (sets.Exists(s => s.Name == n && s != old)) { Message("Набор с названием «" + n + "» уже есть."); return false; }
            if (lines.Count == 0) { Message("Добавьте в набор хотя бы одну строку."); return false; }
            return true;
        }

        private void dataGridViewMetizMark_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skips refills and header cells; an emptied cell gives a null value and is skipped
            // too.
            if (filling || e.RowIndex < 0) { return; }
            Tuple<Mark, MarkMetiz> t = dataGridViewMetizMark.Rows[e.RowIndex].Tag as Tuple<Mark, MarkMetiz>;
            object value = dataGridViewMetizMark.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            if (t == null || value == null) { return; }
            // The Count and PackSize cells hold the int and double set as their value types. The
            // change is stored at once and only flagged as modified, so the grid is not rebuilt in
            // the middle of the edit.
            if (e.ColumnIndex == Count.Index) { t.Item2.Count = Convert.ToInt32(value); }
            if (e.ColumnIndex == PackSize.Index) { t.Item2.PackSize = Convert.ToDouble(value); }
            if (e.ColumnIndex == MontMetiz.Index) { t.Item2.Mont = Convert.ToBoolean(value); }
            modified = true;
        }

        private void buttonCreateMetiz_Click(object sender, EventArgs e)
        {
            string name;
            List<MetizLine> lines;
            if (!AskMetizSet(null, out name, out lines)) { return; }
            sets.Add(new MetizSet(name) { Lines = lines });
            Changed();
        }

        private void bEdit_Click(object sender, EventArgs e)
        {
            MetizSet set = CurrentTag<MetizSet>(dataGridViewMetizList);
            string name;
            List<MetizLine> lines;
            if (set == null) { Message("Выберите набор."); return; }
            if (!AskMetizSet(set, out name, out lines)) { return; }
            // Fastener entries refer to sets by name, so entries with the old name are renamed
            // before the set is.
            foreach (Mark mark in marks) { foreach (MarkMetiz x in mark.MetizList) { if (x.SetName == set.Name) { x.SetName = name; } } }
            set.Name = name;
            set.Lines = lines;
            Changed();
        }

        private void buttonClearMetiz_Click(object sender, EventArgs e)
        {
            // Sets that a mark still carries are kept and named with those marks.
            RemoveUnused(sets, Selected<MetizSet>(dataGridViewMetizList), "Удалить выбранные наборы", x => x.Name, MarksCarrying, "Наборы стоят на марках и не удалены:");
        }

        private void buttonFindeMetiz_Click(object sender, EventArgs e)
        {
            Find(textBoxFindeMetiz.Text, dataGridViewMetizList);
        }

        private void buttonFindMarkMetiz_Click(object sender, EventArgs e)
        {
            Find(textBoxMetizFindeMark.Text, dataGridViewMarksToMetiz);
        }

        private void buttonAddMetiz_Click(object sender, EventArgs e)
        {
            MetizSet set = CurrentTag<MetizSet>(dataGridViewMetizList);
            List<Mark> selected = Selected<Mark>(dataGridViewMarksToMetiz);
            if (set == null || selected.Count == 0) { Message("Выберите марки и набор метизов."); return; }
            // Each selected mark gets a new entry with one set per mark. A mark that already
            // carries the set gets a second entry.
            foreach (Mark mark in selected) { mark.MetizList.Add(new MarkMetiz(set.Name)); }
            Changed();
        }

        private void dataGridViewMetizMark_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Only the count, pack size and site-fastening cells can be edited; the mark and set
            // names come from the data.
            if (e.ColumnIndex != Count.Index && e.ColumnIndex != PackSize.Index && e.ColumnIndex != MontMetiz.Index) { e.Cancel = true; }
        }

        private void dataGridViewMetizMark_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Message("Введите число.");
            e.Cancel = true;
        }

        private void toolStripButtonFindeMetiz_Click(object sender, EventArgs e)
        {
            Find(toolStripTextBoxFindeMetiz.Text, dataGridViewMetizMark);
        }

        private void toolStrtoolStripButtonAddMetizToMarkipButton2_Click(object sender, EventArgs e)
        {
            // The add panel follows the toggle button's own Checked state.
            splitContainerMetiz.Panel2Collapsed = !tsbAddMetizToMark.Checked;
        }

        private void toolStripButtonRemoveMetizFromMark_Click(object sender, EventArgs e)
        {
            // Removes only the current row's entry, and the set itself stays.
            Tuple<Mark, MarkMetiz> t = CurrentTag<Tuple<Mark, MarkMetiz>>(dataGridViewMetizMark);
            if (t == null) { return; }
            t.Item1.MetizList.Remove(t.Item2);
            Changed();
        }

        // ---------------------------------------------------------------- Чертежи

        private static IEnumerable<Mark> MarksOf(PageMarks page)
        {
            // Yields the sheet's marks in sheet order, read lazily through the page's index
            // accessors.
            for (int i = 0; i < page.GetCntMarks(); i++) { yield return page.GetMarkAt(i); }
        }

        private PageMarks CurrentPage
        {
            // cbList lists the sheets in the same order as pages, so its index is a sheet index.
            // It returns null when no sheet is chosen.
            get { return cbList.SelectedIndex >= 0 && cbList.SelectedIndex < pages.Count ? pages[cbList.SelectedIndex] : null; }
        }

        private void FillPages()
        {
            int index = cbList.SelectedIndex;
            filling = true;
            cbList.Items.Clear();
            cbList.Items.AddRange(pages.Select(p => (object)p.Name).ToArray());
            // Keeps the previous choice where it can. With no choice yet it takes the first sheet;
            // after the last sheet is removed it takes the new last one (index 2 of three becomes
            // 1 of two); with no sheets it gives -1.
            cbList.SelectedIndex = Math.Min(Math.Max(index, 0), pages.Count - 1);
            filling = false;
            // filling kept cbList_SelectedIndexChanged from filling the grids, so they are filled
            // once here.
            FillPageMarks();
        }

        private void FillPageMarks()
        {
            PageMarks page = CurrentPage;
            Func<Mark, object[]> cells = m => new object[] { m.MName, m.Category };
            FillGrid(dataGridViewLAddMark, page == null ? new List<Mark>() : MarksOf(page).ToList(), cells);
            // Only marks on no sheet are offered for adding, so adding from here never puts a mark
            // on a second sheet.
            FillGrid(dataGridViewDataPages, marks.Where(m => !pages.Any(p => MarksOf(p).Contains(m))), cells);
        }

        private static void RemoveFromPage(PageMarks page, Mark mark)
        {
            // Runs backwards so that removing index i does not shift the indexes still to visit,
            // and every occurrence of the mark goes.
            for (int i = page.GetCntMarks() - 1; i >= 0; i--) { if (page.GetMarkAt(i) == mark) { page.RemoveMark(i); } }
        }

        /// <summary>
        /// Asks a sheet's name; an empty name or one in use by another sheet is refused.
        /// </summary>
        private string AskPageName(string title, string value, PageMarks old)
        {
            // Returns null on cancel, an empty name, or a name another sheet uses. old is the
            // sheet being renamed, and it may keep its name.
            using (FieldsForm f = new FieldsForm(title, new[] { "Название листа" }, new[] { value }))
            {
                if (RunDialog(f) != DialogResult.OK) { return null; }
                string name = f[0];
                if (name == "") { Message("Введите название листа."); return null; }
                if (pages.Exists(p => p.Name == name && p != old)) { Message("Лист «" + name + "» уже есть."); return null; }
                return name;
            }
        }

        private void buttonAddPage_Click(object sender, EventArgs e)
        {
            // Suggests the first free number: "1", or "3" when "1" and "2" already exist.
            string name = AskPageName("Добавить лист", NextFreeName("", pages.Select(p => p.Name)), null);
            if (name == null) { return; }
            pages.Add(new PageMarks(name));
            Changed();
            // FillPages keeps the old selection, so the new sheet is selected only after the
            // refresh.
            cbList.SelectedIndex = pages.Count - 1;
        }

        private void bEditPage_Click(object sender, EventArgs e)
        {
            PageMarks page = CurrentPage;
            if (page == null) { Message("Выберите лист."); return; }
            string name = AskPageName("Редактировать название листа", page.Name, page);
            if (name == null) { return; }
            page.Name = name;
            Changed();
        }

        private void buttonRemovePage_Click(object sender, EventArgs e)
        {
            PageMarks page = CurrentPage;
            if (page == null || !Confirm("Удалить лист «" + page.Name + "»?")) { return; }
            // The sheet's marks stay in the project and are offered again for other sheets.
            pages.Remove(page);
            Changed();
        }

        private void cbList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!filling) { FillPageMarks(); }
        }

        private void buttonAddMarkToList_Click(object sender, EventArgs e)
        {
            PageMarks page = CurrentPage;
            if (page == null) { Message("Сначала добавьте лист."); return; }
            // Only marks on no sheet are listed here, so each one is added once.
            foreach (Mark mark in Selected<Mark>(dataGridViewDataPages)) { page.AddMark(mark); }
            Changed();
        }

        private void buttonRemoveMarkFromList_Click(object sender, EventArgs e)
        {
            PageMarks page = CurrentPage;
            if (page == null) { return; }
            foreach (Mark mark in Selected<Mark>(dataGridViewLAddMark)) { RemoveFromPage(page, mark); }
            Changed();
        }

        private void buttonLFindeMark_Click(object sender, EventArgs e)
        {
            Find(textBoxLFindeMark.Text, dataGridViewDataPages, dataGridViewLAddMark);
        }

        /// <summary>
        /// The tables of one sheet: title with the object passport, specification, marks, parts, fasteners.
        /// </summary>
        internal List<DxfTable> SheetTables(PageMarks page)
        {
            // Reads the part data that Mark.Calc last copied into each part row, so the tables
            // match the last refresh.
            List<Mark> list = MarksOf(page).ToList();
            // Dates are written as day.month.year.
            Func<DateTime, string> date = d => d.ToString("dd.MM.yyyy");
            DxfTable title = new DxfTable("Лист " + page.Name, "Поле", "Значение");
            title.Add("Лист", page.Name);
            title.Add("Номер листа", pages.IndexOf(page) + 1);
            title.Add("Объект", pasport.ObName);
            title.Add("Заказчик", pasport.OrgZakName);
            title.Add("Проектировщик", pasport.OrgDevObName);
            title.Add("Шифр", pasport.ObCode);
            title.Add("Разработал", pasport.NameDeveluper);
            title.Add("Проверил", pasport.NameController);
            title.Add("Н. контроль", pasport.NKontr);
            title.Add("Дата создания", date(pasport.CreateOb));
            title.Add("Дата изменения", date(pasport.EditOb));

            DxfTable spec = new DxfTable("Спецификация", "Марка", "Поз.", "Сечение", "Размеры", "т", "н", "монт.", "Масса 1 шт, кг", "Масса всего, кг", "Сталь", "Примечание");
            DxfTable markTable = new DxfTable("Марки листа", "Марка", "Кол.", "Масса 1 шт, кг", "Масса номин., кг");
            DxfTable metiz = new DxfTable("Метизы", "Марка", "Набор", "Кол.", "Монт.");
            List<NodeDetAll> all = new List<NodeDetAll>();
            foreach (Mark m in list)
            {
                NodeDetMark ndm = m;
                // A mark's own row shows its mass including weld metal, and its part rows follow
                // under it.
                spec.Add(ndm.MName, "", "", "", "", "", "", "", R(ndm.Mass), "", "");
                foreach (NodeDet nd in ndm.DetList)
                {
                    spec.Add("", nd.Name, nd.Prof, nd.Length, nd.CntT, nd.CntN, nd.CntMont, R(nd.MSing), R(nd.MAll), nd.Steel, nd.Note);
                    // Parts are summed over the sheet by name, each count times the mark's Count.
                    // Part "1" with т = 2 in a mark of Count 3 and т = 1 in a mark of Count 2 ends
                    // with т = 8. The single mass comes from the first row with that name.
                    NodeDetAll a = all.Find(x => x.Name == nd.Name);
                    if (a == null)
                    {
                        a = new NodeDetAll(nd.Name, nd.Prof, nd.Length, 0, 0, 0, 0, nd.MSing, 0, nd.Steel, nd.Note);
                        all.Add(a);
                    }
                    a.DetCntT += nd.CntT * m.Count;
                    a.DetCntN += nd.CntN * m.Count;
                    a.DetCntM += nd.CntMont * m.Count;
                    a.DetCnt = a.DetCntT + a.DetCntN + a.DetCntM;
                    a.MAll = a.MSingle * a.DetCnt;
                }
                // Weld metal gets its own row only for marks where it counts.
                if (ndm.MNapl > 0) { spec.Add("", "", "Наплавленный металл", "", "", "", "", "", R(ndm.MNapl), "", ""); }
                NodeMarkProd prod = new NodeMarkProd(m.MName, m.Count, m.Mass, m.NominalMass);
                markTable.Add(prod.MName, prod.MCnt, R(prod.Mass), R(prod.NominalMass));
                // Fastener sets are counted as sets per mark times the mark's Count.
                foreach (MarkMetiz x in m.MetizList) { metiz.Add(m.MName, x.SetName, x.Count * m.Count, x.Mont ? "да" : ""); }
            }
            DxfTable parts = new DxfTable("Детали листа", "Поз.", "Сечение", "Размеры", "Кол.", "т", "н", "монт.", "Масса 1 шт, кг", "Масса всего, кг", "Сталь", "Примечание");
            // Parts are listed in natural name order.
            foreach (NodeDetAll a in all.OrderBy(x => x.Name, Comparer<string>.Create(NaturalCompare)))
            {
                parts.Add(a.Name, a.Section, a.DetSize, a.DetCnt, a.DetCntT, a.DetCntN, a.DetCntM, R(a.MSingle), R(a.MAll), a.Steel, a.Note);
            }
            return new List<DxfTable> { title, spec, markTable, parts, metiz };
        }

        /// <summary>
        /// The tables of the whole project: shipping marks with their sheets and metal by section,
        /// standard and steel.
        /// </summary>
        internal List<DxfTable> ProjectTables()
        {
            DxfTable com = new DxfTable("Ведомость отправочных марок", "Марка", "Лист", "Кол.", "Масса 1 шт, кг", "Масса номин., кг", "№ листа", "Листов");
            List<NodeMExc> metal = new List<NodeMExc>();
            foreach (PageMarks page in pages)
            {
                foreach (Mark m in MarksOf(page))
                {
                    // One row per mark on each sheet, with the sheet's number (its position plus
                    // one) and the total number of sheets.
                    NodeCOM c = new NodeCOM(m.MName, page.Name, m.Count, m.Mass, m.NominalMass, pages.IndexOf(page) + 1, pages.Count);
                    com.Add(c.MName, c.DrawName, c.MCnt, R(c.Mass), R(c.NominalMass), c.DNumb, c.DCnt);
                    // Metal is grouped by section, library and steel and summed as part mass with
                    // its counts times the mark's Count. Marks on no sheet, parts missing from the
                    // list and weld metal do not enter these sums.
                    foreach (NodeDet nd in m.DetList)
                    {
                        Detail d = dets.Find(x => x.Name == nd.Name);
                        if (d == null) { continue; }
                        NodeMExc row = new NodeMExc(d.Section, d.Library, d.Steel, 0);
                        NodeMExc same = metal.Find(x => x.Prof == row.Prof && x.Gost == row.Gost && x.Steel == row.Steel);
                        if (same == null) { metal.Add(same = row); }
                        same.Mass += nd.MAll * m.Count;
                    }
                }
            }
            DxfTable mexc = new DxfTable("Ведомость металла", "Сечение", "Стандарт", "Сталь", "Масса, кг");
            foreach (NodeMExc x in metal) { mexc.Add(x.Prof, x.Gost, x.Steel, R(x.Mass)); }
            // Total of all groups.
            mexc.Add("Итого", "", "", R(metal.Sum(x => x.Mass)));
            return new List<DxfTable> { com, mexc };
        }

        /// <summary>
        /// No sheet, or a sheet with no marks, leaves nothing to draw.
        /// </summary>
        private bool PagesReady()
        {
            // The first sheet without marks, if there is one, is named in the message.
            PageMarks empty = pages.FirstOrDefault(p => p.GetCntMarks() == 0);
            if (pages.Count == 0) { Message("В проекте нет листов."); return false; }
            if (empty != null) { Message("На листе «" + empty.Name + "» нет марок."); return false; }
            return true;
        }

        /// <summary>
        /// Writes every sheet in its own frame, then the project's tables, reporting each sheet done.
        /// </summary>
        internal void WriteDxf(string path, Action<int> progress)
        {
            DxfWriter dxf = new DxfWriter();
            double x = 0;
            for (int i = 0; i < pages.Count; i++)
            {
                // Frames stand left to right, 20 units apart. Sheet frames 300 and 250 wide start
                // at x = 0 and 320, and the project frame then starts at 590.
                x += dxf.Frame(x, 0, SheetTables(pages[i])) + 20;
                // Reports how many sheets are done, which the progress bar uses as its value.
                if (progress != null) { progress(i + 1); }
            }
            dxf.Frame(x, 0, ProjectTables());
            // Nothing is written to disk until every table has been drawn.
            dxf.Save(path);
        }

        private void buttonPreview_Click(object sender, EventArgs e)
        {
            PageMarks page = CurrentPage;
            if (page == null) { Message("Выберите лист."); return; }
            Form preview = new Form { Text = "Просмотр: лист " + page.Name, Width = 900, Height = 600, ShowInTaskbar = false };
            TextBox text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill,
                Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9) };
            // The same tables as text; the monospace font keeps DxfTable's padded columns aligned.
            text.Text = string.Join(Environment.NewLine, SheetTables(page).Select(t => t.ToString()));
            preview.Controls.Add(text);
            // Shown modeless with this form as owner, so the main window stays usable.
            preview.Show(this);
            // Clears the text box's initial full selection.
            text.Select(0, 0);
        }

        private void buttonSaveToDXF_Click(object sender, EventArgs e)
        {
            // A running export, or sheets that are not ready, stops here before the file dialog
            // opens.
            if (bwSaveDXF.IsBusy || !PagesReady()) { return; }
            saveFileDialogMain.Filter = "Чертёж DXF (*.dxf)|*.dxf";
            saveFileDialogMain.FileName = project.PrgName + ".dxf";
            if (RunFileDialog(saveFileDialogMain) != DialogResult.OK) { return; }
            // The bar counts sheets, matching the progress WriteDxf reports.
            pbSaveToDXF.Maximum = pages.Count;
            pbSaveToDXF.Value = 0;
            labelSaveToDXF.Visible = pbSaveToDXF.Visible = true;
            bwSaveDXF.RunWorkerAsync(saveFileDialogMain.FileName);
        }

        private void bwSaveDXF_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. Each sheet's progress goes through ReportProgress to
            // ProgressChanged, and an exception arrives in RunWorkerCompleted as Error.
            WriteDxf((string)e.Argument, i => bwSaveDXF.ReportProgress(i));
            e.Result = e.Argument;
        }

        private void bwSaveDXF_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressBar.Value throws above Maximum, so the reported count is clamped.
            pbSaveToDXF.Value = Math.Min(e.ProgressPercentage, pbSaveToDXF.Maximum);
        }

        private void bwSaveDXF_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            labelSaveToDXF.Visible = pbSaveToDXF.Visible = false;
            // Result is read only when Error is null, because reading it after a failure throws.
            Message(e.Error != null ? "Не удалось записать DXF: " + e.Error.Message : "Записан файл " + e.Result);
        }

        // ---------------------------------------------------------------- Файл

        /// <summary>
        /// Writes the project: passport, parts, marks with their parts and fasteners, sets, sheets;
        /// false, with a message, when the file cannot be written.
        /// </summary>
        internal bool SaveProject(string path)
        {
            // XAttribute rejects null values, so passport texts that may be null are written as
            // empty. Numbers, flags and dates use XML's culture-independent form, which the casts
            // in ReadProject read back. A mark's parts and sets, and a sheet's marks, are stored
            // by name.
            XElement root = new XElement("QUABEZOProject",
                new XElement("Pasport", new XAttribute("ObName", pasport.ObName ?? ""), new XAttribute("OrgZakName", pasport.OrgZakName ?? ""),
                    new XAttribute("OrgDevObName", pasport.OrgDevObName ?? ""), new XAttribute("ObAdres", pasport.ObAdres ?? ""), new XAttribute("ObCode", pasport.ObCode ?? ""),
                    new XAttribute("NameDeveluper", pasport.NameDeveluper ?? ""), new XAttribute("NameController", pasport.NameController ?? ""),
                    new XAttribute("ObNote", pasport.ObNote ?? ""), new XAttribute("NKontr", pasport.NKontr ?? ""),
                    new XAttribute("CreateOb", pasport.CreateOb), new XAttribute("EditOb", pasport.EditOb)),
                dets.Select(d => new XElement("Det", new XAttribute("Name", d.Name), new XAttribute("Steel", d.Steel), new XAttribute("Kind", d.Kind),
                    new XAttribute("Library", d.Library), new XAttribute("Section", d.Section), new XAttribute("L", d.L), new XAttribute("B", d.B),
                    new XAttribute("Note", d.Note), new XAttribute("Mass", d.Mass), new XAttribute("Square", d.Square))),
                marks.Select(m => new XElement("Mark", new XAttribute("Name", m.MName), new XAttribute("Category", m.Category), new XAttribute("Count", m.Count),
                    new XAttribute("FireDef", m.FireDef), new XAttribute("Direct", m.Direct),
                    m.DetList.Select(nd => new XElement("Det", new XAttribute("Name", nd.Name), new XAttribute("T", nd.CntT), new XAttribute("N", nd.CntN), new XAttribute("Mont", nd.CntMont))),
                    m.MetizList.Select(x => new XElement("Metiz", new XAttribute("Set", x.SetName), new XAttribute("Count", x.Count), new XAttribute("PackSize", x.PackSize), new XAttribute("Mont", x.Mont))))),
                sets.Select(s => new XElement("Set", new XAttribute("Name", s.Name),
                    s.Lines.Select(l => new XElement("Line", new XAttribute("Element", l.Element), new XAttribute("Thread", l.Thread), new XAttribute("Version", l.Version), new XAttribute("Count", l.Count))))),
                pages.Select(p => new XElement("Page", new XAttribute("Name", p.Name), MarksOf(p).Select(m => new XElement("Mark", new XAttribute("Name", m.MName))))));
            try
            {
                // Only IO and access errors are caught and reported, and the project then stays
                // unsaved.
                root.Save(path);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                Message("Не удалось сохранить проект в «" + path + "»: " + ex.Message);
                return false;
            }
            // After a successful write the file becomes the project's path and name, so the next
            // Save writes there.
            project.PrgPath = path;
            project.PrgName = Path.GetFileNameWithoutExtension(path);
            modified = false;
            AddRecent(path);
            // The refresh puts the new name in the title.
            RefreshAll();
            return true;
        }

        /// <summary>
        /// Reads a project file; a sheet's marks are the marks read from the same file.
        /// </summary>
        internal static void ReadProject(string path, out PasportObject pasport, out List<Detail> dets, out List<Mark> marks, out List<MetizSet> sets, out List<PageMarks> pages)
        {
            XElement root = XElement.Load(path);
            // A root other than QUABEZOProject is refused. Callers report any exception as a file
            // that is not a project.
            if (root.Name != "QUABEZOProject") { throw new InvalidDataException(); }
            XElement p = root.Element("Pasport");
            // A missing text attribute reads as empty. A missing number, flag or date makes its
            // cast throw, and so does a missing Pasport element.
            Func<XElement, string, string> s = (e, name) => (string)e.Attribute(name) ?? "";
            pasport = new PasportObject(s(p, "ObName"), s(p, "OrgZakName"), s(p, "OrgDevObName"), s(p, "ObAdres"), s(p, "ObCode"), s(p, "NameDeveluper"),
                s(p, "NameController"), s(p, "ObNote"), s(p, "NKontr"), (DateTime)p.Attribute("CreateOb"), (DateTime)p.Attribute("EditOb"));
            // Part mass and surface are taken as stored, not recomputed from the library, and
            // marks are recomputed from them on the next refresh.
            dets = root.Elements("Det").Select(e => new Detail { Name = s(e, "Name"), Steel = s(e, "Steel"), Kind = s(e, "Kind"), Library = s(e, "Library"),
                Section = s(e, "Section"), L = (double)e.Attribute("L"), B = (double)e.Attribute("B"), Note = s(e, "Note"), Mass = (double)e.Attribute("Mass"), Square = (double)e.Attribute("Square") }).ToList();
            marks = root.Elements("Mark").Select(e => new Mark { MName = s(e, "Name"), Category = s(e, "Category"), Count = (int)e.Attribute("Count"), FireDef = s(e, "FireDef"), Direct = (bool)e.Attribute("Direct"),
                DetList = e.Elements("Det").Select(d => new NodeDet { Name = s(d, "Name"), CntT = (int)d.Attribute("T"), CntN = (int)d.Attribute("N"), CntMont = (int)d.Attribute("Mont") }).ToList(),
                MetizList = e.Elements("Metiz").Select(x => new MarkMetiz(s(x, "Set")) { Count = (int)x.Attribute("Count"), PackSize = (double)x.Attribute("PackSize"), Mont = (bool)x.Attribute("Mont") }).ToList() }).ToList();
            sets = root.Elements("Set").Select(e => new MetizSet(s(e, "Name")) { Lines = e.Elements("Line").Select(l => new MetizLine(s(l, "Element"), s(l, "Thread"), s(l, "Version"), (int)l.Attribute("Count"))).ToList() }).ToList();
            pages = new List<PageMarks>();
            foreach (XElement e in root.Elements("Page"))
            {
                PageMarks page = new PageMarks(s(e, "Name"));
                foreach (XElement m in e.Elements("Mark"))
                {
                    // Sheets link to marks by name among this file's marks. A name with no mark is
                    // dropped, and when two marks share a name the first is used.
                    Mark mark = marks.Find(x => x.MName == s(m, "Name"));
                    if (mark != null) { page.AddMark(mark); }
                }
                pages.Add(page);
            }
        }

        internal bool OpenProject(string path)
        {
            PasportObject newPasport;
            List<Detail> newDets;
            List<Mark> newMarks;
            List<MetizSet> newSets;
            List<PageMarks> newPages;
            try
            {
                // The file is read into locals first, so a failed read leaves the open project as
                // it was.
                ReadProject(path, out newPasport, out newDets, out newMarks, out newSets, out newPages);
            }
            catch (Exception ex)
            {
                Message("Файл «" + path + "» не является проектом КМД Ассистента (" + ex.Message + ").");
                return false;
            }
            pasport = newPasport;
            dets = newDets;
            marks = newMarks;
            sets = newSets;
            pages = newPages;
            // The project's name and path come from the file.
            project = new QUABEZOProject { PrgName = Path.GetFileNameWithoutExtension(path), PrgPath = path };
            modified = false;
            AddRecent(path);
            RefreshAll();
            return true;
        }

        /// <summary>
        /// With unsaved changes asks whether to save them; false when the user cancels (or the save does not happen).
        /// </summary>
        internal bool AskSaveChanges()
        {
            if (!modified) { return true; }
            DialogResult r = ShowMessage("Сохранить изменения в проекте «" + project.PrgName + "»?", MessageBoxButtons.YesNoCancel);
            // Yes returns whether the save happened, No goes on without saving, and Cancel stops.
            if (r == DialogResult.Yes) { return Save(); }
            return r == DialogResult.No;
        }

        private bool Save()
        {
            // A project that has never been saved has no path and goes through Save As.
            if (project.PrgPath == "") { return SaveAs(); }
            return SaveProject(project.PrgPath);
        }

        private bool SaveAs()
        {
            saveFileDialogMain.Filter = ProjectFilter;
            saveFileDialogMain.FileName = project.PrgName + ".kmd";
            if (RunFileDialog(saveFileDialogMain) != DialogResult.OK) { return false; }
            return SaveProject(saveFileDialogMain.FileName);
        }

        private void AddRecent(string path)
        {
            // Moves the path to the top and keeps at most RecentMax entries, so a new path added
            // to a full list drops the oldest.
            recentFiles.Remove(path);
            recentFiles.Insert(0, path);
            if (recentFiles.Count > RecentMax) { recentFiles.RemoveRange(RecentMax, recentFiles.Count - RecentMax); }
            SaveSettings();
            FillRecent();
        }

        private void FillRecent()
        {
            RecentFileToolStripMenuItem.DropDownItems.Clear();
            foreach (string path in recentFiles)
            {
                string p = path;
                // Each menu item reopens its own path.
                RecentFileToolStripMenuItem.DropDownItems.Add(p, null, (s, e) => OpenRecent(p));
            }
            // The menu is disabled while there is nothing to list.
            RecentFileToolStripMenuItem.Enabled = recentFiles.Count > 0;
        }

        internal void OpenRecent(string path)
        {
            if (!AskSaveChanges()) { return; }
            // The save question comes first, so a cancel leaves the list alone. A path that no
            // longer exists is dropped from the list and from the settings.
            if (!File.Exists(path))
            {
                Message("Файл «" + path + "» не найден, он убран из списка недавних файлов.");
                recentFiles.Remove(path);
                SaveSettings();
                FillRecent();
                return;
            }
            OpenProject(path);
        }

        private void NewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!AskSaveChanges()) { return; }
            // After the save question everything is replaced by empty data, and the project counts
            // as unmodified.
            project = new QUABEZOProject();
            pasport = new PasportObject();
            dets = new List<Detail>();
            marks = new List<Mark>();
            sets = new List<MetizSet>();
            pages = new List<PageMarks>();
            modified = false;
            RefreshAll();
        }

        private void OpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!AskSaveChanges()) { return; }
            openFileDialogMain.Filter = ProjectFilter;
            openFileDialogMain.FileName = "";
            if (RunFileDialog(openFileDialogMain) == DialogResult.OK) { OpenProject(openFileDialogMain.FileName); }
        }

        /// <summary>
        /// Adds another project's parts, marks, sets and sheets; a name already in use keeps the current item.
        /// </summary>
        internal void MergeProject(string path)
        {
            PasportObject otherPasport;
            List<Detail> otherDets;
            List<Mark> otherMarks;
            List<MetizSet> otherSets;
            List<PageMarks> otherPages;
            try
            {
                // The other file is read first, so a bad file changes nothing.
                ReadProject(path, out otherPasport, out otherDets, out otherMarks, out otherSets, out otherPages);
            }
            catch (Exception ex)
            {
                Message("Файл «" + path + "» не является проектом КМД Ассистента (" + ex.Message + ").");
                return;
            }
            List<string> skipped = new List<string>();
            // Parts, then sets, then marks are added when their names are free. Marks find parts
            // and sets by name, so an added mark whose part name was skipped uses the open
            // project's part of that name.
            foreach (Detail d in otherDets) { if (dets.Exists(x => x.Name == d.Name)) { skipped.Add("деталь " + d.Name); } else { dets.Add(d); } }
            foreach (MetizSet s in otherSets) { if (sets.Exists(x => x.Name == s.Name)) { skipped.Add("набор " + s.Name); } else { sets.Add(s); } }
            List<Mark> added = new List<Mark>();
            foreach (Mark m in otherMarks) { if (marks.Exists(x => x.MName == m.MName)) { skipped.Add("марка " + m.MName); } else { marks.Add(m); added.Add(m); } }
            foreach (PageMarks p in otherPages)
            {
                if (pages.Exists(x => x.Name == p.Name)) { skipped.Add("лист " + p.Name); continue; }
                PageMarks page = new PageMarks(p.Name);
                // A new sheet gets only the marks added here, so marks skipped for their name stay
                // off it. A sheet whose name is in use is skipped whole, and the other passport is
                // not used.
                foreach (Mark m in MarksOf(p)) { if (added.Contains(m)) { page.AddMark(m); } }
                pages.Add(page);
            }
            Changed();
            // Each skipped item is listed with its kind.
            Message("Проект объединён с «" + Path.GetFileName(path) + "»." + (skipped.Count > 0 ? Environment.NewLine + "Пропущены (имя уже есть): " + string.Join(", ", skipped) : ""));
        }

        private void tsmiMarge_Click(object sender, EventArgs e)
        {
            openFileDialogMain.Filter = ProjectFilter;
            openFileDialogMain.FileName = "";
            // Merging does not ask to save first; it adds to the open project, and Changed marks
            // it modified.
            if (RunFileDialog(openFileDialogMain) == DialogResult.OK) { MergeProject(openFileDialogMain.FileName); }
        }

        private void SaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveAs();
        }

        private void ToolStripMenuItemPasport_Click(object sender, EventArgs e)
        {
            PasportObject p = pasport;
            string[] labels = { "Объект", "Организация-заказчик", "Организация-проектировщик", "Адрес", "Шифр", "Разработал", "Проверил", "Примечание", "Н. контроль", "Дата создания", "Дата изменения" };
            // Dates are edited as text in day.month.year form.
            string[] values = { p.ObName, p.OrgZakName, p.OrgDevObName, p.ObAdres, p.ObCode, p.NameDeveluper, p.NameController, p.ObNote, p.NKontr ?? "", p.CreateOb.ToString("dd.MM.yyyy"), p.EditOb.ToString("dd.MM.yyyy") };
            using (FieldsForm f = new FieldsForm("Паспорт объекта", labels, values))
            {
                if (RunDialog(f) != DialogResult.OK) { return; }
                DateTime create, edit;
                // Both dates must match dd.MM.yyyy exactly, with a two-digit day and month and a
                // four-digit year; otherwise the passport stays unchanged.
                if (!DateTime.TryParseExact(f[9], "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out create)
                    || !DateTime.TryParseExact(f[10], "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out edit))
                {
                    Message("Даты вводятся в виде дд.мм.гггг.");
                    return;
                }
                // A new passport object replaces the old one with all eleven fields.
                pasport = new PasportObject(f[0], f[1], f[2], f[3], f[4], f[5], f[6], f[7], f[8], create, edit);
                Changed();
            }
        }
    }
}
