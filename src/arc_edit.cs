/*
 * Shows one arc of the drawing: on load it takes the master entry chosen by
 * variablen.nummer_in_master, shows its bookkeeping fields as labels, and follows its referenz
 * index into Form1.dxfArc1 to fill the geometry, feed and Z fields. variablen.nummer_in_master
 * must hold a valid master index before the form is shown.
 */
using System;
using System.Windows.Forms;

namespace nc_dxf
{
    public partial class arc_edit : Form
    {
        public arc_edit()
        {
            InitializeComponent();
        }

        private void Arc_edit_Load(object sender, EventArgs e)
        {
            lb_nummer_in_master.Text = Convert.ToString(variablen.nummer_in_master);
            lb_art_in_master.Text = Form1.dxfMaster1[variablen.nummer_in_master].art;
            lb_kontur.Text = Convert.ToString(Form1.dxfMaster1[variablen.nummer_in_master].kontur_nr);
            lb_nr_in_kontur.Text = Convert.ToString(Form1.dxfMaster1[variablen.nummer_in_master].nr_in_kontur);
            lb_swap.Text = Convert.ToString(Form1.dxfMaster1[variablen.nummer_in_master].swap);
            lb_element_type.Text = Convert.ToString(Form1.dxfMaster1[variablen.nummer_in_master].element_type);
            // The master entry stores only this index into Form1.dxfArc1, not the arc data itself.
            int referenz = Form1.dxfMaster1[variablen.nummer_in_master].referenz;
            // Setting Value throws ArgumentOutOfRangeException when the arc value lies outside the
            // control's Minimum or Maximum.
            nUD_mpx.Value = (decimal)Form1.dxfArc1[referenz].mpx;
            nUD_mpy.Value = (decimal)Form1.dxfArc1[referenz].mpy;
            nUD_radius.Value = (decimal)Form1.dxfArc1[referenz].radius;

            nUD_start_wi.Value = (decimal)Form1.dxfArc1[referenz].startwinkel;
            nUD_ende_wi.Value = (decimal)Form1.dxfArc1[referenz].endewinkel;

            nUD_start_x.Value = (decimal)Form1.dxfArc1[referenz].x1;

            nUD_start_y.Value = (decimal)Form1.dxfArc1[referenz].y1;
            nUD_ende_x.Value = (decimal)Form1.dxfArc1[referenz].x2;
            nUD_ende_y.Value = (decimal)Form1.dxfArc1[referenz].y2;

            lb_layer.Text = Form1.dxfArc1[referenz].layer;

            nUD_feedXY.Value = Form1.dxfArc1[referenz].speedXY;
            nUD_feedZ.Value = Form1.dxfArc1[referenz].speedZ;
            nUD_hochZ.Value = (decimal)Form1.dxfArc1[referenz].zhoch;
            nUD_tiefeZ.Value = (decimal)Form1.dxfArc1[referenz].ztief;
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Arc_edit_Activated(object sender, EventArgs e)
        {
            // Focus moves to OK on every activation, so keyboard input reaches the button rather
            // than a numeric field.
            bt_ok.Focus();
        }
    }
}
