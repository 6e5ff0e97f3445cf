/*
 * Prints X and Z end-of-day reports, switches the cash register between its modes, and saves and
 * restores DataGridView column layouts as XML. The two report handlers pause the refresh timer and
 * ask for a staff password. They then send the report either to the Pavo device, when Odeal is
 * enabled with device type 1, or to CashRegister. SendReport keeps the retryCount field between
 * calls and uses it as the device's data sequence number. The grid writer and reader share one
 * file path and a fixed order of child elements, so any change to one must match the other.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using POS.Controls;
using YazarKasaDll;
using dalreRex.PaymentSystems.Pavo;
using PavoReportModel = dalreRex.PaymentSystems.Pavo.PavoReportModel;
using PavoReportResponse = dalreRex.PaymentSystems.Pavo.PavoReportResponse;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        /// <summary>
        /// Loops until the device accepts the request. On success, or on any error code other than
        /// 73, retryCount goes up by one; success returns and other codes throw. Code 73 resyncs
        /// retryCount to the sequence number the device reports plus one, then retries. For
        /// example, if the device answers 73 with dataSequenceNo 41, the next request is sent with
        /// 42.
        /// </summary>
        private void SendReport(string printValue)
        {
            // The static base URL is set before the client is used, and the Pavo instance is
            // created only once and reused on later calls.
            PavoProcess.baseUrl = SrvLib.OdealApiBaseUrl;
            if (Pavo == null)
            {
                Pavo = new PavoProcess();
            }

            while (true)
            {
                PavoReportModel.Report pavoReportModel = new PavoReportModel.Report();
                pavoReportModel.reportType = printValue;
                PavoReportModel.TransactionHandle transactionHandle = new PavoReportModel.TransactionHandle();
                transactionHandle.terminalBatchNo = SrvLib.OdealCihazSicil;
                DateTime transefDate = SrvLib.ToDayDate;
                transactionHandle.transmitDateTime =
                    transefDate.ToString(
                        "yyyy-MM-dd");
                // The sequence number comes from the retryCount field, so it carries over from
                // earlier reports.
                transactionHandle.dataSequenceNo = retryCount;
                transactionHandle.functionCode = "57";
                pavoReportModel.transactionHandle = transactionHandle;

                try
                {

                    PavoReportResponse.ReportRespons payResult = null;
                    // The print call runs on the thread pool while the calling thread blocks until
                    // the response arrives.
                    var task = Task.Run(() => Pavo.TransactionPrint(pavoReportModel));
                    task.GetAwaiter().GetResult();
                    payResult = task.Result;

                    if (!payResult.hasError)
                    {
                        retryCount++;
                        return;
                    }
                    // Convert.ToInt32 throws if the code is not numeric, and the catch below turns
                    // that into the same kind of exception.
                    if (Convert.ToInt32(payResult.code) != 73)
                    {
                        retryCount++;
                        throw new Exception(string.Format("HATA Şube Ödeal fiş basarken hata oldu Sistem Kullanılamaz \r\nHata Kodu:{0}\r\n{1}", payResult.code, payResult.reason));
                    }
                    // Code 73 falls through to the next loop pass with the corrected sequence
                    // number.
                    retryCount = payResult.transactionHandle.dataSequenceNo + 1;
                }
                catch (Exception exe)
                {
                    // Only the message is kept, because the button handlers show just ex.Message.
                    throw new Exception(exe.Message);
                }
            }
        }

        /// <summary>
        /// X report: the Pavo path sends type "Eod", and the cash register path calls XRapor.
        /// </summary>
        private void btnXRapor_Click(object sender, EventArgs e)
        {
            try
            {
                // The timer stays off for the whole operation, and the finally block turns it back
                // on for every exit, including the early returns.
                refreshTimer.Enabled = false;
                if (!PersonelYetkiSifreSor()) return;
                if (SrvLib.UseOdeal && SrvLib.OdealCihazTipi == 1)
                {
                    PairPavoDevice();
                    SendReport("Eod");
                    return;
                }

                // Reading starts only when this prompt returns true. An XRapor result of 0 counts
                // as success, and anything else shows the error message.
                if (SrvLib.ShowLorvilioMessage(SrvLib.msg.XReportError))
                {
                    SrvLib.ShowMesaj(this, SrvLib.msg.XReportReading, Color.Blue, false, POSLoader.LoaderTheme.Default);

                    if (CashRegister.XRapor(SrvLib.EmployeeName) == 0)
                    {
                        SrvLib.ShowMesaj(this, SrvLib.msg.XReportReadFinished, Color.Blue, true, POSLoader.LoaderTheme.Default);
                    }
                    else
                    {
                        SrvLib.ShowMesaj(this, SrvLib.msg.XReportReadError, Color.Red, true, POSLoader.LoaderTheme.Default);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any progress message is hidden before the error text is shown.
                SrvLib.HideMesaj(this);
                SrvLib.ShowMesaj(ex.Message);
            }
            finally
            {
                refreshTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Z report: same flow as the X report, but it first refuses to run while unclosed sales
        /// exist and it sends type "Eodz".
        /// </summary>
        private void btnZRapor_Click(object sender, EventArgs e)
        {
            try
            {
                refreshTimer.Enabled = false;
                // The unclosed-sales check runs before the password prompt, on the PERSONEL row
                // whose PersID equals Companyid, and the table is disposed in the finally block.
                DataTable dataTable = SrvLib.OpenDataTabledoDataReader("select * from dbo.PERSONEL where PersID=" + SrvLib.Companyid + "");
                try
                {
                    if (SrvLib.HasUnclosedSales(dataTable))
                    {
                        SrvLib.ShowInfoMessage(SrvLib.msg.UnclosedSalesExist);

                        return;
                    }
                }
                finally
                {
                    if (dataTable != null)
                    {
                        ((IDisposable)dataTable).Dispose();
                    }
                }

                if (!PersonelYetkiSifreSor()) return;

                if (SrvLib.UseOdeal && SrvLib.OdealCihazTipi == 1)
                {
                    PairPavoDevice();
                    SendReport("Eodz");
                    return;
                }

                if (SrvLib.ShowLorvilioMessage(SrvLib.msg.ZReportError))
                {
                    SrvLib.ShowMesaj(this, SrvLib.msg.ZReportReading, Color.Blue, false, POSLoader.LoaderTheme.Default);
                    if (CashRegister.ZRapor(SrvLib.EmployeeName) == 0)
                    {
                        SrvLib.ShowMesaj(this, SrvLib.msg.ZReportReadFinished, Color.Blue, true, POSLoader.LoaderTheme.Default);
                    }
                    else
                    {
                        SrvLib.ShowMesaj(this, SrvLib.msg.ZReportReadError, Color.Red, true, POSLoader.LoaderTheme.Default);
                    }
                }
            }
            catch (Exception ex)
            {
                SrvLib.HideMesaj(this);
                SrvLib.ShowMesaj(ex.Message);
            }
            finally
            {
                refreshTimer.Enabled = true;
            }
        }

        /// <summary>
        /// The button Tag works as a state: "0" stops the current operation, "1" switches to admin
        /// mode and sets Tag to 2, and "2" switches to sales mode and sets Tag back to 1. Tag is
        /// stored as an int but compared through ToString, so 2 compares equal to "2". Any other
        /// Tag value does nothing.
        /// </summary>
        private void OnCashRegisterModeClick(object sender, EventArgs e)
        {
            if (printReceiptButton.Tag.ToString() == "0")
            {
                if (!SrvLib.ShowLorvilioMessage(SrvLib.msg.CancelingOperation)) return;

                SrvLib.ShowMesaj(this, SrvLib.msg.OperationStopping, Color.Blue, false, POSLoader.LoaderTheme.Default);
                if (CashRegister.IslemiDurdur() == 0)
                {
                    SrvLib.ShowMesaj(this, SrvLib.msg.OperationStopped, Color.Blue, true, POSLoader.LoaderTheme.Default);
                }
                else
                {
                    SrvLib.ShowMesaj(this, SrvLib.msg.OperationStopError, Color.Red, true, POSLoader.LoaderTheme.Default);
                }
            }
            else if (printReceiptButton.Tag.ToString() == "1")
            {
                if (!SrvLib.ShowLorvilioMessage(SrvLib.msg.AdminModeQuestion)) return;

                CashRegister.YonetimModunaGec();
                printReceiptButton.Text = SrvLib.msg.SwitchToSalesMode;
                printReceiptButton.Tag = 2;
            }
            else if (printReceiptButton.Tag.ToString() == "2")
            {
                CashRegister.SatisModunaGec();
                printReceiptButton.Text = SrvLib.msg.AdminMode;
                printReceiptButton.Tag = 1;
            }
        }

        /// <summary>
        /// Does nothing when the file is missing. Each VisibleNodes element is read by child
        /// position: name, width, header text, display index, visible. That order must match
        /// WriteGrideViewSettingxml, and each name must match a column in the grid.
        /// </summary>
        public void ReadDataGridViewSettingxml(DataGridView dgv, string FileName)
        {
            int i;
            XmlDocument doc;
            string keys;
            int width;
            string headerText;
            int displayIndex;
            bool show;
            XmlNodeList VisibleNodes;
            FileStream fileStream=null;

            // The path is ProgramPath + FileName + langid + ".xml", so each language keeps its own
            // layout file.
            if (!File.Exists(SrvLib.ProgramPath + FileName + SrvLib.langid + ".xml"))
                return;

            try
            {
                doc = new XmlDocument();

                fileStream = new FileStream(SrvLib.ProgramPath + FileName + SrvLib.langid + ".xml", FileMode.Open, FileAccess.Read);

                doc.Load(fileStream);

                VisibleNodes = doc.GetElementsByTagName("VisibleNodes");

                i = 0;

                // The test i <= Count - 1 is the same as i < Count, so a file with no VisibleNodes
                // (Count 0, giving -1) skips the loop.
                bool hasNextNode = i <= VisibleNodes.Count - 1;

                while (hasNextNode)
                {
                    keys = VisibleNodes[i].ChildNodes.Item(0).InnerText.Trim();
                    width = Convert.ToInt32(VisibleNodes[i].ChildNodes.Item(1).InnerText.Trim());
                    headerText = VisibleNodes[i].ChildNodes.Item(2).InnerText.Trim();
                    displayIndex = Convert.ToInt32(VisibleNodes[i].ChildNodes.Item(3).InnerText.Trim());
                    // Convert.ToBoolean accepts the "True" and "False" strings that the writer
                    // produces from bool.ToString.
                    show = Convert.ToBoolean(VisibleNodes[i].ChildNodes.Item(4).InnerText.Trim());

                    dgv.Columns[keys].Width = width;
                    dgv.Columns[keys].HeaderText = headerText;
                    dgv.Columns[keys].DisplayIndex = displayIndex;
                    dgv.Columns[keys].Visible = show;

                    i++;
                    hasNextNode = i <= VisibleNodes.Count - 1;
                }
            }
            finally
            {
                // The stream is closed even when parsing or a column lookup throws, and the
                // exception still reaches the caller.
                if (fileStream != null)
                	fileStream.Close();
            }
        }

        /// <summary>
        /// Overwrites the same per-language file that ReadDataGridViewSettingxml reads. The root
        /// element is named after the grid, and each column is written as one VisibleNodes element
        /// whose five children come in the order the reader expects.
        /// </summary>
        public void WriteGrideViewSettingxml(DataGridView dgv, string FileName)
        {
            var settings = new XmlWriterSettings();

            settings.NewLineOnAttributes = true;
            settings.Indent = true;

            XmlWriter writer = XmlWriter.Create(SrvLib.ProgramPath + FileName + SrvLib.langid + ".xml", settings);
            writer.WriteStartDocument();
            writer.WriteStartElement(dgv.Name);

            int i = 0;

            int ColCount = dgv.Columns.Count;
            // With zero columns the loop is skipped, leaving only an empty root element.
            bool hasNextNode = i <= ColCount - 1;
            while (hasNextNode)
            {
                writer.WriteStartElement("VisibleNodes");
                writer.WriteStartElement("keys");
                writer.WriteString(dgv.Columns[i].Name);
                writer.WriteEndElement();
                writer.WriteStartElement("cx");
                writer.WriteString(dgv.Columns[i].Width.ToString());
                writer.WriteEndElement();
                writer.WriteStartElement("hd");
                writer.WriteString(dgv.Columns[i].HeaderText);
                writer.WriteEndElement();
                writer.WriteStartElement("di");
                writer.WriteString(dgv.Columns[i].DisplayIndex.ToString());
                writer.WriteEndElement();
                writer.WriteStartElement("sh");
                writer.WriteString(dgv.Columns[i].Visible.ToString());
                writer.WriteEndElement();
                writer.WriteEndElement();

                i++;
                hasNextNode = i <= ColCount - 1;
            }

            writer.WriteEndElement();
            writer.WriteEndDocument();
            // Closing the writer flushes the buffered XML to the file.
            writer.Close();
        }

        /// <summary>
        /// Releases the designer's components container when disposing, then lets the base Form
        /// release the window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
