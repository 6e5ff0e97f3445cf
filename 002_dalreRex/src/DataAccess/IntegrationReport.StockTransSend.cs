/*
 * Sends one stock transaction by collecting its fields, together with the current company and
 * period from Context, into a list through SaveXmlWithValue. It then runs a stored procedure with
 * that list and finally passes the same transaction to PostStockMovement.
 */
using System.Windows.Forms;
using System.Data.SQLite;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static dravoZo;
using System.Collections;
using PrireRio;
using RJCodeAdvance.RJControls;
using System.IO.Ports;
using log4net.Repository.Hierarchy;
using Microsoft.Win32;
using System.Net.Http;
using Ionic.Zip;
using System.Data.SqlClient;
using System.Dynamic;
using System.Management;

namespace DataAccess
{
    partial class IntegrationReport
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void SendStockTrans(dravoZo.StockTrans stockTrans)
        {
            // Each SaveXmlWithValue call below receives this list along with a field name and a
            // value, and it is then handed whole to the stored procedure.
            ArrayList stockJArr = new ArrayList();
            SaveXmlWithValue(stockJArr, "CompanyId", Context.Companyid);
            SaveXmlWithValue(stockJArr, "PeriodId", Context.Cperiodid);
            SaveXmlWithValue(stockJArr, "StockId", stockTrans.StockId);
            SaveXmlWithValue(stockJArr, "TransDate", stockTrans.TransDate);
            SaveXmlWithValue(stockJArr, "ItemNo", stockTrans.ItemNo);
            // A description whose GetStringLength exceeds 50 goes through SubstringRange with 0
            // and 50, while one of 50 or less is stored unchanged.
            if (GetStringLength(stockTrans.Description) > 50)
            {
                SaveXmlWithValue(stockJArr, "Description", SubstringRange(stockTrans.Description, 0, 50));
            }
            else
            {
                SaveXmlWithValue(stockJArr, "Description", stockTrans.Description);
            }
            SaveXmlWithValue(stockJArr, "Root", stockTrans.Root);
            SaveXmlWithValue(stockJArr, "RootId", stockTrans.RootId);
            SaveXmlWithValue(stockJArr, "Identity25", "00000000-0000-0000-0000-000000000000");
            SaveXmlWithValue(stockJArr, "RootReceiptNo", stockTrans.RootReceiptNo);
            SaveXmlWithValue(stockJArr, "RootReceiptItemNo", stockTrans.RootReceiptItemNo);
            SaveXmlWithValue(stockJArr, "DepotId", stockTrans.DepotId);
            SaveXmlWithValue(stockJArr, "QExit", stockTrans.QExit);
            SaveXmlWithValue(stockJArr, "QEntry", stockTrans.QEntry);
            SaveXmlWithValue(stockJArr, "Price", stockTrans.Price);
            SaveXmlWithValue(stockJArr, "Total", stockTrans.Total);
            ExecuteStoredProcedure("Auth47TransPaymentStockTransl", stockJArr);
            // This runs only after ExecuteStoredProcedure has returned, and it receives the
            // original transaction rather than the collected list.
            PostStockMovement(stockTrans);
        }
    }
}
