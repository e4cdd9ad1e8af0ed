/*
 * Checks that a fresh main window shows its four tabs in order with no messages. The assembly
 * attribute makes xUnit run all test collections one after another instead of in parallel.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QUABEZOAssistent.Tests
{
    public class FormTests
    {
        [Fact]
        public void MainWindowOpensWithFourTabs()
        {
            using (Ui ui = new Ui())
            {
                Assert.Equal(new[] { "Детали", "Марки", "Метизы", "Чертежи" },
                    ui.C<TabControl>("tabControlMain").TabPages.Cast<TabPage>().Select(p => p.Text).ToArray());
                Assert.Empty(ui.Messages);
            }
        }
    }
}
