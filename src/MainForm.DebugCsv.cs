/*
 * Generates a simulated sequence-test CSV log with fixed measurement values, without any device
 * input. Deb_CsvSeq_2 sets up the header fields, then repeats a five-step voltage pattern.
 * Deb_CsvLoopDat advances the elapsed time and asks Deb_CsvWrDat for each row. Deb_CsvWrDat closes
 * the writer and starts a new file with a fresh header whenever the saved-row count reaches
 * CSV_DATA_MAX.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace view_brimeFen
{
    /// <summary>
    /// メイン
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form
    {
        private void Deb_CsvSeq_2(int ch, ref PowerSupplyData pdat, ref DateTime dtm, int max)
        {
            bool seq = true;
            int lspan = 0;
            // Start data must be set before the header fields below, since the header written
            // later takes its values from pdat.
            pdat.Deb_Csv_StartData(ch, ref dtm, seq, lspan);
            pdat.g_ModelName = "PSW-360M160";
            pdat.g_SerialNo = "GJW1501";
            pdat.g_VerNo = "03.29.20240715";

            pdat.g_Tst_CsvOutL = "5V、10V";
            pdat.g_Tst_Memo = "Rev 1 / 回数 = " + max.ToString();

            StreamWriter wp = null;
            try
            {
                // The header opens the writer through the ref parameter, so wp must not be used
                // before this call.
                pdat.Deb_Csv_HeaderSet(ref wp, seq, d_DefForder);
                Deb_CsvWrDat(ref pdat, ref wp, seq);
                // One pass writes 360 rows (60+60+60+60+120) and advances elapsed time by 18120
                // (60×60 + 60×120 + 60×1 + 60×1 + 120×60).
                for (int iRs = 0; iRs < 60; ++iRs)
                {
                    pdat.b_Seq_NowNo = 1;
                    pdat.g_Now_MsVolt = 5;
                    pdat.g_Now_MsCurr = 1;
                    pdat.g_Now_MsCode = 280;
                    Deb_CsvLoopDat(60, 60, 1, ref pdat, ref wp, seq);

                    pdat.b_Seq_NowNo = 2;
                    pdat.g_Now_MsVolt = 10;
                    Deb_CsvLoopDat(60, 120, 1, ref pdat, ref wp, seq);

                    pdat.b_Seq_NowNo = 3;
                    pdat.g_Now_MsVolt = 2.5;
                    Deb_CsvLoopDat(60, 1, 1, ref pdat, ref wp, seq);

                    pdat.b_Seq_NowNo = 4;
                    pdat.g_Now_MsVolt = 7.5;
                    Deb_CsvLoopDat(60, 1, 1, ref pdat, ref wp, seq);

                    pdat.b_Seq_NowNo = 5;
                    pdat.g_Now_MsVolt = 5;
                    Deb_CsvLoopDat(120, 60, 1, ref pdat, ref wp, seq);

                    // Zeroing the values and setting code 16 makes the final row show the output
                    // as stopped if the loop breaks here.
                    pdat.g_Now_MsVolt = 0;
                    pdat.g_Now_MsCurr = 0;
                    pdat.g_Now_MsCode = 16;

                    // The loop stops once the cycle counter reaches max, or after 60 passes,
                    // whichever comes first.
                    if (max <= pdat.b_Seq_CycNo)
                        break;

                    ++pdat.b_Seq_CycNo;
                    Deb_CsvLoopDat(0, 10, 1, ref pdat, ref wp, seq);
                }

                // Moves elapsed time past the last step row so the closing row gets its own
                // timestamp.
                ++pdat.g_Now_Etime;
                pdat.b_Csv_RemarksNo = 18;
                Deb_CsvWrDat(ref pdat, ref wp, seq);
                wp.Close();
            }
            catch (Exception ee)
            {
                // The writer may still be null if the header call failed, so it is checked before
                // closing.
                if (wp != null)
                    wp.Close();
                Disp_Message(MSG_BOX_ERROR, ee.Message);
            }

            return;
        }

        /// <summary>
        /// ファイルへの書き込み
        /// </summary>
        /// <param name="max"></param>
        /// <param name="span"></param>
        /// <param name="div"></param>
        /// <param name="pdat"></param>
        /// <param name="wp"></param>
        private void Deb_CsvLoopDat(int max, int span, int div, ref PowerSupplyData pdat, ref StreamWriter wp, bool seq)
        {
            // With div above 1, time steps by span max×span times and a row is written only when
            // the elapsed time is a multiple of div. For example, span 3 and div 2 writes at 6, 12
            // and so on.
            if (1 < div)
            {
                for (int x1 = 0; x1 < (max * span); ++x1)
                {
                    pdat.g_Now_Etime += span;
                    if (pdat.g_Now_Etime % div == 0)
                    {
                        Deb_CsvWrDat(ref pdat, ref wp, seq);
                    }
                }

                return;
            }

            // With div 1 or less, exactly max rows are written, each span apart.
            for (int x1 = 0; x1 < max; ++x1)
            {
                pdat.g_Now_Etime += span;
                Deb_CsvWrDat(ref pdat, ref wp, seq);
            }

            return;
        }

        /// <summary>
        /// データの書き込み / タイトル行追加
        /// </summary>
        /// <param name="pdat"></param>
        /// <param name="wp"></param>
        /// <param name="seq"></param>
        private void Deb_CsvWrDat(ref PowerSupplyData pdat, ref StreamWriter wp, bool seq)
        {
            // Rolling over closes the current file first, then Deb_Csv_HeaderSet replaces wp
            // through ref before the row is added.
            if (pdat.g_Csv_SaveNum >= CSV_DATA_MAX)
            {
                wp.Close();
                pdat.Deb_Csv_HeaderSet(ref wp, seq, d_DefForder);
            }

            pdat.Deb_Csv_DataAdd(ref wp, seq);

            return;
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
