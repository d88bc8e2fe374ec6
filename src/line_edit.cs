/*
 * Shows one line element from the DXF data, picked by variablen.nummer_in_master. Load reads that
 * entry from Form1.dxfMaster1 into labels, follows its referenz index into Form1.dxfLine1, and
 * fills the spinners with the line's end points, feeds and Z heights. Only XY feed and Z depth
 * have change handlers; the other spinners are not written back.
 */
using System;
using System.Windows.Forms;

namespace nc_dxf {
    public partial class line_edit : Form {
        public line_edit() {
            InitializeComponent();
        }

        private void Line_edit_Load(object sender, EventArgs e) {
            lb_nummer_in_master.Text = Convert.ToString(variablen.nummer_in_master);
            lb_art_in_master.Text = Form1.dxfMaster1[variablen.nummer_in_master].art;
            lb_kontur.Text = Convert.ToString(Form1.dxfMaster1[variablen.nummer_in_master].kontur_nr);
            lb_nr_in_kontur.Text = Convert.ToString(Form1.dxfMaster1[variablen.nummer_in_master].nr_in_kontur);
            lb_swap.Text = Convert.ToString(Form1.dxfMaster1[variablen.nummer_in_master].swap);
            lb_element_type.Text = Convert.ToString(Form1.dxfMaster1[variablen.nummer_in_master].element_type);

            // referenz is the index of this element's line in Form1.dxfLine1, used by every read
            // below and by both change handlers.
            int referenz = Form1.dxfMaster1[variablen.nummer_in_master].referenz;
            // Value throws ArgumentOutOfRangeException outside the designer range, here -99999 to
            // 99999 for the coordinates.
            nUD_startX.Value = (decimal)Form1.dxfLine1[referenz].x1;
            nUD_startY.Value = (decimal)Form1.dxfLine1[referenz].y1;
            nUD_endeX.Value = (decimal)Form1.dxfLine1[referenz].x2;
            nUD_endeY.Value = (decimal)Form1.dxfLine1[referenz].y2;
            lb_layer.Text = Form1.dxfLine1[referenz].layer;
            // Feed spinners accept 1 to 400, so a stored feed of 0 throws here. When the value
            // differs from the current one, this also fires NUD_feedXY_ValueChanged, which writes
            // it straight back.
            nUD_feedXY.Value = Form1.dxfLine1[referenz].speedXY;
            nUD_feedZ.Value = Form1.dxfLine1[referenz].speedZ;
            nUD_hochZ.Value = (decimal)Form1.dxfLine1[referenz].zhoch;
            // Depth accepts only -10 to 0, so a positive ztief throws.
            nUD_tiefeZ.Value = (decimal)Form1.dxfLine1[referenz].ztief;
          
        }


        private void Button1_Click(object sender, EventArgs e) {
            Close();
        }

        private void Line_edit_Activated(object sender, EventArgs e) {
            bt_ok.Focus();
        }

        // A changed feed or depth goes into the line's entry, so the next NC program uses it.
        private void NUD_feedXY_ValueChanged(object sender, EventArgs e) {
            Form1.dxfLine1[Form1.dxfMaster1[variablen.nummer_in_master].referenz].speedXY = (int)nUD_feedXY.Value;
        }

        private void NUD_tiefeZ_ValueChanged(object sender, EventArgs e) {
            Form1.dxfLine1[Form1.dxfMaster1[variablen.nummer_in_master].referenz].ztief = (double)nUD_tiefeZ.Value;
        }
    }
}
