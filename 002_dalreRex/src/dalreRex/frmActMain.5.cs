/*
 * Looks up a customer by a field name and search text and fills the form's customer fields from
 * the result, optionally checking the customer against a remote service. The rows are first
 * reduced to one per _key, and the remaining count picks one of three paths: fill from a single
 * row, hand off to MG77BlHAMw when several remain, or clear the fields when none do. The matched
 * id is stored in actid, which the later alias update uses. Four controls stay disabled for the
 * whole call and are re-enabled in the finally block on every exit.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO.Ports;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using PluginSys;
using RJCodeAdvance.RJControls;
using System.Drawing;
using System.Management;
using dalreRex.DesignCard;
using TurMobRequest;
using TurMobRequest.AddressModel;
using TurMobRequest.FindXmlModel;
using TurMobRequest.OrderModel;
using dalreRex.Ext.FormTempModel;
using dalreRex.Server;
using dalreRex.Tables;
using PrireRio;
using FontAwesome.Sharp;
using dalreRex.Ext;
using TurMobRequest.GibUserModel;
using System.Diagnostics.Eventing.Reader;
using Microsoft.VisualBasic;

namespace dalreRex
{
    public partial class frmActMain : Form
    {
        /// <summary>
        /// Returns false when the account check raises a warning or when any exception occurs.
        /// Returns true otherwise, including when tax-number validation ends the remote lookup
        /// early.
        /// </summary>
        private async Task<bool> CustomerSearch(string FiledName, string SeracText)
        {
            try
            {
                // These controls stay disabled while the awaits below are pending, so another
                // search or delete cannot start in the meantime.
                lLT7SCdPRb.Enabled = false;
                btnClear.Enabled = false;
                btnMusteriAra.Enabled = false;
                DeleteButton.Enabled = false;
                DataTable CustomerTable = uRQttlkEdG(FiledName, SeracText);
                // Rows sharing an Int32 _key keep only their first occurrence. For example, keys
                // 7, 7, 9 leave two rows and take the several-match path, while 7, 7 leave one row
                // and fill the form.
                if (CustomerTable.Rows.Count > 1)
                {
                    CustomerTable = CustomerTable.AsEnumerable().GroupBy(row => new
                    {
                        cariNo = row.Field<Int32>("_key"),
                    }).Select(g => g.First()).CopyToDataTable();
                }

                if (CustomerTable.Rows.Count == 1)
                {
                    int foundId = SrvLib.StrToInt(CustomerTable.Rows[0]["id"].ToString());
                    // This second query is keyed by company and the found id. It reads Rows[0]
                    // without a count check, so an empty result throws and the catch returns
                    // false.
                    using (DataTable AccountTable = (DataTable)SrvLib.CeGetDataTable(string.Format(Resources2.StringResources.McssC4qyjRi(341340), SrvLib.Companyid, foundId)))
                    {
                        // A value of 5 in this column shows a warning and stops before any field
                        // is filled.
                        if (AccountTable.Rows[0][Resources2.StringResources.McssC4qyjRi(9030)].ToInt() == 5)
                        {
                            SrvLib.MsgUyar(Resources2.StringResources.McssC4qyjRi(341456));
                            return false;
                        }
                    }

                    edtCariNo.Text = CustomerTable.Rows[0][Resources2.StringResources.McssC4qyjRi(95302)].ToString();
                    edtCariAdi.Text = CustomerTable.Rows[0][Resources2.StringResources.McssC4qyjRi(47498)].ToString();
                    NoteTextBox.Text = CustomerTable.Rows[0][Resources2.StringResources.McssC4qyjRi(95556)].ToString();
                    AddressBox.Text = CustomerTable.Rows[0][Resources2.StringResources.McssC4qyjRi(54266)].ToString();

                    CodeTextBox.Text = CustomerTable.Rows[0][Resources2.StringResources.McssC4qyjRi(95444)].ToString();
                    REg7fasq5T.Text = CustomerTable.Rows[0][Resources2.StringResources.McssC4qyjRi(95566)].ToString();
                    CategoryCombo.SelectedValue = CustomerTable.Rows[0][Resources2.StringResources.McssC4qyjRi(2748)].ToString();
                    CustomerCombo.SelectedValue = CustomerTable.Rows[0][Resources2.StringResources.McssC4qyjRi(58844)].ToString();

                    edtindirimorani.Text = CustomerTable.Rows[0][Resources2.StringResources.McssC4qyjRi(64958)].ToString();
                    DeleteButton.Visible = true;
                    // The balance is parsed as a float and passed through a format resource, then
                    // joined with another column and fixed resource text.
                    edrBakiye.Text = string.Format(Resources2.StringResources.McssC4qyjRi(414), SrvLib.StrToFloat(CustomerTable.Rows[0][Resources2.StringResources.McssC4qyjRi(46826)].ToString())) + Resources2.StringResources.McssC4qyjRi(341610) + CustomerTable.Rows[0][Resources2.StringResources.McssC4qyjRi(40116)].ToString() + Resources2.StringResources.McssC4qyjRi(136434);
                    x7R7ZmitrE.Visible = true;

                    // The same column flag controls both the label's visibility and, further down,
                    // whether the remote lookup runs at all.
                    BalanceLabel.Visible = SrvLib.FieldToBoolean(CustomerTable.Rows[0][Resources2.StringResources.McssC4qyjRi(95688)]);
                    if (BalanceLabel.Visible)
                    {
                        BalanceLabel.SetRoundedShadowWithBorder(1, 1, null, Color.Tomato);
                    }

                    // actid is set before the remote lookup, so the alias update below targets
                    // this customer.
                    actid = foundId;

                    if (SrvLib.EIslemler)
                    {
                        if (!SrvLib.FieldToBoolean(CustomerTable.Rows[0][Resources2.StringResources.McssC4qyjRi(95688)]))
                        {
                            string TaxNumber = "";
                            // A non-empty AddressBox is validated with VNoDogrula; otherwise
                            // CodeTextBox is validated with TcDogrula. Failing either check
                            // returns true without contacting the service.
                            if (AddressBox.Text.Length > 0)
                            {
                                TaxNumber = AddressBox.Text.Trim();
                                if (!SrvLib.VNoDogrula(TaxNumber))
                                {
                                    return true;
                                }
                            }
                            else
                            {
                                TaxNumber = CodeTextBox.Text.Trim();
                                if (!SrvLib.TcDogrula(TaxNumber))
                                {
                                    return true;
                                }
                            }
                            // A tax number equal to this resource value also skips the lookup.
                            if (TaxNumber == Resources2.StringResources.McssC4qyjRi(19024))
                            {
                                return true;
                            }

                            // A token is requested only when none is held yet.
                            if (TurMobRequest.LastToken.access_token == null)
                            {
                                bool TokenValid = await TurMobRequest.GetToken();
                            }

                            TurMobRequest.GibUserModel.GibUser GibUserInfo = await TurMobRequest.GetGibUser(TaxNumber);

                            // The ?. guard makes a null status count as failure, leaving the label
                            // as it was.
                            if (GibUserInfo.status?.success == true)
                            {
                                BalanceLabel.Visible = true;
                                // If no alias has type "PK", FirstOrDefault yields null, the
                                // member access throws, and the catch returns false.
                                string AliasName = GibUserInfo.data.aliases.Where(a => a.type == "PK").FirstOrDefault().alias;
                                DateTime AliasCreatedOn = GibUserInfo.data.aliases.Where(a => a.type == "PK").FirstOrDefault().createdOn;
                                // Single quotes are doubled before the text is formatted into the
                                // command, so a'b becomes a''b.
                                string safeAlias = AliasName?.Replace("'", "''");

                                if (actid > 0)
                                {
                                    // The command is run through CeRunCommand, then run again
                                    // through RunCommand_ when Connectdb succeeds. When Connectdb
                                    // fails, a warning is shown instead.
                                    SrvLib.CeRunCommand(string.Format(Resources2.StringResources.McssC4qyjRi(341618), safeAlias, AliasCreatedOn, SrvLib.Companyid, actid));
                                    if (SrvLib.Connectdb())
                                    {
                                        string CommandResult = (string)SrvLib.RunCommand_(string.Format(Resources2.StringResources.McssC4qyjRi(341618), safeAlias, AliasCreatedOn, SrvLib.Companyid, actid));
                                    }
                                    else
                                    {
                                        SrvLib.MsgUyar(Resources2.StringResources.McssC4qyjRi(341866));
                                    }
                                }
                            }
                        }
                    }
                }
                else if (CustomerTable.Rows.Count > 1)
                {
                    // Several distinct keys remain, so the form itself is not filled here and
                    // MG77BlHAMw is invoked with the search button as sender.
                    MG77BlHAMw(btnMusteriAra, new EventArgs());
                }
                else
                {
                    edtCariNo.Text = "";
                    edtCariAdi.Text = "";
                    NoteTextBox.Text = "";

                    edrBakiye.Text = "";
                    CodeTextBox.Text = "";
                    AddressBox.Text = "";


                    // Resetting to index 0 assumes each combo holds at least one item.
                    CustomerCombo.SelectedIndex = 0;
                    CategoryCombo.SelectedIndex = 0;
                    x7R7ZmitrE.Visible = false;
                    BalanceLabel.Visible = false;
                    DeleteButton.Visible = false;

                    // An actid of 0 marks that no customer is selected.
                    actid = 0;
                }
                return true;
            }
            catch
            {
                // Any exception is reported only as a false result, with no message shown.
                return false;
            }
            finally
            {
                lLT7SCdPRb.Enabled = true;
                btnClear.Enabled = true;
                btnMusteriAra.Enabled = true;
                DeleteButton.Enabled = true;
            }
        }

    }
}
