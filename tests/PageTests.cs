/*
 * Tests for the sheets on tab 3. They cover adding, renaming and removing sheets, moving marks
 * between the free grid dataGridViewDataPages and the sheet grid dataGridViewLAddMark, the text
 * preview and the DXF export. WithMarks adds to MarkTests.WithParts three marks: М1 with count 2,
 * М2 with count 1 and К1 with count 3. Sheet names are entered in the first box of a FieldsForm.
 * The DXF test waits with Until because the export ends after the click returns, with pbSaveToDXF
 * shown in between.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace QUABEZOAssistent.Tests
{
    public class PageTests
    {
        static Ui WithMarks()
        {
            Ui ui = MarkTests.WithParts();
            ui.AddMark("М1", "2", "1:2:1:0", "2:1:0:0");
            ui.AddMark("М2", "1", "1:1:0:0");
            ui.AddMark("К1", "3", "2:0:0:1");
            return ui;
        }

        [Fact]
        public void AddRenameAndRemoveSheets()
        {
            using (Ui ui = WithMarks())
            {
                string offered = null;
                // The callback only reads the box, so the first sheet is created under the offered
                // default name "1".
                ui.OnDialog<FieldsForm>(f => offered = f.Boxes[0].Text);
                ui.Tab(3);
                ui.Click("buttonAddPage");
                Assert.Equal("1", offered);
                ui.AddPage("2");
                ui.AddPage("2");
                Assert.Equal("Лист «2» уже есть.", ui.LastMessage);
                ui.AddPage("");
                Assert.Equal("Введите название листа.", ui.LastMessage);
                ComboBox list = ui.C<ComboBox>("cbList");
                Assert.Equal(new[] { "1", "2" }, list.Items.Cast<string>().ToArray());
                Assert.Equal("2", list.Text);
                // Puts the free grid's current mark on sheet 2. Removing that sheet later must
                // return the mark to the free grid.
                ui.Click("buttonAddMarkToList");
                ui.OnDialog<FieldsForm>(f => f.Boxes[0].Text = "КМ-2");
                ui.Click("bEditPage");
                Assert.Equal(new[] { "1", "КМ-2" }, list.Items.Cast<string>().ToArray());
                // Answering No to the confirmation keeps both sheets. Answering Yes then removes
                // the current sheet, КМ-2.
                ui.Answer = DialogResult.No;
                ui.Click("buttonRemovePage");
                Assert.Equal(2, ui.Form.pages.Count);
                ui.Answer = DialogResult.Yes;
                ui.Click("buttonRemovePage");
                Assert.Equal(new[] { "1" }, list.Items.Cast<string>().ToArray());
                Assert.Equal(new[] { "М1", "М2", "К1" }, ui.Column("dataGridViewDataPages"));
            }
        }

        [Fact]
        public void MarksGoOnAndOffASheetAndFollowTheMarksTab()
        {
            using (Ui ui = WithMarks())
            {
                ui.AddPage("1");
                // Rows 0 and 2, М1 and К1, go on sheet 1, and М2 stays free.
                ui.Select("dataGridViewDataPages", 0, 2);
                ui.Click("buttonAddMarkToList");
                Assert.Equal(new[] { "М1", "К1" }, ui.Column("dataGridViewLAddMark"));
                Assert.Equal(new[] { "М2" }, ui.Column("dataGridViewDataPages"));
                DataGridView free = ui.C<DataGridView>("dataGridViewDataPages"), sheet = ui.C<DataGridView>("dataGridViewLAddMark");
                ui.Select("dataGridViewDataPages", 0);
                ui.C<ToolStripTextBox>("textBoxLFindeMark").Text = "м";
                // Search ignores case and goes on from the current mark. With М2 current, "м" next
                // finds М1 on the sheet and clears the free grid's current row. The second click
                // wraps back to М2.
                ui.Click("buttonLFindeMark");
                Assert.Null(free.CurrentRow);
                Assert.True(sheet.Rows[0].Selected);
                ui.Click("buttonLFindeMark");
                Assert.Null(sheet.CurrentRow);
                Assert.Equal(0, free.CurrentRow.Index);
                ui.C<ToolStripTextBox>("textBoxLFindeMark").Text = "к1";
                ui.Click("buttonLFindeMark");
                Assert.Equal(1, sheet.CurrentRow.Index);
                ui.Click("buttonRemoveMarkFromList");
                Assert.Equal(new[] { "М1" }, ui.Column("dataGridViewLAddMark"));
                // A rename in the data shows on the sheet only after tsbUpdateList.
                ui.Form.marks[0].MName = "М1а";
                ui.Click("tsbUpdateList");
                Assert.Equal(new[] { "М1а" }, ui.Column("dataGridViewLAddMark"));
                ui.Tab(1);
                ui.Select("dataGridViewMarks", 0);
                // Deleting М1 on the marks tab must also take it off the sheet by the time tab 3
                // is shown again.
                ui.Click("ButtonRemoveNewMark");
                ui.Tab(3);
                Assert.Empty(ui.Column("dataGridViewLAddMark"));
            }
        }

        [Fact]
        public void PreviewShowsTheSheetTables()
        {
            using (Ui ui = WithMarks())
            {
                ui.AddPage("1");
                ui.Select("dataGridViewDataPages", 0);
                ui.Click("buttonAddMarkToList");
                ui.Click("buttonPreview");
                Form preview = ui.Form.OwnedForms.Single();
                string text = preview.Controls.OfType<TextBox>().Single().Text;
                // The preview is the sheet's tables' ToString joined by newlines. Runs of spaces
                // are squeezed before rows are compared.
                Assert.Equal(string.Join(Environment.NewLine, ui.Form.SheetTables(ui.Form.pages[0]).Select(t => t.ToString())), text);
                string[] lines = text.Split('\n').Select(l => Regex.Replace(l, " +", " ").Trim()).ToArray();
                // The М1 header row carries 61.87. In its part row, 2 and 1 come from AddMark, and
                // 3 × 7.54 gives 22.62.
                Assert.Contains("| М1 | | | | | | | | 61.87 | | |", lines);
                Assert.Contains("| | 1 | L50x5 | 2000 | 2 | 1 | 0 | 7.54 | 22.62 | C245 | |", lines);
                // The summary row doubles these for М1's count of 2: 4 and 2, 6 in all, and 6 ×
                // 7.54 gives 45.24.
                Assert.Contains("| 1 | L50x5 | 2000 | 6 | 4 | 2 | 0 | 7.54 | 45.24 | C245 | |", lines);
                preview.Close();
            }
        }

        [Fact]
        public void DxfNeedsSheetsWithMarks()
        {
            using (Ui ui = WithMarks())
            {
                // RunFileDialog fails the test if it is called, so both refusals must come before
                // any file is asked for.
                ui.Form.RunFileDialog = d => { Assert.True(false, "no file is asked"); return DialogResult.Cancel; };
                ui.Tab(3);
                ui.Click("buttonSaveToDXF");
                Assert.Equal("В проекте нет листов.", ui.LastMessage);
                ui.AddPage("1");
                ui.Click("buttonSaveToDXF");
                Assert.Equal("На листе «1» нет марок.", ui.LastMessage);
            }
        }

        [Fact]
        public void DxfHoldsEverySheetAndTheProjectTablesInCyrillic()
        {
            using (Ui ui = WithMarks())
            {
                ui.Form.pasport.ObName = "Склад готовой продукции";
                ui.AddPage("1");
                ui.Select("dataGridViewDataPages", 0, 1);
                ui.Click("buttonAddMarkToList");
                ui.AddPage("2");
                ui.Select("dataGridViewDataPages", 0);
                ui.Click("buttonAddMarkToList");
                string path = Path.Combine(Ui.Temp, "sheets.dxf");
                ui.Form.RunFileDialog = d => { ((FileDialog)d).FileName = path; return DialogResult.OK; };
                ui.Click("buttonSaveToDXF");
                // The progress bar is visible right after the click. Until then pumps messages,
                // for up to 20 seconds, until a message arrives.
                Assert.True(ui.C<ProgressBar>("pbSaveToDXF").Visible);
                ui.Until(() => ui.LastMessage != null);
                Assert.Equal("Записан файл " + path, ui.LastMessage);
                Assert.False(ui.C<ProgressBar>("pbSaveToDXF").Visible);
                // The file is read in code page 1251. The value of $DWGCODEPAGE sits two lines
                // below its name, after its group code.
                string[] dxf = File.ReadAllLines(path, Encoding.GetEncoding(1251));
                Assert.Equal("ANSI_1251", dxf[Array.IndexOf(dxf, "$DWGCODEPAGE") + 2]);
                Assert.Equal("EOF", dxf.Last());
                // Takes every value that follows a group code 1 line, whether padded or not.
                // "Номер листа" must appear once for each of the two sheets.
                string[] texts = dxf.Where((l, i) => i > 0 && dxf[i - 1] == "  1" || i > 0 && dxf[i - 1] == "1").ToArray();
                Assert.Contains("Склад готовой продукции", texts);
                Assert.Contains("Спецификация", texts);
                Assert.Contains("Ведомость отправочных марок", texts);
                Assert.Equal(2, texts.Count(t => t == "Номер листа"));
                Assert.Contains("61.87", texts);
                Assert.Contains("Итого", texts);
                // The last row of the second project table is the "Итого" total, with 249.03 in
                // column 3.
                var metal = ui.Form.ProjectTables()[1].Rows;
                Assert.Equal(new[] { "Итого", "", "", "249.03" }, metal.Last());
            }
        }
    }
}
