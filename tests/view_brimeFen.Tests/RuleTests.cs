/*
 * Checks single rules in isolation: the viewport's mapping and stair segments on a hand-built
 * GrView_Cls, the CSV loader's rejections, settings-line parsing, text conversions and the
 * start-row lookup under day and date notation. Private members are reached by reflection through
 * FormHelper. Out and ref results come back in the arrays passed to Call.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static view_brimeFen.Tests.FormHelper;

namespace view_brimeFen.Tests
{
    public class RuleTests
    {
        static object NewViewport()
        {
            Type t = typeof(MainForm).Assembly.GetType("view_brimeFen.GrView_Cls");
            // true lets Activator use a non-public constructor.
            object vp = Activator.CreateInstance(t, true);
            // As Gr_WaveformRange passes it: left, bottom, right, top.
            Call(vp, "Init_XyPos", 100.0, 200.0, 899.0, 100.0);
            Call(vp, "Init_XyData", 0.0, 0.0, 10.0, 5.0);
            return vp;
        }

        [Fact]
        public void Viewport_MapsPixelsToDataBothWays()
        {
            object vp = NewViewport();
            object[] box = { 0.0, 0.0, 0.0, 0.0 };
            Call(vp, "Get_AreaPos", box);
            // The corners come back ordered, even though the y start lies below the y end.
            Assert.Equal(new object[] { 100.0, 100.0, 899.0, 200.0 }, box);
            Assert.Equal(0.0, (double)Call(vp, "Get_Pos2Xdat", 100.0), 6);
            Assert.Equal(10.0, (double)Call(vp, "Get_Pos2Xdat", 899.0), 6);
            Assert.Equal(0.0, (double)Call(vp, "Get_Pos2Ydat", 200.0), 6);
            // Pixel 100 is the top, so it maps to the top of the data range, 5.
            Assert.Equal(5.0, (double)Call(vp, "Get_Pos2Ydat", 100.0), 6);
        }

        [Fact]
        public void Viewport_StairSegmentsFollowLevelsAndStayInTheBox()
        {
            object vp = NewViewport();
            object[] dot = { 0.0, 1.0, 0, 0 };
            Call(vp, "Set_StartDot", dot);
            // (0,1) maps to x 100 and y 200 − 1·20 = 180.
            Assert.Equal(new object[] { 100, 180 }, new[] { dot[2], dot[3] });

            // The same row 180 gives no segment, and the run keeps its start at 100.
            Assert.False((bool)Call(vp, "ChkLineLR_Stairs", 1.0, 1.0));
            Assert.True((bool)Call(vp, "ChkLineLR_Stairs", 2.0, 3.0));
            object[] seg = { 0, 0, 0, 0, 0 };
            Assert.True((bool)Call(vp, "GetLineLR_Stairs", seg));
            // The run ends at 100 + 2·79.9 = 259.8, rounded to 260, and the step goes from 180 to
            // 200 − 3·20 = 140.
            Assert.Equal(new object[] { 100, 260, 180, 140, 180 }, seg);

            // A value above the range rises only to the top of the box.
            Assert.True((bool)Call(vp, "ChkLineLR_Stairs", 3.0, 9.0));
            Call(vp, "GetLineLR_Stairs", seg);
            // x 3 gives 339.7, rounded to 340, while y 9 would be 20 and is clamped to 100.
            Assert.Equal(new object[] { 260, 340, 140, 100, 140 }, seg);

            // The last run ends at the right edge even when x lies past it.
            object[] end = { 11.0, 0, 0, 0 };
            Call(vp, "EndLineLR_Stairs", end);
            // x 11 gives 978.9, which is clamped to 899.
            Assert.Equal(new object[] { 340, 899, 100 }, new[] { end[1], end[2], end[3] });
        }

        [Fact]
        public void LoadCsvFile_RejectsAnotherVersionAndABadRow()
        {
            string dir = NewFolder();
            string log = WriteLog(dir, "20260205_093000_CH01_MC_", 0, 1, 0, 5, 6);
            string[] lines = File.ReadAllLines(log);
            MainForm form = NewForm();

            // Only the third field of the first line changes, from 101 to 100, and the load fails
            // with s_Ret_CsvFile 2.
            File.WriteAllLines(log, new[] { "brimeFen_cont,1.01,100,MC" }.Concat(lines.Skip(1)));
            Assert.False((bool)Call(form, "Load_CsvFile", log, true));
            Assert.Equal(2, (int)Get(form, "s_Ret_CsvFile"));

            // A row of three fields after the five-column rows makes the load fail.
            File.WriteAllLines(log, lines.Concat(new[] { "2,7.000,0.700" }));
            Assert.False((bool)Call(form, "Load_CsvFile", log, true));
            form.Close();
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ReadStgFile_SkipsShortAndUnknownLines_ANonNumericIndexMeansBoxOne()
        {
            MainForm form = NewForm();
            TextBox box1 = Ctl<TextBox>(form, "DF_Folder_1_txt");
            box1.Text = "kept";
            // A two-field line is too short and ABCD is not a known key, so box 1 keeps its text.
            Call(form, "Read_StgFile", "DFNM\t0");
            Call(form, "Read_StgFile", "ABCD\t0\tvalue");
            Assert.Equal("kept", box1.Text);

            // A non-numeric index writes to box 1.
            Call(form, "Read_StgFile", "DFNM\tx\t/data/in");
            Assert.Equal("/data/in", box1.Text);
            form.Close();
        }

        [Fact]
        public void HourMinuteText_ConvertsToMinutesAndSeconds()
        {
            MainForm form = NewForm();
            // 2:05 is 2·60 + 5 = 125 minutes and a bare 3 is 3 minutes. Bad text gives −1 here but
            // 0 from Hm2s, where 1:30 is 1·3600 + 30·60 = 5400 s.
            Assert.Equal(125, Call(form, "OP_Get_Hm2m", "2:05"));
            Assert.Equal(3, Call(form, "OP_Get_Hm2m", "3"));
            Assert.Equal(-1, Call(form, "OP_Get_Hm2m", "x:10"));
            Assert.Equal(5400, Call(form, "OP_Get_Hm2s", "1:30"));
            Assert.Equal(0, Call(form, "OP_Get_Hm2s", "x"));
            form.Close();
        }

        [Fact]
        public void FolderAndNumberText_AreTrimmed()
        {
            MainForm form = NewForm();
            // true appends a backslash and false strips one, except after a drive root. true on C
            // gives an empty string.
            Assert.Equal("C:\\data\\", Call(form, "Get_Folder_StrEnd", true, "C:\\data"));
            Assert.Equal("C:\\data", Call(form, "Get_Folder_StrEnd", false, "C:\\data\\"));
            Assert.Equal("C:\\", Call(form, "Get_Folder_StrEnd", false, "C:\\"));
            Assert.Equal("", Call(form, "Get_Folder_StrEnd", true, "C"));

            // Trailing zeros and a dangling dot are dropped, and .0 becomes 0.
            Assert.Equal("1.5", Call(form, "Get_FloatStr2Short", "1.50"));
            Assert.Equal("2", Call(form, "Get_FloatStr2Short", "2.00"));
            Assert.Equal("10", Call(form, "Get_FloatStr2Short", "10"));
            Assert.Equal("0", Call(form, "Get_FloatStr2Short", ".0"));
            form.Close();
        }

        [Fact]
        public void CsvInitData_BadStartTimeIsToday_ZeroSpanIsRandomMode()
        {
            object ps = Activator.CreateInstance(typeof(MainForm).Assembly.GetType("view_brimeFen.PowerSupplyData"));
            // The start date does not parse, so today's date is used, and a span of 0 sets
            // g_MsLog_Rand.
            Call(ps, "Csv_InitData", "開始日時,2026xx05_093000,保存間隔[s],0");
            Assert.Equal(DateTime.Now.Date, Get(ps, "g_MsNow_Dtm"));
            Assert.True((bool)Get(ps, "g_MsLog_Rand"));

            // A valid header gives the parsed start time and clears g_MsLog_Rand.
            Call(ps, "Csv_InitData", "開始日時,20260205_093000,保存間隔[s],10");
            Assert.Equal(new DateTime(2026, 2, 5, 9, 30, 0), Get(ps, "g_MsNow_Dtm"));
            Assert.False((bool)Get(ps, "g_MsLog_Rand"));
        }

        [Fact]
        public void LoadStart_DayAndDateNotationsGiveTheSameSampleAsTime()
        {
            string dir = NewFolder();
            // 100 samples 10 s apart from 0 s, so row n lies n·10 s into the log.
            WriteLog(dir, "20260205_093000_CH01_MC_", 0, 10, 0, Enumerable.Range(0, 100).Select(i => 5.0).ToArray());
            MainForm form = NewForm();
            LoadSet(form, dir);
            Call(form, "Gr_Drow_WaveData");
            Ctl<TabControl>(form, "tabControl1").SelectedIndex = 2;
            NumericUpDown start = Ctl<NumericUpDown>(form, "EX_Load_St_nud");

            Ctl<RadioButton>(form, "EX_Load_Day_rd").Checked = true;
            // Day 0 plus 0:01:40 is 100 s, which is row 10.
            Ctl<TextBox>(form, "EX_Load_St_Day_txt").Text = "0";
            TextBox time = Ctl<TextBox>(form, "EX_Load_St_Time_txt");
            time.Text = "0:01:40";
            Call(form, "EX_Load_St_Enter", time);
            Assert.Equal(10m, start.Value);

            // Reset so that the second check cannot pass on the first result.
            start.Value = 0;
            Ctl<RadioButton>(form, "EX_Load_Date_rd").Checked = true;
            Ctl<DateTimePicker>(form, "EX_Load_St_Date_dtp").Value = new DateTime(2026, 2, 5);
            TextBox hdm = Ctl<TextBox>(form, "EX_Load_St_HDM_txt");
            hdm.Text = "09:31:40";
            // The picked date and time lie 100 s after the start time in the file head, so date
            // notation also gives row 10, and the typed text is kept.
            Call(form, "EX_Load_St_Enter", hdm);
            Assert.Equal(10m, start.Value);
            Assert.Equal("09:31:40", hdm.Text);
            form.Close();
            Directory.Delete(dir, true);
        }
    }
}
