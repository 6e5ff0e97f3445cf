/*
 * Lists records for the date range picked on the form, shows them in the grid and saves them as an
 * XML file. Both click handlers first check that dimension_39 has a record. They then build the
 * query with BuildSpecialReportQuery, which also fills the shared parameter list, and fetch a
 * DataTable through one of two SrvLib methods. ShowAndExportSpecialReport binds the grid and, only
 * when there are rows, writes the XML under ProgramPath\Reports\Special and reports the path. Each
 * handler disposes the table in a finally block.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
namespace dalreRex
{
    public partial class frmRaporlar : System.Windows.Forms.Form
    {
        private void WriteSpecialReportXml(DataTable table, string fileName)
        {
            // The writer owns the open file until Close at the end, so an exception while writing
            // rows leaves the handle open.
            XmlTextWriter writer = new XmlTextWriter(fileName, Encoding.UTF8);
            writer.WriteStartDocument();
            writer.Formatting = Formatting.Indented;
            writer.Indentation = 2;
            writer.WriteStartElement("");
            writer.WriteAttributeString("", "");
            // An empty table still produces a valid document that holds only the root element and
            // its attribute.
            bool hasRows = SrvLib.HasRows(table);
            if (hasRows)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    DataRow row = table.Rows[i];
                    // Each row becomes one record element with seven values: three as plain text,
                    // one as a formatted date and three as formatted decimals.
                    WriteRecordElement(
                        row[""].ToString(),
                        row[""].ToString(),
                        row[""].ToString(),
                        SrvLib.ToDateTime(row[""]).ToString(""),
                        SrvLib.ToDecimal(row[""]).ToString(""),
                        SrvLib.ToDecimal(row[""]).ToString(""),
                        SrvLib.ToDecimal(row[""]).ToString(""),
                        writer);
                }
            }
            // Closes the root element opened above, so the document stays well formed whether or
            // not any records were written.
            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Close();
        }

        private string BuildSpecialReportQuery(ArrayList parameters)
        {
            // The parameters are added to the caller's list here, so the caller must pass that
            // same list to the query call along with the returned SQL.
            SrvLib.AddParameter(parameters, "HostEnd", dateTimePicker2.Text);
            SrvLib.AddParameter(parameters, "HostStart", dateTimePicker1.Text);
            return string.Concat(new string[]
            {
                "select * from dimension_29 ", SrvLib.Deviceid,
                " and companyid=", SrvLib.Companyid.ToString(),
                " and cperiodid=", SrvLib.Cperiodid.ToString(),
                " and deviceid=", SrvLib.Deviceid,
                " and IsDeleted=0 and (HostEnd>=@HostEnd",
                " and HostStart<=@HostStart",
                ") order by HostEnd desc"
            });
        }

        private void ShowAndExportSpecialReport(DataTable table)
        {
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.DataSource = table;
            // The grid is bound before this check, so an empty result still clears the grid but
            // writes no file.
            bool hasRows = table.Rows.Count > 0;
            if (!hasRows)
            {
                return;
            }
            // Creating the folder on demand lets the first export succeed on a fresh install.
            bool folderMissing = !Directory.Exists(SrvLib.ProgramPath + "\\Reports\\Special\\");
            if (folderMissing)
            {
                Directory.CreateDirectory(SrvLib.ProgramPath + "\\Reports\\Special\\");
            }
            // The file name joins the device id with a timestamp down to milliseconds, so repeated
            // exports from one device get separate files.
            string fileName = string.Concat(new string[]
            {
                SrvLib.ProgramPath, "\\Reports\\Special\\", SrvLib.Deviceid, "_", DateTime.Now.ToString("yyyyMMddHmsfff"), ".xml"
            });
            WriteSpecialReportXml(table, fileName);
            SrvLib.ShowMessage("Укради\\R запишер D 20.12.2021_1672" + fileName, true);
        }

        private void SpecialReportExport_Click(object sender, EventArgs e)
        {
            bool calanvaLix = SrvLib.RecordExists("select * from dimension_39");
            if (!calanvaLix)
            {
                return;
            }
            ArrayList parameters = new ArrayList();
            DataTable table = SrvLib.GetDataTable(BuildSpecialReportQuery(parameters), parameters);
            try
            {
                ShowAndExportSpecialReport(table);
            }
            finally
            {
                if (table != null)
                {
                    table.Dispose();
                }
            }
        }

        private void SpecialReportUpdateExport_Click(object sender, EventArgs e)
        {
            bool calanvaLix = SrvLib.RecordExists("select * from dimension_39");
            if (!calanvaLix)
            {
                return;
            }
            // Runs that button's handler before querying, so whatever it changes is done before
            // the data is fetched.
            lollipopButton24_Click(sender, e);
            ArrayList parameters = new ArrayList();
            DataTable table = SrvLib.GetDataTableForParams_(BuildSpecialReportQuery(parameters), parameters);
            try
            {
                ShowAndExportSpecialReport(table);
            }
            finally
            {
                if (table != null)
                {
                    table.Dispose();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit dispose, not
            // during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
