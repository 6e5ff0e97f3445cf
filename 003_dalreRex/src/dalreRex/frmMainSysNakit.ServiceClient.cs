/*
 * Creates the form's service client once, before any form instance uses it.
 */
using System.Data.SqlServerCe;
using System.Media;
using System.Timers;
using System.Windows.Forms;
using FastReport;
using Ionic.Zip;
using PopCalc.Library;
using dalreRex.TekKartServiceRef;

namespace dalreRex
{
    public partial class frmMainSysNakit : System.Windows.Forms.Form
    {
        static frmMainSysNakit()
        {
            {
                // Runs once per type, so every form instance shares this single static client.
                TekKartServis = new Service1Client();
            }
        }
    }
}
