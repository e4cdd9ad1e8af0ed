/*
 * Tests for the fastener sets on tab 2. They cover the catalogue, the set dialog and its refusals,
 * putting sets on marks and editing their rows, renaming, deleting and search. Each test drives
 * the real Form1 through Ui. A dialog is filled by an OnDialog callback that is registered before
 * the button that opens it is clicked, and message box texts are read back from LastMessage.
 * WithMarks builds the shared starting data.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QUABEZOAssistent.Tests
{
    public class MetizTests
    {
        /// <summary>
        /// Builds part "1" and two marks, М1 with count 2 and М2 with count 1. Each mark holds part
        /// 1 with 1, 0, 0 in cells 1 to 3 of the part list.
        /// </summary>
        static Ui WithMarks()
        {
            Ui ui = new Ui();
            ui.AddDet("1");
            ui.AddMark("М1", "2", "1:1:0:0");
            ui.AddMark("М2", "1", "1:1:0:0");
            return ui;
        }

        [Fact]
        public void CatalogueHoldsBoltNutAndWasher()
        {
            using (Ui ui = new Ui())
            {
                // Definition 0, 1 and 2 must match the bolt, nut and washer standards. The bolt
                // entry must also list thread М20, which CreateSetFromCatalogueLines selects.
                Assert.Contains(ui.Form.metizData, el => el.GOST == "ГОСТ 7798-70" && el.Definition == 0 && el.ThreadM.Contains("М20"));
                Assert.Contains(ui.Form.metizData, el => el.GOST == "ГОСТ 5915-70" && el.Definition == 1);
                Assert.Contains(ui.Form.metizData, el => el.GOST == "ГОСТ 11371-78" && el.Definition == 2);
            }
        }

        [Fact]
        public void CreateSetFromCatalogueLines()
        {
            using (Ui ui = new Ui())
            {
                // OnDialog only replaces RunDialog, so this callback runs later, when
                // buttonCreateMetiz opens the set dialog, and the dialog is then closed with OK.
                ui.OnDialog<MetizSetForm>(f =>
                {
                    f.textBoxName.Text = "Н1";
                    f.comboBoxElement.SelectedIndex = 0;
                    f.comboBoxThread.SelectedItem = "М20";
                    f.comboBoxVersion.SelectedItem = "исп.2";
                    f.numericCount.Value = 2;
                    f.buttonAddLine.PerformClick();
                });
                // MetizPane switches to tab 2 and checks tsbAddMetizToMark so that the create
                // button's panel is shown.
                ui.MetizPane();
                ui.Click("buttonCreateMetiz");
                Assert.Equal(new[] { "Н1" }, ui.Column("dataGridViewMetizList"));
                var line = ui.Form.sets.Single().Lines.Single();
                // The line's ToString must hold the element text, the standard, the thread, the
                // version and the count followed by "шт.".
                Assert.Equal("Болт с шестигранной головкой класса точности В ГОСТ 7798-70 М20 исп.2 - 2 шт.", line.ToString());
            }
        }

        [Fact]
        public void CreateSetRefusesMistakes()
        {
            using (Ui ui = new Ui())
            {
                // Checks three refusals in turn: an empty name, the name "Н1" again just after it
                // was created, and a set with no lines. Only the first Н1 reaches the list.
                ui.AddSet("", 0);
                Assert.Equal("Введите название набора.", ui.LastMessage);
                ui.AddSet("Н1", 0);
                ui.AddSet("Н1", 1);
                Assert.Equal("Набор с названием «Н1» уже есть.", ui.LastMessage);
                ui.AddSet("Н2");
                Assert.Equal("Добавьте в набор хотя бы одну строку.", ui.LastMessage);
                Assert.Equal(new[] { "Н1" }, ui.Column("dataGridViewMetizList"));
            }
        }

        [Fact]
        public void PutSetOnMarksAndEditTheRows()
        {
            using (Ui ui = WithMarks())
            {
                // Elements 0, 2 and 4 give the set three lines. Creating it expands Panel2 of
                // splitContainerMetiz, and the last click of tsbAddMetizToMark collapses it again.
                ui.AddSet("Н1", 0, 2, 4);
                Assert.False(ui.C<SplitContainer>("splitContainerMetiz").Panel2Collapsed);
                // With both marks selected, one click of buttonAddMetiz puts the set on each of
                // them.
                ui.Select("dataGridViewMarksToMetiz", 0, 1);
                ui.Select("dataGridViewMetizList", 0);
                ui.Click("buttonAddMetiz");
                // Cells 3, 4 and 5 of a new row start at 1, 0 and False, and they map to Count,
                // PackSize and Mont as checked below.
                Assert.Equal(new[] { "М1", "Без категории", "Н1", "1", "0", "False" }, ui.Row("dataGridViewMetizMark", 0));
                Assert.Equal(new[] { "М1", "М2" }, ui.Column("dataGridViewMetizMark"));
                var name = new DataGridViewCellCancelEventArgs(2, 0);
                // Cancelling CellBeginEdit keeps the set name in column 2 read-only, while the
                // count in column 3 stays editable.
                ui.Call("dataGridViewMetizMark_CellBeginEdit", name);
                Assert.True(name.Cancel);
                var count = new DataGridViewCellCancelEventArgs(3, 0);
                ui.Call("dataGridViewMetizMark_CellBeginEdit", count);
                Assert.False(count.Cancel);
                // A format error in column 4 is cancelled and answered with "Введите число.".
                var error = new DataGridViewDataErrorEventArgs(new System.FormatException(), 4, 0, DataGridViewDataErrorContexts.Commit);
                ui.Call("dataGridViewMetizMark_DataError", error);
                Assert.True(error.Cancel);
                Assert.Equal("Введите число.", ui.LastMessage);
                DataGridViewRow row = ui.C<DataGridView>("dataGridViewMetizMark").Rows[1];
                // Values written straight into the grid's cells must be stored back in
                // marks[1].MetizList.
                row.Cells[3].Value = 6;
                row.Cells[4].Value = 12.5;
                row.Cells[5].Value = true;
                var kept = ui.Form.marks[1].MetizList.Single();
                Assert.Equal(6, kept.Count);
                Assert.Equal(12.5, kept.PackSize);
                Assert.True(kept.Mont);
                ui.Click("tsbAddMetizToMark");
                Assert.True(ui.C<SplitContainer>("splitContainerMetiz").Panel2Collapsed);
            }
        }

        [Fact]
        public void MontTickShowsTheStoredValueAndOneClickFlipsIt()
        {
            using (Ui ui = WithMarks())
            {
                ui.AddSet("Н1", 0);
                // Mont is set in the data only, and toolStripButtonUpdateMetiz rebuilds the grid
                // so that the tick cell shows true.
                ui.Form.marks[0].MetizList.Add(new Classes.MarkMetiz("Н1") { Mont = true });
                ui.Click("toolStripButtonUpdateMetiz");
                DataGridView grid = ui.C<DataGridView>("dataGridViewMetizMark");
                Assert.Equal(true, grid.Rows[0].Cells[5].Value);
                grid.CurrentCell = grid.Rows[0].Cells[5];
                // A single click on the current tick cell, followed by EndEdit, must flip the
                // stored Mont to false.
                ui.Mouse("dataGridViewMetizMark", 5, 0, 1);
                grid.EndEdit();
                Assert.False(ui.Form.marks[0].MetizList[0].Mont);
            }
        }

        [Fact]
        public void EditRenamesTheSetOnItsMarks()
        {
            using (Ui ui = WithMarks())
            {
                ui.AddSet("Н1", 0);
                ui.Form.marks[0].MetizList.Add(new Classes.MarkMetiz("Н1"));
                ui.Select("dataGridViewMetizList", 0);
                // The edit dialog must open filled with the set's name and its one line. The new
                // name must also reach column 2 of dataGridViewMetizMark, where М1 shows the set.
                ui.OnDialog<MetizSetForm>(f =>
                {
                    Assert.Equal("Н1", f.textBoxName.Text);
                    Assert.Equal(1, f.listBoxLines.Items.Count);
                    f.textBoxName.Text = "Н1а";
                });
                ui.Click("bEdit");
                Assert.Equal(new[] { "Н1а" }, ui.Column("dataGridViewMetizList"));
                Assert.Equal(new[] { "Н1а" }, ui.Column("dataGridViewMetizMark", 2));
            }
        }

        [Fact]
        public void DeleteKeepsSetsThatMarksCarry()
        {
            using (Ui ui = WithMarks())
            {
                ui.AddSet("Н1", 0);
                ui.AddSet("Н2", 1);
                ui.Form.marks[1].MetizList.Add(new Classes.MarkMetiz("Н1"));
                // Both sets are selected, but М2 carries Н1, so only Н2 is deleted. The message
                // names each kept set with its marks in parentheses.
                ui.Select("dataGridViewMetizList", 0, 1);
                ui.Click("buttonClearMetiz");
                Assert.Equal(new[] { "Н1" }, ui.Column("dataGridViewMetizList"));
                Assert.Contains("Н1 (марки: М2)", ui.LastMessage);
            }
        }

        [Fact]
        public void FindSetsMarksAndRowsAndRemoveARow()
        {
            using (Ui ui = WithMarks())
            {
                ui.AddSet("Болты", 0);
                ui.AddSet("Гайки", 2);
                ui.Form.marks[0].MetizList.Add(new Classes.MarkMetiz("Болты"));
                ui.Form.marks[1].MetizList.Add(new Classes.MarkMetiz("Гайки"));
                ui.Click("toolStripButtonUpdateMetiz");
                // Search ignores case: "гай" makes row 1, Гайки, current.
                ui.C<TextBox>("textBoxFindeMetiz").Text = "гай";
                ui.Click("buttonFindeMetiz");
                Assert.Equal(1, ui.C<DataGridView>("dataGridViewMetizList").CurrentRow.Index);
                ui.C<TextBox>("textBoxMetizFindeMark").Text = "м2";
                ui.Click("buttonFindMarkMetiz");
                Assert.Equal(1, ui.C<DataGridView>("dataGridViewMarksToMetiz").CurrentRow.Index);
                // A search with no match reports the text it looked for in quotes.
                ui.C<TextBox>("textBoxMetizFindeMark").Text = "Я";
                ui.Click("buttonFindMarkMetiz");
                Assert.Equal("Ничего не найдено: «Я».", ui.LastMessage);
                // "М2" selects М2's row in dataGridViewMetizMark, and removing it empties
                // marks[1].MetizList only, so the М1 row stays.
                ui.C<ToolStripTextBox>("toolStripTextBoxFindeMetiz").Text = "М2";
                ui.Click("toolStripButtonFindeMetiz");
                ui.Click("toolStripButtonRemoveMetizFromMark");
                Assert.Empty(ui.Form.marks[1].MetizList);
                Assert.Equal(new[] { "М1" }, ui.Column("dataGridViewMetizMark"));
            }
        }
    }
}
