/*
 * Drives the whole form as a user would. Each test writes log files with WriteLog into a fresh
 * temporary folder, starts MainForm through NewForm, and calls handlers and private members by
 * reflection. It then checks controls or fields before closing the form and deleting its folders.
 * The tests share the settings file and the Output folder beside the executable, which is why the
 * assembly turns off parallel runs and NewForm deletes the settings file first. Where a button
 * would open a question or a save dialog, the test calls the methods behind it instead.
 */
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
            // Output is deleted first so the assertion shows that starting the form creates it.
            if (Directory.Exists(output)) Directory.Delete(output, true);
            MainForm form = NewForm();

            Assert.True(Directory.Exists(output));
            Assert.Equal("1.02", Ctl<Label>(form, "Top_Ver_lbl").Text);
            Assert.NotNull(Ctl<PictureBox>(form, "pictureBox1").Image);
            // Three viewports are expected; the graph tests read the one at index 1.
            Assert.Equal(3, ((Array)Get(form, "s_Gr_Vport")).Length);
            Assert.Equal(3, Ctl<TabControl>(form, "tabControl1").TabCount);
            form.Close();
        }

        [Fact]
        public void LoadSet_ReadsEveryRowOfTheRun()
        {
            string dir = NewFolder();
            // File 0 holds seconds 0–2 and file 1 seconds 3–4 of the same set, five rows in all,
            // so the load must read across both files.
            WriteLog(dir, "20260205_093000_CH01_SC_", 0, 1, 0, 5, 6, 7);
            WriteLog(dir, "20260205_093000_CH01_SC_", 1, 1, 3, 8, 9);
            MainForm form = NewForm();

            LoadSet(form, dir);

            Assert.Equal(5, (int)Get(PsDat(form), "g_MsLog_Max"));
            // The start-file selector tops out at the last file number, 1, for files 000 and 001.
            Assert.Equal(1m, Ctl<NumericUpDown>(form, "LG_StartFile_nud").Maximum);
            Assert.Equal(1, Ctl<TabControl>(form, "tabControl1").SelectedIndex);
            form.Close();
            Directory.Delete(dir, true);
        }

        [Fact]
        public void Graph_DrawsTheVoltageTraceInsideItsViewOnly()
        {
            string dir = NewFolder();
            // Values that rise and fall give the trace vertical steps as well as flat runs.
            WriteLog(dir, "20260205_093000_CH01_MC_", 0, 1, 0, 5, 6, 7, 6, 5, 8, 2, 5);
            MainForm form = NewForm();
            LoadSet(form, dir);

            Call(form, "Gr_Drow_WaveData");

            Bitmap bmp = (Bitmap)Ctl<PictureBox>(form, "LG_Graph_pbx").Image;
            // Get_AreaPos takes out parameters, so Invoke writes left, top, right and bottom back
            // into this array.
            object[] box = { 0.0, 0.0, 0.0, 0.0 };
            Call(((Array)Get(form, "s_Gr_Vport")).GetValue(1), "Get_AreaPos", box);
            int inside = 0, outside = 0;
            for (int y = 0; y < bmp.Height; y++)
            {
                for (int x = 0; x < bmp.Width; x++)
                {
                    if (bmp.GetPixel(x, y).ToArgb() != Color.Red.ToArgb()) continue;
                    // Edges count as inside, because the viewport clamps pixels onto its box.
                    bool inBox = (double)box[0] <= x && x <= (double)box[2] && (double)box[1] <= y && y <= (double)box[3];
                    if (inBox) inside++; else outside++;
                }
            }
            Assert.True(100 < inside, "red pixels inside: " + inside);
            // Any pixel of Color.Red outside the viewport box fails this assertion, not only the
            // trace.
            Assert.Equal(0, outside);
            form.Close();
            Directory.Delete(dir, true);
        }

        [Fact]
        public void DataTable_OutputTabShowsTheSamplesOfTheViewRange()
        {
            string dir = NewFolder();
            // The span is ten seconds and the first sample is at 3600 s, so row 0 shows 1:00:00.
            WriteLog(dir, "20260205_093000_CH01_SC_", 0, 10, 3600, 5, 6, 7);
            MainForm form = NewForm();
            LoadSet(form, dir);
            Call(form, "Gr_Drow_WaveData");

            Ctl<TabControl>(form, "tabControl1").SelectedIndex = 2;

            DataGridViewRow row = Ctl<DataGridView>(form, "EX_CsvData_dgv").Rows[0];
            // For row 0, WriteLog writes cycle 1 and step 0 % 3 + 1 = 1, a current of 5/10 = 0.500
            // and an empty remark.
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
            // With rows at seconds 0–4 and every second row kept, the output holds 0, 2 and 4, and
            // its header records a span of 2.
            Ctl<NumericUpDown>(form, "EX_File_IntV_nud").Value = 2;

            // What EX_File_Out_bt_Click does once its question is answered yes.
            Call(form, "EX_File_LoadStatus_Bar", true, 1);
            Assert.Equal(1, Call(form, "EX_File_Out_Manage", 0, 0, 0, 1));
            // Passing -1 after the run returns the progress bar to 0.
            Call(form, "EX_File_LoadStatus_Bar", true, -1);
            Assert.Equal(0, Ctl<ProgressBar>(form, "EX_File_Out_pgb").Value);

            // The output takes the set's head name and file number 000.
            string[] lines = File.ReadAllLines(Path.Combine(outDir, "20260205_093000_CH01_SC_000.csv"));
            Assert.Equal("ファイル日時,20260205_093000,連番,0", lines[1]);
            Assert.Equal("開始日時,20260205_093000,保存間隔[s],2", lines[5]);
            Assert.Equal(new[] { "0", "2", "4" }, lines.Skip(8).Select(l => l.Split(',')[0]).ToArray());

            // The data-selection tab reads the new set back.
            ChooseFolder(form, outDir, 2);
            // Column 1 is the set's file count, as the two-file set in CsvSetList shows; the split
            // wrote one file.
            Assert.Equal("1", Ctl<DataGridView>(form, "DF_CsvFiles_dgv")[1, 0].Value);
            form.Close();
            Directory.Delete(dir, true);
            Directory.Delete(outDir, true);
        }

        [Fact]
        public void Manual_ThePdfTheButtonOpensStandsBesideTheExe()
        {
            MainForm form = NewForm();
            // Exactly one manual matching this pattern must sit in s_SysFolder.
            string[] pdf = Directory.GetFiles((string)Get(form, "s_SysFolder"), "*-view_brimeFen_V*.pdf");
            Assert.Single(pdf);
            // A PDF file opens with the signature %PDF, so this checks the content as well as the
            // name.
            Assert.StartsWith("%PDF", File.ReadAllText(pdf[0]));
            form.Close();
        }

        [Fact]
        public void Settings_ClosingTheWindowSavesThemAndTheNextStartRestoresThem()
        {
            string dir = NewFolder();
            MainForm form = NewForm();
            Ctl<TextBox>(form, "DF_Folder_1_txt").Text = dir;
            Ctl<CheckBox>(form, "DF_Sel_MC_chk").Checked = false;
            Ctl<TextBox>(form, "LG_Hscl_Sel_txt").Text = "2:30";
            Ctl<ComboBox>(form, "EX_DatOut_Fd_cmb").Text = dir;
            Click(form, "EX_DatOut_Fd_Ins_bt_Click");
            // Closing writes the settings file that the next form reads.
            form.Close();

            // The form is built without NewForm so the saved file survives. It is never shown, so
            // the values must already be restored once construction ends.
            MainForm next = new MainForm();
            Assert.Equal(dir, Ctl<TextBox>(next, "DF_Folder_1_txt").Text);
            Assert.False(Ctl<CheckBox>(next, "DF_Sel_MC_chk").Checked);
            Assert.Equal("2:30", Ctl<TextBox>(next, "LG_Hscl_Sel_txt").Text);
            Assert.Equal(dir, Ctl<ComboBox>(next, "EX_DatOut_Fd_cmb").Items[0]);
            next.Dispose();
            // Removes the saved settings so that later tests start from defaults.
            File.Delete(Path.Combine(ExeFolder, "view_brimeFen.stg"));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ReferenceFolder_MissingPathTurnsRedOnLeave()
        {
            MainForm form = NewForm();
            TextBox box = Ctl<TextBox>(form, "DF_Folder_2_txt");
            // Leaving the box with a missing path turns its text red, and an existing folder
            // restores the window text colour.
            box.Text = "/no/such/folder";
            Call(form, "DF_Folder_txt_Leave", box, EventArgs.Empty);
            Assert.Equal(Color.Red, box.ForeColor);

            box.Text = ExeFolder;
            Call(form, "DF_Folder_txt_Leave", box, EventArgs.Empty);
            Assert.Equal(SystemColors.WindowText, box.ForeColor);
            form.Close();
        }

        [Fact]
        public void DataFolderSearch_ListsSubFoldersAfterTheDotFiltered()
        {
            string dir = NewFolder();
            // The folders are created out of order, and the list shows them sorted after the "．"
            // entry.
            foreach (string sub in new[] { "run_b", "run_a", "CH-01", "other" }) Directory.CreateDirectory(Path.Combine(dir, sub));
            MainForm form = NewForm();
            ListBox list = Ctl<ListBox>(form, "DF_DatFolder_lst");

            ChooseFolder(form, dir);
            Assert.Equal(new object[] { "．", "CH-01", "other", "run_a", "run_b" }, list.Items.Cast<object>().ToArray());

            // With the CH-folder check on and the keyword run, CH-01 and other drop out.
            Ctl<CheckBox>(form, "DF_ChFolder_chk").Checked = true;
            Ctl<TextBox>(form, "DF_DatKeyWord_txt").Text = "run";
            Click(form, "DF_SearchFd_bt_Click");
            Assert.Equal(new object[] { "．", "run_a", "run_b" }, list.Items.Cast<object>().ToArray());
            form.Close();
            Directory.Delete(dir, true);
        }

        [Fact]
        public void CsvSetList_OneRowASetFilteredByKindAndDate()
        {
            string dir = NewFolder();
            // Two SC files form one set, and two MC files share one date and time on channels 1
            // and 2.
            WriteLog(dir, "20260205_093000_CH01_SC_", 0, 1, 0, 5);
            WriteLog(dir, "20260205_093000_CH01_SC_", 1, 1, 1, 5);
            WriteLog(dir, "20260206_100000_CH01_MC_", 0, 1, 0, 5);
            WriteLog(dir, "20260206_100000_CH02_MC_", 0, 1, 0, 5);
            MainForm form = NewForm();
            DataGridView dgv = Ctl<DataGridView>(form, "DF_CsvFiles_dgv");

            ChooseFolder(form, dir);
            // The four files give two rows in ascending date order. The first is the SC set with a
            // file count of 2.
            Assert.Equal(2, dgv.RowCount);
            Assert.Equal(new object[] { "20260205_093000", "2", "SC" }, new[] { dgv[0, 0].Value, dgv[1, 0].Value, dgv[2, 0].Value });
            // Row index -1 marks the column header, so this is a left click on header 0, which
            // reverses the date order.
            Call(form, "DF_CsvFiles_dgv_ColumnHeaderMouseClick", null,
                new DataGridViewCellMouseEventArgs(0, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            Assert.Equal("20260206_100000", dgv[0, 0].Value);

            Ctl<CheckBox>(form, "DF_Sel_MC_chk").Checked = false;
            // Unticking MC and updating leaves only the SC set.
            Click(form, "DF_Update_bt_Click");
            Assert.Equal(1, dgv.RowCount);

            Ctl<CheckBox>(form, "DF_StartDate_chk").Checked = true;
            // A start-date filter later than both sets leaves no rows.
            Ctl<DateTimePicker>(form, "DF_StartDate_dtp").Value = new DateTime(2026, 3, 1);
            Click(form, "DF_Update_bt_Click");
            Assert.Equal(0, dgv.RowCount);
            form.Close();
            Directory.Delete(dir, true);
        }

        [Fact]
        public void CsvSetInfo_SelectedRowShowsOutlineAndMemoOfItsFirstFile()
        {
            string dir = NewFolder();
            WriteLog(dir, "20260205_093000_CH01_SC_", 0, 1, 0, 5);
            WriteLog(dir, "20260206_100000_CH01_MC_", 0, 1, 0, 5);
            MainForm form = NewForm();
            ChooseFolder(form, dir);
            DataGridView dgv = Ctl<DataGridView>(form, "DF_CsvFiles_dgv");

            // In ascending order row 1 is the MC set, and its outline and memo are read from that
            // set's first file as WriteLog wrote them.
            dgv.CurrentCell = dgv[0, 1];
            Click(form, "DF_CsvFiles_dgv_Click");

            Assert.Equal("outline 20260206_100000_CH01_MC_", Ctl<Label>(form, "DF_Info_Outline_lbl").Text);
            Assert.Equal("memo 20260206_100000_CH01_MC_", Ctl<Label>(form, "DF_Info_ChMemo_lbl").Text);
            form.Close();
            Directory.Delete(dir, true);
        }

        [Fact]
        public void Mouse_DragInExpandModeSelectsTheDraggedTimeSpan()
        {
            string dir = NewFolder();
            // 601 one-second samples cover 0–600 s, so a drag from a quarter to three quarters of
            // the width spans about 150 to 450 s.
            WriteLog(dir, "20260205_093000_CH01_MC_", 0, 1, 0, Enumerable.Range(0, 601).Select(i => 5.0 + i % 7).ToArray());
            MainForm form = NewForm();
            LoadSet(form, dir);
            Ctl<RadioButton>(form, "LG_Mouse_Expa_rd").Checked = true;
            Ctl<CheckBox>(form, "LG_Mouse_Time_chk").Checked = true;
            Call(form, "Gr_Drow_WaveData");
            object[] box = { 0.0, 0.0, 0.0, 0.0 };
            Call(((Array)Get(form, "s_Gr_Vport")).GetValue(1), "Get_AreaPos", box);
            double left = (double)box[0], width = (double)box[2] - left;
            int y = (int)(((double)box[1] + (double)box[3]) / 2);

            Call(form, "LG_Graph_pbx_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, (int)(left + width / 4), y, 0));
            Call(form, "LG_Graph_pbx_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 1, (int)(left + width * 3 / 4), y, 0));
            Call(form, "LG_Graph_pbx_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, (int)(left + width * 3 / 4), y, 0));

            Assert.True(Ctl<RadioButton>(form, "LG_Hscl_Sel_rd").Checked);
            // A small tolerance allows for turning a pixel into a second, while the length of the
            // span is asserted exactly.
            Assert.InRange((int)Get(form, "s_Gr_StPos"), 148, 152);
            Assert.Equal(300, (int)Get(form, "s_Gr_EnPos") - (int)Get(form, "s_Gr_StPos"));

            // Once the ring has dropped the first 200 records, the selection moves up to the
            // oldest record kept, also when a record spans 10 s.
            Set(form, "s_Gr_DatCnt", 1000200);
            Set(form, "s_Gr_ViewCnt", 1000200);
            Set(form, "s_Gr_DatCoff", 10);
            Call(form, "Gr_Set_ViewMemory");
            Assert.Equal(200, (int)Get(form, "s_Gr_VwMem"));
            Assert.Equal(301, (int)Get(form, "s_Gr_VwCnt"));
            form.Close();
            Directory.Delete(dir, true);
        }

        [Fact]
        public void OpenOneCsv_LoadsAndNamesTheFile_OrReportsAWrongType()
        {
            string dir = NewFolder();
            // Four rows, loaded as a single file rather than as a set.
            string log = WriteLog(dir, "20260205_093000_CH01_MC_", 0, 1, 0, 5, 6, 7, 8);
            MainForm form = NewForm();

            Call(form, "EX_CsvFileLoad", log);
            Assert.Equal(4, (int)Get(PsDat(form), "g_MsLog_Max"));
            Assert.EndsWith("20260205_093000_CH01_MC_000.csv", Ctl<Label>(form, "Top_SetFile_lbl").Text);

            string other = Path.Combine(dir, "other.csv");
            // A CSV without the log header lines is reported on the kind label.
            File.WriteAllText(other, "name,value\r\na,1\r\n");
            Call(form, "EX_CsvFileLoad", other);
            Assert.Equal("csvファイル違い", Ctl<Label>(form, "Top_FileKinds_lbl").Text);
            form.Close();
            Directory.Delete(dir, true);
        }

        [Fact]
        public void OutputFolder_AddPutsItFirstKeepsTen_RemoveDropsIt()
        {
            MainForm form = NewForm();
            ComboBox cmb = Ctl<ComboBox>(form, "EX_DatOut_Fd_cmb");
            // Eleven folders are added, each new one first, and the list is held at ten.
            for (int i = 0; i < 11; i++)
            {
                cmb.Text = "/data/out" + i;
                Click(form, "EX_DatOut_Fd_Ins_bt_Click");
            }
            Assert.Equal(10, cmb.Items.Count);
            Assert.Equal("/data/out10", cmb.Items[0]);
            // The assertion expects /data/out10 to be missing on the test machine, so the box is
            // red.
            Assert.Equal(Color.Red, cmb.ForeColor);

            // Delete removes the folder currently in the box.
            Click(form, "EX_DatOut_Fd_Del_bt_Click");
            Assert.DoesNotContain("/data/out10", cmb.Items.Cast<string>());
            form.Close();
        }

        [Fact]
        public void ExportViewRange_WritesHeaderAndEveryNthRowEndingAtTheLast()
        {
            string dir = NewFolder();
            WriteLog(dir, "20260205_093000_CH01_SC_", 0, 1, 0, 5, 6, 7, 8, 9);
            MainForm form = NewForm();
            LoadSet(form, dir);
            Call(form, "Gr_Drow_WaveData");

            // The body of Ex_Mem2File behind its save dialog.
            string outFile = Path.Combine(dir, "out.csv");
            using (StreamWriter wp = new StreamWriter(outFile))
            {
                // The header records span 3. The rows of five, taken at step 3, give 0 and 3, and
                // the last row, 4, is added at the end.
                Call(form, "Ex_CsvWr_Header", 0, "20260205_093000", 3, wp);
                Call(form, "Ex_CsvWr_MemData", 5, 0, 3, wp);
            }

            string[] lines = File.ReadAllLines(outFile);
            Assert.Equal("開始日時,20260205_093000,保存間隔[s],3", lines[5]);
            Assert.Equal("#", lines[6]);
            Assert.Equal(new[] { "0", "3", "4" }, lines.Skip(8).Select(l => l.Split(',')[0]).ToArray());
            form.Close();
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ExportByStartCount_StartTypedAsTimeAndTheWaveButtonShowsTheRange()
        {
            string dir = NewFolder();
            WriteLog(dir, "20260205_093000_CH01_MC_", 0, 10, 1000, Enumerable.Range(0, 100).Select(i => 5.0 + i % 3).ToArray());
            MainForm form = NewForm();
            LoadSet(form, dir);
            Call(form, "Gr_Drow_WaveData");
            Ctl<TabControl>(form, "tabControl1").SelectedIndex = 2;

            // The log starts at 1000 s, so 0:18:20 is 100 s into it; a time before that is row 0.
            TextBox start = Ctl<TextBox>(form, "EX_Load_St_Time_txt");
            start.Text = "0:10:00";
            Call(form, "EX_Load_St_Enter", start);
            Assert.Equal(0m, Ctl<NumericUpDown>(form, "EX_Load_St_nud").Value);
            start.Text = "0:18:20";
            Call(form, "EX_Load_St_Enter", start);
            Assert.Equal(10m, Ctl<NumericUpDown>(form, "EX_Load_St_nud").Value);
            // The typed time stays as entered after it is converted to a row.
            Assert.Equal("0:18:20", start.Text);

            Ctl<CheckBox>(form, "EX_Load_Num_chk").Checked = false;
            Ctl<NumericUpDown>(form, "EX_Load_Num_nud").Value = 31;
            // With the count check off, 31 rows from row 10 are sent to the graph on the second
            // tab.
            Click(form, "EX_Load_Wave_bt_Click");
            Assert.Equal(1, Ctl<TabControl>(form, "tabControl1").SelectedIndex);
            Assert.Equal(10, (int)Get(form, "s_Gr_VwMem"));
            Assert.Equal(31, (int)Get(form, "s_Gr_VwCnt"));
            form.Close();
            Directory.Delete(dir, true);
        }

        [Fact]
        public void DebugPanel_TestWaveAndSampleLogFile()
        {
            string dir = NewFolder();
            MainForm form = NewForm();
            // With 4 in this box, the generated test wave is asserted to have 4801 rows.
            Ctl<NumericUpDown>(form, "Deb_LogDat_1_nud").Value = 4;
            Click(form, "Deb_LogDat_1_bt_Click");
            Assert.Equal(4801, (int)Get(PsDat(form), "g_MsLog_Max"));

            Set(form, "d_DefForder", dir);
            // Writes a sample log into the redirected d_DefForder. Its name is built from the
            // given time, CH01, MC and file 000.
            Call(form, "Deb_CsvManu_1", 1, Get(form, "d_CsvDat"), new DateTime(2026, 2, 5, 9, 7, 33));
            // Clearing first makes the row count below come only from the file just written.
            Call(form, "LG_Clear_DataList");
            Assert.True((bool)Call(form, "Load_CsvFile", Path.Combine(dir, "20260205_090733_CH01_MC_000.csv"), true));
            Assert.Equal(14502, (int)Get(PsDat(form), "g_MsLog_Max"));
            form.Close();
            Directory.Delete(dir, true);
        }
    }
}
