/*
 * Tests for the marks tab: building a mark from a part list, refusing bad input, editing, copying,
 * deleting, searching and sorting. `WithParts` supplies an angle detail «1» and a plate detail
 * «2». Part specs passed to AddMark are colon-separated with the part name first; the refusal for
 * "1:0:0:0" names detail «1» and says the sum of the three counts т, н and Монт. is zero. Mass
 * values are checked against one another, for example a total against count times single mass.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QUABEZOAssistent.Tests
{
    public class MarkTests
    {
        /// <summary>
        /// Internal and static, so other test classes in the assembly can build the same two-detail
        /// project.
        /// </summary>
        internal static Ui WithParts()
        {
            Ui ui = new Ui();
            ui.AddDet("1", "L", "L50x5", "2000");
            ui.AddDet("2", "__", "- 10", "1000", "500");
            return ui;
        }

        [Fact]
        public void AddMarkSumsMassAndSurfaceOfItsParts()
        {
            using (Ui ui = WithParts())
            {
                ui.C<ComboBox>("comboBoxFDefMark").Text = "REI 30";
                ui.AddMark("М1", "2", "1:2:1:0", "2:1:0:0");
                Assert.Empty(ui.Messages);
                // Columns read name, default category, single mass, count, total mass, fire rating
                // and surface. The total 123.74 is 2 × 61.87.
                Assert.Equal(new[] { "М1", "Без категории", "61.87", "2", "123.74", "REI 30", "2.21" }, ui.Row("dataGridViewMarks", 0));
                // The status bar counts marks by quantity, so one row with count 2 reports 2, and
                // the total mass matches the row total.
                Assert.Equal("Количество марок: 2", ui.C<ToolStripStatusLabel>("StatusMarkCnt").Text);
                Assert.Equal("Общая масса: 123.74", ui.C<ToolStripStatusLabel>("StatusMass").Text);
                Assert.Equal("Общая Sокр: 4.41", ui.C<ToolStripStatusLabel>("StatusS").Text);
                // With the direct checkbox set, the same parts give 62.49. The extra 0.62 is
                // MNapl, about one percent of 61.87.
                ui.C<CheckBox>("checkBoxMarkDirect").Checked = true;
                ui.AddMark("М2", "1", "1:2:1:0", "2:1:0:0");
                Assert.Equal("62.49", ui.Row("dataGridViewMarks", 1)[2]);
                Assert.Equal(0.62, ui.Form.marks[1].MNapl, 2);
            }
        }

        [Fact]
        public void PartListTakesEachPartOnceAndGivesItBack()
        {
            using (Ui ui = WithParts())
            {
                // ButtonAddNewMark toggles the editing panel: the first click opens it and the
                // second collapses it.
                ui.Tab(1);
                ui.Click("ButtonAddNewMark");
                Assert.False(ui.C<SplitContainer>("splitContainerMarks").Panel2Collapsed);
                ui.C<TextBox>("textBoxFDetMark").Text = "2";
                ui.Click("buttonFDetMark");
                // A second click on the same part neither adds a row nor raises its first count,
                // which stays 1.
                ui.Click("buttonAddMarkInList");
                ui.Click("buttonAddMarkInList");
                Assert.Equal(new[] { "2" }, ui.Column("dataGridViewDetList"));
                Assert.Equal(new[] { "2", "1", "0", "0" }, ui.Row("dataGridViewDetList", 0));
                ui.Click("buttonRemoveDetInMark");
                Assert.Empty(ui.Column("dataGridViewDetList"));
                ui.Click("ButtonAddNewMark");
                Assert.True(ui.C<SplitContainer>("splitContainerMarks").Panel2Collapsed);
            }
        }

        [Fact]
        public void AddMarkRefusesMistakes()
        {
            using (Ui ui = WithParts())
            {
                // Each refused attempt shows its own message, and only the first valid «М1»
                // reaches the grid.
                ui.AddMark("", "1", "1:1:0:0");
                Assert.Equal("Введите название марки.", ui.LastMessage);
                ui.AddMark("М1", "1", "1:1:0:0");
                ui.AddMark("М1", "1", "1:1:0:0");
                Assert.Equal("Марка с названием «М1» уже есть.", ui.LastMessage);
                ui.AddMark("М2", "0", "1:1:0:0");
                Assert.Equal("Количество марок должно быть целым положительным числом.", ui.LastMessage);
                ui.AddMark("М2", "1.5", "1:1:0:0");
                Assert.Equal("Количество марок должно быть целым положительным числом.", ui.LastMessage);
                ui.AddMark("М2", "1");
                Assert.Equal("Добавьте в марку детали.", ui.LastMessage);
                ui.AddMark("М2", "1", "1:0:0:0");
                Assert.Equal("Сумма т + н + Монт. детали «1» не может быть равна нулю.", ui.LastMessage);
                Assert.Equal(new[] { "М1" }, ui.Column("dataGridViewMarks"));
            }
        }

        [Fact]
        public void PartListEditsOnlyCountsAndRefusesBadRows()
        {
            using (Ui ui = WithParts())
            {
                // The refused mark leaves part «1» in the list with all counts zero; the rest of
                // the test edits that row.
                ui.AddMark("М1", "1", "1:0:0:0");
                // Column 0 (the part name) cannot be edited, but column 1 (a count) can.
                var begin = new DataGridViewCellCancelEventArgs(0, 0);
                ui.Call("dataGridViewDetList_CellBeginEdit", begin);
                Assert.True(begin.Cancel);
                var count = new DataGridViewCellCancelEventArgs(1, 0);
                ui.Call("dataGridViewDetList_CellBeginEdit", count);
                Assert.False(count.Cancel);
                // A format error on commit is cancelled and answered with the integer message.
                var error = new DataGridViewDataErrorEventArgs(new System.FormatException(), 1, 0, DataGridViewDataErrorContexts.Commit);
                ui.Call("dataGridViewDetList_DataError_1", error);
                Assert.True(error.Cancel);
                Assert.Equal("Введите целое число.", ui.LastMessage);
                DataGridView list = ui.C<DataGridView>("dataGridViewDetList");
                list.Rows[0].Cells[1].Value = 1;
                ui.Select("dataGridViewDetMark", 1);
                ui.Click("buttonAddMarkInList");
                // Typing -1 or 0 into a count keeps the current row at 0 and the stored value at
                // 1. -1 fails the non-negative rule, and 0 makes the row's counts sum to zero; the
                // last two messages show both refusals. CancelEdit discards the text before the
                // next pass.
                foreach (string bad in new[] { "-1", "0" })
                {
                    list.CurrentCell = list.Rows[0].Cells[1];
                    list.BeginEdit(true);
                    list.EditingControl.Text = bad;
                    list.CurrentCell = list.Rows[1].Cells[1];
                    Assert.Equal(0, list.CurrentRow.Index);
                    Assert.Equal(1, list.Rows[0].Cells[1].Value);
                    list.CancelEdit();
                }
                Assert.Equal("Количества т, н и Монт. должны быть целыми числами не меньше нуля.", ui.Messages[ui.Messages.Count - 2]);
                Assert.Equal("Сумма т + н + Монт. детали «1» не может быть равна нулю.", ui.LastMessage);
            }
        }

        [Fact]
        public void EditSavesIntoTheMarkAndPartEditsChangeItsMass()
        {
            using (Ui ui = WithParts())
            {
                ui.AddMark("М1", "1", "1:1:0:0");
                ui.AddMark("М2", "1", "2:1:0:0");
                // A double click on a row turns on edit mode and loads that mark. Selecting
                // another row reloads the fields.
                ui.Mouse("dataGridViewMarks", 0, 0, 2);
                Assert.True(ui.C<ToolStripButton>("toolStripButtonEditMark").Checked);
                Assert.Equal("М1", ui.C<TextBox>("textBoxMarkName").Text);
                ui.Select("dataGridViewMarks", 1);
                Assert.Equal("М2", ui.C<TextBox>("textBoxMarkName").Text);
                ui.C<TextBox>("textBoxMarkName").Text = "М2а";
                ui.C<TextBox>("textBoxCntMark").Text = "3";
                ui.Click("buttonAddMark");
                Assert.Equal(new[] { "М1", "М2а" }, ui.Column("dataGridViewMarks"));
                // 117.75 is three times a single mass of 39.25. After the plate detail is edited,
                // the single mass reads 78.5, twice that, so marks recompute from their details.
                Assert.Equal("117.75", ui.Row("dataGridViewMarks", 1)[4]);
                ui.Tab(0);
                ui.Select("dataGridViewDet", 1);
                ui.Click("toolStripButtonEditDet");
                ui.C<TextBox>("textBoxDetH").Text = "1000";
                ui.Click("buttonDetAdd");
                Assert.Equal("78.5", ui.Row("dataGridViewMarks", 1)[2]);
            }
        }

        [Fact]
        public void DoubleClickOnEmptyAreaOpensANewMark()
        {
            using (Ui ui = WithParts())
            {
                DataGridView grid = ui.C<DataGridView>("dataGridViewMarks");
                // A double click near the grid's bottom-right corner, below any row, starts a new
                // mark instead of editing one.
                ui.Call("dataGridViewMarks_DoubleClick", new MouseEventArgs(MouseButtons.Left, 2, grid.Width - 5, grid.Height - 5, 0));
                Assert.True(ui.C<ToolStripButton>("ButtonAddNewMark").Checked);
                Assert.False(ui.C<SplitContainer>("splitContainerMarks").Panel2Collapsed);
            }
        }

        [Fact]
        public void CopyCarriesPartsAndFastenersUnderTheNextFreeName()
        {
            using (Ui ui = WithParts())
            {
                // The copy proposes the name with its trailing number raised by one (К9 becomes
                // К10). It repeats every column but the name, and it gets its own fastener object
                // with the same count.
                ui.AddMark("К9", "2", "1:1:1:1");
                ui.Form.marks[0].MetizList.Add(new Classes.MarkMetiz("Н1") { Count = 4 });
                ui.Select("dataGridViewMarks", 0);
                ui.Click("tsbCopyMark");
                Assert.Equal("К10", ui.C<TextBox>("textBoxMarkName").Text);
                ui.Click("buttonAddMark");
                Assert.Equal(ui.Row("dataGridViewMarks", 0).Skip(1), ui.Row("dataGridViewMarks", 1).Skip(1));
                Assert.Equal(4, ui.Form.marks[1].MetizList.Single().Count);
                Assert.NotSame(ui.Form.marks[0].MetizList[0], ui.Form.marks[1].MetizList[0]);
            }
        }

        [Fact]
        public void DeleteFindAndSortMarks()
        {
            using (Ui ui = WithParts())
            {
                ui.AddMark("Б10", "1", "1:1:0:0");
                ui.AddMark("Б2", "1", "1:1:0:0");
                ui.AddMark("К1", "1", "1:1:0:0");
                // A double click at index -1 sorts the marks; the assert requires natural order,
                // Б2 before Б10.
                ui.Mouse("dataGridViewMarks", 0, -1, 2);
                Assert.Equal(new[] { "Б2", "Б10", "К1" }, ui.Column("dataGridViewMarks"));
                // The lowercase "к" finds «К1» at row 2, so the search ignores case. The delete
                // button then removes that current row.
                ui.C<ToolStripTextBox>("TextBoxFindeMark").Text = "к";
                ui.Click("ButtonFindeMark");
                Assert.Equal(2, ui.C<DataGridView>("dataGridViewMarks").CurrentRow.Index);
                ui.Click("ButtonRemoveNewMark");
                Assert.Equal(new[] { "Б2", "Б10" }, ui.Column("dataGridViewMarks"));
            }
        }

        [Fact]
        public void PartsOfMarksAreNeitherDeletedNorCleaned()
        {
            using (Ui ui = WithParts())
            {
                ui.AddDet("3");
                ui.AddMark("М1", "1", "1:1:0:0");
                ui.AddMark("М2", "1", "1:1:0:0");
                // Details «1» and «2» are selected. «1» is used by both marks, so it stays and is
                // named with them in the message, while the unused «2» is removed.
                ui.Select("dataGridViewDet", 0, 1);
                ui.Click("ButtonDeleteDet");
                Assert.Equal(new[] { "1", "3" }, ui.Column("dataGridViewDet"));
                Assert.Contains("1 (марки: М1, М2)", ui.LastMessage);
                // Clearing removes only details that no mark uses, here «3».
                ui.Click("tsbClearDetList");
                Assert.Equal(new[] { "1" }, ui.Column("dataGridViewDet"));
                Assert.Equal("Удалено деталей: 1.", ui.LastMessage);
            }
        }
    }
}
