/*
 * Declares one public integer array field on the form.
 */
using System.Timers;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Management;




namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Holds 129 zero-initialized slots, indexed 0 through 128.
        /// </summary>
        public int[] selected_index_prev = new int[129];



    }
}
