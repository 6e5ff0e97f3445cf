/*
 * Click handlers for this form's list and report buttons. The row and Excel handlers store the
 * clicked button in SonListeButonu before calling SrvLib. The print handler reuses that stored
 * button. The report handlers pass dtFisBaslik with an empty table to SrvLib.FastYazdir.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using VelveVia;
using dalreRex;
using System.Drawing.Imaging;
using PrireRio;

namespace dalreRex
{
    public partial class frmCariTahsilat : Form
    {
        void pRnt_Click(object sender, EventArgs e)
        {
            // Printing does nothing until a row or Excel click has stored a button.
            if (SonListeButonu != null)
                SrvLib.grdYazdir(this, SonListeButonu);
        }


        void btnSatir_Click(object sender, EventArgs e)
        {
            SonListeButonu = sender;
            SrvLib.btnSatir_Click(this, SonListeButonu, true, 0, 0);

        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            SonListeButonu = sender;
            SrvLib.grdYazdir(this, SonListeButonu);

        }

        private void BtnM2Report_Click(object sender, EventArgs e)
        {
            // WHERE 1 = 2 matches no rows, so dt gets the table's columns but no data.
            DataTable dt = (DataTable)SrvLib.DbCmd((int)dravoZo.cmdTypes.select, "SELECT * FROM " + SrvLib.ReplaceQuery + " WHERE 1 = 2");
            SrvLib.FastYazdir(dtFisBaslik, dtFisBaslik, dt, "ralsaNix.Report.CariHesap.Fatura", true, false, "", false, false, false);
        }
        private void BtnM3Report_Click(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)SrvLib.DbCmd((int)dravoZo.cmdTypes.select, "SELECT * FROM " + SrvLib.ReplaceQuery + " WHERE 1 = 2");
            SrvLib.FastYazdir(dtFisBaslik, dtFisBaslik, dt, "ralsaNix.Report.CariHesap.Fatura2", true, false, "", false, false, false);
        }
    
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not from a finalizer.
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
