using System;
using System.Drawing;
using Xunit;

namespace nc_dxf.Tests
{
    public class GrafikTests
    {
        // a dark pixel at a drawing point, at 4 pixels a unit, a margin of 20 and Y upwards;
        // one pixel either way for rounding
        static bool Schwarz(Bitmap bild, double x, double y)
        {
            int px = (int)Math.Round(20 + 4 * x), py = (int)Math.Round(bild.Height - 20 - 4 * y);
            for (int dx = -1; dx <= 1; dx++)
            {
                for (int dy = -1; dy <= 1; dy++)
                {
                    if (bild.GetPixel(px + dx, py + dy).GetBrightness() < 0.5) return true;
                }
            }
            return false;
        }

        // the point at an angle on the circle of the arc around (100, 60), radius 20
        static bool Schwarz_auf_Kreis(Bitmap bild, double grad)
        {
            return Schwarz(bild, 100 + 20 * Math.Cos(grad * Math.PI / 180), 60 + 20 * Math.Sin(grad * Math.PI / 180));
        }

        [Fact]
        public void Grafikfenster_zeichnet_Linie_und_Bogen_mit_Y_nach_oben()
        {
            using (Zeichnung.Lesen(Zeichnung.Line("0", 20, 10, 60, 10), Zeichnung.Arc("1", 100, 60, 20, 0, 90)))
            using (Form2 grafik = new Form2())
            {
                // as the "Grafik" command opens it
                ncCode.Initialize(grafik);
                grafik.Show();
                using (Bitmap bild = new Bitmap(grafik.ClientSize.Width, grafik.ClientSize.Height))
                {
                    grafik.DrawToBitmap(bild, new Rectangle(Point.Empty, bild.Size));
                    Assert.True(Schwarz(bild, 40, 10));
                    Assert.True(Schwarz_auf_Kreis(bild, 45));
                    // the quarter from 0 to 90 degrees only, counter-clockwise with Y upwards
                    Assert.False(Schwarz_auf_Kreis(bild, 135));
                    Assert.False(Schwarz_auf_Kreis(bild, 225));
                    Assert.False(Schwarz_auf_Kreis(bild, 315));
                }
            }
        }

        [Fact]
        public void Bogen_ueber_null_Grad_wird_im_Uhrzeigersinn_von_seinem_Ende_gezeichnet()
        {
            double start, ende, lange;
            Rechnen.Arc_acad_2_graf(350, 10, out start, out ende, out lange);
            Assert.Equal(new[] { 350.0, 10, 20 }, new[] { start, ende, lange });
        }
    }
}
