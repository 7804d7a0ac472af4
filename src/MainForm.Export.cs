/*
 * Drives the export tab of the main form. It keeps the start and count boxes of the extraction
 * settings in step with the row selectors, pages a grid of loaded rows with a scroll bar, and
 * writes chosen rows to new CSV files. Time text is turned into a row number by taking off
 * s_LG_Start_OffSec and dividing by s_Gr_DatCoff, and EX_Update_TimeStr turns the selectors back
 * into text in one of three formats picked by radio buttons. Ex_Mem2File writes thinned rows from
 * memory, while EX_File_Out_Manage reads a numbered run of CSV files through EX_Csv_ReadData,
 * which keeps its open reader in the shared fields s_Ex_SReader and s_Ex_FStream between calls.
 * s_CancelStr holds a box's text from when it got focus so that a bad entry can be put back, and
 * s_Ex_Vsb_Init mutes the scroll handler while the bar is reset.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

using Microsoft.WindowsAPICodePack.Dialogs;        // Folder Selection Dialog Box

namespace view_brimeFen
{
    public partial class MainForm : Form
    {
        //===========================================================================
        //  タブ
        //===========================================================================
        // 共通
        //---------------------------------------------------------------------------
        #region ◆ 共通

        //---------------------------------------------------------------------------
        // EX_Update_TimeStr
        // 時間表示の更新メイン
        //  ⅰ) all
        //       true=RangeLbl に最初・最後の時間表示も含めて更新する
        //       false=時間表示のみ更新し、RangeLblの更新はしない。
        //  ⅱ) 処理概要
        //       測定開始時間と取込データ数から終了時間を求め
        //       取込間隔から読込点数を求めて最終時間を求め
        //       時間表記を希望の表示へ更新する。
        //---------------------------------------------------------------------------
        private void EX_Update_TimeStr(bool all)
        {
            // With no rows loaded, every start, count and range field is blanked and both date
            // pickers are set to the current time, so nothing from an earlier file stays on
            // screen.
            if (s_Gr_DatCnt < 1)
            {
                // 未読込状態の場合は、空白データを表示して終了
                EX_Load_St_Day_txt.Text  ="";
                EX_Load_St_Time_txt.Text ="";
                EX_Load_St_Date_dtp.Value=System.DateTime.Now;
                EX_Load_St_HDM_txt.Text  ="";
                EX_Load_Range_lbl.Text   ="";
                EX_Load_Num_Day_txt.Text ="";
                EX_Load_Num_Time_txt.Text="";
                EX_Load_Num_Date_dtp.Value=System.DateTime.Now;
                EX_Load_Num_HDM_txt.Text ="";
                return;
            }

            // データから取り出し開始日数/時間, 取込数を求める
            string  str="";
            // dSec is the start row's time in seconds from the measurement start: the row number
            // times seconds per row, plus the offset of the first loaded row. Example: row 10,
            // s_Gr_DatCoff 2 and offset 100 give 120.
            int     dSec = ((int)EX_Load_St_nud.Value) * this.s_Gr_DatCoff + s_LG_Start_OffSec;
            int     iSec = ((int)EX_Load_IntV_nud.Value) * this.s_Gr_DatCoff;
            // nSec is the span from the first to the last extracted row, which is one interval
            // fewer than the count. Example: an interval of 3 rows at 2 s each gives iSec 6, and a
            // count of 5 gives nSec 24.
            int     nSec = (((int)EX_Load_Num_nud.Value) - 1) * iSec;
            bool    nMax = EX_Load_Num_chk.Checked;
            // In date mode the start and end are absolute times, measurement start plus seconds.
            // Each is split into midnight of its day for the picker and an HH:mm:ss string for the
            // box beside it.
            if(EX_Load_Date_rd.Checked)
            {
                DateTime Dtm = s_PsDat.g_MsNow_Dtm.AddSeconds(dSec);
                EX_Load_St_Date_dtp.Value = new DateTime(Dtm.Year, Dtm.Month, Dtm.Day);
                EX_Load_St_HDM_txt.Text   = Dtm.ToString("HH:mm:ss");
                // The end adds nSec to the start, so it is the time of the last extracted row, not
                // the end of the data.
                Dtm = s_PsDat.g_MsNow_Dtm.AddSeconds(dSec + nSec);
                EX_Load_Num_Date_dtp.Value = new DateTime(Dtm.Year, Dtm.Month, Dtm.Day);
                EX_Load_Num_HDM_txt.Text   = nMax ? "" : Dtm.ToString("HH:mm:ss");
            }
            else if(EX_Load_Day_rd.Checked)
            {
                // In day mode the whole days come from the return value and the rest of the time
                // comes back through str. Unlike date mode, the count fields show the length nSec,
                // not an end time.
                EX_Load_St_Day_txt.Text   = EX_Conv_Sec2DHMS(dSec, ref str);
                EX_Load_St_Time_txt.Text  = str;
                EX_Load_Num_Day_txt.Text  = nMax ? "" : EX_Conv_Sec2DHMS(nSec, ref str);
                EX_Load_Num_Time_txt.Text = nMax ? "" : str;
            }
            else
            {
                // In the plain time mode the day boxes are emptied and the hours are not wrapped
                // at 24.
                EX_Load_St_Day_txt.Text  = "";
                EX_Load_St_Time_txt.Text = EX_Conv_Sec2HMS(dSec);
                EX_Load_Num_Day_txt.Text = "";
                EX_Load_Num_Time_txt.Text= nMax ? "" : EX_Conv_Sec2HMS(nSec);
            }
            // Callers that only move a selector pass false. The range label depends only on the
            // loaded data and the chosen format, not on the selectors.
            if(!all)
            {
                return;
            }

            // 全データの時間表記を求める
            int sSec = s_LG_Start_OffSec;
            // eSec is the time of the last loaded row. Example: 500 rows at 2 s per row with
            // offset 100 give a range of 100 to 1098.
            int eSec = sSec + (s_Gr_DatCnt - 1) * this.s_Gr_DatCoff;
            // In random mode the range is shown as raw second counts, with no date or time format.
            if(s_PsDat.g_MsLog_Rand)
            {
                EX_Load_Range_lbl.Text = sSec.ToString() + " ～ " + eSec.ToString();
            }
            else if(EX_Load_Date_rd.Checked)
            {
                EX_Load_Range_lbl.Text = 
                        s_PsDat.g_MsNow_Dtm.AddSeconds(sSec).ToString("yyyy/MM/dd HH:mm:ss") + " ～ " +
                        s_PsDat.g_MsNow_Dtm.AddSeconds(eSec).ToString("yyyy/MM/dd HH:mm:ss");
            }
            else if(EX_Load_Day_rd.Checked)
            {
                // Each end is shown as days followed by h:mm:ss. The second call overwrites str
                // only after the first time part has been appended.
                EX_Load_Range_lbl.Text   = EX_Conv_Sec2DHMS(sSec, ref str) + "日 ";
                EX_Load_Range_lbl.Text  += str + " ～ ";
                EX_Load_Range_lbl.Text  += EX_Conv_Sec2DHMS(eSec, ref str) + "日 ";
                EX_Load_Range_lbl.Text  += str;
            }
            else
            {
                EX_Load_Range_lbl.Text   = EX_Conv_Sec2HMS(sSec) + " ～ " + EX_Conv_Sec2HMS(eSec);
            }
        }

        #endregion

        //---------------------------------------------------------------------------
        // CsvData_vsb 
        // データ内容一覧表示用スクロールバー
        //  ⅰ) s_Ex_Vsb_Init==true  のとき、測定周期の変更やCSVファイル読込直
        //     後で呼び出され設定データでセットするときにイベントが発生しないように
        //     しています。
        //  ⅱ) EX_Update_CsvDat()            手動更新用
        //      EX_CsvData_vsb_ValueChanged  スクロールによる更新用
        //      EX_Update_CsvDgv             データ更新用
        //---------------------------------------------------------------------------
        #region スクロールバー

        //---------------------------------------------------------------------------
        // EX_Update_CsvDat
        // 微調整完了でDataVbar更新
        //  ⅰ) 手動更新用
        //---------------------------------------------------------------------------
        private void EX_Update_CsvDat()
        {
            // The grid is emptied first, so it stays blank when no file is loaded and is clean
            // before EX_Update_CsvDgv refills it.
            EX_CsvData_dgv.Rows.Clear();
            if (s_Gr_DatCnt < 1)
            {
                // ファイル未セット状態
                EX_CsvData_vsb.Visible = false;
                return;
            }
            int st = 0;
            int ed = 0;
            // Gr_Get_ViewMemory supplies the first and last row numbers that bound the scroll
            // range.
            Gr_Get_ViewMemory(ref st, ref ed);

            // While the flag is set, EX_CsvData_vsb_ValueChanged ignores the value changes caused
            // by the assignments below; the grid is filled once at the end instead.
            s_Ex_Vsb_Init = true;
            // A ScrollBar throws when Value is assigned outside Minimum to Maximum. The range is
            // therefore first opened down to 0 with Value parked at 0, then Maximum is set, Value
            // is moved to st, and only then is Minimum raised to st.
            EX_CsvData_vsb.Minimum = 0;
            EX_CsvData_vsb.Value   = 0;
            EX_CsvData_vsb.Maximum = ed;
            EX_CsvData_vsb.Value   = st;
            EX_CsvData_vsb.Minimum = st;
            // A page click moves by one less than the number of rows the grid holds.
            EX_CsvData_vsb.LargeChange = (s_Ex_CsvDgv_Max - 1);
            s_Ex_Vsb_Init        = false;

            // スクロールバーの表示による初期値の更新は、 EX_CsvData_vsb_ValueChanged では無視する
            EX_CsvData_vsb.Visible = s_Ex_CsvDgv_Max <= (ed - st);
            EX_Update_CsvDgv();
            return;
        }

        //---------------------------------------------------------------------------
        // EX_CsvData_vsb_ValueChanged
        // スクロールによる更新用
        //---------------------------------------------------------------------------
        private void EX_CsvData_vsb_ValueChanged(object sender, EventArgs e)
        {
            // Value changes made while EX_Update_CsvDat resets the bar are skipped here; user
            // scrolling refills the grid.
            if (s_Ex_Vsb_Init)
            {
                return;
            }
            EX_Update_CsvDgv();
            return;
        }

        //---------------------------------------------------------------------------
        // EX_Update_CsvDgv
        // データ更新用
        //---------------------------------------------------------------------------
        private void EX_Update_CsvDgv()
        {
            EX_CsvData_dgv.Rows.Clear();
            if (s_Gr_DatCnt < 1)
            {
                // ファイル未セット状態
                return;
            }

            int st = EX_CsvData_vsb.Value;          // offSet設定では読込んだファイルの先頭は0になっている
            // nc is the number of rows from the bar position to the last row, inclusive, capped at
            // the grid capacity. Example: Maximum 999 and Value 995 give 5 rows.
            int nc = EX_CsvData_vsb.Maximum - st + 1;
            if(s_Ex_CsvDgv_Max < nc)
            {
                nc = s_Ex_CsvDgv_Max;
            }
            // Rows are built into an array and added in one AddRange call rather than one at a
            // time.
            DataGridViewRow[] wr = new DataGridViewRow[nc];
            int i = 0;
            while (0 < nc--)
            {
                string[] data = new string[10];
                // Each grid row takes eight string fields from memory at position st, one a column.
                s_PsDat.Get_Mem2CsvDgv(st, data);
                object[] row = { data[0], data[1], data[2], data[3], data[4],
                                 data[5], data[6], data[7] };
                // Each row is created from the grid's columns and given the template height, so
                // added rows look like the grid's own.
                DataGridViewRow dr = new DataGridViewRow();
                dr.CreateCells(EX_CsvData_dgv);
                dr.SetValues(row);
                dr.Height  = EX_CsvData_dgv.RowTemplate.Height;
                wr[i++] = dr;
                st++;
            }
            EX_CsvData_dgv.Rows.AddRange(wr);
            return;
        }
        #endregion

        //===========================================================================
        //  EX_Mem_Out
        //  EX_Load_Out
        //  データ抽出タブ関係
        //---------------------------------------------------------------------------
        #region ★ データ抽出タブ関係

        //===========================================================================
        // データ出力先設定部
        //===========================================================================
        #region ◆ データ出力先設定部

        //---------------------------------------------------------------------------
        // EX_DatOut_Fd_bt_Click
        // 出力先の「参照」ボタンのクリック処理
        //  ⅰ) 出力先確認ダイアログで「はい」の場合、フォルダ選択ダイアログを表示する
        //  ⅱ) 出力先確認ダイアログで「いいえ」の場合、フォルダOPEN の処理してくれる
        //---------------------------------------------------------------------------
        private void EX_DatOut_Fd_bt_Click(object sender, EventArgs e)
        {
            // st starts as the current path text and is reused for the chosen folder.
            string st = EX_DatOut_Fd_cmb.Text;

            switch(MessageBox.Show(
                "処理を選択して下さい" + Environment.NewLine + Environment.NewLine +
                "　【はい】　　フォルダ選択" + Environment.NewLine +
                "　【いいえ】 　フォルダを開く" + Environment.NewLine +
                "　【キャンセル】　戻る"
                ,this.Text, MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question))
            {
            // Yes opens a folder chooser that starts from the current path, writes the choice back
            // into the combo box and checks it.
            case DialogResult.Yes: // はい
                st = SelectDlg_Folder(Get_Folder_StrEnd(true, st), "データフォルダの選択");
                EX_DatOut_Fd_cmb.Text = Get_Folder_StrEnd(false, st);
                DF_ChkFolder(EX_DatOut_Fd_cmb);
                break;
            // No hands the current path to StartProcessRun. Cancel and any other result do
            // nothing.
            case DialogResult.No:  // いいえ
                StartProcessRun(Get_Folder_StrEnd(false, st));
                break;
            default:
                break;
            }
        }

        //---------------------------------------------------------------------------
        // EX_DatOut_Fd_cmb_KeyPress
        // 設定Pathコンボボックスのリターン・フォーカス移動・選択変更でフォルダをチェックする
        //---------------------------------------------------------------------------
        private void EX_DatOut_Fd_cmb_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the Enter key triggers the folder check; other keys are typed as usual.
            if (e.KeyChar == '\r')
            {
                EX_ChkFolder();
            }
        }
        private void EX_DatOut_Fd_cmb_Leave(object sender, EventArgs e)
        {
            EX_ChkFolder();
        }
        private void EX_DatOut_Fd_cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            EX_ChkFolder();
        }

        //---------------------------------------------------------------------------
        // EX_DatOut_Fd_cmb_DragDrop
        // フォルダ D&D による登録
        //---------------------------------------------------------------------------
        private void EX_DatOut_Fd_cmb_DragDrop(object sender, DragEventArgs e)
        {
            // Only a file-drop payload is handled. The first dropped path that is an existing
            // directory is taken and the rest are ignored, so dropping only files changes nothing.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] fname = (string[])e.Data.GetData(DataFormats.FileDrop);
                foreach (string val in fname)
                {
                    if (Directory.Exists(val))
                    {
                        EX_DatOut_Fd_cmb.Text = val;
                        EX_ChkFolder();
                        break;
                    }
                }
            }
        }

        private bool EX_ChkFolder()
        {
            return DF_ChkFolder(EX_DatOut_Fd_cmb);
        }

        //---------------------------------------------------------------------------
        // EX_DatOut_Fd_Ins_bt_Click
        //---------------------------------------------------------------------------
        private void EX_DatOut_Fd_Ins_bt_Click(object sender, EventArgs e)
        {
            string str = EX_DatOut_Fd_cmb.Text;
            if (str.Length < 3) return;            // 空白・ドライブ名 登録不可

            // Removing before inserting keeps each path once and moves a reused path to the top of
            // the list.
            EX_DatOut_Fd_cmb.Items.Remove(str);    // 同じものがあったら削除して
            EX_DatOut_Fd_cmb.Items.Insert(0, str); // 先頭に登録
            // The list holds at most ten entries; the eleventh, which is the oldest, is dropped.
            if (10 < EX_DatOut_Fd_cmb.Items.Count)
            {
                EX_DatOut_Fd_cmb.Items.RemoveAt(10);
            }
            // The text is set again after the list edits, so the box still shows the path just
            // stored.
            EX_DatOut_Fd_cmb.Text = str;
            EX_ChkFolder();
        }
        private void EX_DatOut_Fd_Del_bt_Click(object sender, EventArgs e)
        {
            // Removing a path that is not in the list does nothing. The text stays in the box
            // after its entry is removed, so it can still be used or stored again.
            string str = EX_DatOut_Fd_cmb.Text;

            EX_DatOut_Fd_cmb.Items.Remove(str);    // 同じものがあったら削除して
            EX_DatOut_Fd_cmb.Text = str;
            EX_ChkFolder();
        }
        #endregion

        //---------------------------------------------------------------------------------
        // EX_CsvLoad_bt_Click
        // CSV ファイルを開く（フォルダ・ファイル名選択）
        //  ⅰ) ファイル名が未設定の場合は、出力先フォルダを初期値として提示する
        //---------------------------------------------------------------------------------
        private void EX_CsvLoad_bt_Click(object sender, EventArgs e)
        {
            // The last loaded name is kept in s_Ex_CsvLdName. Only when it is empty does the
            // dialog start from the output folder, with a backslash added unless the folder text
            // is two characters or shorter or already ends in one.
            if (s_Ex_CsvLdName == "")
            {
                s_Ex_CsvLdName =EX_DatOut_Fd_cmb.Text;
                if(2 < s_Ex_CsvLdName.Length && s_Ex_CsvLdName.Substring(s_Ex_CsvLdName.Length -1, 1) != @"\")
                {
                    s_Ex_CsvLdName += @"\";
                }
            }

            // ファイルダイアログからのファイル名の取得
            string rStr = OpenDlg_FileName(s_Ex_CsvLdName, 
                              "csv ファイル (*.csv)|*.csv",
                              "csv ファイルを開く",
                              s_OutFolder);
            // An empty result from the dialog loads nothing.
            if (rStr != "")
            {
                EX_CsvFileLoad(rStr);
            }
        }

        //---------------------------------------------------------------------------
        // EX_CsvFileLoad
        //---------------------------------------------------------------------------
        private void EX_CsvFileLoad(string fname)
        {
            // The name is stored before loading, so later dialogs start from it and the top label
            // can show it.
            s_Ex_CsvLdName = fname;
            EX_File_Out_gb.Enabled = false;
            LG_Clear_DataList();
            // The start offset is cleared to -1 so that no offset from the previous file carries
            // into the new load.
            s_LG_Start_OffSec   = -1; // 測定開始時間の初期化

            // wp is the index of the last backslash, and the top label shows only what follows it.
            // With no backslash, -1 + 1 is 0 and the whole name is shown.
            int wp=fname.LastIndexOf(@"\");
            s_Ret_CsvFile = CSV_SUCCESS;
            Load_CsvFile(s_Ex_CsvLdName, true);

            // LOGGER タブ関係データ表示の更新
            LG_Set_CsvFileInfo();
            LG_Set_Hscl_All_rd();           // 水平ｽｹｰﾙ

            // データ内容タブ領域の表記
            s_Gr_Update        = true;
            s_Ex_Update        = true;
            Top_SetFile_lbl.Text=s_Ex_CsvLdName.Substring(wp + 1);
            Top_SetFile_lbl.TextAlign = ContentAlignment.MiddleLeft;
            // In the shown test name, MC and SC are replaced by the texts in CSV_FILE_MC and
            // CSV_FILE_SC.
            Top_FileKinds_lbl.Text = s_PsDat.g_CsvInfo_TstName.Replace("MC", CSV_FILE_MC).Replace("SC", CSV_FILE_SC);

            // タブの表示
            LG_LoadResult();
            // The scales are set back to automatic and to the full horizontal range, and both
            // graph positions to 0, before LG_Update_Wave_chk starts drawing. This keeps the
            // previous file's view from carrying over.
            LG_Volt_Auto_rb.Checked = true;
            LG_Curr_Auto_rb.Checked = true;
            LG_Hscl_All_rd.Checked  = true;
            s_Gr_StPos              = s_Gr_EnPos    = 0;
            LG_Update_Wave_chk();          // 描画開始
            LG_Update_Hscl_rd();
            LG_Enb_RandomMode();
            tabControl1.SelectedIndex = TOP_TAB_DSP;
        }

        //===========================================================================
        // データ取り出し設定部
        //===========================================================================
        #region ◆ データ取り出し設定部

        //---------------------------------------------------------------------------
        // EX_Load_Time_rd_Click
        // 抽出設定の開始部、件数部の表記(時:分:秒/日:時:分:秒/日付:時分)を切り替える
        //---------------------------------------------------------------------------
        private void EX_Load_Time_rd_Click(object sender, EventArgs e)
        {
            // A format change alters the range label too, so this is the only handler in this file
            // that passes true.
            EX_Enable_Button();
            EX_Update_TimeStr(true);
        }

        //---------------------------------------------------------------------------
        // EX_Load_St_nud_ValueChanged
        // 抽出設定の開始時間の変更
        // →回数指定が有効なら、終了時間を変更して考える
        //---------------------------------------------------------------------------
        private void EX_Load_St_nud_ValueChanged(object sender, EventArgs e)
        {
            EX_Update_TimeStr(false);
        }

        //---------------------------------------------------------------------------
        // EX_Num_Max_chk_Click
        // 終端の回数で、無制限は表記や内容と対応しないので
        //  ・無制限は 表記しない。
        //  ・無制限は 抽出時は、RING_MLOG_SIZE 件で出力
        //---------------------------------------------------------------------------
        private void EX_Num_Max_chk_Click(object sender, EventArgs e)
        {
            EX_Enable_Button();
            EX_Update_TimeStr(false);
        }

        //---------------------------------------------------------------------------
        // EX_Num_nud_ValueChanged
        // 抽出設定取込数の変更
        // →回数指定が有効なら、終了時間を変更して考える
        //---------------------------------------------------------------------------
        private void EX_Num_nud_ValueChanged(object sender, EventArgs e)
        {
            EX_Update_TimeStr(false);
        }

        //---------------------------------------------------------------------------
        // EX_IntV_nud_ValueChanged
        // 抽出設定等の取り込み間隔の変更
        //---------------------------------------------------------------------------
        private void EX_IntV_nud_ValueChanged(object sender, EventArgs e)
        {
            // The interval labels are refreshed first. The end time then moves, because nSec
            // depends on the interval.
            EX_Update_IntVSec();
            EX_Update_TimeStr(false);
        }

        //---------------------------------------------------------------------------
        // EX_Update_IntVSec
        // データ取り込み間隔の【更新】
        //---------------------------------------------------------------------------
        private void EX_Update_IntVSec()
        {
            // With no file loaded the interval labels are blanked. Otherwise each interval
            // selector, counted in rows, is shown as h:mm:ss by multiplying it by seconds per row.
            if (this.s_Gr_DatCnt < 1)
            {
                // ファイル未セット状態
                this.EX_Mem_IntV_lbl.Text="";
                this.EX_Load_IntV_lbl.Text="";
                this.EX_File_IntV_lbl.Text="";
                return;
            }
            // Example: an interval of 30 rows at 2 s per row gives 60 s, shown as 0:01:00.
            this.EX_Mem_IntV_lbl.Text  = EX_Conv_Sec2HMS(((int)EX_Mem_IntV_nud.Value) * this.s_Gr_DatCoff);
            this.EX_Load_IntV_lbl.Text = EX_Conv_Sec2HMS(((int)EX_Load_IntV_nud.Value) * this.s_Gr_DatCoff);
            this.EX_File_IntV_lbl.Text = EX_Conv_Sec2HMS(((int)EX_File_IntV_nud.Value) * this.s_Gr_DatCoff);
        }

        //---------------------------------------------------------------------------
        // EX_Conv_Sec2HMS
        // 秒表記を【時】で　※24時間は超える
        //---------------------------------------------------------------------------
        private string EX_Conv_Sec2HMS(int sec)
        {
            // The hour count is not wrapped at 24. Example: 90061 s gives s 1, then 1501 minutes,
            // m 1 and h 25, so 25:01:01.
            int s  = sec % 60;
            sec   /= 60;
            int m  = sec % 60;
            int h  = sec / 60;
            return h.ToString() + ":" + m.ToString("D02") + ":" + s.ToString("D02");
        }

        //---------------------------------------------------------------------------
        // EX_Conv_Sec2DHMS
        // 表記が【日】で　time に　時：分：秒
        //---------------------------------------------------------------------------
        private string EX_Conv_Sec2DHMS(int sec, ref string time)
        {
            // This is the same split as EX_Conv_Sec2HMS, except that hours wrap at 24 and whole
            // days are returned. Example: 90061 s sets time to 1:01:01 and returns 1.
            int s  = sec % 60;
            sec   /= 60;
            int m  = sec % 60;
            sec   /= 60;
            int h  = sec % 24;
            time   = h.ToString() + ":" + m.ToString("D02") + ":" + s.ToString("D02");
            return (sec / 24).ToString();
        }

        //---------------------------------------------------------------------------
        // EX_Get_Load_StTxt
        // 抽出設定　先頭部、後方部　の時間表示表記のタグ取り出し
        //---------------------------------------------------------------------------
        private int EX_Get_Load_StTxt(object sender)
        {
            // Tells the edited box apart: 0 for the start time box, 1 for the time box beside the
            // date picker, and 2 for any other box, such as the day box.
            TextBox tb = (TextBox)sender;
            if (tb.Name == EX_Load_St_Time_txt.Name)
            {
                return 0;
            }
            if (tb.Name == EX_Load_St_HDM_txt.Name)
            {
                return 1;
            }
            return 2;
        }

        //---------------------------------------------------------------------------
        // EX_Load_St_txt_Enter
        // 入力文字列保存
        //---------------------------------------------------------------------------
        private void EX_Load_St_txt_Enter(object sender, EventArgs e)
        {
            // Stores the text from when the box got focus. EX_Load_St_Enter puts it back when the
            // new text cannot be used.
            s_CancelStr = ((TextBox)sender).Text;
        }
        private void EX_Load_St_txt_Leave(object sender, EventArgs e)
        {
            // Leaving the box applies the entry only when the text has changed, so tabbing through
            // the box does not recompute the start row.
            string str = ((TextBox)sender).Text;
            if (s_CancelStr != str)
            {
                EX_Load_St_Enter(sender);
            }
        }

        //---------------------------------------------------------------------------
        // EX_Load_St_txt_KeyPress
        // 抽出設定　先頭部、後方部　の時間表示表記のNoPush KeyCode判定
        //---------------------------------------------------------------------------
        private void EX_Load_St_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            int     kc = e.KeyChar;

            // Enter applies the text at once and then stores it as the new fallback, so a later
            // Leave with the same text does nothing more.
            if (kc == '\r')
            {
                EX_Load_St_Enter(sender);
                s_CancelStr = tb.Text;
                return;
            }
            // A colon is let through in the two time boxes, but in the day box it goes to the
            // number check.
            if (EX_Get_Load_StTxt(sender) != 2 && kc == ':')
            {
                return;
            }
            // Any key that Check_NumKeyCode rejects is dropped by marking the event handled.
            if (!Check_NumKeyCode(false, kc, tb.Text))
            {
                e.Handled=true;
            }
        }

        //------------------------------------------------------------------------------
        // EX_Load_St_Date_dtp_KeyPress
        // EX_Load_St_HDM_txt の値が更新されないバグ対応
        //  ／日付を変更した際に、時間表記の内容がデータ取り込みに反映されない現象が
        //   ありました。
        //    時間表記も更新する処理を入れたら更新されました。
        //---------------------------------------------------------------------------
        private void EX_Load_St_Date_dtp_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the date picker first stores the text of the time box beside it as the
            // fallback, then applies the date together with that time. Focus then moves to the
            // time box and back to the picker.
            if (e.KeyChar == '\r')
            {
                s_CancelStr=EX_Load_St_HDM_txt.Text;
                EX_Load_St_Enter(this.EX_Load_St_HDM_txt);
                EX_Load_St_HDM_txt.Focus();
                EX_Load_St_Date_dtp.Focus();
            }
        }
        /// <summary>
        /// Leaving the picker does the same, so a change of date alone moves the start row even
        /// when the time box is not edited.
        /// </summary>
        private void EX_Load_St_Date_dtp_Leave(object sender, EventArgs e)
        {
            s_CancelStr=EX_Load_St_HDM_txt.Text;
            EX_Load_St_Enter(this.EX_Load_St_HDM_txt);
        }

        //---------------------------------------------------------------------------
        // EX_Load_St_Enter
        // 抽出設定　先頭部　の開始位置表記の時間表示が更新されたとき
        //  ⅰ) 日付表示のとき     →日付と 時:分:秒 から
        //                          測定開始時間が判明しているので、実時間取得する。
        //  ⅱ) 日数表記のとき     →日数と 時:分:秒 を秒に変換
        //  ⅲ) 時分秒表記のとき   →表記通りに変換
        //---------------------------------------------------------------------------
        private void EX_Load_St_Enter(object sender)
        {
            int     tb    = EX_Get_Load_StTxt(sender);   // 時刻・実時間・日との区別
            TextBox tbSen = (TextBox)sender;
            string  str   = tbSen.Text;

            // Text with more than three colon-separated parts gives -1, and the box is reset to
            // the text it had on focus.
            int     st    = EX_Get_Load_St_Sec(str);
            if(st < 0)
            {
                tbSen.Text = s_CancelStr;
                st         = EX_Get_Load_St_Sec(s_CancelStr);
            }
            // In date mode the time box holds a time of day, so a value of 86400 s or more is
            // refused. The picker's date and this time form an absolute moment, and its distance
            // from the first loaded row becomes the row number.
            if(EX_Load_Date_rd.Checked)
            {
                if (86400 <= st)                // １日以上を指定された場合は元の値に戻す
                {
                    tbSen.Text = s_CancelStr;
                    st       = EX_Get_Load_St_Sec(s_CancelStr);
                }
                int s    = st % 60;
                st      /= 60;
                int m    = st % 60;
                st      /= 60;
                int h    = st % 24;
                // The first loaded row's time is the measurement start plus s_LG_Start_OffSec.
                DateTime Dtm  = EX_Load_St_Date_dtp.Value;
                DateTime Tm   = s_PsDat.g_MsNow_Dtm.AddSeconds(s_LG_Start_OffSec);
                TimeSpan span = (new DateTime(Dtm.Year, Dtm.Month, Dtm.Day, h, m, s) - Tm);// 誤差なしで切捨て
                // The tiny addition keeps a span such as 59.9999999 s from being truncated to 59
                // by floating error. Example: 150 s after the first row at 2 s per row gives row
                // 75.
                long     Sec  = (long)(span.TotalSeconds + 0.000001) / s_Gr_DatCoff;
                // The offset is turned into a row index by dividing by seconds per row, as in the
                // other branch, then clamped to 0 and the selector maximum so the assignment to
                // Value cannot throw.
                if (EX_Load_St_nud.Maximum < Sec)
                {
                    Sec = (long)EX_Load_St_nud.Maximum;
                }
                if(Sec < 0)
                {
                    Sec = 0;
                }
                EX_Load_St_nud.Value = Sec;
            }
            else
            {
                int st2;
                if(EX_Load_Day_rd.Checked)
                {
                    // In day mode the day box and the time box together give the seconds. If the
                    // day box was edited, its number, read as plain seconds, is taken as days and
                    // the time box is added. If a time box was edited, the day box's days are
                    // added. Example: day 1 and 2:00:00 give 93600 s.
                    if (tb == 2)
                    {
                        st = (st * 86400) + EX_Get_Load_St_Sec(EX_Load_St_Time_txt.Text);
                    }
                    else
                    {
                        // A day box that does not parse counts as 0 days.
                        int.TryParse(EX_Load_St_Day_txt.Text, out int dd);
                        st += dd * 86400;
                    }
                }
                // The time shown includes the offset of the first loaded row, so that offset is
                // taken off before the seconds are turned into a row index by dividing by seconds
                // per row, rounding down; a time before the first row gives row 0.
                st2 = (st - s_LG_Start_OffSec) / s_Gr_DatCoff;
                if (st2 > EX_Load_St_nud.Maximum)
                {
                    st2 = (int)EX_Load_St_nud.Maximum;
                }
                if (st2 < 0)
                {
                    st2 = 0;
                }
                EX_Load_St_nud.Value = st2;
            }
            // The start fields are rewritten from the clamped row, so an entry that was clamped or
            // rounded shows the time actually used.
            EX_Update_TimeStr(false);
        }

        //---------------------------------------------------------------------------
        // EX_Get_Load_St_Sec
        // 時間指定文字列をsecに変換
        //---------------------------------------------------------------------------
        private int EX_Get_Load_St_Sec(string str)
        {
            // Parts are read as follows: one part is seconds, two are minutes and seconds, three
            // are hours, minutes and seconds. A part that does not parse counts as 0. Example:
            // 1:02:03 gives 3723, and 5:30 gives 330.
            int h=0, m=0, s=0;
            string[] arg = str.Split(':');
            switch (arg.Length)
            {
            case 1:
                int.TryParse(arg[0], out s);
                break;
            case 2:
                int.TryParse(arg[0], out m);
                int.TryParse(arg[1], out s);
                break;
            case 3:
                int.TryParse(arg[0], out h);
                int.TryParse(arg[1], out m);
                int.TryParse(arg[2], out s);
                break;
            default:
                // Four or more parts are not a time. Callers treat -1 as a signal to restore the
                // old text.
                return -1;
            }
            return h * 3600 + m * 60 + s;
        }

        //---------------------------------------------------------------------------
        // EX_Get_Load_NumTxt
        // 件数指定の　調整文字列部　の時間表示表記のタグ取り出し
        //---------------------------------------------------------------------------
        private int EX_Get_Load_NumTxt(object sender)
        {
            // Uses the same mapping as EX_Get_Load_StTxt, applied to the count's boxes: 0 for the
            // time box, 1 for the box beside the count date picker, 2 for any other.
            TextBox tb = (TextBox)sender;
            if (tb.Name == EX_Load_Num_Time_txt.Name)
            {
                return 0;
            }
            if (tb.Name == EX_Load_Num_HDM_txt.Name)
            {
                return 1;
            }
            return 2;
        }

        //---------------------------------------------------------------------------
        // EX_Load_Num_txt_Enter
        // 入力文字列保存
        //---------------------------------------------------------------------------
        private void EX_Load_Num_txt_Enter(object sender, EventArgs e)
        {
            // The count boxes share s_CancelStr with the start boxes, and each Enter overwrites
            // it.
            s_CancelStr=((TextBox)sender).Text;
        }
        private void EX_Load_Num_txt_Leave(object sender, EventArgs e)
        {
            string str=((TextBox)sender).Text;
            // As with the start boxes, the count is recomputed only when the text changed while
            // the box had focus.
            if (s_CancelStr != str)
            {
                EX_Load_Num_Enter(sender);
            }
        }

        //---------------------------------------------------------------------
        // EX_Load_Num_txt_KeyPress
        // 件数指定の　調整文字列部　の時間表示表記のNoPush KeyCode判定
        //---------------------------------------------------------------------------
        private void EX_Load_Num_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            int     kc = e.KeyChar;

            if (kc == '\r')
            {
                EX_Load_Num_Enter(sender);
                s_CancelStr = tb.Text;
                return;
            }
            // As in EX_Load_St_txt_KeyPress, a colon passes only in the two time boxes.
            if (EX_Get_Load_NumTxt(sender) != 2 && kc == ':')
            {
                return;
            }
            if (!Check_NumKeyCode(false, kc, tb.Text))
            {
                e.Handled = true;
            }
        }
        //---------------------------------------------------------------------------
        // EX_Load_Num_Date_dtp_KeyPress
        //---------------------------------------------------------------------------
        private void EX_Load_Num_Date_dtp_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter and leaving the count date picker both apply the date together with its time
            // box, in the same way as for the start picker.
            if (e.KeyChar == '\r')
            {
                s_CancelStr=EX_Load_Num_HDM_txt.Text;
                EX_Load_Num_Enter(this.EX_Load_Num_HDM_txt);
                EX_Load_Num_HDM_txt.Focus();
                EX_Load_Num_Date_dtp.Focus();
            }
        }
        private void EX_Load_Num_Date_dtp_Leave(object sender, EventArgs e)
        {
            s_CancelStr=EX_Load_Num_HDM_txt.Text;
            EX_Load_Num_Enter(this.EX_Load_Num_HDM_txt);
        }
        //---------------------------------------------------------------------------
        // EX_Load_Num_Enter
        // 抽出設定　後方部　の終端位置表記の時間表示が更新されたとき
        //
        //  ⅰ) 日付表示のとき     →日付と 時:分:秒 から
        //                          開始位置からの秒を求めて件数を取得する。
        //  ⅱ) 日数表記のとき     →日数と 時:分:秒 を秒に変換
        //  ⅲ) 時分秒表記のとき   →表記通りに変換
        //---------------------------------------------------------------------------
        private void EX_Load_Num_Enter(object sender)
        {
            int     tb    = EX_Get_Load_NumTxt(sender);   // 時刻・実時間・日との区別
            TextBox tbSen = (TextBox)sender;
            string  str   = tbSen.Text;

            int     st    = EX_Get_Load_St_Sec(str);
            if(st < 0)
            {
                tbSen.Text = s_CancelStr;
                st         = EX_Get_Load_St_Sec(s_CancelStr);
            }
            // ﾃﾞｰﾀ全体から絞り込むときの設定を求める
            int iSec = s_Gr_DatCoff * (int)EX_Load_IntV_nud.Value;
            // iSec is the number of seconds between extracted rows: seconds per row times the
            // interval selector.
            int num  = 0;
            // In date mode the entered date and time form an end moment. st becomes its distance
            // in seconds from the currently selected start row, not from the first loaded row.
            if (EX_Load_Date_rd.Checked)
            {
                // 以下、測定開始時間から終端指定時間までの秒を取得する
                if (86400 <= st)                // １日以上を指定された場合は元の値に戻す
                {
                    tbSen.Text = s_CancelStr;
                    st         = EX_Get_Load_St_Sec(s_CancelStr);
                }
                int s = st % 60;
                st   /= 60;
                int m = st % 60;
                st   /= 60;
                int h = st % 24;
                DateTime Dtm  = EX_Load_Num_Date_dtp.Value;
                DateTime Dtm2 = new DateTime(Dtm.Year, Dtm.Month, Dtm.Day, h, m, s);
                st            = s_LG_Start_OffSec + (int)EX_Load_St_nud.Value * s_Gr_DatCoff;
                DateTime Tm   = s_PsDat.g_MsNow_Dtm.AddSeconds(st);

                TimeSpan span = Dtm2 - Tm;
                long     lSec = (long)(span.TotalSeconds + 0.000001);// 誤差なしで切捨て
                // A moment before the start gives 0. The span is capped at 2,000,000,000 s so that
                // the cast to int cannot overflow.
                if (lSec < 0)
                {
                    lSec = 0;
                }
                if (2000000000 < lSec)
                {
                    lSec = 2000000000;
                }
                st = (int)lSec;
            }
            else if (EX_Load_Day_rd.Checked)
            {
                // In day and plain modes the entered value is already a length from the start,
                // which matches what EX_Update_TimeStr shows in those modes. Day mode adds the
                // days as in EX_Load_St_Enter.
                if (tb == 2)
                {
                    st = (st * 86400) + EX_Get_Load_St_Sec(EX_Load_Num_Time_txt.Text);
                }
                else
                {
                    int.TryParse(EX_Load_Num_Day_txt.Text, out int dd);
                    st += dd * 86400;
                }
            }
            // The count is the number of rows at iSec spacing needed to cover the span, including
            // the start row, rounding up. Example: 25 s at 10 s gives 2 + 1 = 3, and the 5 s left
            // over makes 4, so rows fall at 0, 10, 20 and 30 s.
            num = (st / iSec) + 1;
            if ((0 < (st % iSec)))
            {
                num++;
            }
            if (EX_Load_Num_nud.Maximum < num)
            {
                num = (int)EX_Load_Num_nud.Maximum;
            }
            EX_Load_Num_nud.Value = num;
            // The end fields are rewritten from the count, so the shown end snaps to the last row
            // at interval spacing.
            EX_Update_TimeStr(false);
        }
        #endregion

        //---------------------------------------------------------------------------
        // EX_Load_Wave_bt_Click
        // データ一部抜き出しタブ：波形作図開始ボタン
        //  ・抽出設定の範囲から水平スケールの選択範囲を設定して波形を描画する
        //---------------------------------------------------------------------------
        private void EX_Load_Wave_bt_Click(object sender, EventArgs e)
        {
            // The graph starts at the extraction start row, and cnt is the number of rows left to
            // the end of the data.
            s_Gr_StPos = (int)EX_Load_St_nud.Value;

            int  cnt = s_Gr_DatCnt - s_Gr_StPos;
            if (!EX_Load_Num_chk.Checked)
            {
                // With a set count, the span in rows is the number of intervals times the interval
                // length, and the shorter of this and the rows left is used. Example: count 11 and
                // interval 6 give 60 rows.
                int n = (((int)EX_Load_Num_nud.Value) - 1) * (int)EX_Load_IntV_nud.Value;

                if (n < cnt)
                {
                    cnt = n;
                }
            }

            // The span is turned into whole minutes, rounded up and at least 1, for the horizontal
            // scale text in h:mm. Example: 60 rows at 2 s is 120 s, which is 2 minutes, shown as
            // 0:02.
            int sec = cnt * s_Gr_DatCoff;
            int min = sec / 60;
            if (0 < (sec % 60))
            {
                min++;
            }
            if (min == 0)
            {
                min = 1;
            }
            LG_Hscl_Sel_txt.Text = (min / 60).ToString() + ":" + (min % 60).ToString("D02");
            // The end row is taken from the rounded minutes, so it can lie past the requested
            // span; in the example above, 120 s at 2 s per row puts the end 60 rows after the
            // start. An end beyond the data count is pulled back to the last row.
            sec = (min * 60) / s_Gr_DatCoff;
            s_Gr_EnPos = s_Gr_StPos + sec;
            if (s_Gr_DatCnt < s_Gr_EnPos)
            {
                s_Gr_EnPos = s_Gr_DatCnt - 1;
            }
            // The selected-range scale is switched on and updated before Gr_Drow_WaveData, so the
            // drawing uses the new positions; the display tab is shown afterwards.
            LG_Hscl_Sel_rd.Checked = true;
            LG_Update_Hscl_rd();

            Gr_Drow_WaveData();
            tabControl1.SelectedIndex = TOP_TAB_DSP;
        }
        #endregion

        //===========================================================================
        // ファイル 出力関係設定部
        //===========================================================================
        #region ◆ データ出力関係設定部

        //---------------------------------------------------------------------------
        // EX_Mem_Out_bt_Click
        // 抽出条件でのメモリからCSVファイル作成
        //---------------------------------------------------------------------------
        private void EX_Mem_Out_bt_Click(object sender, EventArgs e)
        {
            // The range comes from the memory start and end labels, and a label that does not
            // parse counts as 0. The count is how many rows at intv spacing fit in the range,
            // inclusive. Example: 0 to 99 at interval 10 gives 10 rows, 0 to 90.
            int     st   = 0;
            int     ed   = 0;
            Int32.TryParse(EX_Mem_St_lbl.Text, out st);
            Int32.TryParse(EX_Mem_Ed_lbl.Text, out ed);
            int     intv = (int)EX_Mem_IntV_nud.Value;

            Ex_Mem2File(st, (ed - st) / intv + 1, intv, EX_Mem_OutOpen_chk.Checked);   // 終了まで
        }
        //---------------------------------------------------------------------------
        // EX_Load_Out_bt_Click
        // 抽出条件でのメモリからCSVファイル作成
        //---------------------------------------------------------------------------
        private void EX_Load_Out_bt_Click(object sender, EventArgs e)
        {
            // An unlimited count asks for RING_MLOG_SIZE rows, but Ex_CsvWr_MemData still stops at
            // the end of the data.
            int     cnt  = EX_Load_Num_chk.Checked ? RING_MLOG_SIZE : (int)EX_Load_Num_nud.Value;
            int     intv = (int)EX_Load_IntV_nud.Value;
            Ex_Mem2File((int)EX_Load_St_nud.Value, cnt, intv, EX_Load_OutOpen_chk.Checked);
        }

        //---------------------------------------------------------------------------
        // Ex_Mem2File
        // 抽出データをCSV出力
        //---------------------------------------------------------------------------
        private void Ex_Mem2File(int st, int cnt, int intv, bool open)
        {
            // ファイル名等取得
            int     no   = (int)EX_File_St_nud.Minimum;    // 先頭ファイル名の番号
            // The suggested name is the output folder, the name prefix, the first header entry and
            // the first file number in three digits. The save dialog can change it, and an empty
            // answer cancels.
            string  fname=EX_Get_DatFolder();
            fname       += EX_Out_FnHead_txt.Text + s_PsDat.g_CsvInfo_Header[0] + no.ToString("D03") + ".csv";
            fname=SaveDlg_FileName(fname, "csv ファイル (*.csv)|*.csv", "抽出ファイルの作成", s_OutFolder);
            if(fname=="")
            {
                return;
            }

            // 出力ファイルの測定開始時間の取得
            // 記憶している Sec は測定開始からの秒数なので、測定開始時間に加えて出力開始時間を求める
            // Random-mode logs count in steps of one, otherwise the log span is used; the header
            // interval is this value times intv.
            int     sec  = s_PsDat.g_MsLog_Rand ? 1 : s_PsDat.g_MsLog_Span;
            // The header's start time is the measurement start plus the stored seconds of row st,
            // so it is the real time of the first written row.
            DateTime dtm = s_PsDat.g_MsNow_Dtm.AddSeconds(s_PsDat.g_MsLog_Sec[st]);
            string  Dstr = dtm.ToString("yyyyMMdd_HHmmss");

            // データの取得
            StreamWriter wp    = null;
            try
            {
                // The file is opened for overwrite, not append, and written as UTF-8, first the
                // header and then the data.
                wp = new StreamWriter(fname, false, Encoding.UTF8);
                Ex_CsvWr_Header(no, Dstr, sec * intv, wp);  // ヘッダ部表記
                Ex_CsvWr_MemData(cnt, st, intv, wp);        // データ
                // The writer is closed before StartProcessRun opens the file, so the contents are
                // already written out.
                wp.Close();
                if (open)
                {
                    StartProcessRun(fname);
                }
            }
            catch(Exception err)
            {
                // On any failure the writer is closed if it was opened, and the message is shown.
                // A partly written file is left as it is.
                if (wp != null)
                {
                    wp.Close();
                }
                Disp_Message(MSG_BOX_ERROR, err.Message);
            }
        }

        //---------------------------------------------------------------------------
        // Ex_CsvWr_Header
        // 抽出データのCSVヘッダ部を出力
        //---------------------------------------------------------------------------
        private void Ex_CsvWr_Header(int fno, string dstr, int save, StreamWriter wp)
        {
            // Header entries 1 to 8 are written in order. Entry 0 is not written; it appears only
            // in file names.
            for (int n1 = 1; n1 <= 8; n1++)
            {
                switch (n1)
                {
                // In the second line, the second field becomes the start time and the fourth
                // becomes the file number; the first and third fields are kept. The line must have
                // at least three comma-separated fields.
                case 2:
                    string[] a = s_PsDat.g_CsvInfo_Header[n1].Split(',');
                    wp.WriteLine(a[0] + "," + dstr + "," + a[2] + "," + fno.ToString());
                    break;
                // The first three fields are copied as they stand.
                case 6: // 4番目の項目を抽出ファイルの記録間隔に置き換える
                    string[] b = s_PsDat.g_CsvInfo_Header[n1].Split(',');
                    wp.WriteLine(b[0] + "," + b[1] + "," + b[2] + "," + save.ToString());
                    break;
                default:
                    wp.WriteLine(s_PsDat.g_CsvInfo_Header[n1]);
                    break;
                }
            }
        }

        //---------------------------------------------------------------------------
        // Ex_CsvWr_MemData
        // 抽出データのデータ部をCSV出力
        //---------------------------------------------------------------------------
        private void Ex_CsvWr_MemData(int cnt, int st, int intv, StreamWriter wp)
        {
            // Writes every intv-th row from st, stopping after cnt rows or at the end of the data.
            // ed tracks the last row written.
            int ed=st;
            for(int i=0; i<cnt && st<s_Gr_DatCnt; i++, st+=intv)
            {
                wp.WriteLine(s_PsDat.Get_Mem2CsvStr(st));
                ed = st;
            }
            // When the loop ran off the end of the data and thinning skipped the last row, that
            // row is added so the file reaches the data's end. Example: 25 rows, start 0, interval
            // 10 writes rows 0, 10 and 20, then 24. If the count stops the loop first, nothing is
            // added. If st starts past the end, only the last row is written.
            if(s_Gr_DatCnt <= st && ed != (s_Gr_DatCnt-1))    // サイズを超えて、終端記録処理をしてない時の処理
            {
                wp.WriteLine(s_PsDat.Get_Mem2CsvStr(s_Gr_DatCnt - 1));
            }
        }

        //---------------------------------------------------------------------------
        // EX_Get_DatFolder
        // データフォルダ取得
        //---------------------------------------------------------------------------
        private string EX_Get_DatFolder()
        {
            return Get_Folder_StrEnd(true, EX_DatOut_Fd_cmb.Text);
        }

        //---------------------------------------------------------------------------
        // EX_File_Out_bt_Click
        // 抽出条件でのファイルを切り出し新たなCSVファイル作成
        //  ⅰ) 先頭ファイル名が既定と異なる場合は、確認メッセージで通知する
        //---------------------------------------------------------------------------
        private void EX_File_Out_bt_Click(object sender, EventArgs e)
        {
            // File numbers come from the two selectors and are swapped if given in reverse. The
            // first output number is the selector minimum.
            int     no   = (int)EX_File_St_nud.Minimum; // ファイル名の先頭番号
            int     st1  = (int)EX_File_St_nud.Value;   // 選択開始ファイル名番号
            int     ed1  = (int)EX_File_Ed_nud.Value;   // 選択終端ファイル名番号
            if (ed1 < st1)
            {
                st1  = (int)EX_File_Ed_nud.Value;   // 選択終端ファイル名番号
                ed1  = (int)EX_File_St_nud.Value;   // 選択開始ファイル名番号
            }
            string  head = "ファイル名 " + EX_Out_FnHead_txt.Text + s_PsDat.g_CsvInfo_Header[0] + no.ToString("D03") + ".csv";
            if (no == 0 && EX_Out_FnHead_txt.Text == "")
            {
                head += Environment.NewLine + "から作成します。";
            }
            else
            {
                head+=  Environment.NewLine + "先頭ファイル名が異なる為、データ選択画面からは読み込めません。";
            }
            // On confirmation the progress bar is started with ed1 - st1, and the cut runs,
            // writing from file number no.
            if(YesNo_ChkMessageBox(head))
            {
                EX_File_LoadStatus_Bar(true, ed1 - st1);
                EX_File_Out_Manage(no, no, st1, ed1);
            }
        }

        //---------------------------------------------------------------------------
        // EX_File_Out_Manage
        // 読込ファイル rsn～ren を順に読み、取込間隔で間引いて wno 番からのファイルに出力する
        //  ⅰ) 件数指定時は、指定件数で出力を終了する
        //  ⅱ) 無制限時は、RING_MLOG_SIZE 件ごとにファイルを分ける
        //  ⅲ) 読込データが取込間隔以下だと取り漏れるので、最後のデータを追記する
        //---------------------------------------------------------------------------
        private int EX_File_Out_Manage(int wno, int rmin, int rsn, int ren)
        {
            // folder becomes the full path prefix for the output files; each file then adds a
            // three-digit number.
            string  folder = EX_Get_DatFolder();
            folder += EX_Out_FnHead_txt.Text + s_PsDat.g_CsvInfo_Header[0];
            string  wfile  = wno.ToString("D03") + ".csv";
            // The shared reader fields start empty, so EX_Csv_ReadData opens file rsn on its first
            // call.
            s_Ex_FStream   = null;
            s_Ex_SReader   = null;
            StreamWriter wp= null;
            try
            {
                bool    xNum   = EX_File_Num_chk.Checked;              // 作成ファイル全体での件数が無制限か検索
                int     num    = (int)EX_File_Num_nud.Value;            // 作成ファイル全体の件数
                int     coff   = 0;                                    // 間引き用
                int     intv   = (int)EX_File_IntV_nud.Value;
                // The header interval is the log span times the thinning interval.
                int     sec    = s_PsDat.g_MsLog_Span * intv;           // 間隔設定
                string  bk     = "";                                    // 間引きで残ったデータ
                // rsn is passed by reference, so EX_Csv_ReadData moves it on to the next input
                // file as each one ends. An empty string means there are no more rows.
                string  rSt    = EX_Csv_ReadData(rmin, ref rsn, ren);
                // Each pass of this loop writes one output file named from wno. The file's header
                // start time is the first field of its first row, read as seconds after the
                // measurement start.
                while (0 < rSt.Length)
                {
                    // データから記録開始時間を求める
                    string[]    rd   = rSt.Split(',');
                    int         n;
                    Int32.TryParse(rd[0], out n);
                    DateTime    dtm  = s_PsDat.g_MsNow_Dtm.AddSeconds(n);
                    string      Dstr = dtm.ToString("yyyyMMdd_HHmmss");
                    wp = new StreamWriter(folder + wfile, false, Encoding.UTF8);
                    Ex_CsvWr_Header(wno, Dstr, sec, wp);        // ヘッダ部表記
                    int        bCnt = 0;                        // 出力件数

                    // データを wno のファイルに出力してコマ送り
                    for ( ; 0 < rSt.Length; rSt = EX_Csv_ReadData(rmin, ref rsn, ren) )
                    {
                        // coff counts down the rows until the next written row. Because it starts
                        // at 0, the first row is always written, and coff is then reset to intv;
                        // with interval 3, rows 1, 4 and 7 are written. Skipped rows are kept in
                        // bk, which is cleared on each write.
                        if (--coff < 1)                         // 間引き処理
                        {
                            bk   = "";
                            if (xNum)
                            {
                                // In unlimited mode, the row that would exceed RING_MLOG_SIZE is
                                // not written here. It stays in rSt and coff stays below 1, so the
                                // next output file begins with it.
                                if ((++bCnt) > RING_MLOG_SIZE)   // 無制限はデータ最大値と同じ数値を書いたら中断
                                {
                                    break;
                                }
                                wp.WriteLine(rSt);
                            }
                            else
                            {
                                // With a set count the file ends after num written rows. Emptying
                                // rSt also ends the outer loop, so this mode makes one file.
                                wp.WriteLine(rSt);
                                if ((++bCnt) >= num)
                                {
                                    rSt  = "";
                                    break;
                                }
                            }
                            coff = intv;
                        }
                        else
                        {
                            bk     = rSt;
                        }
                    }
                    
                    // A row skipped by thinning at the very end of the input is written last, so
                    // the output ends on the final input row. If the file already holds
                    // RING_MLOG_SIZE rows, that row goes into a new file with its own header.
                    if(0 < bk.Length)
                    {
                        if (RING_MLOG_SIZE <= bCnt)
                        {
                            wp.Close();
                            wno++;                              // 現在の作成の１つ先
                            string[]    br = bk.Split(',');
                            Int32.TryParse(br[0], out n);
                            DateTime    tbk= s_PsDat.g_MsNow_Dtm.AddSeconds(n);
                            string      Tstr= tbk.ToString("yyyyMMdd_HHmmss");
                            wfile           = wno.ToString("D03") + ".csv";
                            wp              = new StreamWriter(folder + wfile, false, Encoding.UTF8);
                            Ex_CsvWr_Header(wno, Tstr, sec, wp);// ヘッダ部表記
                        }
                        wp.WriteLine(bk);
                    }
                    
                    // Each finished file is closed and wno is moved on, so after a successful run
                    // the return value is the number after the last file written.
                    wp.Close();
                    wno++;
                    wfile = wno.ToString("D03") + ".csv";
                }
            }
            catch(Exception er)
            {
                if (wp != null)
                {
                    wp.Close();
                }
                Disp_Message(MSG_BOX_ERROR, er.Message);  // messageBox
                // -1 is returned after an error.
                wno   = -1;
            }
            // Any input file still open, after an error, a header failure or a stop at the count,
            // is closed here, and the shared fields are cleared for the next run.
            if (s_Ex_SReader != null)
            {
                s_Ex_SReader.Close();
            }
            if (s_Ex_FStream != null)
            {
                s_Ex_FStream.Close();
            }
            s_Ex_SReader      = null;
            s_Ex_FStream      = null;
            EX_File_LoadStatus_Bar(false, 0);
            return wno;
        }

        //---------------------------------------------------------------------------
        // EX_Csv_ReadData
        // 読込ファイル rsn～ren から、空行を除くデータ行を1行ずつ取り出す
        //  ⅰ) ファイルの最終行まで読み込んだら、次のファイルを開く
        //  ⅱ) 全ファイルを読み終えたか、ヘッダが不正の場合は空文字を返す
        //---------------------------------------------------------------------------
        private string EX_Csv_ReadData(int rmin, ref int rsn, int ren)
        {
            // Loops over input numbers rsn to ren and opens file rsn only when no reader is left
            // from an earlier call, so the position inside a file carries over between calls.
            while (rsn <= ren)
            {
                if (s_Ex_SReader == null)       // ファイルごとにopen/close するので、このタイミングのみ使用する。
                {
                    // The input path is the CSV folder, the file head and the number in three
                    // digits. The file is opened with ReadWrite sharing, so another process may
                    // keep it open for writing.
                    string s = s_DF_CsvForder + "\\" + s_LG_CsvFileHead + rsn.ToString("D03") + ".csv";
                    s_Ex_FStream = new System.IO.FileStream(s, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
                    s_Ex_SReader = new System.IO.StreamReader(s_Ex_FStream, Encoding.UTF8);
                    // A file whose header fails the check ends the whole read with an empty
                    // string, leaving the reader open for the caller to close.
                    if (!EX_Csv_HeaderSkip(s_Ex_SReader))
                    {
                        return "";
                    }
                }

                // Blank lines are passed over, and Peek returns -1 once the file has no more
                // characters.
                while (0 < s_Ex_SReader.Peek())
                {
                    string str = s_Ex_SReader.ReadLine();
                    if (0 < str.Length)
                    {
                        return str;
                    }
                }

                // ﾌｧｲﾙの最終行まで読み込んだ場合
                // 　該当ファイルを閉じ、読込ファイルのﾛｯｸをはずして次のファイル設定
                s_Ex_SReader.Close();
                s_Ex_FStream.Close();
                s_Ex_SReader = null;
                s_Ex_FStream = null;
                // Once a file is used up it is closed, the number moves on, and the progress bar
                // is called with -1; the loop then tries the next file.
                rsn++;
                EX_File_LoadStatus_Bar(false, -1);
            }
            return "";
        }

        //---------------------------------------------------------------------------
        // EX_Csv_HeaderSkip
        // ファイルのヘッダ部及びラベルをスキップして、先頭データ行まで処理
        // 　ヘッダーの内容が不正なら Error false
        //---------------------------------------------------------------------------
        private bool EX_Csv_HeaderSkip(StreamReader rp)
        {
            int     cnt   = 1;
            while (0 < rp.Peek())
            {
                string str = rp.ReadLine().Trim();
                string[] rd=str.Split(',');

                switch (cnt)
                {
                case 1:
                    if (CSVDATA_NAME != rd[0])
                    {
                        return false;
                    }
                    break;
                case 7:
                    if (str != "#")
                    {
                        return false;
                    }
                    break;
                case 8:
                    if (4 >= rd.Length)
                    {
                        return false;
                    }
                    return true;
                default:
                    break;
                }
                cnt++;
            }
            return false;
        }
        #endregion
    }
}
