/*
 * Adds printing, lookup and cleanup handlers to the frmActMain form, all working through the
 * shared SrvLib helper. Printing checks permission, loads master, detail and company tables for
 * the current actid and SrvLib.Companyid, then passes them to SrvLib.FastYazdir.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Data;
using System.Data.SqlClient;

namespace dalreRex
{
    public partial class frmActMain : Form
    {
        private void Yazdir_Click(Object sender, EventArgs e)
        {
            // Permission is checked before any query runs; on refusal an error is shown and
            // nothing is loaded.
            if (!SrvLib.CanPrint())
            {
                SrvLib.onlyMsgErr("");
                return;
            }
            String sql = "";
            sql = sql.Replace("", actid.ToString());
            sql = sql.Replace("", SrvLib.Companyid.ToString());
            DataTable master = (DataTable)SrvLib.SelectQuery(sql);
            DataTable detail = (DataTable)SrvLib.SelectQuery("" + actid.ToString() + "" + SrvLib.Companyid.ToString() + "");
            // Only a non-empty master table leads to printing; the detail table is fetched either
            // way.
            if (master.Rows.Count > 0)
            {
                DataTable company = (DataTable)SrvLib.SelectQuery("" + SrvLib.Companyid.ToString() + "" + actid.ToString());
                // The form stays hidden while FastYazdir or the error message is up, and is shown
                // again afterwards.
                Hide();
                SrvLib.FastYazdir(master, detail, company, "", false, true, "", true, true, false);
                Show();
            }
            else
            {
                Hide();
                SrvLib.onlyMsgErr("");
                Show();
            }
        }

        private void CariAdi_Focus(Object sender, EventArgs e)
        {
            edtCariAdi.Focus();
        }

        private void CariBul_Click(object sender, EventArgs e)
        {
            String selected = SrvLib.LookupSelect("", "", "", "", "", "", edtCariNo.Text, false);
            // An empty lookup result leaves edtCariNo unchanged.
            if (!(selected == string.Empty))
            {
                edtCariNo.Text = selected;
                // A simulated Enter key sends the chosen value through edtactno_KeyDown, with
                // edtCariNo as the sender.
                edtactno_KeyDown(edtCariNo, new KeyEventArgs(Keys.Enter));
            }
        }

        protected override void Dispose(Boolean disposing)
        {
            if (disposing)
                if (components != null)
                {
                    components.Dispose();
                }

            base.Dispose(disposing);
        }
    }
}
