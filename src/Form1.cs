using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace nc_dxf
{
    /// <summary>
    /// The main window. It holds the lists of the read drawing, which the reader, the contour
    /// search, the NC writer and the dialogs share.
    /// </summary>
    public partial class Form1 : Form
    {
        // Each counter is the next free row of its list and so always equals the list length.
        public int zeileMaster = 0;
        public int zeileLinie = 0;
        public int zeileCircle = 0;
        public int zeileArc = 0;
        public int zeilePunkt = 0;

        public static List<dxfMaster> dxfMaster1 = new List<dxfMaster>();
        public static List<dxfLine> dxfLine1 = new List<dxfLine>();
        public static List<dxfCircle> dxfCircle1 = new List<dxfCircle>();
        public static List<dxfArc> dxfArc1 = new List<dxfArc>();
        public static List<dxfPunkt> dxfPunkt1 = new List<dxfPunkt>();

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Forgets the earlier drawing and reads the file into the lists.
        /// </summary>
        public void dxf_datei_lesen(string datei)
        {
            dxfMaster1.Clear();
            dxfLine1.Clear();
            dxfCircle1.Clear();
            dxfArc1.Clear();
            dxfPunkt1.Clear();
            zeileMaster = 0;
            zeileLinie = 0;
            zeileCircle = 0;
            zeileArc = 0;
            zeilePunkt = 0;
            treeView1.Nodes.Clear();
            variablen.tn_kontur_summe = 0;
            textBox1.Clear();

            variablen.dxf_lesen_OK = false;
            variablen.datei_name = datei;
            dxfread.Initialize(this);
            dxfread.ReadFromFile(datei);
            if (variablen.dxf_lesen_OK)
            {
                Daten.konturen_suchen(this);
            }
            grafikToolStripMenuItem.Enabled = variablen.dxf_lesen_OK;
        }//dxf_datei_lesen

        private void DxfOeffnen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "DXF Dateien (*.dxf)|*.dxf|Alle Dateien (*.*)|*.*";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    dxf_datei_lesen(dialog.FileName);
                }
            }
        }//DxfOeffnen_Click

        private void NcCode_Click(object sender, EventArgs e)
        {
            ncCode.Initialize(this);
            ncCode.ncCode_schreiben();
        }//NcCode_Click

        private void Grafik_Click(object sender, EventArgs e)
        {
            Form2 grafik = new Form2();
            ncCode.Initialize(grafik);
            grafik.Show();
        }//Grafik_Click

        /// <summary>
        /// The dialog of the element behind a node of the tree: line_edit for a LINE, arc_edit for
        /// an ARC. Root, contour and circle nodes have none.
        /// </summary>
        public Form element_dialog(TreeNode knoten)
        {
            if (knoten.Level != 2)
            {
                return null;
            }
            variablen.nummer_in_master = Convert.ToInt32(knoten.Tag);
            if (dxfMaster1[variablen.nummer_in_master].art == "LINE")
            {
                return new line_edit();
            }
            if (dxfMaster1[variablen.nummer_in_master].art == "ARC")
            {
                return new arc_edit();
            }
            return null;
        }//element_dialog

        private void TreeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            Form dialog = element_dialog(e.Node);
            if (dialog != null)
            {
                using (dialog)
                {
                    dialog.ShowDialog(this);
                }
            }
        }//TreeView1_NodeMouseDoubleClick

        //************************************
        // master entry of every element; referenz is its row in dxfLine1, dxfArc1 or dxfCircle1
        public class dxfMaster
        {
            public int nr, referenz;
            public string art, art_partner_anfang, art_partner_ende;
            // rows of the partners at the stored start and end in their own tables, -1 = none
            public int nr_partner_anfang, nr_partner_ende;
            // true: cut from the stored end to the stored start
            public bool swap;
            public int kontur_nr;
            public bool ist_in_kontur;
            // 1 alone, 2 no partner before, 3 no partner after, 4 partners on both sides, 0 not cut
            public int element_type;
            public bool ist_in_cnc;
            public bool kontur_geschlossen;
            public int nr_in_kontur;

            public dxfMaster(int nr, int referenz, string art, string art_partner_anfang, string art_partner_ende, int nr_partner_anfang, int nr_partner_ende, bool swap, int kontur_nr, bool ist_in_kontur, int element_type, bool ist_in_cnc, bool kontur_geschlossen, int nr_in_kontur)
            {
                this.nr = nr;
                this.referenz = referenz;
                this.art = art;
                this.art_partner_anfang = art_partner_anfang;
                this.art_partner_ende = art_partner_ende;
                this.nr_partner_anfang = nr_partner_anfang;
                this.nr_partner_ende = nr_partner_ende;
                this.swap = swap;
                this.kontur_nr = kontur_nr;
                this.ist_in_kontur = ist_in_kontur;
                this.element_type = element_type;
                this.ist_in_cnc = ist_in_cnc;
                this.kontur_geschlossen = kontur_geschlossen;
                this.nr_in_kontur = nr_in_kontur;
            }
        }//class dxfMaster

        // what lines, arcs and circles share: their master row, layer, heights and feeds
        public class dxfElement
        {
            public int nr, master;
            public string layer;
            public double zhoch, ztief;
            public int speedXY, speedZ;

            protected dxfElement(int nr, int master, string layer, double zhoch, double ztief, int speedXY, int speedZ)
            {
                this.nr = nr;
                this.master = master;
                this.layer = layer;
                this.zhoch = zhoch;
                this.ztief = ztief;
                this.speedXY = speedXY;
                this.speedZ = speedZ;
            }
        }//class dxfElement

        public class dxfLine : dxfElement
        {
            public double x1, y1, x2, y2;

            public dxfLine(int nr, int master, double x1, double y1, double x2, double y2, string layer, double zhoch, double ztief, int speedXY, int speedZ)
                : base(nr, master, layer, zhoch, ztief, speedXY, speedZ)
            {
                this.x1 = x1;
                this.y1 = y1;
                this.x2 = x2;
                this.y2 = y2;
            }
        }//class dxfLine

        // runs counter-clockwise from (x1,y1) at startwinkel to (x2,y2) at endewinkel
        public class dxfArc : dxfElement
        {
            public double mpx, mpy, startwinkel, endewinkel, radius;
            public double x1, y1, x2, y2;

            public dxfArc(int nr, int master, double mpx, double mpy, double startwinkel, double endewinkel, double radius, double x1, double y1, double x2, double y2, string layer, double zhoch, double ztief, int speedXY, int speedZ)
                : base(nr, master, layer, zhoch, ztief, speedXY, speedZ)
            {
                this.mpx = mpx;
                this.mpy = mpy;
                this.startwinkel = startwinkel;
                this.endewinkel = endewinkel;
                this.radius = radius;
                this.x1 = x1;
                this.y1 = y1;
                this.x2 = x2;
                this.y2 = y2;
            }
        }//class dxfArc

        public class dxfCircle : dxfElement
        {
            public double mpx, mpy, radius;

            public dxfCircle(int nr, int master, double mpx, double mpy, double radius, string layer, double zhoch, double ztief, int speedXY, int speedZ)
                : base(nr, master, layer, zhoch, ztief, speedXY, speedZ)
            {
                this.mpx = mpx;
                this.mpy = mpy;
                this.radius = radius;
            }
        }//class dxfCircle

        // vertex of an LWPOLYLINE; bulg shapes the segment to the next vertex
        public class dxfPunkt
        {
            public int nr;
            public double px, py, bulg;
            public string layer;

            public dxfPunkt(int nr, double px, double py, double bulg, string layer)
            {
                this.nr = nr;
                this.px = px;
                this.py = py;
                this.bulg = bulg;
                this.layer = layer;
            }
        }//class dxfPunkt
    }//class Form1
}//namespace
