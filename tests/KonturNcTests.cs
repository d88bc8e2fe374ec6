/*
 * Checks how read entities are joined into contours and turned into G-code. Tests using Lesen get
 * the square's four lines at master indices 0 to 3, followed by the extra entities in argument
 * order. The contour test checks the tree, the element order, the swap flags and the chain links
 * made while reading. The NC tests call ncCode.Initialize before ncCode_schreiben and compare the
 * lines written into textBox1.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace nc_dxf.Tests
{
    public class KonturNcTests
    {
        // a closed square on layer "0"; its third line is drawn against the cutting direction
        static readonly string[] Quadrat =
        {
            Zeichnung.Line("0", 0, 0, 10, 0),
            Zeichnung.Line("0", 10, 0, 10, 10),
            Zeichnung.Line("0", 0, 10, 10, 10),
            Zeichnung.Line("0", 0, 10, 0, 0),
        };

        /// <summary>
        /// Putting the square first fixes its masters at 0 to 3, so the extra entities start at
        /// index 4.
        /// </summary>
        static Form1 Lesen(params string[] weitere)
        {
            return Zeichnung.Lesen(Quadrat.Concat(weitere).ToArray());
        }

        [Fact]
        public void Konturen_ordnen_Elemente_in_Schnittfolge_und_drehen_verkehrte_um()
        {
            // a line that ends at the end of an arc: the arc is cut backwards
            using (Form1 form = Lesen(Zeichnung.Line("1", 30, 10, 30, 5), Zeichnung.Arc("1", 30, 0, 5, 0, 90), Zeichnung.Circle("2", 50, 50, 5)))
            {
                // Each child of the first tree node is one contour. Its Tag matches its element
                // count (2, 1, 4), and each element node's Tag is the element's place in the
                // contour.
                TreeNodeCollection konturen = form.treeView1.Nodes[0].Nodes;
                Assert.Equal(3, variablen.tn_kontur_summe);
                Assert.Equal(3, konturen.Count);
                // open chains and circles come first, the closed square last
                Assert.Equal(new object[] { 2, 1, 4 }, konturen.Cast<TreeNode>().Select(k => k.Tag).ToArray());
                Assert.Equal(new object[] { 0, 1, 2, 3 }, konturen[2].Nodes.Cast<TreeNode>().Select(n => n.Tag).ToArray());

                // each element of the square starts where the one before ended, and it closes
                double x = 0, y = 0;
                for (int i = 0; i < 4; i++)
                {
                    Form1.dxfMaster master = Form1.dxfMaster1[i];
                    Form1.dxfLine line = Form1.dxfLine1[master.referenz];
                    // Only the third line, stored from (0,10) to (10,10), is swapped, because the
                    // chain reaches it at (10,10).
                    Assert.Equal(i == 2, master.swap);
                    Assert.Equal(new object[] { 2, i, 4, true }, new object[] { master.kontur_nr, master.nr_in_kontur, master.element_type, master.kontur_geschlossen });
                    // For a swapped element, the cut starts at its stored end, x2/y2.
                    Assert.Equal(new[] { x, y }, master.swap ? new[] { line.x2, line.y2 } : new[] { line.x1, line.y1 });
                    x = master.swap ? line.x1 : line.x2;
                    y = master.swap ? line.y1 : line.y2;
                }
                Assert.Equal(new[] { 0.0, 0 }, new[] { x, y });

                Form1.dxfMaster linie = Form1.dxfMaster1[4];
                Form1.dxfMaster bogen = Form1.dxfMaster1[5];
                // The line ends at (30,5), where the arc ends at 90°. So the line keeps its
                // direction and records ARC index 0 as its partner at that end, while the arc is
                // swapped to run from (30,5) to (35,0). This open chain is contour 0 and not
                // closed.
                Assert.Equal(new object[] { false, 2, 0, "ARC", 0 }, new object[] { linie.swap, linie.element_type, linie.kontur_nr, linie.art_partner_ende, linie.nr_partner_ende });
                Assert.Equal(new object[] { true, 3, 0, 1, false }, new object[] { bogen.swap, bogen.element_type, bogen.kontur_nr, bogen.nr_in_kontur, bogen.kontur_geschlossen });
                Assert.Equal(new object[] { 1, 1 }, new object[] { Form1.dxfMaster1[6].element_type, Form1.dxfMaster1[6].kontur_nr });
            }
        }

        [Fact]
        public void NcProgramm_fraest_das_Quadrat_ohne_Abheben_und_nur_freigegebene_Layer()
        {
            using (Form1 form = Lesen(Zeichnung.Arc("1", 30, 0, 5, 0, 90), Zeichnung.Circle("2", 50, 50, 5)))
            {
                ncCode.Initialize(form);
                ncCode.ncCode_schreiben();
                // Lines starting with ";" are dropped so only commands are compared. The trailing
                // CRLF gives the final empty entry.
                string[] zeilen = form.textBox1.Lines.Where(z => !z.StartsWith(";")).ToArray();
                // The lift height is formatted like the coordinates: three decimals, invariant
                // culture.
                string heben = "G00 Z" + variablen.pos_z_hoch.ToString("F3", System.Globalization.CultureInfo.InvariantCulture);

                // The arc starts at its 0° point (35,0), so I = 30 − 35 = −5. The circle starts at
                // (45,50) and is one G02 back to that point with I 5. Inside the closed square,
                // each side repeats the G00 and the plunge without a Z lift.
                string[] erwartet =
                {
                    "G21", "G90", "G17", "M3", "G04 P1",
                    heben, "G00 X35.000 Y0.000", "G01 Z-1.000 F100", "G03 X30.000 Y5.000 I-5.000 J0.000 F200",
                    heben, "G00 X45.000 Y50.000", "G01 Z-1.000 F100", "G02 X45.000 Y50.000 I5.000 J0.000 F200",
                    heben, "G00 X0.000 Y0.000", "G01 Z-1.000 F100", "G01 X10.000 Y0.000 F200",
                    "G00 X10.000 Y0.000", "G01 Z-1.000 F100", "G01 X10.000 Y10.000 F200",
                    "G00 X10.000 Y10.000", "G01 Z-1.000 F100", "G01 X0.000 Y10.000 F200",
                    "G00 X0.000 Y10.000", "G01 Z-1.000 F100", "G01 X0.000 Y0.000 F200",
                    heben, "M05", "M30", "",
                };
                Assert.Equal(erwartet, zeilen);
                Assert.All(Form1.dxfMaster1, m => Assert.True(m.ist_in_cnc));

                // Layer 1 is switched off for one write and switched on again right away, because
                // layer_cnc is static. The arc on layer 1 then drops out and loses ist_in_cnc,
                // while the layer 2 circle stays.
                variablen.layer_cnc[1] = false;
                ncCode.ncCode_schreiben();
                variablen.layer_cnc[1] = true;
                Assert.DoesNotContain("G03", form.textBox1.Text);
                Assert.False(Form1.dxfMaster1[4].ist_in_cnc);
                Assert.Contains("G02 X45.000", form.textBox1.Text);
            }
        }

        [Fact]
        public void NcProgramm_ohne_Kontur_schreibt_nur_Anfang_und_Ende()
        {
            using (Form1 form = new Form1())
            {
                // as at the start of the program, before any file is read
                Form1.dxfMaster1.Clear();
                // With no masters and no contours counted, the writer still emits the start block,
                // the lift after G04 P1 and the closing lines.
                variablen.tn_kontur_summe = 0;
                ncCode.Initialize(form);
                ncCode.ncCode_schreiben();
                Assert.Contains("G04 P1\r\nG00 Z", form.textBox1.Text);
                Assert.EndsWith("M30\r\n;Danke fuer die Verwendung\r\n;von: nc-dxf " + variablen.Version + "\r\n", form.textBox1.Text);
            }
        }
    }
}
