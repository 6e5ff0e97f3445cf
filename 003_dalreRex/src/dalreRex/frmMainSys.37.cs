/*
 * Runs fiscal-device actions from form buttons and saves or restores grid column layouts as XML
 * files under SrvLib.ProgramPath. Each device handler checks staff permission "30000001" through
 * SrvLib, sometimes after a password prompt, then calls a YAZARKASA method and logs green when it
 * returns 0 and red otherwise. WriteGrideViewSetting and ReadDataGridViewSetting share one file
 * layout, so one can restore what the other saved. Dispose also releases j6oiFn0Nit.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Microsoft.VisualBasic.CompilerServices;
using dalreRex.Properties;


namespace dalreRex
{

    public partial class frmMainSys : Form
    {
        private void LollipopButton8_Click(object e, EventArgs g)
        {
            // The password prompt comes before the permission lookup, so a cancelled prompt ends
            // the handler before anything is logged or sent.
            if (!PersonelYetkiSifreSor())
                return;
            if (!SrvLib.ExistsPersonelYetki("30000001"))
                return;
            SrvLib.AddLog(this, Resources.LogZReportRequested, Color.Green);
            // A zero return means success; any other value, including a negative one, goes to the
            // failure log.
            if (YAZARKASA.ZReport() == 0)
            {
                SrvLib.AddLog(this, Resources.LogZReportCreated, Color.Green, true);
            }
            else
            {
                SrvLib.AddLog(this, Resources.LogZReportFailed, Color.Red, true);
            }
        }

        private void LollipopButton9_Click(object e, EventArgs g)
        {
            DataTable DT = default;

            // The Companyid value is joined straight into the SQL text, so the query depends on
            // SrvLib.Companyid being set first.
            DT = (DataTable)SrvLib.ReturnTable("select * from T_FORMPOS where Companyid = " + SrvLib.Companyid);
            try
            {
                // When Uzentegra returns true, the handler stops after FaturaKalanSayisi and skips
                // the prompt and connection test; the finally block still disposes the table.
                if (SrvLib.Uzentegra(DT))
                {
                    SrvLib.FaturaKalanSayisi("30000001");
                    return;
                }
            }

            finally
            {
                if (DT != null)
                    DT.Dispose();
            }

            // This point is reached only when Uzentegra returned false.
            if (!PersonelYetkiSifreSor())
                return;
            if (!SrvLib.ExistsPersonelYetki("30000001"))
                return;
            SrvLib.AddLog(this, Resources.LogSupportRequested, Color.Green);
            if (YAZARKASA.ConnectionTest() == 0)
            {
                SrvLib.AddLog(this, Resources.ConnectionSuccessful, Color.Green, true);
            }
            else
            {
                SrvLib.AddLog(this, Resources.ConnectionError, Color.Red, true);
            }
        }


        //Personel İşlemleri

        private void LollipopButton14_Click(object e, EventArgs g)
        {
            // The button's Tag acts as a mode flag and is compared as text against resource
            // values, so Tag must be non-null here.
            var txt = Fw9jEx1866.Tag.ToString();
            if (txt == Resources.TagSettings)
            {
                if (!SrvLib.ExistsPersonelYetki("30000001"))
                    return;
                SrvLib.AddLog(this, Resources.LogSettingsRequested, Color.Green);
                if (YAZARKASA.SendSettings() == 0)
                {
                    SrvLib.AddLog(this, Resources.LogSettingsSent, Color.Green, true);
                }
                else
                {
                    SrvLib.AddLog(this, Resources.LogDeviceIsNotConnected, Color.Red, true);
                }
            }
            else if (txt == Resources.TagProgramOptions)
            {
                if (!SrvLib.ExistsPersonelYetki("30000001"))
                    return;
                YAZARKASA.ProgramMode();
                Fw9jEx1866.Text = Resources.ProgramSecenekleri; //Buton yazısını programlar yaptık
                // Tag becomes the integer 2 here and 1 below; the next click reads it back through
                // ToString.
                Fw9jEx1866.Tag = 2;
            }
            else if (txt == Resources.TagPersonelYonetimi)
            {
                // Unlike the other branches, switching back to sales mode checks no permission.
                YAZARKASA.SalesMode();
                Fw9jEx1866.Text = Resources.PersonelYonetimi;  // Buton yazısını 2 geri yaptık
                Fw9jEx1866.Tag = 1;
            }
        }

        /// <summary>
        /// Restores width, header, display order and visibility for each saved column; a missing
        /// file leaves the grid unchanged.
        /// </summary>
        public void ReadDataGridViewSetting(DataGridView dgv, string FileName)
        {
            XmlDocument oXmlDoc = default;
            XmlNodeList oXml = default;
            FileStream oFs = default;
            bool isFileDeleted;
            int i;

            string cn;
            int cs;

            string hcn;
            int hwid;

            bool vs;
            bool bGo;

            isFileDeleted = !File.Exists(SrvLib.ProgramPath + FileName);
            if (isFileDeleted)
                return;
            oXmlDoc = new XmlDocument();
            oFs = new FileStream(SrvLib.ProgramPath + FileName, FileMode.Open, FileAccess.Read);
            oXmlDoc.Load(oFs);
            // The root element name is ignored, so a file written under another grid name still
            // loads.
            oXml = oXmlDoc.SelectNodes("/*/column");
            i = 0;
            while (true)
            {
                bGo = i <= oXml.Count - 1;
                if (bGo == false)
                {
                    break;
                }
                // Children are read by position, not by tag name, so the order name, size, header,
                // order, visible written below must be kept.
                cn = oXml[i].ChildNodes[0].InnerText.Trim();
                cs = Conversions.ToInteger(oXml[i].ChildNodes[1].InnerText.Trim());
                hcn = oXml[i].ChildNodes[2].InnerText.Trim();
                hwid = Conversions.ToInteger(oXml[i].ChildNodes[3].InnerText.Trim());
                // Convert.ToBoolean parses the "True" or "False" text written by bool.ToString.
                vs = System.Convert.ToBoolean(oXml[i].ChildNodes[4].InnerText.Trim());
                // Each saved name must still match a grid column, because the name indexer returns
                // null for an unknown name.
                dgv.Columns[cn].Width = cs;
                dgv.Columns[cn].HeaderText = hcn;
                dgv.Columns[cn].DisplayIndex = hwid;
                dgv.Columns[cn].Visible = vs;

                i += 1;
            }

            // The stream is closed only after every column has been applied.
            oFs.Close();
        }

        /// <summary>
        /// XmlWriter.Create overwrites any existing file, so each save replaces the whole layout.
        /// </summary>
        public void WriteGrideViewSetting(DataGridView dgv, string FileName)
        {
            XmlWriterSettings oXmlWrtSettings = default;
            XmlWriter oXmlWrt = default;
            int cCount;

            int i;
            bool bGo;
            oXmlWrtSettings = new XmlWriterSettings();

            oXmlWrtSettings.Indent = true;
            oXmlWrtSettings.NewLineOnAttributes = true;
            oXmlWrt = XmlWriter.Create(SrvLib.ProgramPath + FileName, oXmlWrtSettings);
            oXmlWrt.WriteStartDocument();
            // The grid's Name becomes the root element, e.g. a grid named dgvSales gives
            // <dgvSales><column>…</column></dgvSales>.
            oXmlWrt.WriteStartElement(dgv.Name);
            cCount = dgv.Columns.Count;
            i = 0;
            while (true)
            {
                bGo = i < cCount;
                if (bGo == false)
                {
                    break;
                }
                // One column element per grid column, hidden columns included, so the visible flag
                // can be restored later.
                oXmlWrt.WriteStartElement("column");
                oXmlWrt.WriteStartElement("name");
                oXmlWrt.WriteString(dgv.Columns[i].Name);
                oXmlWrt.WriteEndElement();
                oXmlWrt.WriteStartElement("size");
                oXmlWrt.WriteString(dgv.Columns[i].Width.ToString());
                oXmlWrt.WriteEndElement();
                oXmlWrt.WriteStartElement("header");
                oXmlWrt.WriteString(dgv.Columns[i].HeaderText);
                oXmlWrt.WriteEndElement();
                oXmlWrt.WriteStartElement("order");
                oXmlWrt.WriteString(dgv.Columns[i].DisplayIndex.ToString());
                oXmlWrt.WriteEndElement();
                oXmlWrt.WriteStartElement("visible");
                oXmlWrt.WriteString(dgv.Columns[i].Visible.ToString());
                oXmlWrt.WriteEndElement();
                oXmlWrt.WriteEndElement();
                i = i + 1;
            }

            // Closes the root element; Close then flushes the writer and releases the file.
            oXmlWrt.WriteEndElement();
            oXmlWrt.WriteEndDocument();
            oXmlWrt.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // j6oiFn0Nit is released only when disposing is true and before the base Form cleanup.
            if (disposing && j6oiFn0Nit != null)
            {
                j6oiFn0Nit.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
