/*
 * Tests for main-window behaviour. Private event handlers are invoked by name through `ui.Call`,
 * menu items through PerformClick, and dialogs are answered through `OnDialog` callbacks. The
 * tests cover ghost transparency, the tray icon, the exit prompt, the info texts, the numeric
 * parameters kept between runs, natural sorting, mark prefixes, reloading, and the Delete key. The
 * parameters test opens a second Ui to read back the values the first one stored.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QUABEZOAssistent.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void GhostModeFadesTheWindowOnlyWhenTheMouseLeavesIt()
        {
            using (Ui ui = new Ui())
            {
                // With the form at the origin, the cursor at (900, 700) is taken to lie outside
                // the window and (100, 200) inside it; the mouse-leave checks depend on that.
                ui.Form.Location = new Point(0, 0);
                Cursor.Position = new Point(900, 700);
                // With ghost mode off, leaving the window does not change opacity.
                ui.Call("Form1_MouseLeave", System.EventArgs.Empty);
                Assert.Equal(1, ui.Form.Opacity);
                ui.Click("toolStripButtonGhost");
                // Turning ghost mode on from the toolbar also checks the matching button on the
                // drawings tab, so both stay in step.
                Assert.True(ui.C<ToolStripButton>("tsbPageGhost").Checked);
                ui.Call("Form1_MouseLeave", System.EventArgs.Empty);
                // Opacity is compared with the ghost value to two decimal places rather than
                // exactly.
                Assert.Equal(ui.Form.ghostOpacity, ui.Form.Opacity, 2);
                Assert.True(ui.Form.Opacity < 1);
                Cursor.Position = new Point(100, 200);
                ui.Call("Form1_MouseEnter", System.EventArgs.Empty);
                // A leave event while the cursor is still inside the window keeps full opacity, so
                // the handler checks the real cursor position, not just the event.
                ui.Call("Form1_MouseLeave", System.EventArgs.Empty);
                Assert.Equal(1, ui.Form.Opacity);
                Cursor.Position = new Point(900, 700);
                ui.Call("Form1_MouseLeave", System.EventArgs.Empty);
                // This menu item switches ghost mode off: opacity goes back to 1 and the toolbar
                // button is unchecked, even though the cursor is still outside.
                ui.C<ToolStripMenuItem>("opasityFormToolStripMenuItem").PerformClick();
                Assert.Equal(1, ui.Form.Opacity);
                Assert.False(ui.C<ToolStripButton>("toolStripButtonGhost").Checked);
            }
        }

        [Fact]
        public void TrayIconMenuAndItsExitAndTheIconLeavesOnClose()
        {
            using (Ui ui = new Ui())
            {
                // A right click shows the context menu, and a left click restores a minimized
                // window.
                ui.Call("notifyIconMain_MouseClick", new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
                ContextMenuStrip menu = ui.C<ContextMenuStrip>("contextMenuStripMain");
                Assert.True(menu.Visible);
                Assert.Equal(new[] { "О программе", "Выход" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
                menu.Close();
                ui.Form.WindowState = FormWindowState.Minimized;
                ui.Call("notifyIconMain_MouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.Equal(FormWindowState.Normal, ui.Form.WindowState);
                // Exit closes the form and also hides the tray icon, so no icon is left behind.
                ui.Call("ExitToolStripMenuItem_MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.False(ui.Form.Visible);
                Assert.False(ui.C<NotifyIcon>("notifyIconMain").Visible);
            }
        }

        [Fact]
        public void ExitAsksAboutUnsavedChangesFirst()
        {
            using (Ui ui = new Ui())
            {
                ui.AddDet("1");
                // One unsaved detail is enough to trigger the prompt. Cancel keeps the window open
                // and No closes it.
                ui.Answer = DialogResult.Cancel;
                ui.C<ToolStripMenuItem>("ExitStripMenuItem").PerformClick();
                Assert.Equal("Сохранить изменения в проекте «Empty»?", ui.LastMessage);
                Assert.True(ui.Form.Visible);
                ui.Answer = DialogResult.No;
                ui.C<ToolStripMenuItem>("ExitStripMenuItem").PerformClick();
                Assert.False(ui.Form.Visible);
            }
        }

        [Fact]
        public void AboutHelpAndLicenceTellWhatTheyShould()
        {
            using (Ui ui = new Ui())
            {
                ui.C<ToolStripMenuItem>("ToolStripMenuItemAbout").PerformClick();
                // Removing "\r" lets the expected text use "\n" whatever line endings the message
                // has.
                Assert.Equal("КМД Ассистент\nВерсия 1.0.0.0\nСоставление документации КМД: детали, марки, метизы, чертежи и выгрузка листов в DXF.", ui.LastMessage.Replace("\r", ""));
                ui.C<ToolStripMenuItem>("aboutToolStripMenuItem").PerformClick();
                // The second About item must show the same text as the first, which is still
                // Messages[0].
                Assert.Equal(ui.Messages[0], ui.LastMessage);
                ui.C<ToolStripMenuItem>("ToolStripMenuItemHelpers").PerformClick();
                Assert.StartsWith("КМД Ассистент — справка", ui.LastMessage);
                Assert.Contains("Чертежи:", ui.LastMessage);
                ui.C<ToolStripMenuItem>("tsmiLicense").PerformClick();
                Assert.Contains("КМД Ассистент, версия 1.0.0.0", ui.LastMessage);
            }
        }

        [Fact]
        public void ParametersAreNumbersKeptBetweenRunsAndUsedByMarks()
        {
            using (Ui ui = new Ui())
            {
                ui.AddDet("1");
                ui.C<CheckBox>("checkBoxMarkDirect").Checked = true;
                ui.AddMark("М1", "1", "1:100:0:0");
                // A word in a number box is refused with a message.
                ui.OnDialog<FieldsForm>(f => f.Boxes[1].Text = "два");
                ui.C<ToolStripMenuItem>("PropToolStripMenuItem").PerformClick();
                Assert.Equal("Значения параметров должны быть числами.", ui.LastMessage);
                // "0,7" with a comma is accepted here, and "0.5" with a point is used later, so
                // both decimal separators are read. Box 0 becomes ghostOpacity and box 1
                // weldShare.
                ui.OnDialog<FieldsForm>(f => { f.Boxes[0].Text = "0,7"; f.Boxes[1].Text = "2"; });
                ui.C<ToolStripMenuItem>("PropToolStripMenuItem").PerformClick();
                Assert.Equal("384.54", ui.Row("dataGridViewMarks", 0)[2]);
            }
            // A new Ui reads back the values stored by the previous one. The test then sets the
            // parameters to 0.5 and 1 and asserts nothing after that.
            using (Ui ui = new Ui())
            {
                Assert.Equal(0.7, ui.Form.ghostOpacity);
                Assert.Equal(2, ui.Form.weldShare);
                ui.OnDialog<FieldsForm>(f => { f.Boxes[0].Text = "0.5"; f.Boxes[1].Text = "1"; });
                ui.C<ToolStripMenuItem>("PropToolStripMenuItem").PerformClick();
            }
        }

        [Fact]
        public void SortAllPutsPartsAndMarksInNaturalOrder()
        {
            using (Ui ui = new Ui())
            {
                // Plain string order would put "10" before "2" and "М10" before "М9". The asserts
                // require numeric parts to compare as numbers.
                ui.AddDet("10");
                ui.AddDet("2");
                ui.AddMark("М10", "1", "10:1:0:0");
                ui.AddMark("М9", "1", "2:1:0:0");
                ui.C<ToolStripMenuItem>("sortAllToolStripMenuItem").PerformClick();
                Assert.Equal(new[] { "2", "10" }, ui.Column("dataGridViewDet"));
                Assert.Equal(new[] { "М9", "М10" }, ui.Column("dataGridViewMarks"));
            }
        }

        [Fact]
        public void PrefixGoesBeforeEveryMarkNameEverywhere()
        {
            using (Ui ui = new Ui())
            {
                ui.AddDet("1");
                ui.AddMark("1", "1", "1:1:0:0");
                ui.AddMark("2", "1", "1:1:0:0");
                ui.Form.marks[0].MetizList.Add(new Classes.MarkMetiz("Н1"));
                ui.AddPage("1");
                ui.Select("dataGridViewDataPages", 0);
                ui.Click("buttonAddMarkToList");
                // An empty prefix changes no names.
                ui.OnDialog<FieldsForm>(f => f.Boxes[0].Text = "");
                ui.C<ToolStripMenuItem>("tsmiAddMarkPrefix").PerformClick();
                Assert.Equal(new[] { "1", "2" }, ui.Column("dataGridViewMarks"));
                ui.OnDialog<FieldsForm>(f => f.Boxes[0].Text = "Б");
                ui.C<ToolStripMenuItem>("tsmiAddMarkPrefix").PerformClick();
                // The prefix reaches the marks grid, the page's mark list and the fastener mark
                // grid. Only «1» is on the page and has a fastener, so only «Б1» appears there.
                Assert.Equal(new[] { "Б1", "Б2" }, ui.Column("dataGridViewMarks"));
                Assert.Equal(new[] { "Б1" }, ui.Column("dataGridViewLAddMark"));
                Assert.Equal(new[] { "Б1" }, ui.Column("dataGridViewMetizMark"));
            }
        }

        [Fact]
        public void UpdateAndTabChangeReloadFromTheProject()
        {
            using (Ui ui = new Ui())
            {
                ui.AddDet("1");
                // A detail added straight to the model shows in the grid and in the status count
                // only after the Update button. Switching to tab 1 reloads the parts list there as
                // well.
                ui.Form.dets.Add(new Classes.Detail { Name = "2" });
                ui.Click("toolStripButtonUpdate");
                Assert.Equal(new[] { "1", "2" }, ui.Column("dataGridViewDet"));
                Assert.Equal("Количество деталей: 2", ui.C<ToolStripStatusLabel>("StatusCntDet").Text);
                ui.Form.dets.Add(new Classes.Detail { Name = "3" });
                ui.Tab(1);
                Assert.Equal(new[] { "1", "2", "3" }, ui.Column("dataGridViewDetMark"));
            }
        }

        [Fact]
        public void DeleteKeyDeletesTheSelectedRowButNotWhileEditingText()
        {
            using (Ui ui = new Ui())
            {
                ui.AddDet("1");
                ui.AddDet("2");
                // Delete is marked as an input key so that it reaches the KeyDown handler.
                var preview = new PreviewKeyDownEventArgs(Keys.Delete);
                ui.Call("Form1_PreviewKeyDown", preview);
                Assert.True(preview.IsInputKey);
                // While a text box has focus, Delete edits text and both details remain.
                ui.C<TextBox>("textBoxDetName").Focus();
                ui.Call("Form1_KeyDown", new KeyEventArgs(Keys.Delete));
                Assert.Equal(2, ui.Form.dets.Count);
                ui.C<DataGridView>("dataGridViewDet").Focus();
                // With the grid focused and row 1 selected, the confirmation names the count of
                // selected details, and only «2» is removed.
                ui.Select("dataGridViewDet", 1);
                ui.Call("Form1_KeyDown", new KeyEventArgs(Keys.Delete));
                Assert.Equal("Удалить выбранные детали (1)?", ui.LastMessage);
                Assert.Equal(new[] { "1" }, ui.Column("dataGridViewDet"));
            }
        }
    }
}
