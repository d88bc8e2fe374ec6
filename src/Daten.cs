namespace nc_dxf
{
    /// <summary>
    /// Work on the master list of the read drawing.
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
    }//class Daten
}//namespace
