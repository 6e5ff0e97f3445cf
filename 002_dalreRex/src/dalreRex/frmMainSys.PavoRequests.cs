/*
 * Forwards payment-device calls from an invoice context to the main form's Pavo client. Sale
 * completion and pairing pass their models through unchanged, while the partial-result query
 * builds its own request. That request ties the sale number from an earlier send-invoice response
 * to the device serial number, the current date and the context's transaction sequence, so a
 * CompleteSale response is needed before the query can run.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dalreRex;
using System.Threading.Tasks;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using dalreRex.PaymentSystems;
using FontAwesome.Sharp;
using dalreRex.PaymentSystems.Pavo;
using RJCodeAdvance.RJControls;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
    private sealed partial class InvoiceContext
    {
        /// <summary>
        /// Every member reaches the Pavo client and the service library through this shortcut, so
        /// MainForm must be set before any call.
        /// </summary>
        private frmMainSys tu => MainForm;

        internal async Task<PavoSendInvoiceResponse.InvoiceResponse> CompleteSale(PavoSendInvoiceModel.Invoice invoice)
        {
            PavoSendInvoiceResponse.InvoiceResponse SendInvoiceResponse =
                await tu.Pavo.CompleteSale(invoice);
            return SendInvoiceResponse;
        }

        internal async Task<PavoPairResponse.PairResponse> Pairing(PavoPairModel.Pair pairModel)
        {
            PavoPairResponse.PairResponse pairResponse = await tu.Pavo.Pairing(pairModel);
            return pairResponse;
        }

        #region PAVO SEND INVOICE
        /// <summary>
        /// Reads SendInvoiceResponse.Data.SaleNumber directly, so a response whose Data is null
        /// throws before any request is sent.
        /// </summary>
        internal async Task<PavoPartialReturnResponse.PartialReturnResponse> PavoGetPartialResultquest(PavoSendInvoiceResponse.InvoiceResponse SendInvoiceResponse)
        {
            PavoGetSaleResultModel.SaleResult partialReturn =
                new PavoGetSaleResultModel.SaleResult()
                {
                    TransactionHandle = new PavoGetSaleResultModel.TransactionHandle()
                    {
                        SerialNumber = tu.SrvLib.OdealCihazSicil,
                        TransactionDate = tu.SrvLib.GetDateTime().ToString("yyyyMMdd"),
                        TransactionSequence = TransactionSequence,
                        Fingerprint = "2280",
                    },
                    Sale = new PavoGetSaleResultModel.Sale()
                    {
                        SaleNumber = SendInvoiceResponse.Data.SaleNumber,
                    },
                };
            // The device's answer comes back unchanged, and its contents are not checked here.
            PavoPartialReturnResponse.PartialReturnResponse PartialReturnResponse =
                await tu.Pavo.PavoGetPartialSaleResult(partialReturn);
            return PartialReturnResponse;
        }
        #endregion PAVO SEND INVOICE
    }
    }
}
