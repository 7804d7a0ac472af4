/*
 * Loads and saves the form's settings file, reads measurement CSV and info files into the shared
 * power-supply data, and runs the Data Folder tab. Settings are tab-separated lines of key, index
 * and value: Save_StgFile writes one line per control, and Read_StgFile takes one such line and
 * pushes its value back into the matching control or field. A CSV load runs three readers in order
 * over one StreamReader: the signature line, then header lines up to "#", then the title and data
 * rows. s_Ret_CsvFile records why a load failed. The five folder slots live in arrays built by
 * DF_Init_Table, and s_DF_SelFolder picks the slot whose subfolders DF_Search_DatFolder lists.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Runtime.InteropServices;
using Microsoft.WindowsAPICodePack.Dialogs;

namespace view_brimeFen
{
    public partial class MainForm : Form
    {
        #region <Load StgFile>
        /// <summary>
        /// Stgファイルの表示
        /// </summary>
        private void Read_StgFile(string str)
        {
            // A line needs at least three tab fields: key, index and value. Shorter lines are
            // ignored. Only DFNM uses the index. For example, "DFNM\t2\tC:\Data" sets the third
            // folder text box.
            string[]    st  = str.Split('\t');
            if(st.Length < 3){ return; }
            int     k   = 0;
            // A non-numeric index leaves k at 0.
            int.TryParse(st[1], out k);
            string  s   = st[2].Trim();

            switch (st[0])
            {
            case SOFTWARE_NAME:
                // The first settings line holds name, program version and CSV version. Field 2 is
                // read here, so s_ReadFile_Ver gets the CSV version, not the program version.
                s_ReadFile_Ver  = s;
                break;
            case "DFSF":                         // DFファイル検索フォルダ
                s_DF_SelFolder  = int.Parse(s);
                break;
            case "DFNM":                           // ChB Name
                // s_DF_Folder_Txt must already be built by DF_Init_Table. The index must be within
                // its five entries.
                s_DF_Folder_Txt[k].Text  = s;
                break;
            case "DFCF":                           // ChB ChFolder Check
                DF_ChFolder_chk.Checked = Get_Str2Bool(s);
                break;
            case "DFMC":                          // ChB Select Main
                DF_Sel_MC_chk.Checked   = Get_Str2Bool(s);
                break;
            case "DFSC":                         // ChB Select Sub
                DF_Sel_SC_chk.Checked   = Get_Str2Bool(s);
                break;
            case "DFSD":                 // ChB Clandar StartDate
                // Only the presence of this line checks the box. Save_StgFile writes DFSD only
                // when the box is checked, so an absent line leaves the box as it was.
                DF_StartDate_chk.Checked    = true;
                break;
            case "DFED":                 // ChB Clandar EndDate
                DF_EndDate_chk.Checked      = true;
                break;
            case "DFDS":                 // StarDate
                // DFDS is written right after DFSD, so the date is restored together with its
                // enabling checkbox.
                Read_StopDate(DF_StartDate_dtp, s);
                break;
            case "DFDE":                 // EndDate
                Read_StopDate(DF_EndDate_dtp, s);
                break;
            case "DFCI":                 // dat/Info
                DF_CsvFileInfo_chk.Checked  = Get_Str2Bool(s);
                break;
            case "LGWY":                  // ChB Wave Ylble
                LG_Wave_Cycl_chk.Checked    = Get_Str2Bool(s);
                break;
            case "LGWV":                  // ChB Wave Ylble
                LG_Wave_Volt_chk.Checked    = Get_Str2Bool(s);
                break;
            case "LGWC":                  // ChB Wave Ylble
                LG_Wave_Curr_chk.Checked    = Get_Str2Bool(s);
                break;
            case "LGRV":                  // Rng WaveVolt
                s_LG_WaveRng[LG_WAVE_VOLT]             = int.Parse(s);
                break;
            case "LGRC":                  // Rng WaveCurr
                s_LG_WaveRng[LG_WAVE_CURR]             = int.Parse(s);
                break;
            case "LFLV":                  // Volt Fix Lo
                LG_Volt_Fix_Lo_txt.Text     = s;
                break;
            case "LFLC":                  // Curr Fix Lo
                LG_Curr_Fix_Lo_txt.Text     = s;
                break;
            case "LFHV":                  // Volt Fix Hi
                LG_Volt_Fix_Hi_txt.Text     = s;
                break;
            case "LFHC":                  // Curr Fix Hi
                LG_Curr_Fix_Hi_txt.Text     = s;
                break;
            case "LSLV":                  // Volt Sel Lo
                LG_Volt_Sel_Lo_txt.Text     = s;
                break;
            case "LSLC":                  // Curr Sel Lo
                LG_Curr_Sel_Lo_txt.Text     = s;
                break;
            case "LSHV":                  // Volt Sel Hi
                LG_Volt_Sel_Hi_txt.Text     = s;
                break;
            case "LSHC":                  // Curr Sel Hi
                LG_Curr_Sel_Hi_txt.Text     = s;
                break;
            case "LGTA":                  // Tim Scal All
                // The time-scale, unit and mouse radio keys work like DFSD. Each group is written
                // only for its checked button, and reading that line checks it again.
                LG_Hscl_All_rd.Checked      = true;
                break;
            case "LGTN":                  // Tim Scal New
                LG_Hscl_New_rd.Checked      = true;
                break;
            case "LGTS":                  // Tim Scal Sel
                LG_Hscl_Sel_rd.Checked      = true;
                break;
            case "LGDN":
                LG_Hscl_New_txt.Text        = s;
                break;
            case "LGDS":
                LG_Hscl_Sel_txt.Text        = s;
                break;
            case "LGUS":                  // Tim Unit Sec 
                LG_Hscl_Unit_S_rd.Checked   = true;
                break;
            case "LGUH":                  // Tim Unit Hur 
                LG_Hscl_Unit_H_rd.Checked   = true;
                break;
            case "LGUD":                  // Tim Unit Day 
                LG_Hscl_Unit_D_rd.Checked   = true;
                break;
            case "LGMI":                  // Mouse  Inva 
                LG_Mouse_Inva_rd.Checked    = true;
                break;
            case "LGME":                  // Mouse  Expa 
                LG_Mouse_Expa_rd.Checked    = true;
                break;
            case "LGMM":                  // Mouse  Move 
                LG_Mouse_Move_rd.Checked    = true;
                break;
            case "LGMW":  
                // decimal.Parse must yield a value inside the NumericUpDown's range for the
                // assignment to succeed.
                LG_Mouse_Move_nud.Value     = decimal.Parse(s);
                break;
            case "LGMY":  
                LG_Mouse_Data_chk.Checked   = Get_Str2Bool(s);
                break;
            case "LGMT":                          // ChB Wave Tmble
                LG_Mouse_Time_chk.Checked   = Get_Str2Bool(s);
                break;
            case "EXOI":                  // Data Outout File
                // Each EXOI line appends one item, in saved order. Repeated loads into a filled
                // list add the same entries again.
                EX_DatOut_Fd_cmb.Items.Add(s);
                break;
            case "EXOF":                  // Data Outout Selected
                // The selected output folder is restored only when it is longer than two
                // characters. A blank or very short value keeps the current combo text.
                if(2 < s.Length){ EX_DatOut_Fd_cmb.Text  = s; }
                break;
            case "EXFH":                  // Data Out Head Name
                EX_Out_FnHead_txt.Text   = s;
                break;
            default:
                break;
            }
        }

        /// <summary>
        /// Expects the eight-character yyyyMMdd text that Save_StgFile writes, such as "20250315",
        /// which gives year 2025, month 3, day 15. Each part is parsed from its fixed position.
        /// </summary>
        private void Read_StopDate(DateTimePicker dtp, string dat)
        {
            int     nyy     = 2025;
            int     nmm     = 1;
            int     ndd     = 1;
            int.TryParse(dat.Substring(0,4), out nyy);
            int.TryParse(dat.Substring(4,2), out nmm);
            int.TryParse(dat.Substring(6,2), out ndd);
            dtp.Value       = new DateTime(nyy, nmm, ndd); 
        }
        #endregion

        #region <Save StgFile>
        /// <summary>
        /// 設定ファイルの保存
        /// </summary>
        private void Save_StgFile()
        {
            // Overwrites the settings file in UTF-8. Every line uses the key/index/value layout
            // that Read_StgFile splits on tabs.
            string  fname       = Get_SystemFileName(0);

            StreamWriter    f   = null;
            try
            {
                f       = new StreamWriter(fname, false, Encoding.UTF8);
                // The third field is s_CsvVersion, the version from the last CSV signature line
                // read. Read_StgFile restores this field into s_ReadFile_Ver.
                f.WriteLine(SOFTWARE_NAME + "\t" + SOFTWARE_VER + "\t" + s_CsvVersion);
                f.WriteLine("DFSF" + "\t" + "0" + "\t" + s_DF_SelFolder.ToString());
                for (int ii = 0; ii < s_DF_Folder_Txt.Length; ii++)
                {
                    // One DFNM line per folder slot, with the slot number as index. This is the
                    // only key whose index is not 0.
                    f.WriteLine("DFNM" + "\t" + ii.ToString() + "\t" + s_DF_Folder_Txt[ii].Text);
                }
                f.WriteLine("DFCF" + "\t" + "0" + "\t" + Get_Bool2Str(DF_ChFolder_chk.Checked));
                f.WriteLine("DFMC" + "\t" + "0" + "\t" + Get_Bool2Str(DF_Sel_MC_chk.Checked));
                f.WriteLine("DFSC" + "\t" + "0" + "\t" + Get_Bool2Str(DF_Sel_SC_chk.Checked));
                if (DF_StartDate_chk.Checked)
                {
                    f.WriteLine("DFSD" + "\t" + "0" + "\t" + "1");
                    f.WriteLine("DFDS" + "\t" + "0" + "\t" + DF_StartDate_dtp.Value.ToString("yyyyMMdd"));                
                }
                if (DF_EndDate_chk.Checked)
                {
                    f.WriteLine("DFED" + "\t" + "0" + "\t" + "1");
                    f.WriteLine("DFDE" + "\t" + "0" + "\t" + DF_EndDate_dtp.Value.ToString("yyyyMMdd"));
                }
                f.WriteLine("DFCI" + "\t" + "0" + "\t" + Get_Bool2Str(DF_CsvFileInfo_chk.Checked));
                f.WriteLine("LGWY" + "\t" + "0" + "\t" + Get_Bool2Str(LG_Wave_Cycl_chk.Checked));
                f.WriteLine("LGWV" + "\t" + "0" + "\t" + Get_Bool2Str(LG_Wave_Volt_chk.Checked));
                f.WriteLine("LGWC" + "\t" + "0" + "\t" + Get_Bool2Str(LG_Wave_Curr_chk.Checked));
                f.WriteLine("LGRV" + "\t" + "0" + "\t" + s_LG_WaveRng[LG_WAVE_VOLT].ToString());
                f.WriteLine("LGRC" + "\t" + "0" + "\t" + s_LG_WaveRng[LG_WAVE_CURR].ToString());
                f.WriteLine("LFLV" + "\t" + "0" + "\t" + LG_Volt_Fix_Lo_txt.Text);
                f.WriteLine("LFLC" + "\t" + "0" + "\t" + LG_Curr_Fix_Lo_txt.Text);
                f.WriteLine("LFHV" + "\t" + "0" + "\t" + LG_Volt_Fix_Hi_txt.Text);
                f.WriteLine("LFHC" + "\t" + "0" + "\t" + LG_Curr_Fix_Hi_txt.Text);
                f.WriteLine("LSLV" + "\t" + "0" + "\t" + LG_Volt_Sel_Lo_txt.Text);
                f.WriteLine("LSLC" + "\t" + "0" + "\t" + LG_Curr_Sel_Lo_txt.Text);
                f.WriteLine("LSHV" + "\t" + "0" + "\t" + LG_Volt_Sel_Hi_txt.Text);
                f.WriteLine("LSHC" + "\t" + "0" + "\t" + LG_Curr_Sel_Hi_txt.Text);
                // Only the checked radio button of each group is written, so a load sets exactly
                // the saved choice.
                if(LG_Hscl_All_rd.Checked){  f.WriteLine("LGTA" + "\t" + "0" + "\t" + "1"); }
                if(LG_Hscl_New_rd.Checked){  f.WriteLine("LGTN" + "\t" + "0" + "\t" + "1"); }
                if(LG_Hscl_Sel_rd.Checked){  f.WriteLine("LGTS" + "\t" + "0" + "\t" + "1"); }
                f.WriteLine("LGDN" + "\t" + "0" + "\t" + LG_Hscl_New_txt.Text);
                f.WriteLine("LGDS" + "\t" + "0" + "\t" + LG_Hscl_Sel_txt.Text);
                if(LG_Hscl_Unit_S_rd.Checked){  f.WriteLine("LGUS" + "\t" + "0" + "\t" + "1"); }
                if(LG_Hscl_Unit_H_rd.Checked){  f.WriteLine("LGUH" + "\t" + "0" + "\t" + "1"); }
                if(LG_Hscl_Unit_D_rd.Checked){  f.WriteLine("LGUD" + "\t" + "0" + "\t" + "1"); }
                if(LG_Mouse_Inva_rd.Checked){  f.WriteLine("LGMI" + "\t" + "0" + "\t" + "1"); }
                if(LG_Mouse_Expa_rd.Checked){  f.WriteLine("LGME" + "\t" + "0" + "\t" + "1"); }
                if(LG_Mouse_Move_rd.Checked){  f.WriteLine("LGMM" + "\t" + "0" + "\t" + "1"); }
                f.WriteLine("LGMW"  + "\t" + "0" + "\t" + LG_Mouse_Move_nud.Value.ToString());
                f.WriteLine("LGMY"  + "\t" + "0" + "\t" + Get_Bool2Str(LG_Mouse_Data_chk.Checked));
                f.WriteLine("LGMT"  + "\t" + "0" + "\t" + Get_Bool2Str(LG_Mouse_Time_chk.Checked));

                // All combo items are written before EXOF, so the saved selection is re-entered
                // after the list is rebuilt.
                for(int ii=0; ii<EX_DatOut_Fd_cmb.Items.Count; ii++)
                {
                    f.WriteLine("EXOI"  + "\t" + "0" + "\t" + EX_DatOut_Fd_cmb.Items[ii].ToString());
                }
                f.WriteLine("EXOF"  + "\t" + "0" + "\t" + EX_DatOut_Fd_cmb.Text);
                f.WriteLine("EXFH"  + "\t" + "0" + "\t" + EX_Out_FnHead_txt.Text);

                f.Close();
            }
            catch
            {
                // Any failure closes the writer and is otherwise dropped. Lines already written
                // stay in the file and no message is shown.
                if (f != null)  f.Close();
            }
        }
        #endregion

        #region <Load CsvFile>
        /// <summary>
        /// CSVファイルの表示
        /// </summary>
        private bool Load_CsvFile(string fname, bool head)
        {
            // Returns false with no message and without touching s_Ret_CsvFile when the file is
            // missing.
            if (!File.Exists(fname)) { return false; };

            bool        rt  = false;
            FileStream  fs  = null;
            StreamReader    rp  = null;
            try
            {
                // FileShare.ReadWrite lets the file be read while another process still has it
                // open for writing.
                fs      = new FileStream(fname, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                rp      = new StreamReader(fs, Encoding.UTF8);
                if (Read_Chk_CsvFile(rp))
                {
                    // rt takes the header result. Data rows are read only when the header was
                    // accepted. If the signature check fails, rt stays false and Read_Chk_CsvFile
                    // has already set s_Ret_CsvFile.
                    if (rt = Read_Header_CsvFile(head, rp))
                    {
                        rt  = Read_Data_CsvFile(rp);
                        // A negative s_LG_Start_OffSec is replaced by the time of the first loaded
                        // log row. This runs whether or not the data read succeeded.
                        if (s_LG_Start_OffSec < 0)  s_LG_Start_OffSec = s_PsDat.g_MsLog_Sec[0];
                    }
                }

                rp.Close();
                fs.Close();
            }
            catch(Exception ee)
            {
                if (rp != null) rp.Close();
                if (fs != null) fs.Close();
                // Any exception during the three stages marks the load as a conversion error and
                // shows its message.
                s_Ret_CsvFile   = CSV_ERR_CONV;
                Disp_Message(MSG_BOX_ERROR, ee.Message);
                rt  = false;
            }
            return rt;
        }

        private bool Read_Chk_CsvFile(StreamReader rp)
        {
            // Peek is -1 at end of stream, so an empty file falls through to CSV_FAILE.
            if(0 < rp.Peek())
            {
                string  buf = rp.ReadLine();
                string[]    ss  = buf.Split(',');
                // The signature line must have exactly four comma fields, with CSVDATA_NAME first.
                // The third field is the version.
                if (ss.Length == 4 && ss[0].Trim() == CSVDATA_NAME)
                {
                    // s_CsvVersion is overwritten even when the version then fails to match.
                    // Save_StgFile writes this value later.
                    s_CsvVersion    = ss[2].Trim();
                    if (s_CsvVersion == STG_MAIN_VER)
                    {
                        // The accepted signature line becomes header group 1. The header lines
                        // that follow are numbered from 2.
                        s_PsDat.Csv_HeaderSet(1, buf);
                        return true;
                    }
                    else
                    {
                        s_Ret_CsvFile   = CSV_ERR_VER;
                        return false;
                    }
                }
            }
            s_Ret_CsvFile   = CSV_FAILE;
            return false;
        }

        private bool Read_Header_CsvFile(bool head, StreamReader rp)
        {
            bool    rt  = true;
            int     gr  = 2;
            while (0 < rp.Peek())
            {
                string  buf = rp.ReadLine().Trim();
                if (buf == "#")
                {
                    // Reaching "#" with gr below 7 means fewer than five header lines (groups 2 to
                    // 6) came before it, so the header is rejected. Five lines bring gr to 7 and
                    // pass.
                    if (gr < 7) { return false; }
                    return rt;
                }
                else
                {
                    // When head is false, lines are only counted. Only groups 2 to 7 are handed to
                    // Csv_HeaderSet, and any lines after that are skipped.
                    if (head && gr < 8)
                    {
                        // A rejected group marks the result false, but reading goes on to the "#"
                        // line so the stream ends up at the data section.
                        if (!s_PsDat.Csv_HeaderSet(gr, buf)) { rt = false; }
                    }
                    gr++;
                }
            }
            // Running out of lines before "#" fails the header.
            return false;
        }

        private bool Read_Data_CsvFile(StreamReader rp)
        {
            if(0 < rp.Peek())
            {
                // The first line after "#" is the column-title row. A blank title row fails the
                // load.
                string  buf = rp.ReadLine().Trim();
                if(0 < buf.Length)
                {
                    s_PsDat.Csv_Header_Title(buf);
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            
            // Rows are read until end of stream or until the log count reaches RING_MLOG_SIZE.
            // Hitting the limit returns true and leaves the remaining rows unread.
            while(0 < rp.Peek() && s_PsDat.g_MsLog_Max < RING_MLOG_SIZE)
            {
                string[]    ss  = rp.ReadLine().Split(',');
                // A data row must have five or seven comma fields. A line with no comma, such as a
                // blank line, ends the data successfully. Any other field count fails the load.
                if(ss.Length == 5 || ss.Length == 7)
                {
                    s_PsDat.Csv_DataSet(ref ss);
                }
                else if(ss.Length == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region <Load InfoFile>
        /// <summary>
        /// Infoファイルの表示
        /// </summary>
        private bool Load_Info_CsvFile(string fname)
        {
            if (!File.Exists(fname)) {  return false; }

            bool        rt  = false;
            FileStream  fs  = null;
            StreamReader    rp  = null;
            try
            {
                fs      = new FileStream(fname, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                rp      = new StreamReader(fs, Encoding.UTF8);
                // Only the first five lines are examined. Reading stops early at the first line
                // that Read_Chk_InfoCsv rejects, and the load then counts as failed.
                rt      = true;
                for (int ii = 1; 0 < rp.Peek() && ii <= 5; ii++)
                {
                    if (!Read_Chk_InfoCsv(ii, rp.ReadLine())) { rt = false; break; }
                }
                rp.Close();
                fs.Close();
            }
            catch (Exception ee)
            {
                if (rp != null) rp.Close();
                if (fs != null) fs.Close();
                // Unlike Load_CsvFile, an exception here shows the message but does not set
                // s_Ret_CsvFile.
                Disp_Message(MSG_BOX_ERROR, ee.Message);
                rt  = false;
            }
            return rt;
        }

        private bool Read_Chk_InfoCsv(int row, string buf)
        {
            // k is the position of the first comma. A value below 2 rejects lines with no comma
            // and lines whose key is shorter than two characters.
            int     k   = buf.IndexOf(",");
            if (k < 2) { return false; }
            switch (row)
            {
                case 1:
                    if (buf.Substring(0, k) != CSVDATA_NAME) { return false; }
                    break;
                case 4:
                    // Everything after the first comma goes to the label, so later commas stay in
                    // the text. For example, "Outline,a,b" shows "a,b".
                    DF_Info_Outline_lbl.Text    = buf.Substring(k + 1);
                    break;
                case 5:
                    DF_Info_ChMemo_lbl.Text     = buf.Substring(k + 1);
                    break;
                default:
                    // Rows 2 and 3 only have to pass the comma check.
                    break;
            }
            return true;
        }
        #endregion

        #region <Save CsvFile>
        /// <summary>
        /// CSVファイルの保存
        /// </summary>
        private void CsvFile_Save(string fname, ref PowerSupplyData c_pdat)
        {
            StreamWriter    fs  = null;
            try
            {
                // Writes two lines in the settings-file format: the name and version line, and the
                // LGMT flag. Errors close the writer and are dropped.
                fs      = new StreamWriter(fname, false, Encoding.UTF8);
                fs.WriteLine(SOFTWARE_NAME + "\t" + SOFTWARE_VER + "\t" + s_CsvVersion);
                fs.WriteLine("LGMT\t0\t" + Get_Bool2Str(LG_Mouse_Time_chk.Checked));
                fs.Close();
            }
            catch (Exception)
            {
                if (fs != null) fs.Close();
            }
        }
        #endregion

        #region <DataFolder>
        /// <summary>
        /// DataFolderの初期化
        /// </summary>
        private void DF_Init_Table()
        {
            // The three arrays share slot order 0 to 4. DF_FolderName2No relies on this order, and
            // it must be built before Read_StgFile handles DFNM lines or DF_Init_Folder runs.
            s_DF_Folder_Rd   = new RadioButton[] {DF_Folder_1_rd, DF_Folder_2_rd, DF_Folder_3_rd, DF_Folder_4_rd, DF_Folder_5_rd};
            s_DF_Folder_Bt   = new Button[] {DF_Folder_1_bt, DF_Folder_2_bt, DF_Folder_3_bt, DF_Folder_4_bt, DF_Folder_5_bt};
            s_DF_Folder_Txt  = new TextBox[] {DF_Folder_1_txt, DF_Folder_2_txt, DF_Folder_3_txt, DF_Folder_4_txt, DF_Folder_5_txt};
            // One flag per grid column.
            s_DF_CsvDgv_UpDn = new bool[DF_CsvFiles_dgv.ColumnCount];

            SetDgv_HeaderFcor(Color.MediumBlue, Color.WhiteSmoke, DF_CsvFiles_dgv);
            Create_DefDgv(EX_CSV_DGV_ROW, 0, 0, true, DF_CsvFiles_dgv);

            DF_SelCh_lst.SelectedIndex  = 0;
        }

        private void DF_Init_Folder()
        {
            // An empty first folder box defaults to "brimeFen_cont\Data" beside the system
            // folder. That folder is used only if it exists. The check that k is above 3 keeps the
            // path from being cut down to a drive root.
            if (s_DF_Folder_Txt[0].Text.Length == 0)
            {
                int     k   = s_SysFolder.LastIndexOf("\\");
                if(3 < k)
                {
                    string  buf = s_SysFolder.Substring(0,k) + "\\brimeFen_cont\\Data";
                    if (Check_Folder(buf)) { s_DF_Folder_Txt[0].Text = buf; }
                }
            }

            // Colors every slot by DF_ChkFolder. Empty slots keep normal colors.
            for (int ii=0; ii<s_DF_Folder_Txt.Length; ii++)
            {
                DF_ChkFolder(s_DF_Folder_Txt[ii]);
            }
            // An out-of-range saved selection becomes -1, meaning no folder is selected.
            // DF_Get_SelFolder then returns "" and searches do nothing.
            if (0 <= s_DF_SelFolder && s_DF_SelFolder < s_DF_Folder_Rd.Length) { s_DF_Folder_Rd[s_DF_SelFolder].Checked   = true; }
            else { s_DF_SelFolder = -1; }

            DF_EnableFolder();
        }

        /// <summary>
        /// DataFolderの参照フォルダボタン
        /// </summary>
        private void DF_Folder_rd_Click(object sender, EventArgs e)
        {
            // The slot comes from the digit in the radio button's name. The subfolder list is
            // rebuilt only when the selection actually changes.
            int     gr  = DF_FolderName2No(((RadioButton)sender).Name);
            if (s_DF_SelFolder != gr)
            {
                s_DF_SelFolder  = gr;
                DF_Search_DatFolder();
            }
            DF_EnableFolder();
        }

        private void DF_Folder_bt_Click(object sender, EventArgs e)
        {
            int     gr  = DF_FolderName2No(((Button)sender).Name);
            string  buf = s_DF_Folder_Txt[gr].Text;
            // For the selected slot, the button just opens the folder. For other slots, a
            // Yes/No/Cancel box chooses between picking a new folder (Yes), opening it (No) and
            // doing nothing (Cancel).
            if (s_DF_SelFolder == gr)
            {
                StartProcessRun(Get_Folder_StrEnd(false, buf));
                return;
            }
            switch (MessageBox.Show("処理を選択して下さい\r\n\r\n　【はい】　　フォルダ選択\r\n　【いいえ】 　フォルダを開く\r\n　【キャンセル】　戻る", this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    buf = SelectDlg_Folder(Get_Folder_StrEnd(true, buf), "参照フォルダの選択");
                    // The path from the dialog is stored in the text box and recolored at once, so
                    // an invalid choice shows red.
                    s_DF_Folder_Txt[gr].Text  = Get_Folder_StrEnd(false, buf);
                    DF_ChkFolder(s_DF_Folder_Txt[gr]);
                    break;
                case DialogResult.No:
                    StartProcessRun(Get_Folder_StrEnd(false, buf));
                    break;
            }
        }

        private void DF_Folder_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar == '\r'){ DF_ChkFolder((TextBox)sender); }
        }

        private void DF_Folder_txt_Leave(object sender, EventArgs e)
        {
            DF_ChkFolder((TextBox)sender);
        }

        private void DF_Folder_txt_DragDrop(object sender, DragEventArgs e)
        {
            if(e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[]    data    = (string[])e.Data.GetData(DataFormats.FileDrop);
                // Only the first dropped item that is an existing directory is taken. Dropped
                // files are ignored.
                foreach(string fileName in data)
                {
                    if(Directory.Exists(fileName))
                    {
                        int     gr       = DF_FolderName2No(((TextBox)sender).Name);
                        s_DF_Folder_Txt[gr].Text = fileName;
                        DF_ChkFolder(s_DF_Folder_Txt[gr]);
                        break;
                    }
                }
            }
        }

        private int DF_FolderName2No(string msg)
        {
            // Reads the character at index 10 of the control name as the slot digit. For example,
            // "DF_Folder_3_rd" gives '3', which becomes slot 2. The rd, bt and txt controls of one
            // slot share that digit, so renaming them changes the mapping.
            return int.Parse(msg.Substring(10,1)) - 1;
        }

        /// <summary>
        /// DataFolderの有効／無効設定
        /// </summary>
        private void DF_EnableFolder()
        {
            // The two arrays have the same five entries. The selected slot's text box is disabled
            // so its path cannot be edited while it is in use. With s_DF_SelFolder at -1, all
            // boxes are enabled.
            for (int ii = 0; ii < s_DF_Folder_Bt.Length; ii++)
            {
                s_DF_Folder_Txt[ii].Enabled = s_DF_SelFolder != ii;
            }
        }

        /// <summary>
        /// フォルダの状態を表示
        /// </summary>
        private bool DF_ChkFolder(TextBox txt)
        {
            string  buf = txt.Text;
            bool    rt  = true;
            // Empty text counts as valid. Only a non-empty path is checked for existence.
            if(0 < buf.Length) { rt = Check_Folder(buf); }
            ColorSet_Text_Box(rt, txt);
            return rt;
        }

        private bool DF_ChkFolder(ComboBox cmb)
        {
            string  buf = cmb.Text;
            bool    rt  = true;
            if(0 < buf.Length) { rt = Check_Folder(buf); }
            ColorSet_Text_Box(rt, cmb);
            return rt;
        }

        private void ColorSet_Text_Box(bool enb, TextBox txt)
        {
            if (!enb)
            {
                txt.ForeColor = Color.Red;
                txt.BackColor = s_BkColor_Err;
            }
            else
            {
                txt.ForeColor = SystemColors.WindowText;
                txt.BackColor = SystemColors.Window;
            }
        }

        private void ColorSet_Text_Box(bool enb, ComboBox cmb)
        {
            if (!enb)
            {
                cmb.ForeColor = Color.Red;
                cmb.BackColor = s_BkColor_Err;
            }
            else
            {
                cmb.ForeColor = SystemColors.WindowText;
                cmb.BackColor = SystemColors.Window;
            }
        }

        /// <summary>
        /// 検索
        /// </summary>
        private void DF_SearchFd_bt_Click(object sender, EventArgs e)
        {
            DF_SearchFd_bt.Enabled  = false;
            // Update repaints the disabled button before the search runs on the UI thread, so the
            // user sees it is busy.
            DF_SearchFd_bt.Update();

            DF_Search_DatFolder();

            DF_SearchFd_bt.Enabled  = true;
        }

        private void DF_Search_DatFolder()
        {
            // Clearing comes first, so a missing or invalid folder leaves empty tables rather than
            // stale ones.
            DF_Clear_Table();

            string      fname   = DF_Get_SelFolder(s_DF_SelFolder);
            if(fname.Length == 0){ return; }
            if(!Check_Folder(fname)){ return; }
            
            bool        enb     = DF_ChFolder_chk.Checked;
            string      kwrd    = DF_DatKeyWord_txt.Text;
            try
            {
                // Each subfolder is listed by its own name, relative to the selected folder
                // (Mono puts a '/' after the trailing backslash of fname).
                foreach (string flist in Directory.GetDirectories(fname))
                {
                    string      folder  = Path.GetFileName(flist);
                    // With the checkbox on, subfolders whose names begin with "CH-" are left out.
                    // A non-empty keyword keeps only names containing it.
                    if(enb && folder.IndexOf("CH-") == 0){ continue; }
                    if(0 < kwrd.Length && folder.IndexOf(kwrd) < 0) { continue; }
                    DF_DatFolder_lst.Items.Add(folder);
                }
                // Sorting is turned on once to order the names and then off again. This way the
                // "．" entry inserted at index 0 stays first instead of being sorted in.
                DF_DatFolder_lst.Sorted = true;
                DF_DatFolder_lst.Sorted = false;
                DF_DatFolder_lst.Items.Insert(0, "．");
            }
            catch
            {
            }
        }

        private void DF_ChFolder_chk_CheckedChanged(object sender, EventArgs e)
        {
            DF_Search_DatFolder();
        }

        /// <summary>
        /// テーブルクリア
        /// </summary>
        private void DF_Clear_Table()
        {
            DF_DatFolder_lst.Items.Clear();
            DF_CsvFiles_dgv.Rows.Clear();
            s_DF_CsvForder  = "";
            DF_Update_CsvFileInfo(true);
        }

        private string DF_Get_SelFolder(int no)
        {
            if(no < 0) { return ""; }
            // no must be a valid slot index when it is not negative.
            return Get_Folder_StrEnd(true, s_DF_Folder_Txt[no].Text);
        }

        private void DF_DatFolder_lst_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 after the list is cleared, and that case is ignored.
            if (DF_DatFolder_lst.SelectedIndex < 0) { return; }
            DF_Update_CsvFileList();
        }

        private void DF_SelCh_lst_SelectedIndexChanged(object sender, EventArgs e)
        {
            DF_Update_CsvFileList();
        }

        private void DF_Update_bt_Click(object sender, EventArgs e)
        {
            // Remembers the first-column text of the selected row before the grid is rebuilt.
            // Afterwards, the first row with the same text is made current again. With no
            // selection, the grid is only refreshed.
            string  fname   = GetDgv_Str(0, GetDgv_SelectRow(DF_CsvFiles_dgv), DF_CsvFiles_dgv);

            DF_Update_CsvFileList();
            if(fname == "") { return; }

            for (int ii = 0; ii < DF_CsvFiles_dgv.RowCount; ii++)
            {
                if(fname == GetDgv_Str(0, ii, DF_CsvFiles_dgv))
                {
                    DF_CsvFiles_dgv.CurrentCell  = DF_CsvFiles_dgv[0, ii];
                    break;
                }
            }
        }

        private void DF_Update_CsvFileList()
        {
            // The grid is rebuilt before the info panel is refreshed.
            DF_Update_CsvFileDgv();
            DF_Update_CsvFileInfo(true);
        }
        #endregion
    }
}
