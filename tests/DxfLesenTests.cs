/*
 * Checks the main window's DXF reader. Each test writes a small DXF file through Zeichnung and
 * reads it with Form1.dxf_datei_lesen. It then checks the static entity lists (dxfMaster1,
 * dxfLine1, dxfArc1, dxfCircle1, dxfPunkt1), the window's zeile counters, its tree and its log
 * box. Those lists and the variablen settings are static, so every check looks at what the latest
 * read left behind. The first test changes zTief_layer[1] and sets it to -1.0 at its end.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace nc_dxf.Tests
{
    public class DxfLesenTests
    {
        [Fact]
        public void Liest_Linien_Bogen_Kreis_und_Polylinie_ueber_das_Hauptfenster()
        {
            variablen.zTief_layer[1] = -2.5;
            using (Form1 form = Zeichnung.Lesen(
                Zeichnung.Line("1", 0, 0, 10, 0),
                Zeichnung.Line("Kontur", 10, 0, 10, 10),
                Zeichnung.Arc("0", 0, 0, 10, 0, 90),
                Zeichnung.Circle("2", 30, 30, 5),
                Zeichnung.LWPolyline("0", 0, 0, 0, 10, 0, 0)))
            {
                Assert.True(variablen.dxf_lesen_OK);
                // The two-vertex polyline adds one straight segment, so there are 2 + 1 = 3 lines
                // and 5 master entries: lines at master 0 and 1, the arc at 2, the circle at 3,
                // the segment at 4.
                Assert.Equal(5, Form1.dxfMaster1.Count);
                Assert.Equal(new[] { 3, 1, 1, 0 }, new[] { Form1.dxfLine1.Count, Form1.dxfArc1.Count, Form1.dxfCircle1.Count, Form1.dxfPunkt1.Count });
                Assert.Equal(new[] { 5, 3, 1, 1, 0 }, new[] { form.zeileMaster, form.zeileLinie, form.zeileArc, form.zeileCircle, form.zeilePunkt });

                Form1.dxfLine line = Form1.dxfLine1[0];
                // ztief, zhoch and speedXY are taken from the variablen settings while the line is
                // read.
                Assert.Equal(new[] { 0.0, 0, 10, 0 }, new[] { line.x1, line.y1, line.x2, line.y2 });
                Assert.Equal("1", line.layer);
                Assert.Equal(-2.5, line.ztief);
                Assert.Equal(variablen.zTief_layer_andere, Form1.dxfLine1[1].ztief);
                Assert.Equal(variablen.pos_z_hoch, line.zhoch);
                Assert.Equal(variablen.feed_xy_G01, line.speedXY);

                Form1.dxfArc arc = Form1.dxfArc1[0];
                // The arc's end points come from its centre, radius and angles: centre (0,0) with
                // radius 10 gives (10,0) at 0° and (0,10) at 90°. Six decimals leave room for
                // cos/sin rounding.
                Assert.Equal(10, arc.x1, 6);
                Assert.Equal(0, arc.y1, 6);
                Assert.Equal(0, arc.x2, 6);
                Assert.Equal(10, arc.y2, 6);
                // The two indices link both ways: the ARC master points to index 0 in dxfArc1, and
                // the arc points back to master 2.
                Assert.Equal(new[] { 0, 2 }, new[] { Form1.dxfMaster1[2].referenz, arc.master });
                Assert.Equal("ARC", Form1.dxfMaster1[2].art);
                Assert.Equal(1, Form1.dxfMaster1[3].element_type);
                Assert.Equal(5, Form1.dxfCircle1[0].radius);

                // The read logs each entity name, followed by a space and CRLF, into textBox1.
                string log = form.textBox1.Text;
                Assert.Contains("LINE \r\n", log);
                Assert.Contains("ARC \r\n", log);
                Assert.Contains("CIRCLE \r\n", log);
                Assert.Contains("LWPOLYLINE \r\n", log);
            }
            variablen.zTief_layer[1] = -1.0;
        }

        [Fact]
        public void Abgebrochene_Datei_endet_und_gilt_nicht_als_gelesen()
        {
            // each file is cut before the text given with it: the EOF marker or an entity's last pair
            var faelle = new[] {
                Tuple.Create(Zeichnung.Line("0", 0, 0, 10, 0), "EOF"),
                Tuple.Create(Zeichnung.Line("0", 0, 0, 10, 0), "21\r\n"),
                Tuple.Create(Zeichnung.Arc("0", 0, 0, 10, 0, 90), "51\r\n"),
                Tuple.Create(Zeichnung.Circle("0", 0, 0, 5), "40\r\n"),
                Tuple.Create(Zeichnung.LWPolyline("0", 0, 0, 0, 10, 0, 0), "0\r\nENDSEC") };
            // Each case writes a complete file, then keeps only the text before the last match of
            // its marker. Cutting at "21\r\n" leaves the LINE without its end Y pair. Cutting at
            // "0\r\nENDSEC" takes away the group code 0 that ends the polyline.
            foreach (var fall in faelle)
            {
                string pfad = Zeichnung.Datei("AC1015", fall.Item1);
                string ganz = File.ReadAllText(pfad);
                File.WriteAllText(pfad, ganz.Substring(0, ganz.LastIndexOf(fall.Item2)));
                // A new window for each case starts with an empty tree, so any node would come
                // from this read.
                using (Form1 form = new Form1())
                {
                    form.dxf_datei_lesen(pfad);
                    Assert.False(variablen.dxf_lesen_OK);
                    Assert.Empty(form.treeView1.Nodes);
                }
            }
        }

        [Fact]
        public void Geschlossene_Polylinie_bekommt_ihre_Schlussseite_und_das_Element_danach_wird_gelesen()
        {
            using (Form1 form = Zeichnung.Lesen(
                Zeichnung.LWPolyline("0", true, 10, 10, 0, 50, 10, 0, 50, 30, 0, 10, 30, 1),
                Zeichnung.Circle("1", 30, 20, 5)))
            {
                // Four vertices give three straight sides plus a closing side from the last vertex
                // back to the first. That side carries the last vertex's bulge of 1, so it becomes
                // an arc from (10,30) to (10,10).
                Assert.Equal(new[] { 3, 1, 1 }, new[] { Form1.dxfLine1.Count, Form1.dxfArc1.Count, Form1.dxfCircle1.Count });
                // The circle that follows the polyline still arrives with its own centre and
                // radius.
                Assert.Equal(new[] { 30.0, 20, 5 }, new[] { Form1.dxfCircle1[0].mpx, Form1.dxfCircle1[0].mpy, Form1.dxfCircle1[0].radius });
                Form1.dxfArc schluss = Form1.dxfArc1[0];
                Assert.Equal(new[] { 10.0, 30, 10, 10 }, new[] { schluss.x1, schluss.y1, schluss.x2, schluss.y2 });
                // Two contours: the four polyline segments and the circle.
                Assert.Equal(2, form.treeView1.Nodes[0].Nodes.Count);
                Assert.All(Form1.dxfMaster1.Where(m => m.art != "CIRCLE"), m => Assert.True(m.kontur_geschlossen));
            }
        }

        [Fact]
        public void Polylinie_Bogen_laufen_gegen_den_Uhrzeigersinn_von_Anfang_zu_Ende()
        {
            // Between five vertices lie four segments, with bulges 1, -1, 0.1 and 0.0005.
            using (Zeichnung.Lesen(Zeichnung.LWPolyline("0", 0, 0, 1, 10, 0, -1, 20, 0, 0.1, 30, 0, 0.0005, 40, 0, 0)))
            {
                // Every segment with a non-zero bulge, even 0.0005, becomes an arc.
                Assert.Equal(4, Form1.dxfArc1.Count);
                Form1.dxfArc positiv = Form1.dxfArc1[0];
                Form1.dxfArc negativ = Form1.dxfArc1[1];
                Assert.Equal(new[] { 0.0, 0, 10, 0 }, new[] { positiv.x1, positiv.y1, positiv.x2, positiv.y2 });
                // The negative-bulge arc is stored with its vertices swapped, from (20,0) to
                // (10,0), so it too runs counter-clockwise.
                Assert.Equal(new[] { 20.0, 0, 10, 0 }, new[] { negativ.x1, negativ.y1, negativ.x2, negativ.y2 });
                Assert.Equal(5, positiv.mpx, 1);
                Assert.Equal(0, positiv.mpy, 1);
                Assert.Equal(15, negativ.mpx, 1);
                Assert.Equal(0, negativ.mpy, 1);
                // small bulges: r = 5/sin(2*atan(bulge)), centre above the chord by 5/tan(2*atan(bulge))
                Assert.Equal(new[] { 5.0, 5, 25.25, 5000.001 }, Form1.dxfArc1.Select(a => Math.Round(a.radius, 3)));
                // Bulge 0.1 gives 2·atan(0.1) ≈ 0.1993, so r ≈ 5/0.1980 ≈ 25.25 and mpy ≈ 5/0.2020
                // ≈ 24.75. Bulge ±1 is a half circle, radius 5, centred on the chord. For 0.0005
                // the sine and tangent of about 0.001 rad barely differ, so radius and mpy split
                // only to 5000.001 and 4999.999.
                Assert.Equal(new[] { 0.0, 0, 24.75, 4999.999 }, Form1.dxfArc1.Select(a => Math.Round(a.mpy, 3)));
                Assert.Equal(new[] { 30.0, 0, 40, 0 }, new[] { Form1.dxfArc1[3].x1, Form1.dxfArc1[3].y1, Form1.dxfArc1[3].x2, Form1.dxfArc1[3].y2 });
                foreach (Form1.dxfArc arc in Form1.dxfArc1)
                {
                    // Each stored angle, put back into the circle equation, lands on the stored
                    // end points. This ties startwinkel and endewinkel, in degrees, to x1 to y2.
                    Assert.Equal(arc.x1, arc.mpx + arc.radius * Math.Cos(arc.startwinkel * Math.PI / 180), 1);
                    Assert.Equal(arc.y1, arc.mpy + arc.radius * Math.Sin(arc.startwinkel * Math.PI / 180), 1);
                    Assert.Equal(arc.x2, arc.mpx + arc.radius * Math.Cos(arc.endewinkel * Math.PI / 180), 1);
                    Assert.Equal(arc.y2, arc.mpy + arc.radius * Math.Sin(arc.endewinkel * Math.PI / 180), 1);
                }
                // the positive bulge turns below its chord, the negative one above
                Assert.InRange(positiv.startwinkel, 179, 181);
                // Around (5,0) the start (0,0) sits at 180°, so going counter-clockwise the
                // positive arc passes 270°. The negative one, around (15,0), goes from 0° to 180°
                // through 90°.
                Assert.InRange(negativ.endewinkel, 179, 181);
            }
        }
    }
}
