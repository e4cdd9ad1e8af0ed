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
            using (var form = new Form1())
            {
                form.Show();
                var tabs = form.Controls.OfType<TabControl>().Single();
                Assert.Equal(new[] { "Детали", "Марки", "Метизы", "Чертежи" },
                    tabs.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray());
            }
        }
    }
}
