/*
 * Tests for project files: saving, opening, starting a new project, closing, merging, the
 * recent-files list and the passport dialog, all driven through the menu items. Each test swaps
 * `RunFileDialog` for a lambda that writes a chosen path into the dialog and returns OK, so no
 * real dialog opens. Files go to `Ui.Temp` under random names. `Full` builds a project with data
 * on every tab. `Everything` flattens that data into one string array, so a save followed by an
 * open can be checked with a single equality.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QUABEZOAssistent.Tests
{
    public class FileTests
    {
        /// <summary>
        /// The first six hex digits of a fresh GUID ("N" format has no hyphens) go before the name,
        /// so repeated runs and different tests do not reuse each other's files in the shared temp
        /// folder.
        /// </summary>
        static string NewPath(string name)
        {
            return Path.Combine(Ui.Temp, Guid.NewGuid().ToString("N").Substring(0, 6) + name);
        }

        /// <summary>
        /// Fills two details (the second with a steel grade), one mark with the direct checkbox and
        /// a fire rating, a set, a fastener on that mark, a page holding the mark, and two passport
        /// fields. The file tests then use this project for saving and comparing.
        /// </summary>
        static Ui Full()
        {
            Ui ui = new Ui();
            ui.AddDet("1", "L", "L50x5", "2000", note: "скос.");
            ui.AddDet("2", "__", "- 10", "1000", "500", steel: "C345-1");
            ui.C<CheckBox>("checkBoxMarkDirect").Checked = true;
            ui.C<ComboBox>("comboBoxFDefMark").Text = "REI 60";
            ui.AddMark("М1", "2", "1:2:1:0", "2:1:0:3");
            ui.AddSet("Н1", 0, 2);
            // The fastener is added to the model directly rather than through a grid.
            ui.Form.marks[0].MetizList.Add(new Classes.MarkMetiz("Н1") { Count = 4, PackSize = 12.5, Mont = true });
            ui.AddPage("КМ-1");
            // Selecting page row 0 before the click is what puts the mark on that page; the open
            // test later checks the link by reference.
            ui.Select("dataGridViewDataPages", 0);
            ui.Click("buttonAddMarkToList");
            ui.Form.pasport.ObName = "Склад";
            ui.Form.pasport.NKontr = "Иванов";
            return ui;
        }

        /// <summary>
        /// Assert.Equal compares these arrays element by element, so grid order, row order and cell
        /// order all count. Convert.ToString turns a null cell into "", so empty cells compare
        /// equal after a reload. Page entries pair each name with its mark count, for example
        /// "КМ-1:1".
        /// </summary>
        static string[] Everything(Ui ui)
        {
            return new[] { "dataGridViewDet", "dataGridViewMarks", "dataGridViewMetizList", "dataGridViewMetizMark" }
                .SelectMany(g => ui.C<DataGridView>(g).Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value))))
                .Concat(ui.Form.sets.SelectMany(s => s.Lines.Select(l => l.ToString())))
                .Concat(ui.Form.pages.Select(p => p.Name + ":" + p.GetCntMarks()))
                .Concat(new[] { ui.Form.pasport.ObName, ui.Form.pasport.NKontr, ui.Form.pasport.CreateOb.ToString() }).ToArray();
        }

        [Fact]
        public void SaveAsThenSaveAndTitle()
        {
            using (Ui ui = Full())
            {
                string path = NewPath("obj.kmd");
                // Counts how many times the file dialog is shown, so the test can tell Save
                // without a dialog from Save that asks.
                int asked = 0;
                ui.Form.RunFileDialog = d => { asked++; ((FileDialog)d).FileName = path; return DialogResult.OK; };
                ui.C<ToolStripMenuItem>("SaveToolStripMenuItem").PerformClick();
                // The project has no path yet, so the first Save must ask for one.
                Assert.Equal(1, asked);
                Assert.EndsWith(Path.GetFileNameWithoutExtension(path), ui.Form.Text);
                // The file is deleted before the second Save. Its reappearance with no new dialog
                // shows that Save writes to the remembered path.
                File.Delete(path);
                ui.C<ToolStripMenuItem>("SaveToolStripMenuItem").PerformClick();
                Assert.Equal(1, asked);
                Assert.True(File.Exists(path));
                // Save As asks again even though a path is already known.
                ui.C<ToolStripMenuItem>("SaveAsToolStripMenuItem").PerformClick();
                Assert.Equal(2, asked);
            }
        }

        [Fact]
        public void OpenRestoresEveryTabAndSheetsHoldTheSameMarks()
        {
            string path = NewPath("round.kmd");
            string[] before;
            using (Ui ui = Full())
            {
                ui.Form.RunFileDialog = d => { ((FileDialog)d).FileName = path; return DialogResult.OK; };
                ui.C<ToolStripMenuItem>("SaveAsToolStripMenuItem").PerformClick();
                // The snapshot is taken from the form that saved the file. A second, fresh Ui then
                // opens it.
                before = Everything(ui);
            }
            using (Ui ui = new Ui())
            {
                ui.Form.RunFileDialog = d => { ((FileDialog)d).FileName = path; return DialogResult.OK; };
                ui.C<ToolStripMenuItem>("OpenToolStripMenuItem").PerformClick();
                Assert.Equal(before, Everything(ui));
                // The page must hold the very mark object from the marks list, not an equal copy,
                // so links survive the round trip.
                Assert.Same(ui.Form.marks[0], ui.Form.pages[0].GetMarkAt(0));
                Assert.Equal(new[] { "М1" }, ui.Column("dataGridViewLAddMark"));
            }
        }

        [Fact]
        public void OpenRefusesAFileThatIsNoProject()
        {
            using (Ui ui = Full())
            {
                string path = NewPath("note.txt");
                File.WriteAllText(path, "not a project");
                // The test sets the answer to No, then expects a refusal message and the two
                // original details still in the grid.
                ui.Answer = DialogResult.No;
                ui.Form.RunFileDialog = d => { ((FileDialog)d).FileName = path; return DialogResult.OK; };
                ui.C<ToolStripMenuItem>("OpenToolStripMenuItem").PerformClick();
                Assert.StartsWith("Файл «" + path + "» не является проектом", ui.LastMessage);
                Assert.Equal(new[] { "1", "2" }, ui.Column("dataGridViewDet"));
            }
        }

        [Fact]
        public void NewAsksAboutUnsavedChangesAndEmptiesEverything()
        {
            using (Ui ui = Full())
            {
                ui.Answer = DialogResult.Cancel;
                ui.C<ToolStripMenuItem>("NewToolStripMenuItem").PerformClick();
                // An unsaved project is named «Empty» in the prompt and in the window title.
                Assert.Equal("Сохранить изменения в проекте «Empty»?", ui.LastMessage);
                // Cancel leaves the project untouched. The second attempt, answered No, empties
                // every grid, the combo box and the passport, and resets the title.
                Assert.Equal(2, ui.Form.dets.Count);
                ui.Answer = DialogResult.No;
                ui.C<ToolStripMenuItem>("NewToolStripMenuItem").PerformClick();
                Assert.Empty(ui.Column("dataGridViewDet"));
                Assert.Empty(ui.Column("dataGridViewMarks"));
                Assert.Empty(ui.Column("dataGridViewMetizList"));
                Assert.Empty(ui.C<ComboBox>("cbList").Items);
                Assert.Equal("", ui.Form.pasport.ObName);
                Assert.Equal("КМД Ассистент - Empty", ui.Form.Text);
            }
        }

        [Fact]
        public void ClosingWithChangesCanBeCancelledOrSaved()
        {
            using (Ui ui = Full())
            {
                ui.Answer = DialogResult.Cancel;
                ui.Form.Close();
                Assert.True(ui.Form.Visible);
                // The dialog lambda captures the variable `path`, not its value, so reassigning it
                // later changes what the dialog returns. Here it is a folder, so the save fails,
                // an error is shown and the form stays open.
                string path = Ui.Temp;
                ui.Form.RunFileDialog = d => { ((FileDialog)d).FileName = path; return DialogResult.OK; };
                ui.Answer = DialogResult.Yes;
                ui.Form.Close();
                Assert.True(ui.Form.Visible);
                Assert.StartsWith("Не удалось сохранить проект в «" + Ui.Temp + "»", ui.LastMessage);
                // With a valid file name the same Yes answer saves the project and the form
                // closes.
                path = NewPath("closed.kmd");
                ui.Form.Close();
                Assert.True(File.Exists(path));
                Assert.False(ui.Form.Visible);
            }
        }

        [Fact]
        public void MergeAddsWhatIsNewAndListsWhatIsSkipped()
        {
            // The second project has a detail «1» with a different section and a mark «М1», which
            // both clash with names in `Full`. It also has the new detail «3», the new mark «М5»,
            // and page «КМ-2» holding both of its marks.
            string path = NewPath("other.kmd");
            using (Ui other = new Ui())
            {
                other.AddDet("1", "__", "- 20", "100", "100");
                other.AddDet("3");
                other.AddMark("М1", "1", "1:1:0:0");
                other.AddMark("М5", "1", "3:1:0:0");
                other.AddPage("КМ-2");
                other.Select("dataGridViewDataPages", 0, 1);
                other.Click("buttonAddMarkToList");
                other.Form.SaveProject(path);
            }
            using (Ui ui = Full())
            {
                ui.Form.RunFileDialog = d => { ((FileDialog)d).FileName = path; return DialogResult.OK; };
                ui.C<ToolStripMenuItem>("tsmiMarge").PerformClick();
                // Clashing names are skipped and listed in the message. The existing detail «1»
                // keeps its own section, and new items are added after the existing ones.
                Assert.EndsWith("Пропущены (имя уже есть): деталь 1, марка М1", ui.LastMessage);
                Assert.Equal(new[] { "1", "2", "3" }, ui.Column("dataGridViewDet"));
                Assert.Equal("L50x5", ui.Form.dets[0].Section);
                Assert.Equal(new[] { "М1", "М5" }, ui.Column("dataGridViewMarks"));
                Assert.Equal(new[] { "КМ-1", "КМ-2" }, ui.Form.pages.Select(p => p.Name));
                // The merged page keeps only the mark that was added, and it points to the merged
                // «М5» object. The skipped «М1» is not linked.
                Assert.Same(ui.Form.marks[1], ui.Form.pages[1].GetMarkAt(0));
                Assert.Equal(1, ui.Form.pages[1].GetCntMarks());
            }
        }

        [Fact]
        public void RecentFilesNewestFirstKeptBetweenRunsAndMissingOnesDropped()
        {
            // `b` is saved after `a`, so it leads the list. `a` is deleted before the second Ui
            // starts but is still listed until it is clicked. Take(2) is used because the list
            // persists and may hold entries from earlier runs.
            string a = NewPath("a.kmd"), b = NewPath("b.kmd");
            using (Ui ui = Full())
            {
                ui.Form.SaveProject(a);
                ui.Form.SaveProject(b);
            }
            File.Delete(a);
            using (Ui ui = new Ui())
            {
                ToolStripMenuItem recent = ui.C<ToolStripMenuItem>("RecentFileToolStripMenuItem");
                Assert.Equal(new[] { b, a }, recent.DropDownItems.Cast<ToolStripItem>().Take(2).Select(i => i.Text));
                recent.DropDownItems[0].PerformClick();
                Assert.Equal(b, ui.Form.project.PrgPath);
                Assert.Equal(new[] { "1", "2" }, ui.Column("dataGridViewDet"));
                recent.DropDownItems[1].PerformClick();
                Assert.Equal("Файл «" + a + "» не найден, он убран из списка недавних файлов.", ui.LastMessage);
                Assert.DoesNotContain(a, recent.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
            }
        }

        [Fact]
        public void PassportDialogKeepsItsFieldsAndRefusesBadDates()
        {
            using (Ui ui = new Ui())
            {
                // The callback fills the dialog before it is accepted. The asserts map boxes 0 to
                // 8 to text fields such as ObName, ObAdres and NKontr. Box 9 holds the creation
                // date and box 10 the edit date, both as dd.mm.yyyy.
                ui.OnDialog<FieldsForm>(f =>
                {
                    Assert.Equal("01.01.1753", f.Boxes[9].Text);
                    for (int i = 0; i < 9; i++) { f.Boxes[i].Text = "поле " + i; }
                    f.Boxes[10].Text = "14.12.2026";
                });
                ui.C<ToolStripMenuItem>("ToolStripMenuItemPasport").PerformClick();
                Assert.Equal("поле 0", ui.Form.pasport.ObName);
                Assert.Equal("поле 3", ui.Form.pasport.ObAdres);
                Assert.Equal("поле 8", ui.Form.pasport.NKontr);
                Assert.Equal(new DateTime(2026, 12, 14), ui.Form.pasport.EditOb);
                // A word in box 9 is refused with the date-format message, and CreateOb keeps the
                // default value the dialog first showed.
                ui.OnDialog<FieldsForm>(f => f.Boxes[9].Text = "завтра");
                ui.C<ToolStripMenuItem>("ToolStripMenuItemPasport").PerformClick();
                Assert.Equal("Даты вводятся в виде дд.мм.гггг.", ui.LastMessage);
                Assert.Equal(new DateTime(1753, 1, 1), ui.Form.pasport.CreateOb);
            }
        }
    }
}
