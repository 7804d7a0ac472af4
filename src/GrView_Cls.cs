/*
 * Maps values between a data range and a pixel box that share two corners, and splits a sampled
 * trace into stair segments for drawing. Init_XyPos and Init_XyData set the corner pairs and must
 * both be called before any conversion. A trace then runs Set_StartDot, then ChkLineLR_Stairs for
 * each sample, then GetLineLR_Stairs whenever that returns true, and EndLineLR_Stairs for the last
 * level. The four stair fields carry the current level and the pending sample from one call to the
 * next.
 */
using System;

namespace view_brimeFen
{
    // ---------------------------------------------------------------
    //    ビューポート：データ範囲と描画pixel枠の変換、階段波形の線分
    // ---------------------------------------------------------------
    class GrView_Cls
    {
        // (x start, y start) と (x end, y end) を描く pixel 位置
        private double s_PosXs, s_PosYs, s_PosXe, s_PosYe;
        // 同じ2隅のデータ範囲
        private double s_DatXs, s_DatYs, s_DatXe, s_DatYe;

        // 階段波形：現在のレベル(開始列,行)と次のサンプル(列,行)
        private int s_StrXprv, s_StrYlin, s_StrXnxt, s_StrYnxt;

        /// <summary>
        /// Either corner order is accepted on each axis, so passing the bottom pixel as ys makes
        /// data y grow upward.
        /// </summary>
        public void Init_XyPos(double xs, double ys, double xe, double ye)
        {
            s_PosXs = xs;
            s_PosYs = ys;
            s_PosXe = xe;
            s_PosYe = ye;
        }

        public void Init_XyData(double xs, double ys, double xe, double ye)
        {
            s_DatXs = xs;
            s_DatYs = ys;
            s_DatXe = xe;
            s_DatYe = ye;
        }

        // 枠は left < right, top < bottom で返す
        public void Get_AreaPos(out double left, out double top, out double right, out double bottom)
        {
            left = Math.Min(s_PosXs, s_PosXe);
            right = Math.Max(s_PosXs, s_PosXe);
            top = Math.Min(s_PosYs, s_PosYe);
            bottom = Math.Max(s_PosYs, s_PosYe);
        }

        public void Get_XyRange(out double xs, out double ys, out double xe, out double ye)
        {
            xs = s_DatXs;
            ys = s_DatYs;
            xe = s_DatXe;
            ye = s_DatYe;
        }

        // pixel → データ
        public double Get_Pos2Xdat(double px)
        {
            return Conv_Linear(px, s_PosXs, s_PosXe, s_DatXs, s_DatXe);
        }

        public double Get_Pos2Ydat(double py)
        {
            return Conv_Linear(py, s_PosYs, s_PosYe, s_DatYs, s_DatYe);
        }

        // 階段波形の開始点
        public void Set_StartDot(double x, double y, ref int xprv, ref int ylin)
        {
            // The current level and the pending sample both start at this dot, so a level exists
            // before any sample is checked.
            xprv = s_StrXprv = s_StrXnxt = Get_Dat2Xpix(x);
            ylin = s_StrYlin = s_StrYnxt = Get_Dat2Ypix(y);
        }

        // 次のサンプル：行が現在のレベルと違えば線分を描く
        public bool ChkLineLR_Stairs(double x, double y)
        {
            // Only the row is compared. A sample on the same row moves s_StrXnxt but leaves
            // s_StrXprv, so the flat run keeps growing. With x 0–10 on pixels 100–899 and y 0–5 on
            // 200–100, start (0,1) is (100,180), and (1,1) stays on row 180 and returns false.
            s_StrXnxt = Get_Dat2Xpix(x);
            s_StrYnxt = Get_Dat2Ypix(y);
            return (s_StrYnxt != s_StrYlin);
        }

        // 現在のレベルの水平線(xprv～xnxt, ylin)と xnxt の縦線(ymin～ymax)、次のレベルへ移る
        public bool GetLineLR_Stairs(ref int xprv, ref int xnxt, ref int ylin, ref int ymin, ref int ymax)
        {
            xprv = s_StrXprv;
            xnxt = s_StrXnxt;
            ylin = s_StrYlin;
            ymin = Math.Min(s_StrYlin, s_StrYnxt);
            ymax = Math.Max(s_StrYlin, s_StrYnxt);
            // Advancing here makes the returned vertical the step into the new level: (2,3) after
            // (0,1) gives a run 100–260 on row 180 and a vertical 140–180.
            s_StrXprv = s_StrXnxt;
            s_StrYlin = s_StrYnxt;
            return (ymin != ymax);
        }

        // 最後のレベルの水平線：x の列まで
        public void EndLineLR_Stairs(double x, ref int xprv, ref int xnxt, ref int ylin)
        {
            xprv = s_StrXprv;
            xnxt = Get_Dat2Xpix(x);
            ylin = s_StrYlin;
        }

        // データ → pixel、枠内に収める
        private int Get_Dat2Xpix(double x)
        {
            return Get_Dat2Pix(x, s_DatXs, s_DatXe, s_PosXs, s_PosXe);
        }

        private int Get_Dat2Ypix(double y)
        {
            return Get_Dat2Pix(y, s_DatYs, s_DatYe, s_PosYs, s_PosYe);
        }

        private int Get_Dat2Pix(double v, double ds, double de, double ps, double pe)
        {
            double p = Conv_Linear(v, ds, de, ps, pe);
            // The value is clamped before rounding, so data past the range lands on the box edge:
            // y=9 in 0–5 maps to 20 and is drawn at 100. Math.Round sends halves to the even
            // integer.
            return (int)Math.Round(Math.Min(Math.Max(p, Math.Min(ps, pe)), Math.Max(ps, pe)));
        }

        // v を (s1,e1) から (s2,e2) へ線形変換、幅0は開始値
        private double Conv_Linear(double v, double s1, double e1, double s2, double e2)
        {
            // Avoids dividing by zero when the source range has no width.
            if (e1 == s1)
            {
                return s2;
            }
            return s2 + (v - s1) * (e2 - s2) / (e1 - s1);
        }
    }
}
