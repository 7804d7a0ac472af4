/*
 * Sets up and refreshes the export panel from the graph's shared state. A refresh first
 * recalculates control visibility and enabled states, the sample step and the memory range labels,
 * then resets the file ranges once when s_Ex_Update is set, and reloads the CSV grid only when the
 * view's memory range has changed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace view_brimeFen
{
    public partial class MainForm
    {
    //------------------------------ 
    //------------------------------ 
    private void EX_Init_Table()
    {
        // Puts the date pickers and hour fields on the same rows as the day/time fields, since
        // only one set is shown at a time.
        int x = EX_Load_St_Time_txt.Top;

        EX_Load_St_Date_dtp.Top = x;
        EX_Load_St_HDM_txt.Top = x;

        x = EX_Load_Num_Time_txt.Top;
        EX_Load_Num_Date_dtp.Top = x;
        EX_Load_Num_HDM_txt.Top = x;

        EX_DatOut_Fd_cmb.Text = s_OutFolder;

        // add(2019/10/10)
        s_Ex_CsvDgv_Max = EX_CSV_DGV_NUM;

        // Builds the CSV grid with a fixed row count and EX_CSV_DGV_NUM columns, then records its
        // height.
        SetDgv_HeaderFcor(Color.MediumBlue, Color.WhiteSmoke, EX_CsvData_dgv);
        Create_DefDgv(EX_CSV_DGV_ROW, 0, s_Ex_CsvDgv_Max, false, EX_CsvData_dgv);
        s_Ex_CsvDgv_Yw = EX_CsvData_dgv.Height;
    }
    //----------------------------  
    private void EX_AllUpdate_panle()
    {
        // The panel and memory labels are refreshed first, so the file reset below sees the
        // current sample count.
        EX_Update_panle();

        // Memory load File Reset.
        if (s_Ex_Update) {
            // The file section is rebuilt once per raised flag.
            EX_Update_LoadFile();
            s_Ex_Update = false;
        }


        // Changed(2019/10/19)
        int dtmi = 0;
        int dtmx = 0;
        // The grid is reloaded only when the view range differs from the scroll bar's bounds.
        if (Gr_Get_ViewMemory(ref dtmi, ref dtmx)) {
            if ((EX_CsvData_vsb.Minimum != dtmi) || (EX_CsvData_vsb.Maximum != dtmx)) {
                EX_Update_CsvDat();
            }
        }
    }
    //----------------------------
    private void EX_Update_panle()
    {
        EX_Update_Mem();
        EX_ChkFolder();

        // Columns 2 and 3 are shown only for sequence data.
        bool enb = s_PsDat.g_CsvInfo_SeqData;
        EX_CsvData_dgv.Columns[2].Visible = enb;
        EX_CsvData_dgv.Columns[3].Visible = enb;

        Init_Wsize_Tbl(false, EX_CsvData_dgv);
        // After the grid is resized, its scroll bar is placed 2 pixels to its right.
        EX_CsvData_vsb.Left = EX_CsvData_dgv.Left + EX_CsvData_dgv.Width + 2;
    }
    //----------------------------
    private void EX_Enable_Button()
    {
        // Rand
        bool de = EX_Load_Date_rd.Checked;

        // 220619 change. chknote create.
        if (s_PsDat.g_MsLog_Rand) {
            // Random mode hides both the day/time fields and the date pickers by forcing the flag
            // true and then false.
            de = true;
        }
        EX_Load_St_Day_txt.Visible = !de;
        EX_Load_St_Time_txt.Visible = !de;
        EX_Load_Num_Day_txt.Visible = !de;
        EX_Load_Num_Time_txt.Visible = !de;
        // 220619 change. chknote create.
        if (s_PsDat.g_MsLog_Rand) {
            de = false;
        }
        EX_Load_St_Date_dtp.Visible = de;
        EX_Load_St_HDM_txt.Visible = de;
        EX_Load_Num_Date_dtp.Visible = de;
        EX_Load_Num_HDM_txt.Visible = de;
        // The interval labels are hidden in random mode.
        de = !s_PsDat.g_MsLog_Rand;
        EX_Load_Num_lbl.Visible = de;
        EX_Mem_IntV_lbl.Visible = de;
        EX_Load_IntV_lbl.Visible = de;
        EX_File_IntV_lbl.Visible = de;

        // All export and load inputs need at least one sample in memory.
        de = 0 < s_Gr_DatCnt;
        EX_Mem_Out_bt.Enabled = de;
        EX_Load_Out_bt.Enabled = de;
        EX_File_Out_bt.Enabled = de;

        EX_Load_Wave_bt.Enabled = de;

        EX_Load_St_Day_txt.Enabled = (de) ? !EX_Load_Time_rd.Checked : false;
        EX_Load_St_Time_txt.Enabled = de;
        EX_Load_St_Date_dtp.Enabled = de;
        EX_Load_St_HDM_txt.Enabled = de;
        EX_Load_St_nud.Enabled = de;
        // The count inputs are also disabled when their count check box is set.
        bool de2 = (EX_Load_Num_chk.Checked) ? false : de;
        EX_Load_Num_Day_txt.Enabled = (EX_Load_Day_rd.Checked) ? de2: false;
        EX_Load_Num_Time_txt.Enabled = de2;
        EX_Load_Num_Date_dtp.Enabled = de2;
        EX_Load_Num_HDM_txt.Enabled = de2;
        EX_Load_Num_nud.Enabled = !(EX_Load_Num_chk.Checked);
        EX_File_Num_nud.Enabled = !(EX_File_Num_chk.Checked);

        // Sets the sample step used for time arithmetic: 1 in random mode, else the log span.
        s_Gr_DatCoff = (s_PsDat.g_MsLog_Rand) ? (1) : s_PsDat.g_MsLog_Span;
    }
    //------------------------------
    private void EX_Update_Mem()
    {
        EX_Enable_Button();
        EX_Update_IntVSec();

        // With no samples, both memory labels are blank.
        if (s_Gr_DatCnt < 1) {
            EX_Mem_St_lbl.Text = "";
            EX_Mem_Ed_lbl.Text = "";
            return;
        }

        // Expand Mode
        if (s_Gr_StPos == s_Gr_EnPos) {
            // Equal start and end show the memory index range in view; 100 with 50 points shows
            // 100 to 149.
            EX_Mem_St_lbl.Text = s_Gr_DatMem.ToString();
            EX_Mem_Ed_lbl.Text = (s_Gr_DatMem + s_Gr_VwCnt - 1).ToString();
        } else {
            EX_Mem_St_lbl.Text = s_Gr_StPos.ToString();
            EX_Mem_Ed_lbl.Text = s_Gr_EnPos.ToString();
        }
    }
    //--------
    private void EX_Update_LoadFile()
    {
        EX_Update_CsvDat();

        // Values go to 0 before the bounds change, because a NumericUpDown rejects a Value outside
        // its range.
        EX_Load_St_nud.Value = 0;
        EX_File_St_nud.Minimum = 0;
        EX_File_St_nud.Value = 0;
        EX_File_Ed_nud.Minimum = 0;
        EX_File_Ed_nud.Value = 0;

        // With no data the load and file ranges stay at zero.
        if (s_Gr_DatCnt < 1) {
            EX_Load_Total_lbl.Text = "";
            EX_Load_St_nud.Maximum = 0;

            EX_File_StEd_lbl.Text = "";
            EX_Update_TimeStr(true);
            return;
        }

        EX_Load_Total_lbl.Text = s_Gr_DatCnt.ToString();
        EX_Load_St_nud.Maximum = s_Gr_DatCnt - 1;

        // Maximum is set, then Value, then Minimum, so each step stays within bounds while the
        // ranges follow LG_StartFile_nud.
        EX_File_St_nud.Maximum = LG_StartFile_nud.Maximum;
        EX_File_St_nud.Value = LG_StartFile_nud.Minimum;
        EX_File_St_nud.Minimum = LG_StartFile_nud.Minimum;
        EX_File_Ed_nud.Maximum = LG_StartFile_nud.Maximum;
        EX_File_Ed_nud.Value = LG_StartFile_nud.Maximum;
        EX_File_Ed_nud.Minimum = LG_StartFile_nud.Minimum;
        EX_File_StEd_lbl.Text
            = EX_File_St_nud.Minimum.ToString() + " ～ " + EX_File_St_nud.Maximum.ToString();
        EX_Update_TimeStr(true);
    }
    }
}
