using System;
using Xunit;
using static view_brimeFen.Tests.FormHelper;

namespace view_brimeFen.Tests
{
    public class RuleTests
    {
        static object NewViewport()
        {
            Type t = typeof(MainForm).Assembly.GetType("view_brimeFen.GrView_Cls");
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
            Assert.Equal(new object[] { 100.0, 100.0, 899.0, 200.0 }, box);
            Assert.Equal(0.0, (double)Call(vp, "Get_Pos2Xdat", 100.0), 6);
            Assert.Equal(10.0, (double)Call(vp, "Get_Pos2Xdat", 899.0), 6);
            Assert.Equal(0.0, (double)Call(vp, "Get_Pos2Ydat", 200.0), 6);
            Assert.Equal(5.0, (double)Call(vp, "Get_Pos2Ydat", 100.0), 6);
        }

        [Fact]
        public void Viewport_StairSegmentsFollowLevelsAndStayInTheBox()
        {
            object vp = NewViewport();
            object[] dot = { 0.0, 1.0, 0, 0 };
            Call(vp, "Set_StartDot", dot);
            Assert.Equal(new object[] { 100, 180 }, new[] { dot[2], dot[3] });

            Assert.False((bool)Call(vp, "ChkLineLR_Stairs", 1.0, 1.0));
            Assert.True((bool)Call(vp, "ChkLineLR_Stairs", 2.0, 3.0));
            object[] seg = { 0, 0, 0, 0, 0 };
            Assert.True((bool)Call(vp, "GetLineLR_Stairs", seg));
            Assert.Equal(new object[] { 100, 260, 180, 140, 180 }, seg);

            // A value above the range rises only to the top of the box.
            Assert.True((bool)Call(vp, "ChkLineLR_Stairs", 3.0, 9.0));
            Call(vp, "GetLineLR_Stairs", seg);
            Assert.Equal(new object[] { 260, 340, 140, 100, 140 }, seg);

            // The last run ends at the right edge even when x lies past it.
            object[] end = { 11.0, 0, 0, 0 };
            Call(vp, "EndLineLR_Stairs", end);
            Assert.Equal(new object[] { 340, 899, 100 }, new[] { end[1], end[2], end[3] });
        }
    }
}
