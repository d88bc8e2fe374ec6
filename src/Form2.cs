using System.Drawing;
using System.Windows.Forms;

namespace nc_dxf
{
    /// <summary>
    /// The graphic window of the drawing: every line, arc and circle of Form1's lists at a fixed
    /// scale, Y upwards, the origin near the lower left corner.
    /// </summary>
    public partial class Form2 : Form
    {
        // pixels per drawing unit, and the margin in pixels
        private const float masstab = 4;
        private const float rand = 20;

        public Form2()
        {
            InitializeComponent();
            ResizeRedraw = true;
        }

        private float bild_x(double x)
        {
            return rand + (float)x * masstab;
        }

        private float bild_y(double y)
        {
            return ClientSize.Height - rand - (float)y * masstab;
        }

        private void Form2_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (Pen stift = new Pen(Color.Black))
            {
                foreach (Form1.dxfLine line in Form1.dxfLine1)
                {
                    g.DrawLine(stift, bild_x(line.x1), bild_y(line.y1), bild_x(line.x2), bild_y(line.y2));
                }
                foreach (Form1.dxfCircle circle in Form1.dxfCircle1)
                {
                    float r = (float)circle.radius * masstab;
                    g.DrawEllipse(stift, bild_x(circle.mpx) - r, bild_y(circle.mpy) - r, 2 * r, 2 * r);
                }
                foreach (Form1.dxfArc arc in Form1.dxfArc1)
                {
                    // DrawArc turns clockwise on the screen, from the start angle by the sweep
                    double startwi, endewi, langewi;
                    Rechnen.Arc_acad_2_graf(arc.startwinkel, arc.endewinkel, out startwi, out endewi, out langewi);
                    float r = (float)arc.radius * masstab;
                    g.DrawArc(stift, bild_x(arc.mpx) - r, bild_y(arc.mpy) - r, 2 * r, 2 * r, (float)startwi, (float)langewi);
                }
            }
        }//Form2_Paint
    }//class Form2
}//namespace
