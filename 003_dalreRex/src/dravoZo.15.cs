/*
 * Helper members of a shared partial class: currency setup, opening a serial port, scanning a
 * table column for its maximum, deleting old order rows, formatting SQL Server Compact errors, and
 * reading local network identity. SetCePeriodID fills Cperiodid and SystemDoviz. CompPeriodWhere
 * reads Cperiodid, so its filter depends on whether SetCePeriodID ran first. Port and maximum-scan
 * failures are logged or swallowed, not raised to the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Data;
using System.Text;
using System.Xml.Linq;
using System.IO;
using FastReport;
using FastReport.Data;
using System.IO.Ports;
using Ionic.Zip;
using Microsoft.VisualBasic;

public partial class dravoZo
{
    #region Dovizi Ayarlar
    /// <summary>
    /// Does nothing unless the CURRENCY setting is true. When a lookup returns no row, Cperiodid or
    /// SystemDoviz keeps its earlier value.
    /// </summary>
    public void SetCePeriodID()
    {
        if (TaZX04pow.GetBool("CURRENCY"))
        {
            dsTemp = CeGetDataTable("select SPD_CURRENCY from SET_PRJPERIOD where pid=" + Companyid.ToString());

            if (dravoZo.KayıtVarmi(dsTemp))
                Cperiodid = FieldToInt(dsTemp.Rows[0]["SPD_CURRENCY"]);

            // The currency short code is looked up with the Cperiodid read above.
            dsTemp = CeGetDataTable("select DVZ_SHORTCODE from CMN_CURRENCY where DVZ_ID=" + Cperiodid.ToString());

            if (dravoZo.KayıtVarmi(dsTemp))
                SystemDoviz = dsTemp.Rows[0]["DVZ_SHORTCODE"].ToString();
        }
    }
    #endregion
    #region Port
    /// <summary>
    /// Opens the port only if its name is in the system's port list. A port that is already open is
    /// closed and reopened. Every exception, including the two thrown here, is caught and logged,
    /// so callers get no error and must check sp.IsOpen themselves.
    /// </summary>
    public void PortAc(SerialPort sp)
    {
        try
        {
            string[] Portlar = SerialPort.GetPortNames();

            if (Portlar == null)
                throw new Exception("Com Port Sistemde Bulunmamaktadır. Lütfen Cihaz Uyumlu mu? Kontrolünüzü Gerçekleştiriniz.");

            List<string> UygunPort = new List<string>(Portlar);

            if (UygunPort.Contains(sp.PortName))
            {
                if (true == sp.IsOpen)
                    sp.Close();

                sp.Open();
                GC.SuppressFinalize(sp.BaseStream);
            }
            else
                throw new Exception("Uygun port bulunamadı. " + sp.PortName);

        }
        catch (Exception PortHata)
        {
            dravoZo.WriteLog("Port:" + PortHata.Message);
        }
    }
    #endregion

    #region Max Field
    /// <summary>
    /// Starts from zero, so an empty table or a column of negative values returns 0. For values 3,
    /// 7 and 5 it returns 7. Any exception, such as a missing column, is swallowed, and the maximum
    /// found so far is returned.
    /// </summary>
    public int MaxFieldForDataTable(DataTable dt, string FN)
    {
        int Sayaci = 0;
        try
        {
            Sayaci = 0;

            for (Int32 i = 0; i < dt.Rows.Count; i++)
            {
                if ((FieldToInt(dt.Rows[i][FN])) > Sayaci)
                    Sayaci = FieldToInt(dt.Rows[i][FN]);
            }
        }
        catch
        {
        }
        return Sayaci;
    }
    #endregion

    #region VeriyiSil
    public void AktarilmisVerileriSil(int KacGun) //Gönderilen verilenlerden belli bir gün sonra siliyor
    {
        int Aktarilmeli = 5;
        int Aktarilmis = 0;
        bool SilmeIzni;
        DataTable dt;

        // The subtraction is sent as SQL text. With SOrderKey 100 the filter reads
        // "PK_order_inheaderce<100-5", so headers with keys 95 and above are never candidates.
        dt = dravoZo.CeGetDataTable("select DATEDIFF(dd,ORDERTIMEasdate(ORDERTIME),GETDATE()) [AKTARILMIS_MI],ORDERDESC from order_inheaderce where PK_order_inheaderce<" +
                                    SOrderKey + "-" + Aktarilmeli.ToString());

        foreach (DataRow Row in dt.Rows)
        {
            // The day count comes from the date difference column.
            Aktarilmis = (StringToInt(Row["AKTARILMIS_MI"].ToString(), true));
            // A DBNull ORDERDESC turns into an empty string, so such rows are never deleted.
            SilmeIzni = (Row["ORDERDESC"].ToString() != "");

            // Only rows with a non-empty ORDERDESC that are older than the KacGun day limit
            // are deleted.
            if (Aktarilmis > KacGun && SilmeIzni)
            {
                // Header and detail rows are removed by matching ORDERDESC, so every row that
                // shares this description is deleted, not only the current header.
                CeRunCommandText("Delete from order_inheaderce where [ORDERDESC]=" + QQ(Row["ORDERDESC"].ToString()) + ";");
                CeRunCommandText("Delete from order_detailce where [ORDERDESC]=" +  QQ(Row["ORDERDESC"].ToString()) + ";");
            }
        }
    }
    #endregion

    #region Hafıza-Performans
    /// <summary>
    /// Forces a full collection and waits for pending finalizers, then takes this object off the
    /// finalization queue. Any failure is rethrown as a new Exception with a fixed message and no
    /// inner exception.
    /// </summary>
    public void HafizaTemizle()
    {
        try
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
        catch (Exception)
        {
            throw new Exception("Hataxa ==> ");
        }
    }
    #endregion

    #region SqlServerCe

    /// <summary>
    /// Produces one block per SqlCeError, each starting with a line break. A block holds the
    /// HResult in hex, the message, the native error and the source, plus any non-zero numeric and
    /// non-empty string parameters. If the exception has an inner exception, it is first shown in a
    /// message box.
    /// </summary>
    public string GetErrors(SqlCeException e)
    {
        string ReturnHyta = "";
        Exception Hatagt;
        bool donusHata;

        SqlCeErrorCollection collection = (SqlCeErrorCollection)(e.Errors);
        StringBuilder bld = new StringBuilder();
        Hatagt = e.InnerException;
        donusHata = Hatagt != null;

        if (donusHata)
            MessageBox.Show("Type : " + Hatagt.ToString());

        IEnumerator errorEnum = collection.GetEnumerator();
        while (errorEnum.MoveNext())
        {
            SqlCeError err = (SqlCeError)errorEnum.Current;

            bld.AppendFormat("\tERROR #       : {0}", err.HResult.ToString("X"));
            bld.AppendFormat("\tHata Metni    : {0}", err.Message);
            bld.AppendFormat("\tNativeError   : {0}", err.NativeError);
            bld.AppendFormat("\tKaynak        : {0}", err.Source);

            int[] errNums = (int[])(err.NumericErrorParameters);
            for (int j = 0; j < errNums.Length; j++)
            {
                int errNum = errNums[j];
                if (errNum != 0)
                    bld.AppendFormat("\tHata Sayısı   : {0}", errNum);
            }

            string[] numPara = (string[])(err.ErrorParameters);
            for (int n = 0; n < numPara.Length; n++)
            {
                string StrErr = numPara[n];
                if (StrErr != string.Empty)
                    bld.AppendFormat("\tHata Sorgusu  : {0}", StrErr);
            }

            ReturnHyta = ReturnHyta + "\r\n" + bld.ToString();
            // The text is already copied into ReturnHyta, and clearing the builder keeps one
            // error's fields out of the next block.
            bld.Remove(0, bld.Length);
        }
        return ReturnHyta;
    }

    #endregion

    #region IPCheckAndSet
    /// <summary>
    /// Returns the first IPv4 address in the local host's DNS entry, or an empty string if there is
    /// none. The host entry is resolved again on each access inside the loop.
    /// </summary>
    public string GetIPAddress()
    {
        IPAddress address;
        string IPADR = "";

        for (int i = 0; i < Dns.GetHostEntry(Dns.GetHostName()).AddressList.Length; i++)
            if (Dns.GetHostEntry(Dns.GetHostName()).AddressList[i].AddressFamily != AddressFamily.InterNetwork)
                continue;
            else
            {
                if (Dns.GetHostEntry(Dns.GetHostName()).AddressList[i].ToString().IndexOf("::") == 0)
                    continue;
                else
                {
                    address = new IPAddress(Dns.GetHostEntry(Dns.GetHostName()).AddressList[i].GetAddressBytes());
                    IPADR = address.ToString();
                    return IPADR;
                }
            }

        return IPADR;
    }
    #endregion

    #region COMPANYWHERE
    public string CompanyWhere()
    {
        return "compkey=" + Companyid.ToString();
    }
    #endregion
    #region GETSQLYPE
    /// <summary>
    /// Chooses by the .NET type name. Int16 and Int32 map to Int, Double and Decimal to Float,
    /// String to NVarChar, Boolean to Bit and DateTime to DateTime. Any other type, for example an
    /// Int64 column, falls through to Xml.
    /// </summary>
    public System.Data.SqlDbType GetSqlType(DataColumn dc)
    {
        System.Data.SqlDbType dtc;

        if (dc.DataType.Name.Equals("Int16"))
            dtc = System.Data.SqlDbType.Int;
        else if (dc.DataType.Name.Equals("Int32"))
            dtc = System.Data.SqlDbType.Int;
        else if (dc.DataType.Name.Equals("String"))
            dtc = System.Data.SqlDbType.NVarChar;
        else if (dc.DataType.Name.Equals("Double"))
            dtc = System.Data.SqlDbType.Float;
        else if (dc.DataType.Name.Equals("Decimal"))
            dtc = System.Data.SqlDbType.Float;
        else if (dc.DataType.Name.Equals("Boolean"))
            dtc = System.Data.SqlDbType.Bit;
        else if (dc.DataType.Name.Equals("DateTime"))
            dtc = System.Data.SqlDbType.DateTime;
        else
            dtc = System.Data.SqlDbType.Xml;


        return dtc;
    }

    #endregion
    #region CompanyAndPeriOdWhere
    /// <summary>
    /// No space is inserted before "and", so Companyid 3 and Cperiodid 2 give "compkey=3and
    /// periodkey=2".
    /// </summary>
    public string CompPeriodWhere()
    {
        return CompanyWhere() + "and periodkey=" + Cperiodid.ToString();
    }
    #endregion

    #region MAC
    /// <summary>
    /// Returns the first non-empty physical address in GetAllNetworkInterfaces order. Once
    /// sMacAddress is set, later adapters are skipped. If no adapter reports an address, the result
    /// is an empty string.
    /// </summary>
    public string GetMacNIC()
    {
        NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
        string sMacAddress = string.Empty;

        foreach (NetworkInterface adapter in nics)
        {
            if (sMacAddress == string.Empty)
            {
                IPInterfaceProperties properties = adapter.GetIPProperties();
                sMacAddress = adapter.GetPhysicalAddress().ToString();
            }
        }

        return sMacAddress;
    }
    #endregion
}
