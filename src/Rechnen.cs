using System;
using System.Windows.Forms;

namespace nc_dxf
{
    /// <summary>
    /// Geometry helpers for arcs and for comparing points and layers. Angles are returned in
    /// degrees.
    /// </summary>
    class Rechnen
    {
        //******************************
        public static void Mp_arc_aus_bulge(double p1x, double p1y, double p2x, double p2y, double bulge, out double mpx, out double mpy, out double radi, out double swi, out double ewi)
        {
            //**************************
            // Variable            Beschreibung
            // p1x, p1y            Koordinaten des Anfangspunkts des Bogens
            // p2x, p2y            Koordinaten des Endpunkts des Bogens
            // bulge               bulge-Faktor des Bogens
            // mpx, mpy            Rückgabe: Koordinaten des Mittelpunkts des Bogens
            //                     Richtung: p1x, p1y ist der Startpunkt des Bogens, p2x, p2y der Endpunkt
            //                     bulge < 0: Der Bogen verläuft im Uhrzeigersinn
            //                     bulge > 0: Der Bogen verläuft gegen den Uhrzeigersinn
            //**************************
            // The included angle is 4*atan(|bulge|), so a bulge of 1 gives pi, a half circle. A
            // bulge of 0 is a straight segment and is not passed here.
            mpx = 0;
            mpy = 0;
            double a = Math.Abs(Math.Atan(bulge) * 4);    // der Winkel vom Mittelpunkt aus zwischen p1 und p2
            bool umgedreht = false;

            // For angles of pi or more the reflex angle is converted to its complement, and the
            // centre is placed on the other side of the chord.
            if (a >= Math.PI)
            {
                a = 2 * Math.PI - a;
                umgedreht = true;
            }

            // Berechnung des Radius des Bogens aus bulge

            double d = Math.Sqrt(Math.Pow(p1x - p2x, 2) + Math.Pow(p1y - p2y, 2));
            // r = d/(2*cos(b)) with b = (pi - a)/2, the angle between chord and radius. For a = pi/2
            // and d = 1.414 this gives r = 1, for a half circle (b = 0) r = d/2.
            double b = (Math.PI - a) / 2;
            double r = d / (2 * Math.Cos(b));
            //*****

            //*****
            // Berechnung des Mittelpunkts des Bogens aus bulge
            // Formel: MX = (p1x + p2x)/2 - (positiv * {(Stuetzp 1 in Y – Stuetzp 2 in Y)/2} * {Wurzel} aus [{(2 * r) / (Abstand)}^2 -1])

            // Formel: MY = (p1y + p2y)/2 + (positiv * {(Stuetzp 1 in X – Stuetzp 2 in X)/2} * {Wurzel} aus [{(2 * r) / (Abstand)}^2 -1])

            // Hinweis: Ist bulge negativ, dann positiv = 1
            //          Ist bulge positiv, dann positiv = -1

            double positiv;
            if (bulge < 0)
            {
                positiv = 1;
            }
            else
            {
                positiv = -1;
            }

            if (!umgedreht)
            {
                // Offsets the chord midpoint along the perpendicular by (d/2)*sqrt((2r/d)^2 - 1).
                // 2r/d = 1/cos(b) is never below 1, so the square root stays real.
                mpx = (p1x + p2x) / 2 - positiv * ((p1y - p2y) / 2) * Math.Sqrt(Math.Pow(2 * r / d, 2) - 1);
                mpy = (p1y + p2y) / 2 + positiv * ((p1x - p2x) / 2) * Math.Sqrt(Math.Pow(2 * r / d, 2) - 1);
            }
            else
            {
                mpx = (p1x + p2x) / 2 + positiv * ((p1y - p2y) / 2) * Math.Sqrt(Math.Pow(2 * r / d, 2) - 1);
                mpy = (p1y + p2y) / 2 - positiv * ((p1x - p2x) / 2) * Math.Sqrt(Math.Pow(2 * r / d, 2) - 1);
            }//if (umgedreht == false)


            //*****
            // Berechnung der Winkel von Anfangs- und Endpunkt des Bogens
            double swinkel, ewinkel;
            // For clockwise arcs the start and end angles are swapped so the angle span is always
            // counter-clockwise from swinkel to ewinkel. Adding pi to Atan2 of centre minus point
            // gives the direction of the point from the centre.
            if (bulge < 0)
            {
                swinkel = Math.PI + Math.Atan2(mpy - p2y, mpx - p2x);
                ewinkel = Math.PI + Math.Atan2(mpy - p1y, mpx - p1x);
            }
            else
            {
                swinkel = Math.PI + Math.Atan2(mpy - p1y, mpx - p1x);
                ewinkel = Math.PI + Math.Atan2(mpy - p2y, mpx - p2x);
            }//if bulge<0

            // Atan2 plus pi lies in [0, 2*pi], so one subtraction brings 2*pi back to 0.
            if (swinkel >= (2 * Math.PI))
            {
                swinkel = swinkel - (2 * Math.PI);
            }
            if (ewinkel >= (2 * Math.PI))
            {
                ewinkel = ewinkel - (2 * Math.PI);
            }

            //*****
            radi = r;
            swi = swinkel * 180 / Math.PI;
            ewi = ewinkel * 180 / Math.PI;
        }//mp_arc_aus_bulge

        //******************
        public static void Arc_anfang_ende_koordinaten(double mpx, double mpy, double radius, double startwi, double endewi, out double p1x, out double p1y, out double p2x, out double p2y)
        {
            //**************************
            // Variable            Beschreibung
            // mpx,  mpy           Mittelpunkt vom Radius
            // radius              Radius
            // startwi, endewi     Start- und Endwinkel in Grad
            // p1x, p1y, p2x, p2y  Rückgabe: Anfangs- und Endpunkt des Bogens
            //
            // Radiant = Grad * Pi / 180
            //**************************

            double start = (startwi / 180) * Math.PI;
            // Degrees to radians, then the points on the circle. Centre (0,0), radius 2 and 90
            // degrees gives (0, 2).
            double end = (endewi / 180) * Math.PI;

            p1x = mpx + radius * Math.Cos(start);
            p1y = mpy + radius * Math.Sin(start);
            p2x = mpx + radius * Math.Cos(end);
            p2y = mpy + radius * Math.Sin(end);
        }//Arc_anfang_ende_koordinaten
        //******************
        public static void Arc_acad_2_graf(double acad_startwi, double acad_endewi, out double graf_startwi, out double graf_endewi, out double graf_langewi)
        {
            /**************************
            //##############
            // Variable        Beschreibung
            // acad_start,  acad_end       Winkel in ACAD
            // graf_start,  graf_end       Winkel im Grafik-Monitor
            // graf_langewi                lange Winkelstrecke im Grafik-Monitor
            //##############
       
            //**************************/

            if (acad_startwi < acad_endewi) graf_langewi = (acad_endewi - acad_startwi);
            else graf_langewi = Math.Abs((acad_startwi - acad_endewi) - 360);


            // Mirrors the angles with 360 - angle, which turns counter-clockwise into clockwise,
            // so the start and end are exchanged. Start 30 and end 90 become 270 and 330.
            graf_startwi = Math.Abs(360 - acad_endewi);
            graf_endewi = Math.Abs(360 - acad_startwi);

        }//Arc_acad_2_graf

        //****************************
        public static bool Vergleiche(double p1x, double p1y, double p2x, double p2y)
        {
            /***********
             * Rückgabe: false : recht unterschiedlich
             *                   true: nah beieinander
            //***********
       */
            double differenz = 0.002;
            // Points count as equal when both the X and the Y difference are below 0.002. The test
            // is per axis and is not a distance.
            bool genau = false;
            double diff_x;
            double diff_y;

            diff_x = Math.Abs(p1x - p2x);
            diff_y = Math.Abs(p1y - p2y);
            if (diff_x < differenz && diff_y < differenz)
            {
                genau = true;
            }
            else
            {
                genau = false;
            }
            return genau;
        }//Vergleiche
        /// <summary>
        /// True if any existing partner at the start or end of one element shares a layer with a
        /// partner of the other. A partner index of -1 means no partner and is skipped. The
        /// partners are looked up in the table of the element's own art, so a mixed line and arc
        /// pair reads the wrong table. A CIRCLE leaves the layer at "keiner".
        /// </summary>
        public static bool Vergleiche_layer(int master_nr1, int master_nr2)
        {
            bool layer = false;
            string art1 = Form1.dxfMaster1[master_nr1].art;
            string art2 = Form1.dxfMaster1[master_nr2].art;
            int start1 = Form1.dxfMaster1[master_nr1].nr_partner_anfang;
            int ende1 = Form1.dxfMaster1[master_nr1].nr_partner_ende;
            int start2 = Form1.dxfMaster1[master_nr2].nr_partner_anfang;
            int ende2 = Form1.dxfMaster1[master_nr2].nr_partner_ende;
            string start1_layer = "keiner";
            string ende1_layer = "keiner";
            string start2_layer = "keiner";
            string ende2_layer = "keiner";


            if (art1 == "LINE")
            {
                if (start1 > -1)
                {
                    start1_layer = Form1.dxfLine1[start1].layer;
                }
                if (ende1 > -1)
                {
                    ende1_layer = Form1.dxfLine1[ende1].layer;
                }
            }//Line
            if (art1 == "ARC")
            {
                if (start1 > -1)
                {
                    start1_layer = Form1.dxfArc1[start1].layer;
                }
                if (ende1 > -1)
                {
                    ende1_layer = Form1.dxfArc1[ende1].layer;
                }

            }//Arc
            if (art2 == "LINE")
            {
                if (start2 > -1)
                {
                    start2_layer = Form1.dxfLine1[start2].layer;
                }
                if (ende2 > -1)
                {
                    ende2_layer = Form1.dxfLine1[ende2].layer;
                }
            }//Line
            if (art2 == "ARC")
            {
                if (start2 > -1)
                {
                    start2_layer = Form1.dxfArc1[start2].layer;
                }
                if (ende2 > -1)
                {
                    ende2_layer = Form1.dxfArc1[ende2].layer;
                }
            }//Arc
            //_________________________
            if (ende1 != -1 && start2 != -1 && ende1_layer == start2_layer)
            {
                layer = true;
            } //if

            if (start1 != -1 && ende2 != -1 && start1_layer == ende2_layer)
            {
                layer = true;
            }//if

            if (start1 != -1 && start2 != -1 && start1_layer == start2_layer)
            {
                layer = true;
            }//if

            if (ende1 != -1 && ende2 != -1 && ende1_layer == ende2_layer)
            {
                layer = true;
            }//if

            //********************
            return layer;
        }//Vergleiche_layer
        

        //***************
    }//class

}//namespace
