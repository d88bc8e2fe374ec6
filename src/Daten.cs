using System.IO;
using System.Windows.Forms;

namespace nc_dxf
{
    /// <summary>
    /// Work on the master list of the read drawing: the contour search and the marks of the NC
    /// program.
    /// </summary>
    class Daten
    {
        /// <summary>
        /// Marks every element as not yet written to the NC program.
        /// </summary>
        public static void reset_ist_in_cnc()
        {
            foreach (Form1.dxfMaster master in Form1.dxfMaster1)
            {
                master.ist_in_cnc = false;
            }
        }//reset_ist_in_cnc

        /// <summary>
        /// Joins lines and arcs whose end points meet into contours and fills treeView1: under the
        /// root one node per contour, whose Tag is its number of elements, and under it one node
        /// per element in cutting order, whose Tag is the element's row in dxfMaster1. Open
        /// chains are walked from their loose end, then the closed ones; each circle is a contour
        /// of its own.
        /// </summary>
        public static void konturen_suchen(Form1 form)
        {
            partner_suchen();
            form.treeView1.Nodes.Clear();
            TreeNode wurzel = form.treeView1.Nodes.Add(Path.GetFileName(variablen.datei_name));
            variablen.tn_kontur_summe = 0;

            for (int durchgang = 0; durchgang < 2; durchgang++)
            {
                for (int i = 0; i < Form1.dxfMaster1.Count; i++)
                {
                    Form1.dxfMaster master = Form1.dxfMaster1[i];
                    if (master.ist_in_kontur)
                    {
                        continue;
                    }
                    if (master.art == "CIRCLE")
                    {
                        kontur_ablaufen(wurzel, i, false);
                    }
                    else if (master.nr_partner_anfang == -1 || master.nr_partner_ende == -1 || durchgang == 1)
                    {
                        // an element with a loose start is cut forwards, one with a loose end backwards
                        kontur_ablaufen(wurzel, i, master.nr_partner_anfang != -1 && durchgang == 0);
                    }//if
                }//for i
            }//for durchgang
            form.treeView1.ExpandAll();
        }//konturen_suchen

        /// <summary>
        /// Records for each line and arc the first other line or arc that meets its stored start
        /// and its stored end, by its row in its own table.
        /// </summary>
        private static void partner_suchen()
        {
            double ax1, ay1, ax2, ay2, bx1, by1, bx2, by2;
            for (int i = 0; i < Form1.dxfMaster1.Count; i++)
            {
                Form1.dxfMaster master = Form1.dxfMaster1[i];
                if (!endpunkte(i, out ax1, out ay1, out ax2, out ay2))
                {
                    continue;
                }
                for (int j = 0; j < Form1.dxfMaster1.Count; j++)
                {
                    if (j == i || !endpunkte(j, out bx1, out by1, out bx2, out by2))
                    {
                        continue;
                    }
                    Form1.dxfMaster partner = Form1.dxfMaster1[j];
                    if (master.nr_partner_anfang == -1
                        && (Rechnen.Vergleiche(ax1, ay1, bx1, by1) || Rechnen.Vergleiche(ax1, ay1, bx2, by2)))
                    {
                        master.nr_partner_anfang = partner.referenz;
                        master.art_partner_anfang = partner.art;
                    }//if anfang
                    if (master.nr_partner_ende == -1
                        && (Rechnen.Vergleiche(ax2, ay2, bx1, by1) || Rechnen.Vergleiche(ax2, ay2, bx2, by2)))
                    {
                        master.nr_partner_ende = partner.referenz;
                        master.art_partner_ende = partner.art;
                    }//if ende
                }//for j
            }//for i
        }//partner_suchen

        /// <summary>
        /// Follows the partners from the first element, swap telling its direction, until no
        /// partner is left that is not yet in a contour, and adds the contour to the tree.
        /// </summary>
        private static void kontur_ablaufen(TreeNode wurzel, int erstes, bool swap)
        {
            int kontur = variablen.tn_kontur_summe;
            TreeNode knoten = wurzel.Nodes.Add("Kontur " + kontur);
            double x1, y1, x2, y2;
            double anfang_x = 0, anfang_y = 0, ende_x = 0, ende_y = 0;
            int element = erstes;

            while (element != -1)
            {
                Form1.dxfMaster master = Form1.dxfMaster1[element];
                master.swap = swap;
                master.ist_in_kontur = true;
                master.kontur_nr = kontur;
                master.nr_in_kontur = knoten.Nodes.Count;
                knoten.Nodes.Add(master.art + " " + element).Tag = element;
                if (!endpunkte(element, out x1, out y1, out x2, out y2))
                {
                    break;
                }

                // where the cut of this element ends, and the partner there
                ende_x = swap ? x1 : x2;
                ende_y = swap ? y1 : y2;
                if (element == erstes)
                {
                    anfang_x = swap ? x2 : x1;
                    anfang_y = swap ? y2 : y1;
                }
                int nr = swap ? master.nr_partner_anfang : master.nr_partner_ende;
                string art = swap ? master.art_partner_anfang : master.art_partner_ende;

                element = -1;
                if (nr != -1)
                {
                    int naechstes = (art == "LINE") ? Form1.dxfLine1[nr].master : Form1.dxfArc1[nr].master;
                    if (!Form1.dxfMaster1[naechstes].ist_in_kontur)
                    {
                        // cut forwards when its stored start lies where this cut ends
                        endpunkte(naechstes, out x1, out y1, out x2, out y2);
                        swap = !Rechnen.Vergleiche(ende_x, ende_y, x1, y1);
                        element = naechstes;
                    }
                }//if (nr != -1)
            }//while

            int anzahl = knoten.Nodes.Count;
            bool geschlossen = anzahl > 1 && Rechnen.Vergleiche(ende_x, ende_y, anfang_x, anfang_y);
            for (int k = 0; k < anzahl; k++)
            {
                Form1.dxfMaster master = Form1.dxfMaster1[(int)knoten.Nodes[k].Tag];
                if (master.art == "CIRCLE")
                {
                    continue;
                }
                master.kontur_geschlossen = geschlossen;
                if (anzahl == 1)
                {
                    master.element_type = 1;
                }
                else if (geschlossen || (k > 0 && k < anzahl - 1))
                {
                    master.element_type = 4;
                }
                else
                {
                    master.element_type = (k == 0) ? 2 : 3;
                }
            }//for k
            knoten.Tag = anzahl;
            variablen.tn_kontur_summe++;
        }//kontur_ablaufen

        /// <summary>
        /// The stored start and end of a line or arc; false for any other element.
        /// </summary>
        private static bool endpunkte(int master, out double x1, out double y1, out double x2, out double y2)
        {
            x1 = y1 = x2 = y2 = 0;
            int referenz = Form1.dxfMaster1[master].referenz;
            if (Form1.dxfMaster1[master].art == "LINE")
            {
                x1 = Form1.dxfLine1[referenz].x1;
                y1 = Form1.dxfLine1[referenz].y1;
                x2 = Form1.dxfLine1[referenz].x2;
                y2 = Form1.dxfLine1[referenz].y2;
                return true;
            }
            if (Form1.dxfMaster1[master].art == "ARC")
            {
                x1 = Form1.dxfArc1[referenz].x1;
                y1 = Form1.dxfArc1[referenz].y1;
                x2 = Form1.dxfArc1[referenz].x2;
                y2 = Form1.dxfArc1[referenz].y2;
                return true;
            }
            return false;
        }//endpunkte
    }//class Daten
}//namespace
