/*
 * Draws the time-series graph views and handles mouse zoom and pan on them, all through shared
 * MainForm fields. Axis helpers format X labels as clock or day text and pick grid divisions and
 * time steps from a span. The stairs path scales a view's Y range, draws its frame, then walks the
 * ring-buffer log and draws horizontal treads and vertical risers. A left press starts a drag when
 * the data or time option is set and the point lies in view 1 or 2; moves and release then either
 * pan the shown range or turn a selection box into new Y limits and a new time window. Pen, brush
 * and text helpers at the end turn small integer codes into GDI+ drawing styles.
 */
using System;
// Add(2019/10/30)
using System.Drawing.Drawing2D;
// <<<
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

// create(2019/09/04)
namespace view_brimeFen
{
    public partial class MainForm : Form
    {
    //------------------------------------------------ Gr_Tm_Template
    private string Gr_Tm_Xaxis_ss(int off, double tm)
    {
        // Rounds the seconds value to the nearest whole second before adding the offset, so 12.5
        // becomes 13.
        int xa = ((int)(tm + 0.5));
        xa += off;

        // In month-day mode the seconds are an offset from the log's top date, and the label is
        // that full date and time.
        if (s_LG_rd_Unit == LG_TIME_MDHM) {
            DateTime dt = s_Lg_TopDate.AddSeconds(xa);
            return (dt.ToString("MM/dd_HH:mm:ss"));
        }

        int ss = xa % 60;
        xa /= 60;
        // After the division xa is in minutes, so hh holds hours and mi holds minutes within the
        // hour. For example, 3725 s gives ss 5, hh 1 and mi 2, which shows as "1:02:05".
        int hh = xa / 60;
        int mi = xa % 60;

        // Hour mode lets the hour count grow past 24 rather than rolling into days.
        if (s_LG_rd_Unit == LG_TIME_HM) {
            return (hh.ToString() + ":" + mi.ToString("00") + ":" + ss.ToString("00"));
        }

        // Day mode splits hours into days and hours, so 90061 s gives dd 1, hh 25 and mi 1, shown
        // as "1_1:01:01".
        int dd = hh / 24;
        return (dd.ToString() + "_" + (hh % 24).ToString() + ":" + mi.ToString("00") + ":" + ss.ToString("00"));
    }
    //-----------------
    //------------------------------------------------ Gr_Tm_Template
    private bool Gr_Tm_GridView(double min, double max, ref double div)
    {
        // Writes the span in scientific form with two decimals, so its first character and the
        // character after the point are its two leading significant digits.
        string val = (max - min).ToString("E2");
        // These two digits make a number from 10 to 99; a span of 3600 gives "3.60E+003" and val_s
        // 36.
        int val_s = (int.Parse(val.Substring(0, 1)) * 10) + int.Parse(val.Substring(2, 1));
        int val_u;

        int grid_div = 10;
        // A mantissa of 25 is refused outright and div is left unchanged.
        if (val_s == 25) {
            return (false);
        } else if (11 < val_s) {
            // The grid unit is 2 for 12 to 22, 5 for 23 to 55 and 10 above 55; the division count
            // is used only when the unit divides val_s evenly, otherwise it stays 10.
            val_u = (22 < val_s)
                ? ((55 < val_s) ? 10 : 5)
                : 2;

            // For example 40 gives unit 5 and 8 divisions, while 36 is not a multiple of 5 and
            // keeps 10 divisions.
            if (0 == (val_s % val_u)) {
                grid_div = val_s / val_u;
            }
        } else if (val_s == 11) {
            grid_div = 11;
        }

        div = Convert.ToDouble(grid_div);

        // Returns false, with div already set, when the chosen count does not divide the mantissa
        // evenly; 36 with 10 divisions ends here.
        if (0 < (val_s % grid_div)) {
            return (false);
        }

        // Six divisions, as from 60, are doubled to 12 in div but still reported as false.
        if (grid_div == 6) {
            div = grid_div * 2;
            return false;
        }

        return (true);
    }

    private int Gr_Tm_CalcHourDiva(int sa, ref int tdiv)
    {
        // Tries step sizes in seconds from smallest to largest and keeps the first that covers the
        // span in at most ten steps; the number returned is the one paired with that step. A span
        // of 5000 s fails 60, 120 and 300 and stops at 600, returning 3.
        if (Gr_Tm_CoffDiva(sa, 60, ref tdiv)) {
            return (5);
        }
        if (Gr_Tm_CoffDiva(sa, 120, ref tdiv)) {
            return (3);
        }
        if (Gr_Tm_CoffDiva(sa, 300, ref tdiv)) {
            return (4);
        }
        if (Gr_Tm_CoffDiva(sa, 600, ref tdiv)) {
            return (3);
        }
        if (Gr_Tm_CoffDiva(sa, 900, ref tdiv)) {
            return (2);
        }
        if (Gr_Tm_CoffDiva(sa, 1800, ref tdiv)) {
            return (2);
        }
        if (Gr_Tm_CoffDiva(sa, 3600, ref tdiv)) {
            return (3);
        }
        if (Gr_Tm_CoffDiva(sa, 7200, ref tdiv)) {
            return (3);
        }
        if (Gr_Tm_CoffDiva(sa, 18000, ref tdiv)) {
            return (4);
        }
        if (Gr_Tm_CoffDiva(sa, 36000, ref tdiv)) {
            return (4);
        }
        if (Gr_Tm_CoffDiva(sa, 72000, ref tdiv)) {
            return (3);
        }
        if (Gr_Tm_CoffDiva(sa, 180000, ref tdiv)) {
            return (4);
        }
        if (Gr_Tm_CoffDiva(sa, 360000, ref tdiv)) {
            return (4);
        }
        if (Gr_Tm_CoffDiva(sa, 720000, ref tdiv)) {
            return (3);
        }
        if (Gr_Tm_CoffDiva(sa, 1800000, ref tdiv)) {
            return (4);
        }
        if (Gr_Tm_CoffDiva(sa, 3600000, ref tdiv)) {
            return (4);
        }
        if (Gr_Tm_CoffDiva(sa, 7200000, ref tdiv)) {
            return (3);
        }
        if (Gr_Tm_CoffDiva(sa, 18000000, ref tdiv)) {
            return (4);
        }

        // Spans beyond ten of the largest step fall through to this fixed step.
        tdiv = 36000000;
        return (4);
    }

    private int Gr_Tm_CalcDayDiva(int sa, ref int tdiv)
    {
        // Same search as the hour ladder, but after 7200 s the steps follow 4, 6, 12 and 24 hours
        // and then multiples of days.
        if (Gr_Tm_CoffDiva(sa, 60, ref tdiv)) {
            return (5);
        }
        if (Gr_Tm_CoffDiva(sa, 120, ref tdiv)) {
            return (3);
        }
        if (Gr_Tm_CoffDiva(sa, 300, ref tdiv)) {
            return (4);
        }
        if (Gr_Tm_CoffDiva(sa, 600, ref tdiv)) {
            return (3);
        }
        if (Gr_Tm_CoffDiva(sa, 900, ref tdiv)) {
            return (2);
        }
        if (Gr_Tm_CoffDiva(sa, 1800, ref tdiv)) {
            return (2);
        }
        if (Gr_Tm_CoffDiva(sa, 3600, ref tdiv)) {
            return (3);
        }
        if (Gr_Tm_CoffDiva(sa, 7200, ref tdiv)) {
            return (3);
        }
        if (Gr_Tm_CoffDiva(sa, 14400, ref tdiv)) {
            return (3);
        }
        if (Gr_Tm_CoffDiva(sa, 21600, ref tdiv)) {
            return (5);
        }
        if (Gr_Tm_CoffDiva(sa, 43200, ref tdiv)) {
            return (3);
        }
        if (Gr_Tm_CoffDiva(sa, 86400, ref tdiv)) {
            return (3);
        }
        if (Gr_Tm_CoffDiva(sa, 172800, ref tdiv)) {
            return (3);
        }
        if (Gr_Tm_CoffDiva(sa, 432000, ref tdiv)) {
            return (4);
        }
        if (Gr_Tm_CoffDiva(sa, 864000, ref tdiv)) {
            return (4);
        }
        if (Gr_Tm_CoffDiva(sa, 1728000, ref tdiv)) {
            return (3);
        }
        if (Gr_Tm_CoffDiva(sa, 4320000, ref tdiv)) {
            return (4);
        }
        if (Gr_Tm_CoffDiva(sa, 8640000, ref tdiv)) {
            return (4);
        }
        if (Gr_Tm_CoffDiva(sa, 17280000, ref tdiv)) {
            return (3);
        }

        // Spans too long for every listed step get this fixed step.
        tdiv = 43200000;
        return (4);
    }

    private bool Gr_Tm_CoffDiva(int sa, int coff, ref int tdiv)
    {
        // A step is accepted when the span is no more than ten of it; on refusal tdiv is left
        // untouched.
        if (sa > (coff * 10)) {
            return (false);
        }
        tdiv = coff;
        return (true);
    }
    //------------
    //================================================ Template View Pos
    //================================================ Item View
    //------------------------------------------------ Gr_ItemDat_View
    // add(2019/10/30)
    // Stairs
    private void Gr_SelUnit_Stairs_View(int vw, bool xlbl, int pen)
    {
        // The min/max pass runs for every view before its range is rounded to scale.
        Gr_Range_MinMax(vw);

        // View 2 in unit code 2 gets the three-decimal scaling; views 1 and 2 otherwise use the
        // float scaling.
        if (vw == 2 && s_PsDat.g_UnitCode == 2) {
            Gr_Range_ScaleFlt3(ref s_Gr_Ymin[vw], ref s_Gr_Ymax[vw]);
        }
        else if (1 <= vw) {
            Gr_Range_ScaleFlt(ref s_Gr_Ymin[vw], ref s_Gr_Ymax[vw]);
        }
        else {
            // View 0 is drawn only for sequence data; otherwise the method returns before drawing
            // even the frame.
            if (!s_PsDat.g_CsvInfo_SeqData) {
                return;
            }
            Gr_Range_ScaleInt2(ref s_Gr_Ymin[vw], ref s_Gr_Ymax[vw]);
        }

        // The frame and axes are drawn even when no samples are in view, and only then does the
        // point-count check stop the line drawing.
        Gr_Tm_Template(vw, xlbl, 0, s_Gr_VwCnt,
            s_Gr_Ymin[vw], s_Gr_Ymax[vw]);

        if (s_Gr_VwCnt < 1) {
            return;
        }

        // Each view draws its own log array with colour code 30 plus the view number, which
        // Graph_PenColor maps to s_Gr_Vw_Brush[vw].
        switch (vw) {
        case 0:
            Gr_Stairs_LineDraw(ref s_Gr_Vport[vw],
                ref s_PsDat.g_MsLog_Cycl, pen, 30);
            break;

        case 1:
            Gr_Stairs_LineDraw(ref s_Gr_Vport[vw],
                ref s_PsDat.g_MsLog_Volt, pen, 31);
            break;

        case 2:
            Gr_Stairs_LineDraw(ref s_Gr_Vport[vw],
                ref s_PsDat.g_MsLog_Curr, pen, 32);
            break;
        }
    }
    //------------
    private void Gr_Stairs_LineDraw(ref GrView_Cls vwc, ref double[] dat, int pen, int cor)
    {
        // s_Gr_VwCnt is the number of samples to draw; below one nothing is drawn.
        int loopMax = s_Gr_VwCnt;
        if (loopMax < 1) {
            return;
        }

        // s_Gr_VwMem is the ring-buffer slot of the first visible sample.
        int datPos = s_Gr_VwMem;

        Graph_PenSet(pen, cor);

        double xpos = 0;
        double tcoff = s_Gr_DatCoff;
        int xprv = 0;
        int xnxt = 0;
        int ylin = 0;
        int ymin = 0;
        int ymax = 0;

        // The first sample sets the starting X pixel and Y line; X then advances by s_Gr_DatCoff
        // per sample.
        vwc.Set_StartDot(xpos, dat[datPos], ref xprv, ref ylin);
        xpos += tcoff;


        // Starts at one because the first sample was consumed above; the index wraps to slot 0
        // past RING_MLOG_SIZE.
        for (int lop = 1; lop < loopMax; ++lop) {
            if (RING_MLOG_SIZE <= (++datPos)) {
                datPos = 0;
            }

            // Lines are drawn only when the viewport reports a segment for this point; when
            // GetLineLR_Stairs returns true a vertical riser is drawn at xnxt before the
            // horizontal tread from xprv to xnxt at ylin.
            if (vwc.ChkLineLR_Stairs(xpos, dat[datPos])) {
                if (vwc.GetLineLR_Stairs(ref xprv, ref xnxt, ref ylin, ref ymin, ref ymax)) {
                    s_Gr_BVcont.DrawLine(s_Gr_SelPen, xnxt, ymin, xnxt, ymax);
                }
                s_Gr_BVcont.DrawLine(s_Gr_SelPen, xprv, ylin, xnxt, ylin);
            }

            xpos += tcoff;
        }
        // After the loop the last tread is closed at the final X position and drawn.
        vwc.EndLineLR_Stairs(xpos, ref xprv, ref xnxt, ref ylin);
        s_Gr_BVcont.DrawLine(s_Gr_SelPen, xprv, ylin, xnxt, ylin);
    }
    //-----------
    //================================================ 
    //--------------------------------- Client Mouse Event
    private void LG_Graph_pbx_MouseDown(object sender, MouseEventArgs e)
    {
        // Only the left button starts a drag; other buttons are ignored.
        if (e.Button != MouseButtons.Left) {
            return;
        }
        LG_Mouse_Set(e);
    }

    private void LG_Graph_pbx_MouseMove(object sender, MouseEventArgs e)
    {
        // s_Gr_Mouse, set by LG_Mouse_Set, gates both move and release handling.
        if (s_Gr_Mouse) {
            LG_Mouse_Move(e);
        }
    }

    private void LG_Graph_pbx_MouseUp(object sender, MouseEventArgs e)
    {
        if (s_Gr_Mouse) {
            LG_Mouse_Reset(e);
        }
    }
    //----------------------------
    private void LG_Mouse_Set(MouseEventArgs e)
    {
        // With nothing in view or the invalid option chosen, the drag flag is cleared and nothing
        // starts.
        if (s_Gr_VwCnt < 1
            || LG_Mouse_Inva_rd.Checked
            ) {
            s_Gr_Mouse = false;
            return;
        }

        s_Gr_MouXs = e.X;
        s_Gr_MouYs = e.Y;

        // s_Gr_MouEnb is a bit mask: 1 enables the data (Y) axis and 2 the time (X) axis, so both
        // checked gives 3.
        s_Gr_MouEnb = (LG_Mouse_Data_chk.Checked) ? 1 : 0;
        if (LG_Mouse_Time_chk.Checked) {
            s_Gr_MouEnb += 2;
        }
        // Returns without starting a drag when neither axis is enabled or the press is outside
        // views 1 and 2.
        if (s_Gr_MouEnb == 0 || !(LG_Mouse_ChkArea())) {
            return;
        }

        // Drops any snapshot left from an earlier selection before a new drag begins.
        if (s_Gr_BkBmp != null) {
            s_Gr_BkBmp.Dispose();
            s_Gr_BkBmp = null;
        }

        s_Gr_Mouse = true;
        s_Gr_MouCurBk = Cursor.Current;

        // Pan mode records the data values of the view's current corners as the base that later
        // moves shift.
        if (LG_Mouse_Move_rd.Checked) {
            s_Gr_MouCnt = 0;
            // Vew Pos Value
            s_Gr_MouMovXs = s_Gr_Vport[s_Gr_MouRngVw].Get_Pos2Xdat(s_Gr_MouRngXs);
            s_Gr_MouMovYs = s_Gr_Vport[s_Gr_MouRngVw].Get_Pos2Ydat(s_Gr_MouRngYe);

            s_Gr_MouMovXe = s_Gr_Vport[s_Gr_MouRngVw].Get_Pos2Xdat(s_Gr_MouRngXe);
            s_Gr_MouMovYe = s_Gr_Vport[s_Gr_MouRngVw].Get_Pos2Ydat(s_Gr_MouRngYs);
            // The right edge is pulled back by one sample step.
            s_Gr_MouMovXe -= s_Gr_DatCoff;

            // Both X values get the s_Gr_VwSec offset so they are in the same time base as the
            // data.
            s_Gr_MouMovXs += s_Gr_VwSec;
            s_Gr_MouMovXe += s_Gr_VwSec;
            switch (s_Gr_MouEnb) {
            case 1:
                Cursor.Current = Cursors.NoMoveVert;
                break;
            case 2:
                Cursor.Current = Cursors.NoMoveHoriz;
                break;
            default:
                Cursor.Current = Cursors.NoMove2D;
                break;
            }
        } else {
            // Selection mode keeps a full-size copy of the graph bitmap in s_Gr_BkBmp for the
            // length of the drag.
            s_Gr_BkBmp = s_Gr_BoxBmp.GetThumbnailImage(s_Gr_BoxBmp.Width, s_Gr_BoxBmp.Height,
                new Image.GetThumbnailImageAbort(
                    () => { return (false); }
                    ), System.IntPtr.Zero);
            Cursor.Current = Cursors.Cross;
        }
    }

    private bool LG_Mouse_ChkArea()
    {
        // View 0 is never a drag target; only views 1 and 2 whose wave check is on are tested, in
        // that order.
        s_Gr_MouVw = 0;
        // s_Gr_MouVw stays 0 when no view matches.
        for (int i = 1; i < 3; ++i) {
            if (s_LG_WaveChk[i] && LG_Mouse_RangeChk(i)) {
                s_Gr_MouVw = i;
                return (true);
            }
        }
        return (false);
    }

    private bool LG_Mouse_RangeChk(int vw)
    {
        double cx = s_Gr_MouXs;
        double cy = s_Gr_MouYs;

        // The area bounds are written into the shared s_Gr_MouRng fields for each view tested,
        // even one that misses.
        s_Gr_Vport[vw].Get_AreaPos(out s_Gr_MouRngXs, out s_Gr_MouRngYs, out s_Gr_MouRngXe, out s_Gr_MouRngYe);

        if ((cx < s_Gr_MouRngXs) || (s_Gr_MouRngXe < cx)
            || (cy < s_Gr_MouRngYs) || (s_Gr_MouRngYe < cy)) {
            return (false);
        }
        // The view index is recorded only on a hit, for the later pixel-to-data conversions.
        s_Gr_MouRngVw = vw;
        return (true);
    }

    //-----
    private void LG_Mouse_Move(MouseEventArgs e)
    {
        // Coordinates run from the press point to the current pointer position.
        double xs = s_Gr_MouXs;
        double ys = s_Gr_MouYs;
        double xe = e.X;
        double ye = e.Y;

        // In pan mode each move recomputes the shift from the press point, so the moves do not add
        // up.
        if (LG_Mouse_Move_rd.Checked) {
            if (s_Gr_MouCnt == 0) {
                s_Gr_MouCnt = 1;
            }
            LG_Mouse_DataSet(true, xs, ys, xe, ye);
            return;
        }

        // The graph is redrawn before the box so that earlier boxes disappear.
        Gr_Init_DrowBox(false);

        //  Range ReCalc
        LG_Mouse_RangSel(ref xs, ref ys, ref xe, ref ye);
        // The box is filled with colour code 50, the half-transparent selection brush, and is one
        // pixel wider and taller than the corner difference so both edges are covered.
        Graph_Paint(xs, ys, (xe - xs + 1), (ye - ys + 1), 0, 50);
        LG_Graph_pbx.Refresh();
    }

    private void LG_Mouse_Reset(MouseEventArgs e)
    {
        double xs = s_Gr_MouXs;
        double ys = s_Gr_MouYs;
        double xe = e.X;
        double ye = e.Y;

        // Only selection mode applies a range on release; pan mode has already applied its changes
        // while moving.
        if (!LG_Mouse_Move_rd.Checked) {
            if (s_Gr_BkBmp != null) {
                s_Gr_BkBmp.Dispose();
                s_Gr_BkBmp = null;
            }
            LG_Mouse_RangSel(ref xs, ref ys, ref xe, ref ye);
            // Y arguments are passed swapped so the bottom pixel edge becomes the lower data
            // value.
            LG_Mouse_DataSet(false, xs, ye, xe, ys);
        }

        // Release always restores the cursor, clears the drag state and flags the view for update.
        Cursor.Current = s_Gr_MouCurBk;
        s_Gr_MouCnt = 0;
        s_Gr_Mouse = false;
        s_Gr_Update = true;             // Reset View Position set;
    }

    //  Range
    private void LG_Mouse_RangSel(ref double xs, ref double ys, ref double xe, ref double ye)
    {
        double dat;

        // Orders the corners so xs <= xe and ys <= ye whatever the drag direction.
        if (xe < xs) {
            dat = xs;
            xs = xe;
            xe = dat;
        }
        if (ye < ys) {
            dat = ys;
            ys = ye;
            ye = dat;
        }
        // Clamps the box to the view area captured when the drag started.
        if (xs < s_Gr_MouRngXs) {
            xs = s_Gr_MouRngXs;
        }
        if (ys < s_Gr_MouRngYs) {
            ys = s_Gr_MouRngYs;
        }

        if (s_Gr_MouRngXe < xe) {
            xe = s_Gr_MouRngXe;
        }

        if (s_Gr_MouRngYe < ye) {
            ye = s_Gr_MouRngYe;
        }

        // An axis not enabled in the mask spans the whole area; with mask 2 (time only) the box
        // covers the full height.
        if (0 == (s_Gr_MouEnb & 1)) {
            ys = s_Gr_MouRngYs;
            ye = s_Gr_MouRngYe;
        }
        if (0 == (s_Gr_MouEnb & 2)) {
            xs = s_Gr_MouRngXs;
            xe = s_Gr_MouRngXe;
        }
    }

    // Data Move
    private void LG_Mouse_DataSet(bool move, double xs, double ys, double xe, double ye)
    {
        // Converts all four pixel values to data units through the view found at press time.
        xs = s_Gr_Vport[s_Gr_MouRngVw].Get_Pos2Xdat(xs);
        xe = s_Gr_Vport[s_Gr_MouRngVw].Get_Pos2Xdat(xe);
        ys = s_Gr_Vport[s_Gr_MouRngVw].Get_Pos2Ydat(ys);
        ye = s_Gr_Vport[s_Gr_MouRngVw].Get_Pos2Ydat(ye);

        // Pan shifts the saved base range by the drag distance; dragging right moves the window
        // toward earlier data.
        if (move) {
            double mvXs = (xe - xs);
            double mvYs = (ye - ys);
            // s_LG_MouseMove acts as a multiplier only when above 1; values of 1 or less leave the
            // shift unscaled.
            if (1 < s_LG_MouseMove) {
                mvXs *= s_LG_MouseMove;
                mvYs *= s_LG_MouseMove;
            }
            xs = s_Gr_MouMovXs - mvXs;
            xe = s_Gr_MouMovXe - mvXs;
            ys = s_Gr_MouMovYs - mvYs;
            ye = s_Gr_MouMovYe - mvYs;
            // The start is kept between s_Gr_DatSec and the last sample time; with 1000 samples at
            // step 2, any start at or beyond 2000 becomes 1998.
            if (xs < s_Gr_DatSec) {
                xs = s_Gr_DatSec;
            }
            if ((s_Gr_DatCnt * s_Gr_DatCoff) <= xs) {
                xs = (s_Gr_DatCnt - 1) * s_Gr_DatCoff;
            }
        } else {
            // Selection X values get the s_Gr_VwSec offset instead of a pan shift.
            xs += s_Gr_VwSec;
            xe += s_Gr_VwSec;
        }

        // add(2020/09/21)
        // Changed(2021/01/13)
        if (0 < (s_Gr_MouEnb & 1) && (1 <= s_Gr_MouVw && s_Gr_MouVw <= 2)) {
            // Limits are written with two decimals, or three for view 2 in unit code 2.
            string ff = (1 <= s_Gr_MouVw) ? "F2" : "F0";
            if (s_Gr_MouVw == 2 && s_PsDat.g_UnitCode == 2) {
                ff = "F3";
            }

            // A negative lower limit is moved to 0 with the width kept, so -0.5 to 2.0 becomes 0
            // to 2.5.
            if (ys < 0) {
                ye -= ys;
                ys = 0;
            }

            string mys = Get_FloatStr2Short(ys.ToString(ff));
            string mye = Get_FloatStr2Short(ye.ToString(ff));
            // A selection whose formatted ends are equal leaves the limits alone; pan always
            // writes them.
            if (move || mys != mye) {
                s_LG_InpLim_txt[s_Gr_MouVw, LG_INP_SEL_LO].Text = mys;
                s_LG_InpLim_txt[s_Gr_MouVw, LG_INP_SEL_HI].Text = mye;
                // Add(2021/01/14)
                if (s_LG_WaveRng[s_Gr_MouVw] != LG_WAVE_SEL) {
                    // Switches the view to the selected-range option before the text boxes are
                    // copied into its stored limits.
                    s_LG_WaveRng[s_Gr_MouVw] = LG_WAVE_SEL;
                    s_LG_Wave_rb[s_Gr_MouVw, LG_WAVE_SEL].Checked = true;
                }
                LG_SetLim_Txt2mem(s_Gr_MouVw, LG_WAVE_SEL);
            }
        }
        // <<<

        // Timer
        if (0 < (s_Gr_MouEnb & 2)) {
            // Time positions are handled only when the time bit of the mask is set.
            int hxs, hxe, spos;

            // The start time is rounded to whole seconds.
            hxs = (int)(xs + 0.5);
            if (move) {     // Move
                // Pan needs the selected horizontal scale; if the new-data scale was active, its
                // text and width s_LG_Hscl_dat[1] are copied into the selected slot first.
                if (s_LG_rd_Hscl != LG_TIME_SEL) {
                    if (s_LG_rd_Hscl == LG_TIME_NEW) {
                        LG_Hscl_Sel_txt.Text = LG_Hscl_New_txt.Text;
                        s_LG_Hscl_dat[2] = s_LG_Hscl_dat[1];
                    }
                    LG_Set_Hscl_SEL();
                }
                // From here hxs is a sample index, found by integer division by the step.
                hxs /= s_Gr_DatCoff;
                // spos is the last start index that still leaves a full window; with 1000 samples,
                // a 600 s width and step 2 it is 699.
                spos = s_Gr_DatCnt - (s_LG_Hscl_dat[2] / s_Gr_DatCoff) - 1;
                // A target at or before spos, not later than the current start, or any target
                // while the start is 0 is taken as is; otherwise a start at or before spos is
                // raised to spos, and a later start is kept.
                if (hxs <= spos || hxs <= s_Gr_StPos || s_Gr_StPos == 0) {
                    s_Gr_StPos = hxs;
                } else if (s_Gr_StPos <= spos) {
                    s_Gr_StPos = spos;
                }
                // The end index is always the start plus one window of samples.
                s_Gr_EnPos = s_Gr_StPos + (s_LG_Hscl_dat[2] / s_Gr_DatCoff);
            } else {
                int up;
                // A selection is applied only when it has positive width after rounding.
                hxe = (int)(xe + 0.5);
                if (hxs < hxe) {
                    // In random mode positions are taken as they are and the width is rounded to
                    // the nearest 10, at least 10; 123 becomes 120.
                    if (s_PsDat.g_MsLog_Rand) {
                        s_Gr_StPos = hxs;
                        s_Gr_EnPos = hxe;
                        up = ((s_Gr_EnPos - s_Gr_StPos + 5) / 10);
                        up = (up < 1) ? (10) : (up * 10);
                        LG_Hscl_Sel_txt.Text = up.ToString();
                        s_LG_Hscl_dat[2] = up;
                    } else {
                        // Otherwise the width is rounded to whole minutes, at least one, shown as
                        // h:mm and stored in seconds; 5400 s shows "1:30".
                        up = ((hxe - hxs + 30) / 60);
                        up = (up < 1) ? (1) : up;

                        LG_Hscl_Sel_txt.Text
                            = (up / 60).ToString() + ":"
                                + (up % 60).ToString("D02");
                        up *= 60;
                        s_LG_Hscl_dat[2] = up;
                        // Start and end are turned from seconds into sample indexes by dividing by
                        // the step.
                        s_Gr_StPos = hxs / s_Gr_DatCoff;
                        s_Gr_EnPos = s_Gr_StPos + up / s_Gr_DatCoff;
                    }
                    LG_Set_Hscl_SEL();
                }
            }
            // Any time-axis drag flags the view for update, even when no new window was set.
            s_Gr_Update = true;
        }
        // <<<
    }

    private void Graph_Paint(double xp, double yp, double xw, double yw,
        int line, int cor)
    {
        // Shape code 0 fills a rectangle and 100 fills an ellipse, both with the colour's brush.
        if (line == 0) { // line0:fil
            s_Gr_BVcont.FillRectangle(Graph_PenColor(cor),
                (float)xp, (float)yp, (float)xw, (float)yw);
        } else if (line == 100) { // line100:eval
            s_Gr_BVcont.FillEllipse(Graph_PenColor(cor),
                (float)xp, (float)yp, (float)xw, (float)yw);
        } else {
            // Other codes outline with the pen from the code modulo 100; below 100 a rectangle,
            // above it an ellipse, so 112 draws a dashed ellipse two pixels wide.
            Graph_PenSet(line % 100, cor);
            if (line < 100) {
                s_Gr_BVcont.DrawRectangle(s_Gr_SelPen,
                    (float)xp, (float)yp, (float)xw, (float)yw);
            } else {
                s_Gr_BVcont.DrawEllipse(s_Gr_SelPen,
                    (float)xp, (float)yp, (float)xw, (float)yw);
            }
        }
    }

    private void Graph_DrowLine(double xsp, double ysp,
        double xep, double yep, int line, int cor)
    {
        Graph_PenSet(line, cor);

        s_Gr_BVcont.DrawLine(s_Gr_SelPen,
            (float)xsp, (float)ysp, (float)xep, (float)yep);
    }

    private void Graph_PenSet(int line, int cor)
    {
        // The ones digit is the pen width and the tens digit the dash style, so 23 is a dotted
        // three-pixel pen; any multiple of ten sets width 0.
        s_Gr_SelPen.Width = line % 10;
        s_Gr_SelPen.Brush = Graph_PenColor(cor);
        // Tens digits other than 1 to 4 give a solid line.
        switch (line / 10) {
        default:
            s_Gr_SelPen.DashStyle = DashStyle.Solid;
            break;
        case 1:
            s_Gr_SelPen.DashStyle = DashStyle.Dash;
            break;
        case 2:
            s_Gr_SelPen.DashStyle = DashStyle.Dot;
            break;
        case 3:
            s_Gr_SelPen.DashStyle = DashStyle.DashDot;
            break;
        case 4:
            s_Gr_SelPen.DashStyle = DashStyle.DashDotDot;
            break;
        }
    }

    //================================================ Graph Draw 
    private void Graph_StringDraw(int xp, int yp, int cor, int angle, int size, string msg)
    {
        float X = xp;
        float Y = yp;
        double theta;

        Font font = new Font("MS UI Gothic", size);

        // Angle 1 stacks the characters vertically; 2, 3 and 4 rotate by 90, 180 and 270 degrees;
        // any other value draws plain horizontal text.
        switch (angle) {
        case 1: // vertical
            StringFormat drowF = new StringFormat();
            drowF.FormatFlags = StringFormatFlags.DirectionVertical;
            s_Gr_BVcont.DrawString(msg, font, Graph_PenColor(cor), X, Y, drowF);
            drowF.Dispose();
            font.Dispose();
            font = null;
            return;

        case 2:
            theta = 90;
            break;
        case 3:
            theta = 180;
            break;
        case 4:
            theta = 270;
            break;

        default:
            s_Gr_BVcont.DrawString(msg, font, Graph_PenColor(cor), xp, yp);
            font.Dispose();
            font = null;
            return;
        }

        // For rotation the text is drawn into a bitmap sized to it, measured first on a 1x1
        // scratch bitmap.
        var btmp1 = new Bitmap(1, 1);
        var g1 = Graphics.FromImage(btmp1);
        int width = (int)g1.MeasureString(msg, font).Width;
        int height = (int)font.GetHeight(g1);
        var btmp = new Bitmap(width, height);
        var g = Graphics.FromImage(btmp);
        g.DrawString(msg, font, Graph_PenColor(cor), 0, 0);

        // Converts degrees to radians.
        theta = theta / (180.0 / Math.PI);

        // The second point is the image's top-right corner: the text origin moved by the image
        // width along the rotation angle.
        var pt1 = X + btmp.Width * (float)Math.Cos(theta);
        var pt2 = Y + btmp.Width * (float)Math.Sin(theta);

        // The third point is the bottom-left corner: the origin moved by the image height at right
        // angles to that direction; at 90 degrees the text runs downward from X,Y.
        var pt3 = X - btmp.Height * (float)Math.Sin(theta);
        var pt4 = Y + btmp.Height * (float)Math.Cos(theta);

        var pt = new PointF[]{
            new PointF(X, Y),
            new PointF(pt1, pt2),
            new PointF(pt3, pt4)
        };
        // DrawImage with three points maps the bitmap's top-left, top-right and bottom-left
        // corners onto them, which gives the rotation.
        s_Gr_BVcont.DrawImage(btmp, pt);

        font.Dispose();
        g1.Dispose();
        btmp1.Dispose();
        btmp.Dispose();
        g.Dispose();

        font = null;
        g1 = null;
        btmp1 = null;
        btmp = null;
        g = null;
    }

    //---------------- Common
    private Brush Graph_PenColor(int cor)
    {
        // Codes 0 to 19 are fixed named colours and 50 the selection brush; any other code is
        // taken as 30 plus an index into s_Gr_Vw_Brush.
        switch (cor) {
        default:
            // Codes outside that table, such as 20 to 29, which become negative here, fall back to
            // black.
            cor -= 30;
            if (0 <= cor && cor < s_Gr_Vw_Brush.Length) {
                return (s_Gr_Vw_Brush[cor]);
            }
            return (Brushes.Black);

        case 0:     // Brac
            return (Brushes.Black);
        case 1:
            return (Brushes.Blue);
        case 2:     // Red
            return (Brushes.Red);
        case 3:
            return (Brushes.Magenta);
        case 4:     // Grin
            return (Brushes.Green);
        case 5:
            return (Brushes.Cyan);
        case 6:     // Yellow
            return (Brushes.Yellow);
        case 7:
            return (Brushes.White);
        case 8:
            return (Brushes.Orange);

        case 9:
            return (Brushes.Gray);
        case 10:
            return (Brushes.LightGray);
        case 11:
            return (Brushes.DeepPink);
        case 12:
            return (Brushes.Brown);
        case 13:
            return (Brushes.Purple);

        case 14:
            return (Brushes.DarkGreen);
        case 15:
            return (Brushes.BlueViolet);
        case 16:
            return (Brushes.Navy);
        case 17:
            return (Brushes.DimGray);
        case 18:
            return (Brushes.DeepPink);

        case 19:
            return (Brushes.DarkKhaki);

        case 50:
            // A half-transparent green, used for the mouse selection box; made once, not per move.
            return (s_Gr_SelBrush); // sfReadScan.Semi_Green;
        }
    }
    //-----------------
    }
}
// <<<
