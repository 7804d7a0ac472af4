using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static view_brimeFen.Tests.FormHelper;

namespace view_brimeFen.Tests
{
    public class JobTests
    {
        [Fact]
        public void Start_MakesOutputFolder_ShowsVersionAndLogo_CreatesViewports()
        {
            string output = Path.Combine(ExeFolder, "Output");
            if (Directory.Exists(output)) Directory.Delete(output, true);
            MainForm form = NewForm();

            Assert.True(Directory.Exists(output));
            Assert.Equal("1.02", Ctl<Label>(form, "Top_Ver_lbl").Text);
            Assert.NotNull(Ctl<PictureBox>(form, "pictureBox1").Image);
            Assert.Equal(3, ((Array)Get(form, "s_Gr_Vport")).Length);
            Assert.Equal(3, Ctl<TabControl>(form, "tabControl1").TabCount);
            form.Close();
        }
    }
}
