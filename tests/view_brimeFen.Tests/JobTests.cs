using System;
using System.Drawing;
using System.IO;
using System.Linq;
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

        [Fact]
        public void LoadSet_ReadsEveryRowOfTheRun()
        {
            string dir = NewFolder();
            WriteLog(dir, "20260205_093000_CH01_SC_", 0, 1, 0, 5, 6, 7);
            WriteLog(dir, "20260205_093000_CH01_SC_", 1, 1, 3, 8, 9);
            MainForm form = NewForm();

            LoadSet(form, dir);

            Assert.Equal(5, (int)Get(PsDat(form), "g_MsLog_Max"));
            Assert.Equal(1, Ctl<TabControl>(form, "tabControl1").SelectedIndex);
            form.Close();
            Directory.Delete(dir, true);
        }

        [Fact]
        public void Graph_DrawsTheVoltageTraceInsideItsViewOnly()
        {
            string dir = NewFolder();
            WriteLog(dir, "20260205_093000_CH01_MC_", 0, 1, 0, 5, 6, 7, 6, 5, 8, 2, 5);
            MainForm form = NewForm();
            LoadSet(form, dir);

            Call(form, "Gr_Drow_WaveData");

            Bitmap bmp = (Bitmap)Ctl<PictureBox>(form, "LG_Graph_pbx").Image;
            object[] box = { 0.0, 0.0, 0.0, 0.0 };
            Call(((Array)Get(form, "s_Gr_Vport")).GetValue(1), "Get_AreaPos", box);
            int inside = 0, outside = 0;
            for (int y = 0; y < bmp.Height; y++)
            {
                for (int x = 0; x < bmp.Width; x++)
                {
                    if (bmp.GetPixel(x, y).ToArgb() != Color.Red.ToArgb()) continue;
                    bool inBox = (double)box[0] <= x && x <= (double)box[2] && (double)box[1] <= y && y <= (double)box[3];
                    if (inBox) inside++; else outside++;
                }
            }
            Assert.True(100 < inside, "red pixels inside: " + inside);
            Assert.Equal(0, outside);
            form.Close();
            Directory.Delete(dir, true);
        }

        [Fact]
        public void DataTable_OutputTabShowsTheSamplesOfTheViewRange()
        {
            string dir = NewFolder();
            WriteLog(dir, "20260205_093000_CH01_SC_", 0, 10, 3600, 5, 6, 7);
            MainForm form = NewForm();
            LoadSet(form, dir);
            Call(form, "Gr_Drow_WaveData");

            Ctl<TabControl>(form, "tabControl1").SelectedIndex = 2;

            DataGridViewRow row = Ctl<DataGridView>(form, "EX_CsvData_dgv").Rows[0];
            Assert.Equal(new object[] { "0", "1:00:00", "1", "1", "5.000", "0.500", "0x0118", "" },
                new object[] { row.Cells[0].Value, row.Cells[1].Value, row.Cells[2].Value, row.Cells[3].Value,
                    row.Cells[4].Value, row.Cells[5].Value, row.Cells[6].Value, row.Cells[7].Value });
            form.Close();
            Directory.Delete(dir, true);
        }

        [Fact]
        public void Split_WritesFilesNamedForTheSetWithEveryNthRow()
        {
            string dir = NewFolder(), outDir = NewFolder();
            WriteLog(dir, "20260205_093000_CH01_SC_", 0, 1, 0, 5, 6, 7);
            WriteLog(dir, "20260205_093000_CH01_SC_", 1, 1, 3, 8, 9);
            MainForm form = NewForm();
            LoadSet(form, dir);
            Ctl<TabControl>(form, "tabControl1").SelectedIndex = 2;
            Ctl<ComboBox>(form, "EX_DatOut_Fd_cmb").Text = outDir;
            Ctl<NumericUpDown>(form, "EX_File_IntV_nud").Value = 2;

            // What EX_File_Out_bt_Click does once its question is answered yes.
            Call(form, "EX_File_LoadStatus_Bar", true, 1);
            Assert.Equal(1, Call(form, "EX_File_Out_Manage", 0, 0, 0, 1));

            string[] lines = File.ReadAllLines(Path.Combine(outDir, "20260205_093000_CH01_SC_000.csv"));
            Assert.Equal("ファイル日時,20260205_093000,連番,0", lines[1]);
            Assert.Equal("開始日時,20260205_093000,保存間隔[s],2", lines[5]);
            Assert.Equal(new[] { "0", "2", "4" }, lines.Skip(8).Select(l => l.Split(',')[0]).ToArray());

            // The data-selection tab reads the new set back.
            ChooseFolder(form, outDir, 2);
            Assert.Equal("1", Ctl<DataGridView>(form, "DF_CsvFiles_dgv")[1, 0].Value);
            form.Close();
            Directory.Delete(dir, true);
            Directory.Delete(outDir, true);
        }

        [Fact]
        public void Manual_ThePdfTheButtonOpensStandsBesideTheExe()
        {
            MainForm form = NewForm();
            string[] pdf = Directory.GetFiles((string)Get(form, "s_SysFolder"), "*-view_brimeFen_V*.pdf");
            Assert.Single(pdf);
            Assert.StartsWith("%PDF", File.ReadAllText(pdf[0]));
            form.Close();
        }
    }
}
