/*
 * Lists the recorded CSV data sets for one channel and shows them in a grid. It then loads the
 * chosen set into the graph-view fields and manages the graph display settings: which traces are
 * shown, vertical range modes and limits, horizontal span modes and widths, start-file stepping
 * and the file-number list. DF_Update_CsvFileDgv stores the resolved folder in s_DF_CsvForder, and
 * the info, load and number-list methods all build their paths from it, so it has to run first.
 * Any display setting change raises s_Gr_Update to ask for a redraw. s_CancelStr holds a text
 * box's value from Enter so bad edits can be rolled back. LG_Init_Table must run before anything
 * that indexes s_LG_InpLim_txt or s_LG_Wave_rb.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace view_brimeFen
{
    public partial class MainForm : Form
    {
        //========================================
        // DataィNhZbgݒt@C[hXV
        //  DF_Update_CsvFileDgv()
        //========================================
        private void DF_Update_CsvFileDgv()
        {
            // Clears the old rows and resets every column's sort flag, so the next header click on
            // any column sorts it descending (see DF_CsvFiles_dgv_ColumnHeaderMouseClick).
            DF_CsvFiles_dgv.Rows.Clear();

            for (int n = 0; n < DF_CsvFiles_dgv.ColumnCount; n++)
            {
                s_DF_CsvDgv_UpDn[n] = false;
            }

            /////
            //  ݒt@C
            String folder = DF_Get_SelFolder(s_DF_SelFolder);
            //  fBN
            String foldAdd = DF_Get_DatFolder();
            //  `lԍ1`ScM`l
            int ch_No = DF_SelCh_lst.SelectedIndex + 1;

            // An empty settings folder or no subfolder selection leaves the grid empty, and
            // s_DF_CsvForder keeps its previous value.
            if (folder.Length == 0 || foldAdd.Length == 0)
            { //  sI
                return;
            }

            /////
            //  lԍƃtH_̃`FbN
            Boolean b_chFold = DF_ChFolder_chk.Checked;
            // Pieces are joined without adding a separator before them, so folder is expected to
            // already end with one. For example, subfolder "D" and channel 3 give folder +
            // "D\CH-03".
            if (b_chFold)
            {
                String chFold = "CH-" + ch_No.ToString("D02");   //  "CH-01`16"
                // The "．" entry means no subfolder: the channel folder goes straight under folder.
                if (foldAdd == "．")
                {
                    folder += chFold;
                }
                else
                {
                    folder += foldAdd + "\\" + chFold;
                }
            }
            else
            {
                if (foldAdd == "．")
                {
                    // Without channel folders and without a subfolder, only the trailing character
                    // of folder is dropped, leaving the settings folder itself.
                    folder = folder.Substring(0, folder.Length - 1);
                }
                else
                {
                    folder += foldAdd;
                }
            }

            /////
            //  tH_̑
            if (!Check_Folder(folder)) return;

            //  ݒt@Cۑ
            s_DF_CsvForder = folder;

            /////
            //  tB^pߎԂƎgpmF
            Int32 yStart = DF_StartDate_chk.Checked ? Int32.Parse(DF_StartDate_dtp.Value.ToString("yyyyMMdd")) : 10250101;
            // An unchecked bound uses a fixed far-off yyyyMMdd number, so that side of the date
            // comparison below never rejects anything. Dates compare as plain integers, for
            // example 20230122.
            Int32 yEnd = DF_EndDate_chk.Checked ? Int32.Parse(DF_EndDate_dtp.Value.ToString("yyyyMMdd")) : 30250101;

            // The leading "K" keeps real matches at index 1 or later, so "0 < IndexOf" below is
            // true only for a found kind. With both boxes checked the string is "K_MC_SC", and
            // "SC" is found at 5.
            String set_M_C = "K";
            if (DF_Sel_MC_chk.Checked) set_M_C += "_MC";
            if (DF_Sel_SC_chk.Checked) set_M_C += "_SC";

            /////
            //  fBNgcsvtH_[邽Cˑ
            s_WorkCsvFname.Clear();

            // Skips the folder path and one separator so fn2 is the bare file name. This relies on
            // GetFiles returning paths as folder + "\" + name.
            int f_head = s_DF_CsvForder.Length + 1;
            // Any exception from enumeration is swallowed; the list then holds only the names
            // gathered before it, possibly none.
            try
            {
                // CH-
                String ch_N = "*_CH" + ch_No.ToString("D02") + "_*.csv";
                foreach (String fn in Directory.GetFiles(s_DF_CsvForder, ch_N))
                {
                    String fn2 = fn.Substring(f_head);
                    // Only 31-character names are used. The layout read below is: 0-7 date
                    // yyyyMMdd, 0-14 set name, 15-20 "_CHnn_", 21-22 kind, 24-26 three-digit file
                    // number, then ".csv" (24 + 3 + 4 = 31).
                    if (fn2.Length == 31)
                    {
                        int yMD = 0;
                        // A failed parse leaves yMD at 0, which is below any yStart, so such a
                        // file is dropped.
                        Int32.TryParse(fn2.Substring(0, 8), out yMD);
                        if (yStart <= yMD && yMD <= yEnd)
                        {
                            String ptn = fn2.Substring(21, 2);
                            if (0 < set_M_C.IndexOf(ptn))
                            {
                                s_WorkCsvFname.Add(fn2);
                            }
                        }
                    }
                }
            }
            catch
            {
            }

            if (s_WorkCsvFname.Count == 0)
            {
                return;
            }

            // Sorting puts files with the same 24-character prefix next to each other, so the loop
            // below can count them as one run.
            if (1 < s_WorkCsvFname.Count) s_WorkCsvFname.Sort();

            /////
            //  ~gpZbgڂ̃t@CݐΉ
            s_WorkTemp.Clear();

            // Groups consecutive names by their first 24 characters and counts each group. A group
            // is listed only if its first sorted file has number "000". Example: A_000, A_001,
            // A_002, B_001 gives one row for A with count 3; B is skipped.
            int fCnt = 1;
            String sName = s_WorkCsvFname[0].Substring(0, 24);
            Boolean m_Sw = s_WorkCsvFname[0].Substring(24, 3) == "000";
            for (int n = 1; n < s_WorkCsvFname.Count; n++)
            {
                String nName = s_WorkCsvFname[n].Substring(0, 24);
                if (sName == nName)
                {
                    fCnt++;
                }
                else
                {
                    // Row text is set name (first 15 characters), file count and kind, tab
                    // separated, closing the group that just ended.
                    if (m_Sw) s_WorkTemp.Add(sName.Substring(0, 15) + "\t" + fCnt.ToString() + "\t" + sName.Substring(21, 2));
                    fCnt = 1;
                    sName = nName;
                    m_Sw = s_WorkCsvFname[n].Substring(24, 3) == "000";
                }
            }
            // Flushes the last group, which the loop never closes.
            if (m_Sw) s_WorkTemp.Add(sName.Substring(0, 15) + "\t" + fCnt.ToString() + "\t" + sName.Substring(21, 2));

            /////
            //  pf[^\ubNǉ
            int wCnt = s_WorkTemp.Count;
            if (0 < wCnt)
            {
                // Rows are built first and added with one AddRange call.
                DataGridViewRow[] rowP = new DataGridViewRow[wCnt];
                for (int n = 0; n < wCnt; n++)
                {
                    String[] cs = s_WorkTemp[n].Split('\t');
                    Object[] colP = { cs[0], cs[1], cs[2] };
                    DataGridViewRow row = new DataGridViewRow();
                    row.CreateCells(DF_CsvFiles_dgv);
                    row.SetValues(colP);
                    // Copies the template height so added rows match the grid's row height.
                    row.Height = DF_CsvFiles_dgv.RowTemplate.Height;
                    rowP[n] = row;
                }
                DF_CsvFiles_dgv.Rows.AddRange(rowP);
            }

            // Both work lists are shared fields (s_WorkTemp is reused by LG_Update_DatNo_List), so
            // they are emptied after use.
            s_WorkTemp.Clear();
            s_WorkCsvFname.Clear();
        }

        //========================================
        // tH_
        //   DF_Get_DatFolder()
        //========================================
        private String DF_Get_DatFolder()
        {
            // No selection returns "", which makes DF_Update_CsvFileDgv stop early.
            int s_item = DF_DatFolder_lst.SelectedIndex;
            if (s_item < 0) return ("");
            return (DF_DatFolder_lst.Items[s_item].ToString());
        }

        //========================================
        // ݒt@C ˑݒʕ\
        //  DF_CsvFileInfo_chk_CheckedChanged()
        //  DF_Update_CsvFileInfo()
        //========================================
        private void DF_CsvFileInfo_chk_CheckedChanged(object sender, EventArgs e)
        {
            DF_Update_CsvFileInfo(false);
        }

        private void DF_Update_CsvFileInfo(Boolean updt)
        {
            // With the info box unchecked, sel is -1, which clears and hides the info labels
            // below.
            int sel = (DF_CsvFileInfo_chk.Checked) ? GetDgv_SelectRow(DF_CsvFiles_dgv) : -1;
            // The same row is not reloaded unless updt is true; updt forces a refresh, for example
            // after the folder changed.
            if (s_DF_CsvDgv_Row == sel && !updt) return;  //  TԍٓȂpX

            s_DF_CsvDgv_Row = sel;

            DF_Info_Outline_lbl.Text = "";
            DF_Info_ChMemo_lbl.Text = "";

            if (sel < 0)
            {
                DF_Info_Outline_lbl.BackColor = Color.Transparent;
                DF_Info_ChMemo_lbl.BackColor = Color.Transparent;
                return;
            }

            DF_Info_Outline_lbl.BackColor = LG_Info_Outline_lbl.BackColor;
            DF_Info_ChMemo_lbl.BackColor = LG_Info_ChMemo_lbl.BackColor;

            // Rebuilds the set's first file from the grid: folder, set name (column 0), "_CHnn",
            // "_", kind (column 2), "_000.csv". For set name X, channel 3 and kind SC this is
            // X_CH03_SC_000.csv, which matches the 31-character layout filtered above.
            String fName = s_DF_CsvForder + "\\" + GetDgv_Str(0, sel, DF_CsvFiles_dgv);
            int s_item = DF_SelCh_lst.SelectedIndex;
            String chNum = "_CH" + (s_item + 1).ToString("D02");
            fName += chNum;
            fName += "_" + GetDgv_Str(2, sel, DF_CsvFiles_dgv) + "_000.csv";

            Load_Info_CsvFile(fName);
        }

        //========================================
        // t@CpX
        // f[^Єݒ
        //  DF_CsvFiles_dgv_Enter()
        //  DF_CsvFiles_dgv_DoubleClick()
        //  DF_CsvFiles_dgv_Click()
        //  DF_CsvFiles_dgv_KeyUp()
        //  DF_CsvFiles_dgv_ColumnHeaderMouseClick()
        //========================================
        private void DF_CsvFiles_dgv_DoubleClick(object sender, EventArgs e)
        {
            // A double click loads the set the same way as the select button.
            DF_Load_SelectData();
        }

        private void DF_CsvFiles_dgv_Click(object sender, EventArgs e)
        {
            DF_Update_CsvFileInfo(false);
        }

        private void DF_CsvFiles_dgv_KeyUp(object sender, KeyEventArgs e)
        {
            // The up and down arrows move the selected row without a click.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) DF_Update_CsvFileInfo(false);
        }

        // ObhNbN
        private void DF_CsvFiles_dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Sorts only when there is more than one row. Each click flips that column's flag, so
            // the first click sorts descending and the next ascending.
            if (1 < DF_CsvFiles_dgv.RowCount)
            {
                int sel = e.ColumnIndex;
                DataGridViewColumn column = DF_CsvFiles_dgv.Columns[sel];
                Boolean ud = !s_DF_CsvDgv_UpDn[sel];
                s_DF_CsvDgv_UpDn[sel] = ud;
                DF_CsvFiles_dgv.Sort(column, ud ? System.ComponentModel.ListSortDirection.Descending : System.ComponentModel.ListSortDirection.Ascending);
            }
        }

        //========================================
        // f[^єݒ
        //  DF_SelData_bt_Click()
        //  DF_Load_SelectData()
        //========================================
        private void DF_SelData_bt_Click(object sender, EventArgs e)
        {
            DF_Load_SelectData();
        }

        private void DF_Load_SelectData()
        {
            // The export group is enabled even when no row is selected.
            EX_File_Out_gb.Enabled = true;  //  CSVt@COϊp

            // Previous set state and lists are cleared before anything new is set, so a failed or
            // empty selection leaves nothing stale.
            LG_Clear_DataList();

            int sel = GetDgv_SelectRow(DF_CsvFiles_dgv);
            // With no selection the data count is zeroed and EX_Update_LoadFile is still called,
            // so dependent views see the empty state.
            if (sel < 0)
            {
                s_Gr_DatCnt = 0;
                EX_Update_LoadFile();
                return;
            }

            String kinds = GetDgv_Str(2, sel, DF_CsvFiles_dgv);
            // Kinds other than MC and SC keep the empty label text set by LG_Clear_DataList.
            if (kinds == "MC") Top_FileKinds_lbl.Text = CSV_FILE_MC;   //  M\pt@C
            if (kinds == "SC") Top_FileKinds_lbl.Text = CSV_FILE_SC;   //  M\pt@C

            // Builds the shared prefix used for the number list. Set X on channel 3 with kind MC
            // gives head "X_CH03_MC_", and LG_Update_DatNo_List appends "???.csv" to it.
            s_LG_CsvForder = s_DF_CsvForder + "\\";
            s_LG_CsvFileKinds = "_CH" + (DF_SelCh_lst.SelectedIndex + 1).ToString("D02") + "_" + kinds + "_";
            s_LG_CsvFileHead = GetDgv_Str(0, sel, DF_CsvFiles_dgv) + s_LG_CsvFileKinds;

            // The number list is filled before LG_Set_CsvFileRage runs.
            LG_Update_DatNo_List();  //  ѕf[^NXg
            LG_Set_CsvFileRage(false);  //  TJnԍݒ

            /////
            //  䐔lݒ菉
            LG_Volt_Auto_rb.Checked = true;  //  dwCO
            LG_Curr_Auto_rb.Checked = true;  //  dwCO
            LG_Hscl_All_rd.Checked = true;   //  ܂Ŏ\

            // Positions are zeroed before the update calls, and the view then switches to the
            // display tab.
            s_Gr_StPos = s_Gr_EnPos = 0;
            LG_Update_Wave_chk();
            LG_Update_Hscl_rd();
            tabControl1.SelectedIndex = TOP_TAB_DSP;
        }

        //========================================
        // gݏ
        //  LG_Init_Table()
        //  LG_Clear_DataList()
        //  LG_Enb_StartFile()
        //  LG_Enb_RandomMode()
        //  LG_DefaultSet()
        //  LG_Set_BrushColor()
        //========================================
        private void LG_Init_Table()
        {
            // eg
            s_LG_InpLim_txt = new TextBox[,] { { LG_Volt_Fix_Lo_txt, LG_Volt_Fix_Hi_txt, LG_Volt_Sel_Lo_txt, LG_Volt_Sel_Hi_txt },
            { LG_Volt_Fix_Lo_txt, LG_Volt_Fix_Hi_txt, LG_Volt_Sel_Lo_txt, LG_Volt_Sel_Hi_txt },
            { LG_Curr_Fix_Lo_txt, LG_Curr_Fix_Hi_txt, LG_Curr_Sel_Lo_txt, LG_Curr_Sel_Hi_txt } };

            // Row 0 repeats row 1 so that rows 1 and 2 (voltage, current) line up with the vw
            // indexes used everywhere else; the loops here start at 1. Radio button columns are
            // indexed by s_LG_WaveRng values, so their order must follow the LG_WAVE_* mode
            // numbers.
            s_LG_Wave_rb = new RadioButton[,] { { LG_Volt_Auto_rb, LG_Volt_Fix_rb, LG_Volt_Sel_rb },
            { LG_Volt_Auto_rb, LG_Volt_Fix_rb, LG_Volt_Sel_rb },
            { LG_Curr_Auto_rb, LG_Curr_Fix_rb, LG_Curr_Sel_rb } };

            // One colour and brush per trace index 0-2, used for the three traces.
            LG_Set_BrushColor(0, Color.Magenta);
            LG_Set_BrushColor(1, Color.Red);
            LG_Set_BrushColor(2, Color.Blue);

            SetDgv_HeaderFcor(Color.MediumBlue, Color.WhiteSmoke, LG_DatNo_List_dgv);
            Create_DefDgv(EX_CSV_DGV_ROW, 0, 5, true, LG_DatNo_List_dgv);

            // Needed for LG_Graph_pbx_DragDrop to receive dropped files.
            LG_Graph_pbx.AllowDrop = true;

            // State is cleared before Gr_BootInit runs.
            LG_Clear_DataList();
            Gr_BootInit();
        }

        private void LG_Clear_DataList()
        {
            s_LG_CsvForder = "";
            s_LG_CsvFileHead = "";

            Top_SetFile_lbl.Text = "";
            Top_FileKinds_lbl.Text = "";
            Top_FileKinds_lbl.ForeColor = Top_SetFile_lbl.ForeColor;
            Top_FileKinds_lbl.BackColor = Top_SetFile_lbl.BackColor;

            LG_FileMax_lbl.Text = "";

            // Minimum is set first so that Value = 0 is in range before Maximum drops to 0.
            LG_StartFile_nud.Minimum = 0;
            LG_StartFile_nud.Value = 0;
            LG_StartFile_nud.Maximum = 0;
            LG_Enb_StartFile(false);

            LG_DatNo_List_dgv.Rows.Clear();
            s_PsDat.Csv_Init_Header();
            s_PsDat.Csv_ClrData();
            s_PsDat.g_CsvInfo_SeqData = false;

            LG_Clr_CsvFileInfo();
            // Requests a redraw so the cleared state shows.
            s_Gr_Update = true;  //  \ĩNA
        }

        private void LG_Enb_StartFile(Boolean enb)
        {
            LG_StartFile_nud.Enabled = enb;
            LG_StartFile_bt.Enabled = enb;
            LG_StartFile_p10_bt.Enabled = enb;
            LG_StartFile_n10_bt.Enabled = enb;
        }

        private void LG_Enb_RandomMode()
        {
            // The cycle trace box is enabled only for sequential data, and this runs on every
            // call, before the early return.
            LG_Wave_Cycl_chk.Enabled = s_PsDat.g_CsvInfo_SeqData; //  vWFNgiڂ 2023/01/22

            Boolean enb = !s_PsDat.g_MsLog_Rand;
            // Returns when the controls already match the mode, so the title and default width
            // text are not overwritten on every call.
            if (LG_Hscl_New_rd.Enabled == enb) return;

            // The horizontal width is read as h:mm time in normal mode and as a point count in
            // random mode, so the default text switches between "1:00" and "10".
            LG_Hscl_grp.Text = (enb) ? "時間表示幅 [h:m]" : "メモリ幅";
            LG_Hscl_Sel_txt.Text = (enb) ? "1:00" : "10";

            LG_Hscl_New_rd.Enabled = enb;
            LG_Hscl_New_txt.Enabled = enb;
            EX_Load_grp.Enabled = enb;
        }

        private void LG_DefaultSet()
        {
            LG_Wave_Cycl_chk.Checked = true;  //  vWFN 1
            LG_Wave_Volt_chk.Checked = true;  //  dit 2
            LG_Wave_Curr_chk.Checked = true;  //  dɑO 3
            // Puts voltage (1) and current (2) back to auto range and checks the matching radio
            // buttons.
            for (int n = 1; n < 3; n++)
            {
                s_LG_WaveRng[n] = LG_WAVE_AUTO;
                s_LG_Wave_rb[n, s_LG_WaveRng[n]].Checked = true;
            }

            LG_Volt_Fix_Lo_txt.Text = LG_Volt_Sel_Lo_txt.Text = "0";
            LG_Volt_Fix_Hi_txt.Text = LG_Volt_Sel_Hi_txt.Text = "10";
            LG_Curr_Fix_Lo_txt.Text = LG_Curr_Sel_Lo_txt.Text = "0";
            LG_Curr_Fix_Hi_txt.Text = LG_Curr_Sel_Hi_txt.Text = "1";

            s_LG_rd_Hscl = LG_TIME_ALL;              //  ܂Ŏ\ 4
            LG_Hscl_All_rd.Checked = true;
            LG_Hscl_Unit_S_rd.Checked = true; //  PʁF   5
            LG_Hscl_New_txt.Text = LG_Hscl_Sel_txt.Text = "1:00";

            // Random mode is turned off before LG_Enb_RandomMode so the time-based controls are
            // re-enabled.
            s_PsDat.g_MsLog_Rand = false;
            LG_Enb_RandomMode();

            LG_Mouse_Inva_rd.Checked = true; //  }EX :w肵   6
            LG_Mouse_Data_chk.Checked = false;
            LG_Mouse_Time_chk.Checked = false;
            LG_Mouse_Move_nud.Value = 1;  //  qजl

            // Runs after all text boxes are filled, because it parses them into the numeric limit
            // and span arrays.
            LG_Update_All_Check();

            LG_StartFile_chk.Checked = false;  //  NbvȳtĂ΍sA  2022/07/28
        }

        private void LG_Set_BrushColor(int vw, Color cor)
        {
            s_Gr_Vw_Color[vw] = cor;
            Byte r = cor.R;
            Byte g = cor.G;
            Byte b = cor.B;
            // Rebuilds the colour from RGB only, so the brush is always opaque while s_Gr_Vw_Color
            // keeps the colour as given.
            Color c = Color.FromArgb(r, g, b);
            s_Gr_Vw_Brush[vw] = new SolidBrush(c);
        }

        //========================================
        // \Ԃ̔fo
        //  LG_Update_All_Check()
        //  LG_Set_DataInfo();
        //========================================
        private void LG_Update_All_Check()
        {
            // Re-checks each trace's radio button from the stored mode.
            for (int n = 1; n < 3; n++) s_LG_Wave_rb[n, s_LG_WaveRng[n]].Checked = true;

            // A selected-span horizontal mode is not kept here and falls back to showing all data.
            if (LG_Hscl_Sel_rd.Checked)
            {  //  wԁѕ\l̍X V.1.12
                s_LG_rd_Hscl = LG_TIME_ALL;
                LG_Hscl_All_rd.Checked = true;
            }
            LG_Update_Wave_chk();
            LG_Update_Hscl_rd();

            // Reloads the numeric limits and span widths from the text boxes.
            LG_Update_InpLimAll();
            LG_Update_HsclAll();

            s_LG_MouseMove = (int)LG_Mouse_Move_nud.Value;
        }

        private void LG_Set_DataInfo(String span, String num, String sts, String time)
        {
            // Each label is written only when its cached value changes, so repeated calls with the
            // same values leave the labels alone.
            if (s_LG_Log_Span != span) LG_LogSpan_lbl.Text = s_LG_Log_Span = span;
            if (s_LG_File_Read != num) LG_FileRead_lbl.Text = s_LG_File_Read = num;
            if (s_LG_End_State != sts) LG_EndState_lbl.Text = s_LG_End_State = sts;
            if (s_LG_End_Time != time) LG_EndTime_lbl.Text = s_LG_End_Time = time;
        }

        //========================================
        // gEpxݒXV
        //  LG_Wave_chk_Click();
        //  LG_Wave_rb_Click()
        //  LG_Update_Wave_chk();
        //========================================
        private void LG_Wave_chk_Click(object sender, EventArgs e)
        {
            LG_Update_Wave_chk();
        }

        private void LG_Wave_rb_Click(object sender, EventArgs e)
        {
            LG_Update_Wave_chk();
        }

        private void LG_Update_Wave_chk()
        {
            s_LG_WaveChk[LG_WAVE_CYCL] = LG_Wave_Cycl_chk.Checked;

            // The range button for voltage and current is enabled only while that trace is shown.
            s_LG_WaveChk[LG_WAVE_VOLT] = LG_Volt_Mini_bt.Enabled = LG_Wave_Volt_chk.Checked;
            s_LG_WaveChk[LG_WAVE_CURR] = LG_Curr_Mini_bt.Enabled = LG_Wave_Curr_chk.Checked;

            // The cycle trace always uses auto range.
            s_LG_WaveRng[LG_WAVE_CYCL] = LG_WAVE_AUTO;
            // Auto wins, then fixed; otherwise the selected range is used.
            s_LG_WaveRng[LG_WAVE_VOLT] = (LG_Volt_Auto_rb.Checked) ? LG_WAVE_AUTO : (LG_Volt_Fix_rb.Checked) ? LG_WAVE_FIX : LG_WAVE_SEL;
            s_LG_WaveRng[LG_WAVE_CURR] = (LG_Curr_Auto_rb.Checked) ? LG_WAVE_AUTO : (LG_Curr_Fix_rb.Checked) ? LG_WAVE_FIX : LG_WAVE_SEL;

            s_Gr_Update = true;  //  XVv
        }

        //========================================
        // gWvԍXVi܂Ŏ\Ai\jꍇj
        //  LG_Set_Hscl_All_rd()
        //  LG_Hscl_All_rd_Click()
        //  LG_Hscl_New_rd_Click()
        //  LG_Hscl_Sel_rd_Click()
        //========================================
        private void LG_Set_Hscl_All_rd()
        {
            // Setting Checked from code does not raise Click, so this repeats what
            // LG_Hscl_All_rd_Click does.
            LG_Hscl_All_rd.Checked = true;
            s_Gr_StPos = s_Gr_EnPos = 0;
            LG_Update_Hscl_rd();
        }

        private void LG_Hscl_All_rd_Click(object sender, EventArgs e)
        {
            s_Gr_StPos = s_Gr_EnPos = 0;
            LG_Update_Hscl_rd();
        }

        private void LG_Hscl_New_rd_Click(object sender, EventArgs e)
        {
            s_Gr_StPos = s_Gr_EnPos = 0;
            LG_Update_Hscl_rd();
        }

        private void LG_Hscl_Sel_rd_Click(object sender, EventArgs e)
        {
            // The window is computed while s_LG_rd_Hscl still holds the previous mode, so the new
            // selected window starts from what the previous mode showed.
            LG_Set_ViewMem();
            LG_Update_Hscl_rd();
        }

        private void LG_Set_ViewMem()
        {  // Ԃ͐ԂƔr𕪂₷  V1.12

            // In random mode one point is one unit. Otherwise the widths in s_LG_Hscl_dat are
            // divided by the log span to get a number of points.
            int span = (s_PsDat.g_MsLog_Rand) ? 1 : s_PsDat.g_MsLog_Span;

            switch (s_LG_rd_Hscl)
            {
                case LG_TIME_ALL:  // \͐   Zbg Gʒu
                    // The whole-data view keeps at most the last RING_MLOG_SIZE points. If
                    // s_Gr_DatCnt exceeds it by 500, the start is 500; otherwise it is 0.
                    s_Gr_StPos = (RING_MLOG_SIZE < s_Gr_DatCnt) ? s_Gr_DatCnt - RING_MLOG_SIZE : 0;
                    break;
                case LG_TIME_NEW:  //  Ԏw뎞
                    // Newest-data view: a 3600 s width with a 60 s span gives 61 points. With 100
                    // points the start is 39; with 40 points it is clamped to 0.
                    int span2 = s_LG_Hscl_dat[1] / span + 1;  //  `N
                    if (s_Gr_DatCnt < span2) span2 = s_Gr_DatCnt;
                    s_Gr_StPos = s_Gr_DatCnt - span2;
                    break;
                default: // I  Zbg Gʒu
                    // The selected view keeps its current start unless the window is empty (start
                    // equals end, for example after a reset to 0).
                    if (s_Gr_StPos == s_Gr_EnPos) s_Gr_StPos = (RING_MLOG_SIZE < s_Gr_DatCnt) ? s_Gr_DatCnt - RING_MLOG_SIZE : 0;
                    break;
            }
            // The end is start plus width in points, clamped to the last index. Start 39, width
            // 3600 s, span 60 gives 99, which is valid for 100 points. With no data the end is -1.
            s_Gr_EnPos = s_Gr_StPos + s_LG_Hscl_dat[2] / span;  //  Gʒu
            if (s_Gr_DatCnt <= s_Gr_EnPos) s_Gr_EnPos = s_Gr_DatCnt - 1;
        }

        //========================================
        // gԎwRgێ
        //  LG_Hscl_rd_Click();
        //  LG_Update_Hscl_rd();
        //  LG_Set_Hscl_SEL()
        //========================================
        private void LG_Hscl_rd_Click(object sender, EventArgs e)
        {
            LG_Update_Hscl_rd();
        }

        private void LG_Update_Hscl_rd()
        {
            // The later checks override the default; only one radio button in the group is
            // checked.
            s_LG_rd_Hscl = LG_TIME_ALL;
            if (LG_Hscl_New_rd.Checked) s_LG_rd_Hscl = LG_TIME_NEW;
            if (LG_Hscl_Sel_rd.Checked) s_LG_rd_Hscl = LG_TIME_SEL;
            LG_Hscl_Mini_bt.Enabled = LG_Hscl_Sel_rd.Checked;

            // Default unit mode is LG_TIME_HM. The H and D radio buttons select LG_TIME_DHM and
            // LG_TIME_MDHM.
            s_LG_rd_Unit = LG_TIME_HM;
            if (LG_Hscl_Unit_H_rd.Checked) s_LG_rd_Unit = LG_TIME_DHM;
            if (LG_Hscl_Unit_D_rd.Checked) s_LG_rd_Unit = LG_TIME_MDHM;

            s_Gr_Update = true;  //  XVv
        }

        private void LG_Set_Hscl_SEL()
        {
            // Switches to selected-span mode directly, without going through LG_Update_Hscl_rd, so
            // the unit and the redraw flag are left unchanged.
            s_LG_rd_Hscl = LG_TIME_SEL;
            LG_Hscl_Sel_rd.Checked = true;
            LG_Hscl_Mini_bt.Enabled = true;  //  sI
        }

        //========================================
        // dEdľ͐ݒ
        //  LG_InpLim_txt_Enter()
        //  LG_InpLim_txt_KeyPress()
        //  LG_InpLim_txt_Leave()
        //  LG_Update_InpLimSel()
        //  LG_Update_InpLimAll()
        //  LG_SetLim_Txt2mem()
        //========================================
        private void LG_InpLim_txt_Enter(object sender, EventArgs e)
        {
            TextBox sv = (TextBox)sender;
            // Remembers the text on entry, both to restore bad input and to skip work when nothing
            // changed.
            s_CancelStr = sv.Text;
        }

        private void LG_InpLim_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox sv = (TextBox)sender;
            int sv_c = e.KeyChar;
            // Enter (carriage return) commits at once and refreshes s_CancelStr, so the following
            // Leave sees no change and does nothing.
            if (sv_c == 0x0d)
            {
                LG_Update_InpLimSel(sv);
                s_CancelStr = sv.Text;
            }
            else
            {
                // Other keys go through Check_NumKeyCode; a rejected key is dropped by setting
                // Handled.
                if (Check_NumKeyCode(true, sv_c, sv.Text) == false) e.Handled = true;
            }
        }

        private void LG_InpLim_txt_Leave(object sender, EventArgs e)
        {
            TextBox sv = (TextBox)sender;
            LG_Update_InpLimSel(sv);
        }

        private void LG_Update_InpLimSel(TextBox txt)
        {
            if (s_CancelStr == txt.Text) return;        //  l

            double dat = 0;
            // Non-numeric text is put back to the value it had on entry.
            if (!double.TryParse(txt.Text, out dat))    //  l
            {
                txt.Text = s_CancelStr;
                return;
            }
            // Rounds to two decimals before Get_FloatStr2Short reformats it.
            txt.Text = Get_FloatStr2Short(dat.ToString("F2"));     //  {͏2ʂ  V.1.08

            // The column is chosen from the control name: a name containing "Fix" is the fixed
            // pair, anything else the selected pair. Names start with "LG_", so a match is never
            // at index 0.
            int sel = (0 < txt.Name.IndexOf("Fix")) ? LG_WAVE_FIX : LG_WAVE_SEL;

            if (0 < txt.Name.IndexOf("Volt")) LG_SetLim_Txt2mem(1, sel);
            if (0 < txt.Name.IndexOf("Curr")) LG_SetLim_Txt2mem(2, sel);
        }

        private void LG_Update_InpLimAll()
        {
            // Refreshes both limit pairs for voltage (1) and current (2).
            for (int n = 1; n < 3; n++)
            {
                LG_SetLim_Txt2mem(n, LG_WAVE_FIX);
                LG_SetLim_Txt2mem(n, LG_WAVE_SEL);
            }
        }

        private void LG_SetLim_Txt2mem(int vw, int sel)
        {
            int lo = (sel == LG_WAVE_FIX) ? LG_INP_FIX_LO : LG_INP_SEL_LO;   //  10
            int hi = (sel == LG_WAVE_FIX) ? LG_INP_FIX_HI : LG_INP_SEL_HI;   //  10

            if (1 <= vw && vw <= 2)
            {
                // double.Parse expects the boxes to hold numbers; the defaults and
                // LG_Update_InpLimSel keep them so.
                s_LG_InpLim_dat[vw, lo] = double.Parse(s_LG_InpLim_txt[vw, lo].Text);  //  l
                s_LG_InpLim_dat[vw, hi] = double.Parse(s_LG_InpLim_txt[vw, hi].Text);  //  l
                // A redraw is requested only if the trace is shown and uses the mode just edited.
                // Editing a fixed limit while voltage is on auto stores it without redrawing.
                if (s_LG_WaveChk[vw] && s_LG_WaveRng[vw] == sel) s_Gr_Update = true;   //  XV  V.1.12
            }
        }

        //========================================
        // Wtb}͐ݒ
        //  LG_Hscl_txt_Enter()
        //  LG_Hscl_txt_KeyPress()
        //  LG_Hscl_txt_Leave()
        //  LG_Update_HsclSel()
        //  OP_Get_MemWidth()
        //  LG_Update_HsclAll()
        //  OP_Get_Hm2m()
        //  OP_Get_Hm2s()
        //========================================
        private void LG_Hscl_txt_Enter(object sender, EventArgs e)
        {
            TextBox sv = (TextBox)sender;
            s_CancelStr = sv.Text;
        }

        private void LG_Hscl_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox sv = (TextBox)sender;
            int sv_c = e.KeyChar;
            int hs_r = sv.Text.IndexOf(":");
            if (sv_c == 0x0d)
            {
                LG_Update_HsclSel(sv);
                s_CancelStr = sv.Text;
            }
            else if (sv_c == 0x3a && hs_r < 0 && !s_PsDat.g_MsLog_Rand)
            {    //  ^3Aaccں в↑
                // Returning without Handled lets the first colon through in h:mm mode. A second
                // colon, or any colon in count mode, falls to Check_NumKeyCode below.
                return;
            }
            else
            {
                if (Check_NumKeyCode(false, sv_c, sv.Text) == false) e.Handled = true;
            }
        }

        private void LG_Hscl_txt_Leave(object sender, EventArgs e)
        {
            TextBox sv = (TextBox)sender;
            LG_Update_HsclSel(sv);
        }

        private void LG_Update_HsclSel(TextBox txt)
        {
            if (s_CancelStr == txt.Text) return;        //  l

            if (s_PsDat.g_MsLog_Rand)
            {
                // In random mode the width is a point count clamped to 10..RING_MLOG_SIZE; "5"
                // becomes "10".
                int r_num = OP_Get_MemWidth(txt.Text);
                if (r_num < 10) r_num = 10;
                if (RING_MLOG_SIZE < r_num) r_num = RING_MLOG_SIZE;
                txt.Text = r_num.ToString();
            }
            else
            {
                // Time mode works in minutes; invalid text (-1) or zero restores the previous
                // value.
                int s_num = OP_Get_Hm2m(txt.Text);
                if (s_num < 1)
                {
                    txt.Text = s_CancelStr;
                    return;
                }
                // Capped at 60000 minutes and shown as h:mm. "90" becomes "1:30" and "2:5" becomes
                // "2:05".
                if (60000 < s_num) s_num = 60000;
                txt.Text = (s_num / 60).ToString() + ":" + (s_num % 60).ToString("D02");
            }

            LG_Update_HsclAll();  //  glݒl̍X V.1.12
            // The view window is recomputed only for the selected-span box and only when data is
            // loaded.
            if (0 < txt.Name.IndexOf("Hscl_Sel") && 0 < s_Gr_DatCnt) LG_Set_ViewMem();
        }

        private int OP_Get_MemWidth(String dat)
        {
            int dat2 = 10;
            // TryParse sets its out value to 0 on failure, so non-numeric text returns 0;
            // LG_Update_HsclSel then clamps it.
            Int32.TryParse(dat, out dat2);
            return (dat2);
        }

        private void LG_Update_HsclAll()  //  V.1.12
        {
            // The newest-data width is stored in seconds. The selected width is stored in seconds
            // in time mode, or as a point count in random mode.
            s_LG_Hscl_dat[1] = OP_Get_Hm2s(LG_Hscl_New_txt.Text);    //  Nꍇ
            s_LG_Hscl_dat[2] = (s_PsDat.g_MsLog_Rand) ? OP_Get_MemWidth(LG_Hscl_Sel_txt.Text) : OP_Get_Hm2s(LG_Hscl_Sel_txt.Text);
            if (s_LG_rd_Hscl != LG_TIME_ALL) s_Gr_Update = true;  //  XV
        }

        private int OP_Get_Hm2m(String dat)  //  v qԂ  eLXg48ɂ
        {
            // "1:30" gives 90 minutes and a plain "90" gives 90. A non-numeric minutes part is
            // ignored ("1:xx" gives 60). Non-numeric hours give -1. With more than one colon only
            // the hours are used.
            String[] datML = dat.Split(':');
            int ret = 0;
            if (Int32.TryParse(datML[0], out ret))  //  h
            {
                if (datML.Length == 2)
                { //  :mmꍇ
                    int dcnt = 0;
                    if (Int32.TryParse(datML[1], out dcnt)) ret = ret * 60 + dcnt;
                }
                return (ret);
            }
            return (-1);
        }

        private int OP_Get_Hm2s(String dat)  //  v qԂE V.1.12
        {
            int ret = OP_Get_Hm2m(dat);
            // "1:30" gives 5400 seconds; invalid text gives 0.
            if (0 <= ret) return (ret * 60);  //  bZ
            return (0);
        }

        //========================================
        // }E݀ݒ
        //  LG_Mouse_Move_nud_ValueChanged()
        //========================================
        private void LG_Mouse_Move_nud_ValueChanged(object sender, EventArgs e)
        {
            s_LG_MouseMove = (int)LG_Mouse_Move_nud.Value;
        }

        //========================================
        // 񋟔͈͎o[gݏ
        //  LG_Volt_Mini_bt_Click()
        //  LG_Curr_Mini_bt_Click()
        //  LG_Set_MiniBt()
        //========================================
        private void LG_Volt_Mini_bt_Click(object sender, EventArgs e)
        {
            // Voltage range is limited to 0..2000, shown with two decimals, with a margin of at
            // least 0.005.
            LG_Set_MiniBt(1, 0.0, 2000.0, "F2", 0.005);  //  _Ζ3ʂ  v2i
        }

        private void LG_Curr_Mini_bt_Click(object sender, EventArgs e)
        {
            // Unit code 2 uses three decimals and a smaller minimum margin for current.
            if (s_PsDat.g_UnitCode == 2)
            {
                LG_Set_MiniBt(2, 0.0, 5000.0, "F3", 0.0005);  //  _Ζ4ʂ  V.1.08
            }
            else
            {
                LG_Set_MiniBt(2, 0.0, 5000.0, "F2", 0.005);   //  _Ζ3ʂ  V.1.08
            }
        }

        private void LG_Set_MiniBt(int vw, double ml, double mh, String form, double min)
        {
            // Starts from the trace's currently plotted minimum and maximum, swapped if they are
            // reversed.
            double lo = s_Gr_Ymin[vw];
            double hi = s_Gr_Ymax[vw];

            if (hi < lo)
            {
                double w = hi;
                hi = lo;
                lo = w;
            }

            // Widens by a quarter of the span on each side. 1.0..3.0 becomes 0.5..3.5. A flat
            // trace at 2.0 uses the minimum margin, giving 1.995..2.005 for voltage.
            double dif = (hi - lo) / 4.0;  //  \\
            if (dif < min) dif = min;
            hi += dif;
            lo -= dif;

            ////
            //  ĔtDݒ
            if (lo < ml) lo = ml;
            if (mh < hi) hi = mh;

            s_LG_InpLim_txt[vw, LG_INP_SEL_LO].Text = Get_FloatStr2Short(lo.ToString(form));
            s_LG_InpLim_txt[vw, LG_INP_SEL_HI].Text = Get_FloatStr2Short(hi.ToString(form));
            // Switches the trace to selected range, checks its radio button and stores the new
            // limits, which also requests a redraw when the trace is shown.
            s_LG_WaveRng[vw] = LG_WAVE_SEL;
            s_LG_Wave_rb[vw, s_LG_WaveRng[vw]].Checked = true;  //  rݒ
            LG_SetLim_Txt2mem(vw, LG_WAVE_SEL);   //  mݒ
        }

        //========================================
        // ܂Ŏ\Ԑݒ
        //  LG_Hscl_Mini_bt_Click()
        //========================================
        private void LG_Hscl_Mini_bt_Click(object sender, EventArgs e)
        {
            if (s_PsDat.g_MsLog_Rand)
            {
                // Doubles the count and rounds down to a multiple of 10 (25 becomes 50, 35 becomes
                // 70), capped at RING_MLOG_SIZE.
                int nm = s_LG_Hscl_dat[2] * 2 / 10;
                nm *= 10;
                if (RING_MLOG_SIZE < nm) nm = RING_MLOG_SIZE;
                LG_Hscl_Sel_txt.Text = nm.ToString();
                s_LG_Hscl_dat[2] = nm;
            }
            else
            {
                // Grows the minute width in steps: below 10, plus 1; below 60, next 10; below 600,
                // next hour; below 1440, next 2 hours; below 14400, next day; otherwise next 10
                // days. Examples: 45 to 50, 90 to 120, 700 to 720, 2000 to 2880 ("48:00").
                int tt = s_LG_Hscl_dat[2] / 60;
                if (tt < 10)
                {
                    tt += 1;   //  `10 : 11`12`13...
                }
                else if (tt < 60)
                {
                    tt = (tt / 10 + 1) * 10; //  ` 10`20`30...60
                }
                else if (tt < 600)
                {
                    tt = (tt / 60 + 1) * 60; //  `1ԁ@10Ԃ`置
                }
                else if (tt < 1440)
                {
                    tt = (tt / 120 + 1) * 120;   //  `24Ԃȉ  2Ԃ`1240berݍ
                }
                else if (tt < 14400)
                {
                    tt = (tt / 1440 + 1) * 1440; //  `24ԏ  1ԁ@10Ԃ`1440berݍ
                }
                else
                {
                    tt = (tt / 14400 + 1) * 14400;   //  `240ԏ 10Ԃ`10berݍ
                }
                if (60000 < tt) tt = 60000;
                LG_Hscl_Sel_txt.Text = (tt / 60).ToString() + ":" + (tt % 60).ToString("D02");
                // Stored back in seconds to match LG_Update_HsclAll.
                s_LG_Hscl_dat[2] = tt * 60;
            }

            // The window is recomputed only in selected-span mode; other modes use their own
            // widths.
            if (s_LG_rd_Hscl == LG_TIME_SEL)
            { //  IIA  V.1.12
                LG_Set_ViewMem();
                s_Gr_Update = true;  //  XV
            }
        }

        //========================================
        // ݒítϊ
        //  LG_StartFile_chk_CheckedChanged()
        //  LG_StartFile_p10_bt_Click()
        //  LG_StartFile_n10_bt_Click()
        //  LG_StartFile_bt_Click()
        //========================================
        private void LG_StartFile_chk_CheckedChanged(object sender, EventArgs e)
        {
            // The file-info group is visible only while the start-file box is checked.
            LG_FileInfo_gb.Visible = LG_StartFile_chk.Checked;
        }

        private void LG_StartFile_p10_bt_Click(object sender, EventArgs e)
        {
            // Steps up by 10, clamped to Maximum so Value never goes out of range.
            decimal defVal = LG_StartFile_nud.Value + 10;
            if (LG_StartFile_nud.Maximum < defVal)
            {
                LG_StartFile_nud.Value = LG_StartFile_nud.Maximum;
            }
            else
            {
                LG_StartFile_nud.Value = defVal;
            }
        }

        private void LG_StartFile_n10_bt_Click(object sender, EventArgs e)
        {
            // Steps down by 10, clamped to Minimum.
            decimal defVal = LG_StartFile_nud.Value - 10;
            if (defVal < LG_StartFile_nud.Minimum)
            {
                LG_StartFile_nud.Value = LG_StartFile_nud.Minimum;
            }
            else
            {
                LG_StartFile_nud.Value = defVal;
            }
        }

        private void LG_StartFile_bt_Click(object sender, EventArgs e)
        {
            LG_ReadData(false);      //  foҋ@ANONĂ΁Aۉ߂ĕ
        }

        //========================================
        // ʒu
        //  LG_DatNo_List_dgv_Click()
        //  LG_Graph_pbx_DragDrop()
        //========================================
        private void LG_DatNo_List_dgv_Click(object sender, EventArgs e)
        {
            int sel = GetDgv_SelectRow(LG_DatNo_List_dgv);
            if (sel < 0) return;

            // The range is reset only when the clicked row's first number differs from
            // s_LG_CsvFileTop.
            if (GetDgv_IntData(0, sel, LG_DatNo_List_dgv) != s_LG_CsvFileTop) LG_Set_CsvFileRage(false);
        }

        // tH_[̃f[^t@ChbOhbvĂāAǂݍ
        private void LG_Graph_pbx_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                foreach (String fName in (String[])e.Data.GetData(DataFormats.FileDrop))
                {
                    // Only the first dropped name that ends in ".csv" (any case) is loaded; the
                    // rest are ignored.
                    if (5 < fName.Length && fName.Substring(fName.Length - 4).ToLower() == ".csv")
                    {
                        EX_CsvFileLoad(fName);
                        return;
                    }
                }
            }
            return;
        }

        //========================================
        // f[^t@CԂXg쐬
        //  LG_Update_DatNo_List()
        //========================================
        private void LG_Update_DatNo_List()
        {
            // Shows the set's name pattern in the top label.
            Top_SetFile_lbl.Text = s_LG_CsvFileHead + "***.csv";
            Top_SetFile_lbl.TextAlign = ContentAlignment.MiddleCenter;

            /////
            //  pf[^\ubNǉ
            s_WorkTemp.Clear();
            // Skips folder, separator and head so that fn2 starts at the three-digit number, for
            // example "005.csv".
            int f_head = s_DF_CsvForder.Length + 1 + s_LG_CsvFileHead.Length;
            try
            {
                // " CH-01_SC_XXX.csv"
                String ch_N = s_LG_CsvFileHead + "???.csv";
                foreach (String fn in Directory.GetFiles(s_DF_CsvForder, ch_N))
                {
                    String fn2 = fn.Substring(f_head);
                    s_WorkTemp.Add(fn2);
                }
            }
            catch
            {
            }
            // With no files the list stays empty and the file count label keeps the empty text
            // from LG_Clear_DataList.
            if (s_WorkTemp.Count == 0) return;

            if (1 < s_WorkTemp.Count) s_WorkTemp.Sort();

            // Counts runs of consecutive numbers: cnt is the current run's size, nCnt the next
            // number expected and fCnt the total. Since nCnt starts at 1, the first run continues
            // only if it began at 000. For 000, 001, 002, 005, 006 the rows are (000, 3) and (005,
            // 2), with a total of 5.
            int cnt = 1;
            int nCnt = 1;
            int fCnt = 0;
            String preNo = s_WorkTemp[0].Substring(0, 3);
            for (int n = 1; n < s_WorkTemp.Count; n++)
            {
                String nNo = s_WorkTemp[n].Substring(0, 3);
                int dig = -1;
                Int32.TryParse(nNo, out dig);
                if (dig == nCnt)
                {   //  A 2023/01/22
                    cnt++;
                    nCnt++;
                }
                else
                {
                    fCnt += cnt;
                    // A gap ends the run: its row is added and a new run starts at this number.
                    LG_DatNo_List_dgv.Rows.Add(new Object[] { preNo, cnt.ToString() }); //  1sڂ^Cg
                    cnt = 1;
                    preNo = nNo;
                    nCnt = dig + 1;
                }
            }

            fCnt += cnt;
            // Adds the final run, which the loop never closes, and selects the first row.
            LG_DatNo_List_dgv.Rows.Add(new Object[] { preNo, cnt.ToString() });
            LG_DatNo_List_dgv.CurrentCell = LG_DatNo_List_dgv[0, 0];
            s_WorkTemp.Clear();

            LG_FileMax_lbl.Text = fCnt.ToString();

        }

        private void LG_ErrColor_DatNoList(int row)
        {
            // Marks the count cell red, with the same colours used when selected so the mark stays
            // visible on the selected row.
            LG_DatNo_List_dgv[1, row].Style.ForeColor = LG_DatNo_List_dgv[1, row].Style.SelectionForeColor = Color.Red;
            LG_DatNo_List_dgv[1, row].Style.BackColor = LG_DatNo_List_dgv[1, row].Style.SelectionBackColor = s_BkColor_Err;
        }
    }
}
