/*
 * Checks the element dialogs behind the contour tree: each test reads a small drawing through
 * Zeichnung.Lesen into a Form1, takes the first element node of a contour and asks element_dialog
 * for its dialog. Controls are looked up by name and read after Show. The last test edits a line
 * dialog, closes it, writes the NC program and checks that the new feed and depth reach the line's
 * cut but not the arc's.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace nc_dxf.Tests
{
    public class DialogTests
    {
        // contour 0 the line, contour 1 the arc, contour 2 the circle
        static Form1 Lesen()
        {
            return Zeichnung.Lesen(Zeichnung.Line("0", 2, 1, 10, 1), Zeichnung.Arc("1", 30, 0, 5, 0, 90), Zeichnung.Circle("2", 50, 50, 5));
        }

        static TreeNode Element(Form1 form, int kontur)
        {
            // Path root, contour, first element; in these one-element contours that is the only
            // element.
            return form.treeView1.Nodes[0].Nodes[kontur].Nodes[0];
        }

        static decimal Wert(Form dialog, string name)
        {
            return ((NumericUpDown)dialog.Controls[name]).Value;
        }

        [Fact]
        public void Linien_Dialog_zeigt_die_Linie_des_Knotens()
        {
            using (Form1 form = Lesen())
            {
                // The root is level 0 and a contour node is level 1, so both give null; the circle
                // node is level 2 but is neither LINE nor ARC.
                Assert.Null(form.element_dialog(form.treeView1.Nodes[0]));
                Assert.Null(form.element_dialog(form.treeView1.Nodes[0].Nodes[0]));
                Assert.Null(form.element_dialog(Element(form, 2)));
                using (Form dialog = form.element_dialog(Element(form, 0)))
                {
                    Assert.IsType<line_edit>(dialog);
                    dialog.Show();
                    Assert.Equal("LINE", dialog.Controls["lb_art_in_master"].Text);
                    // 200 and 100 match feed_xy_G01 and feed_z_G01, 5 matches the default of
                    // pos_z_hoch, and -1 matches the depth defaults in variablen.
                    Assert.Equal(new[] { 2m, 1, 10, 1, 200, 100, 5, -1 },
                        new[] { "nUD_startX", "nUD_startY", "nUD_endeX", "nUD_endeY", "nUD_feedXY", "nUD_feedZ", "nUD_hochZ", "nUD_tiefeZ" }.Select(n => Wert(dialog, n)));
                }
            }
            // negative coordinates and ones above 999
            using (Form1 form = Zeichnung.Lesen(Zeichnung.Line("0", -5, -3, 1200, 4)))
            using (Form dialog = form.element_dialog(Element(form, 0)))
            {
                dialog.Show();
                Assert.Equal(new[] { -5m, -3, 1200, 4 }, new[] { "nUD_startX", "nUD_startY", "nUD_endeX", "nUD_endeY" }.Select(n => Wert(dialog, n)));
            }
        }

        [Fact]
        public void Bogen_Dialog_zeigt_den_Bogen_des_Knotens()
        {
            using (Form1 form = Lesen())
            using (Form dialog = form.element_dialog(Element(form, 1)))
            {
                Assert.IsType<arc_edit>(dialog);
                dialog.Show();
                Assert.Equal(new[] { "1", "ARC", "1", "1" }, new[] { "lb_nummer_in_master", "lb_art_in_master", "lb_kontur", "lb_layer" }.Select(n => dialog.Controls[n].Text));
                // Rounding to six places absorbs the sine and cosine error in the end points;
                // start x 35 is centre x 30 plus radius 5, and end y 5 is centre y 0 plus 5.
                Assert.Equal(new[] { 30m, 0, 5, 0, 90, 35, 0, 5 },
                    new[] { "nUD_mpx", "nUD_mpy", "nUD_radius", "nUD_start_wi", "nUD_ende_wi", "nUD_start_x", "nUD_start_y", "nUD_ende_y" }.Select(n => decimal.Round(Wert(dialog, n), 6)));
            }
            using (Form1 form = Zeichnung.Lesen(Zeichnung.Arc("0", -1000, -20, 1500, 0, 90)))
            using (Form dialog = form.element_dialog(Element(form, 0)))
            {
                dialog.Show();
                // Start x 500 is -1000 + 1500, and end y 1480 is -20 + 1500.
                Assert.Equal(new[] { -1000m, -20, 1500, 500, -20, -1000, 1480 },
                    new[] { "nUD_mpx", "nUD_mpy", "nUD_radius", "nUD_start_x", "nUD_start_y", "nUD_ende_x", "nUD_ende_y" }.Select(n => decimal.Round(Wert(dialog, n), 6)));
            }
        }

        [Fact]
        public void Vorschub_und_Tiefe_aus_dem_Linien_Dialog_gelten_im_NcProgramm()
        {
            using (Form1 form = Lesen())
            {
                using (Form dialog = form.element_dialog(Element(form, 0)))
                {
                    dialog.Show();
                    ((NumericUpDown)dialog.Controls["nUD_feedXY"]).Value = 150;
                    ((NumericUpDown)dialog.Controls["nUD_tiefeZ"]).Value = -2.5m;
                    dialog.Close();
                }
                ncCode.Initialize(form);
                ncCode.ncCode_schreiben();
                // Only the line takes the edited values: it plunges to -2.5 and cuts at F150,
                // while the plunge feed stays at F100.
                Assert.Contains("G00 X2.000 Y1.000\r\nG01 Z-2.500 F100\r\nG01 X10.000 Y1.000 F150\r\n", form.textBox1.Text);
                // The arc keeps the defaults Z-1 and F200; I -5 is centre x 30 minus start x 35,
                // and J 0 is centre y 0 minus start y 0.
                Assert.Contains("G01 Z-1.000 F100\r\nG03 X30.000 Y5.000 I-5.000 J0.000 F200\r\n", form.textBox1.Text);
            }
        }
    }
}
