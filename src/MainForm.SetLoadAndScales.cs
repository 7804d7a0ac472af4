/*
 * Loads a run of numbered CSV log files into s_PsDat, reports the outcome on the form, and draws
 * the logged cycle, voltage and current waveforms into a bitmap shown by LG_Graph_pbx. Picking a
 * row in LG_DatNo_List_dgv sets the file range, LG_ReadData loads it and raises s_Gr_Update, and
 * Gr_Drow_WaveData then picks the visible window out of the ring buffer, lays out up to three
 * viewports and redraws. The s_Gr_* fields carry that window (first record, count, ring slot,
 * first second) between the methods, so Gr_Set_ViewMemory must run before the range, grid and axis
 * helpers read them. The scale and grid helpers turn raw minima, maxima and pixel lengths into
 * rounded limits, division counts and tick positions.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.WindowsAPICodePack.Dialogs;


namespace view_brimeFen {
    public partial class MainForm : Form {
        /// <summary>
        /// Resets the file range and locks the start-file control, then takes the first file number
        /// (column 0) and file count (column 1) from the selected grid row and loads from that
        /// range. With no selected row it returns after the reset without loading, but s_Ex_Update
        /// is still raised.
        /// </summary>
        private void LG_Set_CsvFileRage(bool top) {
            s_LG_CsvFileTop = 0;
            s_LG_CsvFileNum = 0;
            // Minimum is dropped first and Maximum last, so Value is never set outside
            // Minimum..Maximum while all three go to zero; NumericUpDown throws when Value is set
            // out of range.
            LG_StartFile_nud.Minimum = decimal.Zero;
            LG_StartFile_nud.Value = decimal.Zero;
            LG_StartFile_nud.Maximum = decimal.Zero;
            LG_Enb_StartFile(false);
            int sl = GetDgv_SelectRow(LG_DatNo_List_dgv);
            s_Ex_Update = true;
            if (sl < 0) { return; }
            s_LG_CsvFileTop = GetDgv_IntData(0, sl, LG_DatNo_List_dgv);
            s_LG_CsvFileNum = GetDgv_IntData(1, sl, LG_DatNo_List_dgv);
            // The order is reversed here: Maximum is raised before Value and Minimum, so the new
            // start value is always in range. Example: first file 5 with count 3 gives Maximum 7,
            // Value 5 and Minimum 5.
            LG_StartFile_nud.Maximum = s_LG_CsvFileTop + s_LG_CsvFileNum - 1;
            LG_StartFile_nud.Value = s_LG_CsvFileTop;
            LG_StartFile_nud.Minimum = s_LG_CsvFileTop;
            // The start-file control is enabled only when the entry spans more than one file.
            if (1 < s_LG_CsvFileNum) {
                LG_Enb_StartFile(true);
            }
            LG_ReadData(top);
        }

        /// <summary>
        /// Loads files from the chosen start number up to the last file of the range, or only the
        /// start file when top is true, and stops at the first file that fails to load. Afterwards
        /// it shows the result, refreshes the info labels and horizontal-scale controls, and raises
        /// s_Gr_Update and s_Ex_Update so the views redraw.
        /// </summary>
        private void LG_ReadData(bool top) {
            int st = (int)LG_StartFile_nud.Value;
            int en = (int)LG_StartFile_nud.Maximum;
            s_LG_Start_OffSec = -1;
            bool fst = true;
            int pbmax = en - st + 1;
            // The progress bar has at most 10 steps and counts down from full. With more than 10
            // files pb goes negative, and LG_LoadStatus_Bar clamps that to an empty bar.
            if (10 < pbmax) { pbmax = 10; }
            s_PsDat.Csv_HeaderSet(0, s_LG_CsvFileHead);
            // The result code is preset to success, so LG_LoadResult shows an error only when
            // s_Ret_CsvFile holds an error code after the loop.
            s_Ret_CsvFile = CSV_SUCCESS;
            int pb = pbmax;
            while (st <= en) {
                LG_LoadStatus_Bar(pb, pbmax);
                // The name is the header, the number padded to three digits, and ".csv" inside
                // s_DF_CsvForder. Example: number 7 gives "<header>007.csv".
                string urp = s_DF_CsvForder + "\\" + s_LG_CsvFileHead + st.ToString("D03") + ".csv";
                // fst is true only for the first file passed to Load_CsvFile.
                if (!Load_CsvFile(urp, fst)) { break; }
                fst = false;
                if (top) { break; }
                st++;
                pb--;
            }
            LG_LoadResult();
            LG_LoadStatus_Bar(0, pbmax);
            LG_Set_CsvFileInfo();
            LG_Set_Hscl_All_rd();
            s_Gr_Update = true;
            s_Ex_Update = true;
            // LG_Enb_RandomMode runs only after a full-range load, not after a single-file load.
            if (!top) { LG_Enb_RandomMode(); }
        }

        /// <summary>
        /// Shows a red error text on the error background for the three error codes. Any other
        /// code, success included, returns before the label is touched, so the earlier text and
        /// colours stay.
        /// </summary>
        private void LG_LoadResult() {
            switch (s_Ret_CsvFile) {
                case CSV_FAILE: { Top_FileKinds_lbl.Text = "csvファイル違い"; break; }
                case CSV_ERR_VER: { Top_FileKinds_lbl.Text = "バージョン未対応"; break; }
                case CSV_ERR_CONV: { Top_FileKinds_lbl.Text = "変換失敗"; break; }
                default: { return; }
            }
            Top_FileKinds_lbl.ForeColor = Color.Red;
            Top_FileKinds_lbl.BackColor = s_BkColor_Err;
        }

        /// <summary>
        /// Drives the progress bar of the visible tab, scaled by 100. Example: ln 2 of pbmax 3
        /// gives Maximum 301 and Value 200. The maximum is one above the full value and Value is
        /// set to it before ln, so each update moves the bar backwards to ln.
        /// </summary>
        private void LG_LoadStatus_Bar(int ln, int pbmax) {
            pbmax = pbmax * 100 + 1;
            ln *= 100;
            if (ln < 0) { ln = 0; }
            if (tabControl1.SelectedIndex == TOP_TAB_SEL) {
                DF_CsvLoad_pgb.Maximum = pbmax;
                DF_CsvLoad_pgb.Value = pbmax;
                DF_CsvLoad_pgb.Value = ln;
            }
            else {
                LG_CsvLoad_pgb.Maximum = pbmax;
                LG_CsvLoad_pgb.Value = pbmax;
                LG_CsvLoad_pgb.Value = ln;
            }
        }

        private void LG_Clr_CsvFileInfo() {
            LG_Info_FileDt_lbl.Text = "";
            LG_Info_Fno_lbl.Text = "";
            LG_Info_Model_lbl.Text = "";
            LG_Info_Serial_lbl.Text = "";
            LG_Info_Outline_lbl.Text = "";
            LG_Info_ChMemo_lbl.Text = "";
            LG_Info_StartDt_lbl.Text = "";
            LG_Info_SaveSec_lbl.Text = "";
        }

        /// <summary>
        /// Copies the header fields left in s_PsDat by the last load into the eight info labels.
        /// </summary>
        private void LG_Set_CsvFileInfo() {
            LG_Info_FileDt_lbl.Text = s_PsDat.g_CsvInfo_FileDt;
            LG_Info_Fno_lbl.Text = s_PsDat.g_CsvInfo_Fno;
            LG_Info_Model_lbl.Text = s_PsDat.g_CsvInfo_Model;
            LG_Info_Serial_lbl.Text = s_PsDat.g_CsvInfo_Serial;
            LG_Info_Outline_lbl.Text = s_PsDat.g_CsvInfo_Outline;
            LG_Info_ChMemo_lbl.Text = s_PsDat.g_CsvInfo_ChMemo;
            LG_Info_StartDt_lbl.Text = s_PsDat.g_CsvInfo_StartDt;
            LG_Info_SaveSec_lbl.Text = s_PsDat.g_CsvInfo_SaveSec;
        }

        /// <summary>
        /// Creates the selection pen and the three viewports. The layout and range code uses index
        /// 0 for cycle, 1 for voltage and 2 for current.
        /// </summary>
        private void Gr_BootInit() {
            s_Gr_SelPen = new System.Drawing.Pen(Color.Black, 1.0f);
            s_Gr_Vport = new GrView_Cls[3];
            for (int wi = 0; wi < s_Gr_Vport.Length; wi++) {
                s_Gr_Vport[wi] = new GrView_Cls();
            }
        }

        /// <summary>
        /// Returns the visible span as first and last record numbers. With no records both are 0
        /// and the result is false. When the selection start equals its end, it gives the whole
        /// window set by Gr_Set_ViewMemory; for example, s_Gr_DatMem 100 and s_Gr_VwCnt 50 give
        /// 100..149.
        /// </summary>
        private bool Gr_Get_ViewMemory(ref int spos, ref int epos) {
            if (s_Gr_DatCnt < 1) {
                spos = 0;
                epos = 0;
                return false;
            }
            int sps = s_Gr_StPos;
            int eps = s_Gr_EnPos;
            if (sps == eps) {
                sps = s_Gr_DatMem;
                eps = s_Gr_DatMem + s_Gr_VwCnt - 1;
            }
            spos = sps;
            epos = eps;
            return true;
        }

        private void Gr_Drow_WaveData() {
            int rcnt = s_PsDat.g_MsLog_Max;
            // Redraws only when s_Gr_Update is raised or the record count has changed since the
            // last draw.
            if (!s_Gr_Update && rcnt == s_Gr_ViewCnt) { return; }
            // A zero-size box is skipped because a Bitmap cannot be created with zero width or
            // height. s_Gr_Update stays raised, so the draw happens once the box has a size.
            if (LG_Graph_pbx.Width == 0 || LG_Graph_pbx.Height == 0) { return; }
            s_Gr_Update = false;
            s_Gr_ViewCnt = rcnt;
            // In normal mode each record spans g_MsLog_Span seconds, so x positions are record
            // index times span. In random mode the x axis counts records, so the factor is 1.
            s_Gr_DatCoff = (s_PsDat.g_MsLog_Rand == false) ? s_PsDat.g_MsLog_Span : 1;
            s_Gr_DatCnt = rcnt;
            Gr_Set_ViewMemory();
            Gr_Init_DrowBox(true);
            if (0 < rcnt) {
                // Ring slot of the newest record. The index wraps once more than RING_MLOG_SIZE
                // records exist; for example, a count of RING_MLOG_SIZE + 1 gives slot 0.
                int ri = (rcnt - 1) % RING_MLOG_SIZE;
                LG_Set_DataInfo(s_PsDat.g_MsLog_Span.ToString(), s_Gr_DatCnt.ToString(), s_PsDat.g_MsLog_Rem[ri], Gr_InfoTime(s_PsDat.g_MsLog_Sec[ri]));
                // The panel whose index Gr_Set_DispContent returns is the only one drawn with true
                // as the second argument.
                int svw = Gr_Set_DispContent();
                for (int wi = 0; wi < 3; wi++) {
                    if (s_LG_WaveChk[wi]) {
                        Gr_SelUnit_Stairs_View(wi, (wi == svw), 0);
                    }
                }
            }
            else {
                LG_Set_DataInfo("", "", "", "");
            }
            LG_Graph_pbx.Refresh();
        }

        /// <summary>
        /// Formats a second offset for the info line. In month/day mode the offset is added to
        /// g_MsNow_Dtm. Otherwise it is split into hours, minutes and seconds, and the day form
        /// also splits the hours into days. Example: 90061 s gives 25:01:01 in hour form and
        /// 1_1:01:01 in day form.
        /// </summary>
        private string Gr_InfoTime(int sec) {
            if (s_LG_rd_Unit == LG_TIME_MDHM) { return s_PsDat.g_MsNow_Dtm.AddSeconds(sec).ToString("MM/dd_HH:mm:ss"); }
            int ss = sec % 60;
            sec /= 60;
            int hh = sec / 60;
            int mm = sec % 60;
            if (s_LG_rd_Unit == LG_TIME_HM) {
                return hh.ToString() + ":" + mm.ToString("00") + ":" + ss.ToString("00");
            }
            else {
                return (hh / 24).ToString() + "_" + (hh % 24).ToString() + ":" + mm.ToString("00") + ":" + ss.ToString("00");
            }
        }

        /// <summary>
        /// Sets the visible window: s_Gr_DatMem is the first record number, s_Gr_VwCnt the record
        /// count, s_Gr_VwMem its ring slot and s_Gr_VwSec its x start. By default the window is
        /// every record still in the ring. Once the count exceeds the ring size, the oldest
        /// surviving record is the count minus the ring size.
        /// </summary>
        private void Gr_Set_ViewMemory() {
            if (RING_MLOG_SIZE < s_Gr_DatCnt) {
                s_Gr_DatMem = s_Gr_DatCnt - RING_MLOG_SIZE;
                s_Gr_DatSec = s_Gr_DatMem * s_Gr_DatCoff;
                s_Gr_VwCnt = RING_MLOG_SIZE;
            }
            else {
                s_Gr_DatMem = 0;
                s_Gr_DatSec = 0;
                s_Gr_VwCnt = s_Gr_DatCnt;
            }
            s_Gr_VwSec = s_Gr_DatSec;
            s_Gr_VwMem = s_Gr_DatMem % RING_MLOG_SIZE;
            // LG_TIME_NEW keeps the newest records covering s_LG_Hscl_dat[1], LG_TIME_SEL uses the
            // selection, and any other mode keeps the default window.
            switch (s_LG_rd_Hscl) {
                case LG_TIME_NEW: {
                    // The length is turned into records by dividing by the span and adding one so
                    // both ends are included, then limited to the records present and to the ring
                    // size. Example: 600 with a span of 10 and 1000 records gives 61 records,
                    // starting at record 939.
                    int hsc = s_LG_Hscl_dat[1];
                    if (1 < s_Gr_DatCoff) { hsc /= s_Gr_DatCoff; }
                    hsc++;
                    if (s_Gr_DatCnt < hsc) { hsc = s_Gr_DatCnt; }
                    if (RING_MLOG_SIZE < hsc) { hsc = RING_MLOG_SIZE; }
                    s_Gr_DatMem = s_Gr_DatCnt - hsc;
                    s_Gr_VwCnt = hsc;
                    s_Gr_VwSec = s_Gr_DatMem * s_Gr_DatCoff;
                    s_Gr_VwMem = s_Gr_DatMem % RING_MLOG_SIZE;
                    break;
                }
                case LG_TIME_SEL: {
                    // A selection that starts at or beyond the record count is cleared, which
                    // leaves the default window.
                    if (s_Gr_ViewCnt <= s_Gr_StPos) { s_Gr_StPos = s_Gr_EnPos = 0; }
                    if (s_Gr_StPos < s_Gr_EnPos) {
                        // If the selection starts before the oldest surviving record, both ends
                        // are shifted right by the shortfall, which keeps the selection's width.
                        int hsd = s_Gr_StPos - s_Gr_DatMem;
                        if (hsd < 0) {
                            s_Gr_StPos -= hsd;
                            s_Gr_EnPos -= hsd;
                        }
                        s_Gr_VwSec = s_Gr_StPos;
                        int hss = s_Gr_StPos;
                        int hse = s_Gr_EnPos;
                        // The end is clamped to the last record. Example: a selection of 100..160
                        // with 150 records shows 100..149, which is 50 records.
                        if (s_Gr_ViewCnt <= hse) { hse = s_Gr_ViewCnt - 1; }
                        s_Gr_VwCnt = hse - hss + 1;
                        s_Gr_VwMem = hss;
                        s_Gr_VwSec = s_Gr_VwMem * s_Gr_DatCoff;
                        s_Gr_VwMem %= RING_MLOG_SIZE;
                    }
                    break;
                }
            }
            // The window never exceeds the ring size, whichever mode set it.
            if (RING_MLOG_SIZE < s_Gr_VwCnt) {
                s_Gr_VwCnt = RING_MLOG_SIZE;
            }
        }

        /// <summary>
        /// Frees the shown image, its Graphics and the bitmap before making new ones. With ini
        /// true, a blank bitmap of the box size is created and painted over. Otherwise the new
        /// bitmap copies s_Gr_BkBmp, which must exist at that point. Later drawing goes through
        /// s_Gr_BVcont onto the bitmap the box shows.
        /// </summary>
        private void Gr_Init_DrowBox(bool ini) {
            if (LG_Graph_pbx.Image != null) {
                LG_Graph_pbx.Image.Dispose();
                LG_Graph_pbx.Image = null;
            }
            if (s_Gr_BVcont != null) {
                s_Gr_BVcont.Dispose();
                s_Gr_BVcont = null;
            }
            if (s_Gr_BoxBmp != null) {
                s_Gr_BoxBmp.Dispose();
                s_Gr_BoxBmp = null;
            }
            if (ini) {
                s_Gr_BoxBmp = new Bitmap(LG_Graph_pbx.Width, LG_Graph_pbx.Height);
                s_Gr_BVcont = Graphics.FromImage(s_Gr_BoxBmp);
                LG_Graph_pbx.Image = s_Gr_BoxBmp;
                Graph_Paint(0, 0, LG_Graph_pbx.Width, LG_Graph_pbx.Height, 0, 7);
            }
            else {
                s_Gr_BoxBmp = new Bitmap(s_Gr_BkBmp);
                s_Gr_BVcont = Graphics.FromImage(s_Gr_BoxBmp);
                LG_Graph_pbx.Image = s_Gr_BoxBmp;
            }
        }

        /// <summary>
        /// Lays out the panels, enlarging the default 800 x 425 plot area by however much the form
        /// exceeds its default size; the area never shrinks below that default. Returns the index
        /// of the lowest shown panel, or -1 when none is checked.
        /// </summary>
        private int Gr_Set_DispContent() {
            int wddf = (Width - s_Def_Width);
            int hgdf = (Height - s_Def_Height);
            int xpos = 100;
            int ypos = 16;
            int xwdh = 800;
            int ywdh = 425;
            int epos = 20;
            if (0 < wddf) {
                xwdh += wddf;
            }
            if (0 < hgdf) {
                ywdh += hgdf;
            }
            // More than 150 extra pixels of height makes the cycle strip 44 pixels tall instead of
            // 34.
            bool wave_hl = (150 < hgdf);
            // Later checks override earlier ones, so current wins over voltage and voltage over
            // cycle. This matches their top-to-bottom order.
            int svw = -1;
            // cycl
            if (s_LG_WaveChk[LG_WAVE_CYCL] && s_PsDat.g_CsvInfo_SeqData) { svw = LG_WAVE_CYCL; }
            // volt
            if (s_LG_WaveChk[LG_WAVE_VOLT]) { svw = LG_WAVE_VOLT; }
            // curr
            if (s_LG_WaveChk[LG_WAVE_CURR]) { svw = LG_WAVE_CURR; }
            // cycl
            if (s_LG_WaveChk[LG_WAVE_CYCL] & s_PsDat.g_CsvInfo_SeqData) {
                // The cycle strip sits on top and pushes the next panel down by its height plus
                // the 20 pixel gap. At the default size with all three shown, the strips start at
                // y 16, 70 and 257, and the last two are 167 pixels tall.
                int sywdh = (wave_hl) ? 44 : 34;
                Gr_WaveformRange(0, xpos, xwdh, ypos, sywdh);
                ypos += sywdh + epos;
            }
            // volt && curr
            if (s_LG_WaveChk[LG_WAVE_VOLT] && s_LG_WaveChk[LG_WAVE_CURR]) {
                // Voltage and current share the remaining height equally, with a gap of epos
                // (20 px) between them.
                int sywdh = (ywdh - ypos - epos) / 2;
                Gr_WaveformRange(1, xpos, xwdh, ypos, sywdh);
                Gr_WaveformRange(2, xpos, xwdh, ypos + sywdh + epos, sywdh);
            }
            else if (s_LG_WaveChk[LG_WAVE_VOLT]) {
                // A lone voltage or current panel fills all the height left below ypos.
                int sywdh = (ywdh - ypos);
                Gr_WaveformRange(1, xpos, xwdh, ypos, sywdh);
            }
            else if (s_LG_WaveChk[LG_WAVE_CURR]) {
                int sywdh = (ywdh - ypos);
                Gr_WaveformRange(2, xpos, xwdh, ypos, sywdh);
            }
            return svw;
        }

        /// <summary>
        /// Sets a panel's y limits from the fixed or selected limits in s_LG_InpLim_dat, or
        /// otherwise from the minimum and maximum of the visible window. With no visible records,
        /// the automatic limits are 0..0.01 for voltage and current and 0..1 for cycle.
        /// </summary>
        private void Gr_Range_MinMax(int vw) {
            switch (s_LG_WaveRng[vw]) {
                case LG_WAVE_FIX: {
                    s_Gr_Ymin[vw] = s_LG_InpLim_dat[vw, LG_INP_FIX_LO];
                    s_Gr_Ymax[vw] = s_LG_InpLim_dat[vw, LG_INP_FIX_HI];
                    break;
                }
                case LG_WAVE_SEL: {
                    s_Gr_Ymin[vw] = s_LG_InpLim_dat[vw, LG_INP_SEL_LO];
                    s_Gr_Ymax[vw] = s_LG_InpLim_dat[vw, LG_INP_SEL_HI];
                    break;
                }
                default: {
                    if (s_Gr_VwCnt < 1) {
                        if (1 <= vw) {
                            s_Gr_Ymin[vw] = 0;
                            s_Gr_Ymax[vw] = 0.01;
                        }
                        else {
                            s_Gr_Ymin[vw] = 0;
                            s_Gr_Ymax[vw] = 1.0;
                        }
                        break;
                    }
                    double min = 1000000.0;
                    double max = -1000000.0;
                    switch (vw) {
                        case 0: { Gr_Pikup_MinMax(ref s_PsDat.g_MsLog_Cycl, ref min, ref max); break; }
                        case 1: { Gr_Pikup_MinMax(ref s_PsDat.g_MsLog_Volt, ref min, ref max); break; }
                        case 2: { Gr_Pikup_MinMax(ref s_PsDat.g_MsLog_Curr, ref min, ref max); break; }
                    }
                    s_Gr_Ymin[vw] = min;
                    s_Gr_Ymax[vw] = max;
                    break;
                }
            }
        }

        /// <summary>
        /// Scans s_Gr_VwCnt samples from ring slot s_Gr_VwMem, wrapping to slot 0 at
        /// RING_MLOG_SIZE. It widens min and max in place, so callers must preset them.
        /// </summary>
        private void Gr_Pikup_MinMax(ref double[] dat, ref double min, ref double max) {
            int ms = s_Gr_VwMem;
            for (int cnt = s_Gr_VwCnt; 0 < cnt; cnt--) {
                double spack = dat[ms];
                if (spack < min) { min = spack; }
                if (max < spack) { max = spack; }
                if (RING_MLOG_SIZE <= ++ms) { ms = 0; }
            }
        }

        /// <summary>
        /// Rounds y limits to hundredths and keeps the range at least 0.01 wide. A max below -1000,
        /// as left by an untouched -1,000,000 start, becomes 0..0.01, and reversed limits are
        /// swapped. The min rounds down unless its fraction of a step is 0.9 or more; the max
        /// rounds up unless its fraction is under 0.15. Example: 1.234..2.347 gives 1.23..2.35.
        /// </summary>
        private void Gr_Range_ScaleFlt(ref double min, ref double max) {
            if (max < -1000.0) {
                min = 0.0; max = 0.01;
            }
            long smin, smax;
            if (max < min) {
                double stmp = min; min = max; max = stmp;
            }
            smin = ((long)((min * 100.0) + 0.1));
            smax = ((long)((max * 100.0) + 0.85));
            if (smin == smax) {
                min = smin * 0.01; max = min + 0.01;
            }
            else {
                min = smin * 0.01;
                max = smax * 0.01;
            }
        }

        /// <summary>
        /// Same rules as Gr_Range_ScaleFlt but at thousandths: the span is at least 0.001 and the
        /// default is 0..0.001.
        /// </summary>
        private void Gr_Range_ScaleFlt3(ref double min, ref double max) {
            if (max < -1000.0) {
                min = 0.0; max = 0.001;
            }
            long smin, smax;
            if (max < min) {
                double stmp = min; min = max; max = stmp;
            }
            smin = ((long)((min * 1000.0) + 0.1));
            smax = ((long)((max * 1000.0) + 0.85));
            if (smin == smax) {
                min = smin * 0.001; max = min + 0.001;
            }
            else {
                min = smin * 0.001;
                max = smax * 0.001;
            }
        }

        /// <summary>
        /// Whole-number form: min is truncated, and max rounds up unless its fraction is under
        /// 0.15. The range is at least 1 and the default is 0..1. Example: 2.3..5.1 gives 2..5.
        /// </summary>
        private void Gr_Range_ScaleInt(ref double min, ref double max) {
            if (max < -1000.0) {
                min = 0.0; max = 1.0;
            }
            long smin, smax;
            if (max < min) {
                double stmp = min; min = max; max = stmp;
            }
            smin = ((long)(min));
            smax = ((long)(max + 0.85));
            if (smin == smax) {
                min = smin; max = min + 1.0;
            }
            else {
                min = smin;
                max = smax;
            }
        }

        /// <summary>
        /// Like Gr_Range_ScaleInt, but a span under 2 is widened to 2 above min, and the default is
        /// 0..2. Example: 3.2..3.9 gives 3..4, which is widened to 3..5.
        /// </summary>
        private void Gr_Range_ScaleInt2(ref double min, ref double max) {
            if (max < -1000.0) {
                min = 0.0; max = 2.0;
            }
            long smin, smax;
            if (max < min) {
                double stmp = min; min = max; max = stmp;
            }
            smin = ((long)(min));
            smax = ((long)(max + 0.85));
            if ((smax - smin) < 2) {
                min = smin; max = min + 2.0;
            }
            else {
                min = smin;
                max = smax;
            }
        }

        /// <summary>
        /// Places viewport vw as an xw by yw pixel box at (xp, yp). The left and bottom edges (yp +
        /// yw) are passed first, then the right and top edges. The right edge xp + xw - 1 keeps the
        /// width at exactly xw pixels.
        /// </summary>
        private void Gr_WaveformRange(int vw, int xp, int xw, int yp, int yw) {
            s_Gr_Vport[vw].Init_XyPos(xp, yp + yw, xp + xw - 1, yp);
        }

        /// <summary>
        /// Draws one panel's frame. It sets the data range to 0..(dcnt - one) times the seconds per
        /// record on x and ys..ye on y. It then draws the y caption, the frame and y grid, and the
        /// x caption when xlbl is true. Last come the x grid and labels, as record numbers in
        /// random mode or as times otherwise.
        /// </summary>
        private void Gr_Tm_Template(int vw, bool xlbl, int one, int dcnt, double ys, double ye) {
            double rs = 0;
            double re = ((dcnt - one) * s_Gr_DatCoff);
            s_Gr_Vport[vw].Init_XyData(rs, ys, re, ye);
            double vx = 0, vx2 = 0, uy = 0, dy = 0, vxs = 0, vxe = 0, vys = 0, vye = 0;
            int spos = 0;
            double xpos = 0;
            int pen = 16;
            string str = "";
            // Y軸ラベル表示
            spos = 12; str = s_Gr_Ylbl_Str[vw];
            s_Gr_Vport[vw].Get_AreaPos(out vx, out uy, out vx2, out dy);
            // The caption is placed by half the panel height less about 4 pixels per character,
            // measured from the bottom edge dy. The strip behind it is painted before the text is
            // drawn.
            xpos = (dy - uy) * 0.5 - (str.Length * 4);
            Graph_Paint(spos, uy, 14, dy - xpos, 0, 7);
            Graph_StringDraw(spos, (int)(dy - xpos), pen, 4, 11, str);
            // エリア表示
            s_Gr_Vport[vw].Get_AreaPos(out vx, out uy, out vx2, out dy);
            s_Gr_Vport[vw].Get_XyRange(out rs, out vys, out re, out vye);
            // The frame is painted one pixel outside the plotting area on every side.
            Graph_Paint(vx - 1, uy - 1, (vx2 - vx + 2), (dy - uy + 2), 1, 0);
            Gr_Val_GridView(vw, pen, true);
            // x:ラベル表示
            if (xlbl) {
                switch (s_LG_rd_Unit) {
                    case LG_TIME_HM: { str = "経過時間 [h:m]"; break; }
                    case LG_TIME_DHM: { str = "経過時間 [D_h:m]"; break; }
                    case LG_TIME_MDHM: { str = "日時 [M/D_h:m]"; break; }
                    default: { str = ""; break; }
                }
                // In random mode the record-number caption replaces the time caption, whatever
                // s_LG_rd_Unit holds.
                if (s_PsDat.g_MsLog_Rand) {
                    str = "メモリ番号";
                }
                str += " →";
                s_Gr_Vport[vw].Get_AreaPos(out vx, out uy, out vx2, out dy);
                xpos = ((vx2 - vx) * 0.5);
                Graph_Paint(vx, dy + 30, vx2 - vx, 12, 0, 7);
                Graph_StringDraw((int)(vx + xpos) - (str.Length * 4), (int)(dy + 30), pen, 0, 10, str);
            }
            //  ビュー座標x軸表示
            if (s_PsDat.g_MsLog_Rand) {
                Gr_Tm_SecondsView(vw, xlbl, pen, one, dcnt);
            }
            else {
                Gr_Tm_DateTimeView(vw, xlbl, pen, one, dcnt);
            }
        }

        /// <summary>
        /// Finds the largest and smallest of cnt samples from slot msp, wrapping at the array's own
        /// length rather than RING_MLOG_SIZE. With cnt 0, ye stays at -1,000,000,000 and ys at
        /// 1,000,000,000.
        /// </summary>
        private void Gr_Meme_UpDn(int msp, int cnt, ref double ys, ref double ye, ref double[] dat) {
            ye = -1000000000;
            ys = 1000000000;
            int dlg = dat.Length;
            for (int dd = 0; dd < cnt; dd++) {
                double raws = dat[msp];
                if (ye < raws) { ye = raws; }
                if (ys > raws) { ys = raws; }
                if (dlg <= ++msp) { msp = 0; }
            }
        }

        /// <summary>
        /// Draws the grid along one axis (y when yaxle is true, x otherwise) and its value labels.
        /// Gr_Val_CalcAutoDiva gives xp major divisions and siz minor lines between majors. Lines
        /// step by 1/(siz+1) of a division, and every (siz+1)th line is a major line with a 6 pixel
        /// tick outside the frame.
        /// </summary>
        private void Gr_Val_GridView(int vw, int pen, bool yaxle) {
            double vxs = 0, uy = 0, vxe = 0, dy = 0, rs = 0, vys = 0, re = 0, vye = 0, dot = 0;
            s_Gr_Vport[vw].Get_AreaPos(out vxs, out uy, out vxe, out dy);
            s_Gr_Vport[vw].Get_XyRange(out rs, out vys, out re, out vye);
            double xp = 0;
            double flt = yaxle ? ((dy - uy)) : ((vxe - vxs));
            int siz = Gr_Val_CalcAutoDiva(flt, yaxle ? (vye - vys) : (re - rs), ref xp);
            int svdv = 0;
            double sdvx = 1.0 / (siz + 1);
            double sf = sdvx;
            // The 0.1 margin stops the loop before the far edge, where float sums of the step
            // could land just under xp. Example: xp 5 and siz 1 give lines at 0.5, 1.0, ..., 4.5
            // divisions, with majors at the whole numbers.
            while (sf < xp - 0.1) {
                dot = (flt * sf / xp);
                if (siz < ++svdv) { svdv = 0; }
                if (svdv == 0) {
                    if (yaxle) {
                        Graph_DrowLine(vxs - 6, uy + dot, vxe, uy + dot, 11, 9);
                    }
                    else {
                        Graph_DrowLine(vxs + dot, uy, vxs + dot, dy + 6, 11, 9);
                    }
                }
                else {
                    if (yaxle) {
                        Graph_DrowLine(vxs, uy + dot, vxe, uy + dot, 11, 10);
                    }
                    else {
                        Graph_DrowLine(vxs + dot, uy, vxs + dot, dy, 11, 10);
                    }
                }
                sf += sdvx;
            }
            // Cycle y labels get one decimal and voltage and current get three, or four for
            // current when g_UnitCode is 2. X labels always start with three decimals before
            // Get_FloatStr2Short.
            string stt = (1 <= vw) ? "F3" : "F1";
            if ((2 == vw) && (s_PsDat.g_UnitCode == 2)) { stt = "F4"; }
            double tarea = (yaxle) ? (vye - vys) : (re - rs);
            // Labels go on every major division including both ends. Y values run down from vye at
            // the top; x values run up from rs at the left.
            for (double ii = 0.0; ii < (xp + 0.5); ii++) {
                double idiv = ii / xp;
                dot = (flt * idiv);
                string sctx = (yaxle) ? (vye - idiv * tarea).ToString(stt) : (rs + idiv * tarea).ToString("F3");
                sctx = Get_FloatStr2Short(sctx);
                // A label with no decimal point is shifted a further 8 pixels left.
                int addi = (sctx.IndexOf('.') < 0) ? 8 : 0;
                if (yaxle) {
                    Graph_StringDraw((int)(vxs - (sctx.Length * 8)) - addi - 2, (int)(uy + dot - 7), pen, 0, 10, sctx);
                }
                else {
                    Graph_StringDraw((int)(vxs - (sctx.Length * 4) + dot) - addi, (int)(dy + 12), pen, 0, 10, sctx);
                }
            }
        }

        /// <summary>
        /// Chooses the major division count rdiv and the minor lines per major (the return value)
        /// from the axis length in pixels and the data span. Only three significant digits of datw
        /// count: its "E3" form is cut to four characters and scaled to a whole number, so 375
        /// gives "3.75" and ival 375. Longer axes get more divisions.
        /// </summary>
        private int Gr_Val_CalcAutoDiva(double dotw, double datw, ref double rdiv) {
            string strw = datw.ToString("E3").Substring(0, 4);
            double dval = 1.0;
            double.TryParse(strw, out dval);
            int ival = (int)((dval * 100.0) + 0.5);
            if (250.0 < dotw) {
                // Example over 250 pixels: ival 350 is a multiple of 70, giving 7 divisions and no
                // minor lines. 240 fits 60, giving 6 divisions with one minor line. 200 fits 40
                // with the /5 divisor, giving 8 divisions.
                switch (ival) {
                    case 150: { rdiv = 3.0; return 4; }
                    case 300: { rdiv = 6.0; return 1; }
                    case 450: { rdiv = 9.0; return 0; }
                    case 750: { rdiv = 5.0; return 2; }
                    case 900: { rdiv = 9.0; return 0; }
                    default: {
                            if (Gr_Val_CoffDiva(1, ival, 70, ref rdiv)) { return 0; }
                            if (Gr_Val_CoffDiva(1, ival, 60, ref rdiv)) { return 1; }
                            if (Gr_Val_CoffDiva(2, ival, 40, ref rdiv)) { return 1; }
                            if (Gr_Val_CoffDiva(2, ival, 50, ref rdiv)) { return 1; }
                            rdiv = 10.0;
                            return 0;
                        }
                }
            }
            else if (80.0 < dotw) {
                switch (ival) {
                    case 150: { rdiv = 3.0; return 4; }
                    case 300: { rdiv = 6.0; return 1; }
                    case 450: { rdiv = 3.0; return 2; }
                    case 750: { rdiv = 5.0; return 2; }
                    case 900: { rdiv = 3.0; return 2; }
                    default: {
                            if (Gr_Val_CoffDiva(1, ival, 70, ref rdiv)) { return 0; }
                            if (Gr_Val_CoffDiva(1, ival, 60, ref rdiv)) { return 1; }
                            if (Gr_Val_CoffDiva(1, ival, 40, ref rdiv)) { return 1; }
                            if (Gr_Val_CoffDiva(1, ival, 50, ref rdiv)) { return 1; }
                            rdiv = 5.0;
                            return 0;
                        }
                }
            }
            else if (45.0 < dotw) {
                // Between 46 and 80 pixels, Gr_Val_CoffMinDiva gives fewer divisions; for example,
                // 350 gives 3. At 45 pixels or less there are always 2 divisions and no minor
                // lines.
                if (Gr_Val_CoffMinDiva(1, ival, 70, ref rdiv)) { return 0; }
                if (Gr_Val_CoffMinDiva(1, ival, 60, ref rdiv)) { return 1; }
                if (Gr_Val_CoffMinDiva(1, ival, 40, ref rdiv)) { return 1; }
                if (Gr_Val_CoffMinDiva(1, ival, 50, ref rdiv)) { return 1; }
                rdiv = 2.0;
                return 0;
            }
            rdiv = 2.0;
            return 0;
        }

        /// <summary>
        /// When sa is a multiple of coff, sets ydiv to coff / 10 (yw 1) or coff / 5 (other yw) in
        /// integer division and returns true. Otherwise it leaves ydiv unchanged and returns false.
        /// </summary>
        private bool Gr_Val_CoffDiva(int yw, int sa, int coff, ref double ydiv) {
            if ((sa % coff) != 0) { return false; }
            ydiv = coff / ((yw == 1) ? 10 : 5);
            return true;
        }

        /// <summary>
        /// Like Gr_Val_CoffDiva but divides by 20 for yw 1, so with integer division 70 and 60 give
        /// 3, and 40 and 50 give 2.
        /// </summary>
        private bool Gr_Val_CoffMinDiva(int yw, int sa, int coff, ref double ydiv) {
            if ((sa % coff) != 0) { return false; }
            ydiv = coff / ((yw == 1) ? 20 : 5);
            return true;
        }

        /// <summary>
        /// Draws the x grid and labels in record numbers. The first line sits at the multiple of
        /// xdiv at or below s_Gr_VwSec, shifted half a step when one is 0. The minor counter starts
        /// at that multiple's phase, so majors always fall on multiples of xdiv*(siz+1). Example
        /// with one = 1: start 37, xdiv 5 and siz 4 give minor lines at 40 and 45 and a major line
        /// at 50.
        /// </summary>
        private void Gr_Tm_SecondsView(int vw, bool xlbl, int pen, int one, int dcnt) {
            double vxs = 0, uy = 0, vxe = 0, dy = 0, rs = 0, vys = 0, re = 0, vye = 0;
            string xctx = "";
            s_Gr_Vport[vw].Get_AreaPos(out vxs, out uy, out vxe, out dy);
            s_Gr_Vport[vw].Get_XyRange(out rs, out vys, out re, out vye);
            double flt = (vxe - vxs);
            double xtrs = (dcnt - one) * s_Gr_DatCoff;
            int xdiv = 1;
            // 送り
            int siz = Gr_Tm_SecDiva(xtrs, ref xdiv);
            double dotw = flt / xtrs;
            // 開始(初回数値)
            int fpos = s_Gr_VwSec;
            double fix = ((one == 0) ? 0.5 : 0) + ((fpos / xdiv) * xdiv);
            int svdv = (fpos / xdiv) % (siz + 1);
            double spos = fpos;
            // xtrs turns here from a span into the absolute end of the window.
            xtrs += fpos;
            int sivx = svdv;
            for (double ww = fix; ww < xtrs; ww += xdiv) {
                if (spos < ww) {
                    double dot = ((ww - spos) * dotw);
                    if (sivx == 0) {
                        Graph_DrowLine(vxs + dot, uy, vxs + dot, dy + 6, 11, 9);
                    }
                    else {
                        Graph_DrowLine(vxs + dot, uy, vxs + dot, dy, 11, 10);
                    }
                }
                if (siz < ++sivx) { sivx = 0; }
            }
            if ((!xlbl) || (dcnt < 1)) { return; }
            // Ｘ軸表示
            sivx = svdv;
            for (double ww = fix; ww <= xtrs; ww += xdiv) {
                if ((spos <= ww) && (sivx == 0)) {
                    double dot = ((ww - spos) * dotw);
                    xctx = ((int)ww).ToString();
                    int wst = (int)(vxs + dot), wlg = (xctx.Length * 4);
                    // A label is centred on its line at about 4 pixels per character. If it would
                    // cross the right edge, it is right-aligned at 5 pixels per character instead.
                    if ((wst + wlg) < (int)vxe) { wst -= wlg; }
                    else { wst = (int)vxe - (xctx.Length * 5); }
                    Graph_StringDraw(wst, (int)(dy + 10), 16, 0, 10, xctx);
                }
                if (siz < ++sivx) { sivx = 0; }
            }
            // The first and last record numbers go on a second row under the axis. The last one is
            // left out when it equals the last major label.
            string ectx = (fpos + (dcnt - 1) * s_Gr_DatCoff).ToString();
            if (xctx != ectx) {
                Graph_StringDraw((int)vxe - (ectx.Length * 5), (int)(dy + 29), 14, 0, 10, ectx);
            }
            xctx = fpos.ToString();
            Graph_StringDraw((int)vxs - (xctx.Length * 4), (int)(dy + 29), 14, 0, 10, xctx);
        }

        /// <summary>
        /// Picks the minor step xdiv and minor lines per major for a span datw. Above 19.6 the span
        /// is rounded to one significant digit, rounding up when the next digit exceeds 2. That
        /// digit picks the major count, and 7 or 9 also round the span up to 8 or 10. Example: 347
        /// reads as "3.5E+002" and rounds to 400, with 4 majors of 4 minor lines, so xdiv is 400 /
        /// 20 = 20.
        /// </summary>
        private int Gr_Tm_SecDiva(double datw, ref int xdiv) {
            if (19.6 < datw) {
                string sstr = datw.ToString("E1");
                int d0 = int.Parse(sstr.Substring(0, 1));
                int d2 = int.Parse(sstr.Substring(2, 1));
                int dd = int.Parse(sstr.Substring(4));
                if (2 < d2) {
                    if (9 < ++d0) {
                        d0 = 1;
                        dd++;
                    }
                }
                double divw = 0;
                int siz = 4;
                switch (d0) {
                    case 1: { divw = 5; siz = 3; break; }
                    case 2: { divw = 4; break; }
                    case 3: { divw = 6; break; }
                    case 4: { divw = 4; break; }
                    case 5: { divw = 5; break; }
                    case 6: { divw = 6; break; }
                    case 7: { divw = 4; siz = 3; d0++; break; }
                    case 8: { divw = 4; break; }
                    case 9: { divw = 5; siz = 3; d0++; break; }
                    default: { divw = 4; break; }
                }
                datw = double.Parse(d0.ToString() + "E" + dd.ToString());
                xdiv = (int)(datw / (divw * (siz + 1)));
                return siz;
            }
            // Spans of 19.6 or less step by one record, with majors every 5, 2 or 1 records
            // depending on the span.
            xdiv = 1;
            if (10.7 < datw) { return 4; }
            if (5.7 < datw) { return 1; }
            return 0;
        }

        /// <summary>
        /// Draws the x grid and labels as elapsed or clock time. fsec is the window's first second
        /// plus s_LG_Start_OffSec. In month/day mode, s_Lg_TopDate becomes midnight of that day and
        /// fsec the seconds since it, so ticks fall on round clock times.
        /// </summary>
        private void Gr_Tm_DateTimeView(int vw, bool xlbl, int pen, int one, int dcnt) {
            int fsec = s_Gr_VwSec + s_LG_Start_OffSec;
            if (s_LG_rd_Unit == LG_TIME_MDHM) {
                DateTime rtm = s_PsDat.g_MsNow_Dtm.AddSeconds(fsec);
                s_Lg_TopDate = new DateTime(rtm.Year, rtm.Month, rtm.Day, 0, 0, 0);
                fsec = rtm.Hour * 3600 + rtm.Minute * 60 + rtm.Second;
            }
            double vxs = 0, uy = 0, vxe = 0, dy = 0, rs = 0, vys = 0, re = 0, vye = 0;
            double trs = 0;
            string xctx = "";
            // 座標取得
            s_Gr_Vport[vw].Get_AreaPos(out vxs, out uy, out vxe, out dy);
            s_Gr_Vport[vw].Get_XyRange(out rs, out vys, out re, out vye);

            // 目盛り
            double width = (vxe - vxs);
            double sposd = 0;
            double spos = (dcnt - one) * s_Gr_DatCoff;
            int xdiv = 1;
            int svdv = (int)spos - (int)sposd;
            // 送り
            int siz = (s_LG_rd_Unit == LG_TIME_HM) ? Gr_Tm_CalcHourDiva(svdv, ref xdiv) : Gr_Tm_CalcDayDiva(svdv, ref xdiv);
            double dotw = width / spos;
            // 開始(初回数値)
            int svdh = xdiv / (siz + 1);
            // With seven or more majors across the span, both the major and minor steps are
            // doubled.
            if (6.1 < svdv / xdiv) {
                svdh *= 2;
                xdiv *= 2;
            }
            // trs is the offset from the window start back to the last major time at or before it,
            // plus 0.5 when one is 0. Lines are drawn only where the position is above 0. Example:
            // fsec 3725 and xdiv 600 give -125, so the first major line lies 475 s in, at time
            // 4200.
            trs = (fsec / xdiv) * xdiv - fsec + ((one == 0) ? 0.5 : 0);
            // 送り
            int sivh = 0;
            double ww = trs;
            while (ww < spos) {
                if (sposd < ww) {
                    double dot = ((ww - sposd) * dotw);
                    if (sivh == 0) {
                        Graph_DrowLine(vxs + dot, uy, vxs + dot, dy + 6, 11, 9);
                    }
                    else {
                        Graph_DrowLine(vxs + dot, uy, vxs + dot, dy, 11, 10);
                    }
                }
                if (siz < ++sivh) { sivh = 0; }
                ww += svdh;
            }
            if ((!xlbl) || (dcnt < 1)) { return; }
            // Ｘ軸表示
            ww = trs;
            while (ww <= spos) {
                if ((sposd <= ww)) {
                    double dot = ((ww - sposd) * dotw);
                    // Major labels use the same placement rule as the record-number view, but
                    // right-align at 6 pixels per character plus 10.
                    xctx = Gr_Tm_Xaxis_mm(fsec, ww);
                    int wst = (int)(vxs + dot), wlg = (xctx.Length * 4);
                    if ((wst + wlg) < (int)vxe) { wst -= wlg; }
                    else { wst = (int)vxe - (xctx.Length * 6) + 10; }
                    Graph_StringDraw(wst, (int)(dy + 10), 16, 0, 10, xctx);
                }
                ww += xdiv;
            }
            // The window's start and end times go on a second row under the axis.
            xctx = Gr_Tm_Xaxis_ss(fsec, 0);
            Graph_StringDraw((int)vxs - (xctx.Length * 4), (int)(dy + 29), 14, 0, 10, xctx);
            xctx = Gr_Tm_Xaxis_ss(fsec, (dcnt - 1) * s_Gr_DatCoff);
            Graph_StringDraw((int)vxe - (xctx.Length * 6) + 10, (int)(dy + 29), 14, 0, 10, xctx);
        }

        /// <summary>
        /// Formats an axis tick: tm is rounded to the nearest second and added to off. Month/day
        /// mode adds the result to s_Lg_TopDate; otherwise seconds are dropped and it shows h:mm or
        /// D_h:mm. Example: off 3600 and tm 475.4 give 4075 s, shown as "1:07" or "0_1:07".
        /// </summary>
        private string Gr_Tm_Xaxis_mm(int off, double tm) {
            int fsec = (int)(tm + 0.5) + off;
            if (s_LG_rd_Unit == LG_TIME_MDHM) {
                return s_Lg_TopDate.AddSeconds(fsec).ToString("MM/dd_HH:mm");
            }
            fsec /= 60;
            int fhh = fsec / 60;
            int fmm = fsec % 60;
            if (s_LG_rd_Unit == LG_TIME_HM) {
                return fhh.ToString() + ":" + fmm.ToString("00");
            }
            else {
                return (fhh / 24).ToString() + "_" + (fhh % 24).ToString() + ":" + fmm.ToString("00");
            }
        }
    }
}
