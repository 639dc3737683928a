using System.IO;
using System.Windows.Forms;
using TREX_2G_Programmer.Core;
using Xunit;

namespace TREX_2G_Programmer.Tests
{
    public class FileJobsTests
    {
        [Fact]
        public void StartOpensTheDefaultConfigurationInEnglish()
        {
            using (MainForm form = Gui.Open())
            {
                Assert.Equal(255, Gui.Get<DataGridView>(form, "dataGridViewTransmitters").Rows.Count);
                Assert.Equal("&File", Gui.Get<ToolStripMenuItem>(form, "fileToolStripMenuItem").Text);
                Assert.Equal(60u, Gui.Get<TREX2G>(form, "device").batteryWarningInterval);
            }
        }
    }
}
