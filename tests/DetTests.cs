/*
 * Drives the parts tab of the main form through the Ui helper and checks what the user would see.
 * The helper finds controls by name, clicks them, fills in and adds a part, selects or clicks grid
 * cells, and reads grid rows and columns. It also exposes the messages shown and the answer given
 * to confirmation prompts. Each test creates its own Ui in a using block, so no grid contents or
 * mode carry over between tests.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QUABEZOAssistent.Tests
{
    public class DetTests
    {
        /// <summary>
        /// Choosing a part kind selects its profile libraries and sections. Plates list two
        /// libraries, and the checkered one offers only sections containing "рифл". Plates show the
        /// width box; switching to angle picks the first angle library with L50x5 and hides the
        /// width box.
        /// </summary>
        [Fact]
        public void KindListsItsLibrariesAndPlatesAskWidth()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("ButtonAddDet");
                ui.C<RadioButton>("radioButtonDetPalne").Checked = true;
                ComboBox lib = ui.C<ComboBox>("comboBoxDetProfType");
                Assert.Equal(new[] { "Прокат листовой ГОСТ 19903-2015", "Лист рифленый ГОСТ 8568-77" }, lib.Items.Cast<string>().ToArray());
                Assert.Contains("- 10", ui.C<ComboBox>("comboBoxDetSech").Items.Cast<string>());
                lib.SelectedIndex = 1;
                Assert.All(ui.C<ComboBox>("comboBoxDetSech").Items.Cast<string>(), s => Assert.Contains("рифл", s));
                Assert.True(ui.C<TextBox>("textBoxDetH").Visible);
                ui.C<RadioButton>("radioButtonDetEngle").Checked = true;
                Assert.Equal("Уголок равнополочный ГОСТ 8509-93", lib.Text);
                Assert.Equal("L50x5", ui.C<ComboBox>("comboBoxDetSech").Text);
                Assert.False(ui.C<TextBox>("textBoxDetH").Visible);
            }
        }

        /// <summary>
        /// The plate's mass fits 1 m × 0.5 m × 0.01 m × 7850 kg/m³ = 39.25. Its surface of 1.03 is
        /// two faces of 0.5 m² plus edges 2 × (1 + 0.5) × 0.01 = 0.03. The size column reads
        /// "1000x500" for a plate and the length alone for an angle. The steel defaults to C245.
        /// </summary>
        [Fact]
        public void AddPartComputesMassAndSurface()
        {
            using (Ui ui = new Ui())
            {
                ui.AddDet("1", "L", "L50x5", "2000", note: "скос.");
                ui.AddDet("2", "__", "- 10", "1000", "500");
                Assert.Empty(ui.Messages);
                Assert.Equal(new[] { "1", "Уголок равнополочный ГОСТ 8509-93", "L50x5", "2000", "7.54", "C245", "скос." }, ui.Row("dataGridViewDet", 0));
                Assert.Equal(new[] { "2", "Прокат листовой ГОСТ 19903-2015", "- 10", "1000x500", "39.25", "C245", "" }, ui.Row("dataGridViewDet", 1));
                Assert.Equal(0.392, ui.Form.dets[0].Square, 3);
                Assert.Equal(1.03, ui.Form.dets[1].Square, 3);
                // The status label counts every added part, three after this row.
                ui.AddDet("3", "__", "- 4 рифл", "1000", "1000");
                Assert.Equal("33.8", ui.Row("dataGridViewDet", 2)[4]);
                Assert.Equal("Количество деталей: 3", ui.C<ToolStripStatusLabel>("StatusCntDet").Text);
            }
        }

        /// <summary>
        /// Each refused input (empty name, duplicate name, negative length, non-numeric width,
        /// angle without a section) shows its own message and adds nothing, so the grid ends up
        /// holding only the first part "1".
        /// </summary>
        [Fact]
        public void AddPartRefusesMistakes()
        {
            using (Ui ui = new Ui())
            {
                ui.AddDet("");
                Assert.Equal("Введите имя детали.", ui.LastMessage);
                ui.AddDet("1");
                ui.AddDet("1");
                Assert.Equal("Деталь с именем «1» уже есть.", ui.LastMessage);
                ui.AddDet("2", l: "-5");
                Assert.Equal("Размеры должны быть положительными числами.", ui.LastMessage);
                ui.AddDet("3", "__", "- 10", "1000", "abc");
                Assert.Equal("Размеры должны быть положительными числами.", ui.LastMessage);
                ui.C<RadioButton>("radioButtonDetEngle").Checked = true;
                // Clearing the section combo is the only way to reach the missing-section check,
                // because choosing the angle kind selects a section at once.
                ui.C<ComboBox>("comboBoxDetSech").SelectedIndex = -1;
                ui.C<TextBox>("textBoxDetName").Text = "4";
                ui.Click("buttonDetAdd");
                Assert.Equal("Выберите сечение.", ui.LastMessage);
                Assert.Equal(new[] { "1" }, ui.Column("dataGridViewDet"));
            }
        }

        /// <summary>
        /// Add, copy, edit and filter are exclusive toggle buttons sharing one edit panel. Pressing
        /// copy unchecks add but keeps the panel open, and pressing the active button again
        /// collapses it.
        /// </summary>
        [Fact]
        public void AddCopyEditAndFilterAreOneModeAtATime()
        {
            using (Ui ui = new Ui())
            {
                SplitContainer split = ui.C<SplitContainer>("splitContainerDet");
                Assert.True(split.Panel2Collapsed);
                ui.Click("ButtonAddDet");
                Assert.False(split.Panel2Collapsed);
                ui.Click("tsbCopyDet");
                Assert.False(ui.C<ToolStripButton>("ButtonAddDet").Checked);
                Assert.False(split.Panel2Collapsed);
                ui.Click("tsbCopyDet");
                Assert.True(split.Panel2Collapsed);
            }
        }

        /// <summary>
        /// Double-clicking a row (column 0, row 1) switches to edit mode and loads that part, and
        /// selecting another row reloads the fields. Saving is refused when the new name belongs to
        /// a different part. A valid save renames the part in place and recomputes its mass: length
        /// 2000 → 600 scales 7.54 by 0.3 to 2.262, shown as "2.26".
        /// </summary>
        [Fact]
        public void EditSavesIntoThePartAndDoubleClickOpensIt()
        {
            using (Ui ui = new Ui())
            {
                ui.AddDet("1");
                ui.AddDet("2");
                ui.Mouse("dataGridViewDet", 0, 1, 2);
                Assert.True(ui.C<ToolStripButton>("toolStripButtonEditDet").Checked);
                Assert.Equal("2", ui.C<TextBox>("textBoxDetName").Text);
                ui.Select("dataGridViewDet", 0);
                Assert.Equal("1", ui.C<TextBox>("textBoxDetName").Text);
                ui.C<TextBox>("textBoxDetName").Text = "2";
                ui.Click("buttonDetAdd");
                Assert.Equal("Деталь с именем «2» уже есть.", ui.LastMessage);
                ui.C<TextBox>("textBoxDetName").Text = "1а";
                ui.C<TextBox>("textBoxDetL").Text = "600";
                ui.Click("buttonDetAdd");
                Assert.Equal(new[] { "1а", "2" }, ui.Column("dataGridViewDet"));
                Assert.Equal("2.26", ui.Row("dataGridViewDet", 0)[4]);
            }
        }

        /// <summary>
        /// The copy takes every field from the selected part except the name, which becomes the
        /// next free number after the name's prefix. Copying Д1 offers Д3 because Д2 is taken.
        /// After adding, only the name column differs between the source and the copy.
        /// </summary>
        [Fact]
        public void CopyOffersTheNextFreeName()
        {
            using (Ui ui = new Ui())
            {
                ui.AddDet("Д1", "__", "- 8", "300", "200");
                ui.AddDet("Д2");
                ui.Select("dataGridViewDet", 0);
                ui.Click("tsbCopyDet");
                Assert.Equal("Д3", ui.C<TextBox>("textBoxDetName").Text);
                Assert.Equal("200", ui.C<TextBox>("textBoxDetH").Text);
                ui.Click("buttonDetAdd");
                Assert.Equal(new[] { "Д1", "Д2", "Д3" }, ui.Column("dataGridViewDet"));
                Assert.Equal(ui.Row("dataGridViewDet", 0).Skip(1), ui.Row("dataGridViewDet", 2).Skip(1));
            }
        }

        /// <summary>
        /// One delete removes all selected rows, but only after a Yes answer; No leaves both parts.
        /// </summary>
        [Fact]
        public void DeleteAsksFirst()
        {
            using (Ui ui = new Ui())
            {
                ui.AddDet("1");
                ui.AddDet("2");
                ui.Select("dataGridViewDet", 0, 1);
                ui.Answer = DialogResult.No;
                ui.Click("ButtonDeleteDet");
                Assert.Equal(2, ui.Form.dets.Count);
                ui.Answer = DialogResult.Yes;
                ui.Click("ButtonDeleteDet");
                Assert.Empty(ui.Form.dets);
            }
        }

        /// <summary>
        /// Search is case-insensitive and continues after the current row. "б" finds Б1 at row 0
        /// and then Б2 at row 2, skipping П1. A text with no match shows a message instead of
        /// moving the selection.
        /// </summary>
        [Fact]
        public void FindSelectsTheNextMatch()
        {
            using (Ui ui = new Ui())
            {
                ui.AddDet("Б1");
                ui.AddDet("П1");
                ui.AddDet("Б2");
                ui.C<ToolStripTextBox>("TextBoxFindeDet").Text = "б";
                ui.Click("toolStripButtonDetFind");
                Assert.Equal(0, ui.C<DataGridView>("dataGridViewDet").CurrentRow.Index);
                ui.Click("toolStripButtonDetFind");
                Assert.Equal(2, ui.C<DataGridView>("dataGridViewDet").CurrentRow.Index);
                ui.C<ToolStripTextBox>("TextBoxFindeDet").Text = "Х";
                ui.Click("toolStripButtonDetFind");
                Assert.Equal("Ничего не найдено: «Х».", ui.LastMessage);
            }
        }

        /// <summary>
        /// Checked filter criteria combine. Steel C345-1 keeps parts 2 and 3, and adding the plate
        /// kind keeps only part 3. Unpressing the filter button brings back every part.
        /// </summary>
        [Fact]
        public void FilterShowsOnlyMatchingPartsUntilUnchecked()
        {
            using (Ui ui = new Ui())
            {
                ui.AddDet("1", steel: "C245");
                ui.AddDet("2", steel: "C345-1");
                ui.AddDet("3", "__", "- 10", "100", "100", steel: "C345-1");
                ui.Click("tsbDetFilter");
                Assert.True(ui.C<CheckBox>("cbSteal").Visible);
                ui.C<CheckBox>("cbSteal").Checked = true;
                ui.C<ComboBox>("comboBoxTypeSteel").Text = "C345-1";
                ui.Click("bFilterDet");
                Assert.Equal(new[] { "2", "3" }, ui.Column("dataGridViewDet"));
                ui.C<CheckBox>("cbProk").Checked = true;
                ui.C<RadioButton>("radioButtonDetPalne").Checked = true;
                ui.Click("bFilterDet");
                Assert.Equal(new[] { "3" }, ui.Column("dataGridViewDet"));
                ui.Click("tsbDetFilter");
                Assert.Equal(new[] { "1", "2", "3" }, ui.Column("dataGridViewDet"));
            }
        }

        /// <summary>
        /// A single header click sorts names naturally, comparing numeric prefixes, so "10" comes
        /// after "2". A double click on the mass column sorts the other way, from heaviest down:
        /// lengths 3000, 200 and 100 give 2, 1а, 10.
        /// </summary>
        [Fact]
        public void HeaderClickSortsNaturallyAndDoubleClickTheOtherWay()
        {
            using (Ui ui = new Ui())
            {
                ui.AddDet("10", l: "100");
                ui.AddDet("2", l: "3000");
                ui.AddDet("1а", l: "200");
                ui.Mouse("dataGridViewDet", 0, -1, 1);
                Assert.Equal(new[] { "1а", "2", "10" }, ui.Column("dataGridViewDet"));
                ui.Mouse("dataGridViewDet", 4, -1, 2);
                Assert.Equal(new[] { "2", "1а", "10" }, ui.Column("dataGridViewDet"));
            }
        }
    }
}
