/*
 * Holds general helpers for the partial class dravoZo. MacAl runs an external program with no
 * window, reads its standard output, cuts entries out of it and puts the result of GetMacNIC in
 * the last slot. Most other methods turn loosely typed field values or strings into bool, double,
 * int or DateTime, and give back a fallback (false, 0 or TarihBos()) instead of throwing.
 * GetTarihFormatliSn and GetTarihFormatliDk build text from a count of seconds. The number parsers
 * go through the current culture, and StrToFloatWithDesSep first rewrites separators with
 * DecimalSeperator.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.Data; //------------- Sürekli, tüm dosyalarda gerekli

public partial class dravoZo
{
    /// <summary>
    /// Returns null if anything fails, including a failed start or an output with fewer than four
    /// pieces, because the array size or the final index goes negative.
    /// </summary>
    public String[] MacAl()
    {
        try
        {
            String[] info;

            ProcessStartInfo pStartInfo = new ProcessStartInfo();
            pStartInfo.FileName = TrxStr.PN4U73SWitHabwGtnH(20126);
            // UseShellExecute must be false for RedirectStandardOutput to work.
            pStartInfo.UseShellExecute = false;
            pStartInfo.RedirectStandardOutput = true;
            pStartInfo.CreateNoWindow = true;
            pStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            Process p = new Process();
            p.StartInfo = pStartInfo;

            p.Start();
            // ReadToEnd blocks until the child process closes its output stream.
            String outp = p.StandardOutput.ReadToEnd();
            String[] SplittedOutput = outp.Split(new string[]{TrxStr.PN4U73SWitHabwGtnH(20142),TrxStr.PN4U73SWitHabwGtnH(19990)},StringSplitOptions.None);
            // The array has three fewer slots than there are pieces. The loop reads pieces 3 to
            // N-2 into slots 0 to N-5, which leaves the last slot for GetMacNIC. For example, 7
            // pieces give 4 slots: pieces 3-5 go to slots 0-2, and slot 3 is the NIC value.
            info = new String[SplittedOutput.Length - 3];

            for (int sayi = 3; sayi < SplittedOutput.Length - 1; sayi++)
            {
                if (SplittedOutput[sayi].Contains(TrxStr.PN4U73SWitHabwGtnH(0)))
                {
                    // Keeps the first 17 characters and then removes every occurrence of the
                    // marker string. A piece shorter than 17 characters throws, so the whole
                    // method returns null.
                    info[sayi - 3] = (((SplittedOutput[sayi]).Substring(0, 17).Replace(TrxStr.PN4U73SWitHabwGtnH(0), "")));
                }
                else
                {
                    // A piece without the marker gets a fixed placeholder, so slots stay aligned
                    // with the output pieces.
                    info[sayi - 3] = TrxStr.PN4U73SWitHabwGtnH(20150);
                }
            }
            info[info.Length - 1] = GetMacNIC(); //NIC
            return info;
        }
        catch
        {
            return null;
        }
   }

    /// <summary>
    /// Does a linear scan and returns the index of the first row whose vfield text equals vvalue
    /// exactly. It returns -1 for an empty table or when nothing matches. A DBNull cell reads as an
    /// empty string.
    /// </summary>
    public int Locate(DataTable tmpData, String vfield, String vvalue)
    {
        int locateIndex = -1;
        {

            int satir = 0;
            while (satir < tmpData.Rows.Count)
            {
                bool bul = tmpData.Rows[satir][vfield].ToString() == vvalue;
                satir = satir + 1;
                if (bul)
                {
                    // satir has already been incremented, so the matching row is satir - 1.
                    locateIndex = satir - 1;
                    break;
                }
            }

        }
        return locateIndex;
    }

    /// <summary>
    /// Splits the seconds into days, hours, minutes and seconds. For example, 90061 gives 1 day,
    /// then 3661 left gives 1 hour, then 61 gives 1 minute and 1 second. Zero parts are left out,
    /// so "0" yields an empty string.
    /// </summary>
    public String GetTarihFormatliSn(String VSn)
    {
        String Deger = "";

        String Sonuc = VSn;
        if (VSn == "")
        {
           Sonuc = "";
        }
        else
        {
            int gunler = StrToInt(VSn.ToString()) / 86400;
            int Gun = StrToInt(gunler.ToString());

            int saat = 0;
            saat = (StrToInt(VSn.ToString()) - (Gun * 86400)) / 3600;
            int Saatler = StrToInt(saat.ToString());

            int dakika = 0;
            dakika = (StrToInt(VSn.ToString()) - (Gun * 86400) - (Saatler * 3600)) / 60;
            int Dakikalar = StrToInt(dakika.ToString());

            int kalan = StrToInt(VSn) - (Gun * 86400) - (Saatler * 3600) - (Dakikalar * 60);
            int San = kalan;

            bool btn = Gun > 0;
            if (btn)
            {
                // The day part has no leading separator, but the later parts do. When days are
                // zero, the result therefore starts with that separator.
                Deger = Deger + Gun.ToString() + TrxStr.PN4U73SWitHabwGtnH(20178);
            }
            if (Saatler > 0)
            {
                Deger = Deger + TrxStr.PN4U73SWitHabwGtnH(2776) + Saatler.ToString() + TrxStr.PN4U73SWitHabwGtnH(20186);
            }
            if (Dakikalar > 0)
            {
                Deger = Deger + TrxStr.PN4U73SWitHabwGtnH(2776)+Dakikalar.ToString() + TrxStr.PN4U73SWitHabwGtnH(20196);
            }
            if (San > 0)
            {
                Deger = Deger + TrxStr.PN4U73SWitHabwGtnH(2776) + San.ToString() + TrxStr.PN4U73SWitHabwGtnH(20206);
            }
            Sonuc = Deger;
        }
        return Sonuc;
    }
    /// <summary>
    /// Works the same as GetTarihFormatliSn but stops at minutes. Leftover seconds are dropped, so
    /// an input of 59 gives an empty string.
    /// </summary>
    public String GetTarihFormatliDk(String VSn)
    {
        String Deger = "";
        String Sonuc = VSn;

        if (VSn == "")
        {
            Sonuc = "";
        }
        else
        {
            int gunler = StrToInt(VSn.ToString()) / 86400;
            int Gun = StrToInt(gunler.ToString());

            int saat = 0;
            saat = (StrToInt(VSn.ToString()) - (Gun * 86400)) / 3600;
            int Saatler = StrToInt(saat.ToString());

            int dakika = 0;
            dakika = (StrToInt(VSn.ToString()) - (Gun * 86400) - (Saatler * 3600)) / 60;
            int Dakikalar = StrToInt(dakika.ToString());

            if (Gun > 0)
            {
                Deger = Deger + Gun.ToString() + TrxStr.PN4U73SWitHabwGtnH(20178);
            }
            if (Saatler > 0)
            {
                Deger = Deger + TrxStr.PN4U73SWitHabwGtnH(2776) + Saatler.ToString() + TrxStr.PN4U73SWitHabwGtnH(20186);
            }
            if (Dakikalar > 0)
            {
                Deger = Deger + TrxStr.PN4U73SWitHabwGtnH(2776) + Dakikalar.ToString() + TrxStr.PN4U73SWitHabwGtnH(20196);
            }

            Sonuc = Deger;
        }
        return Sonuc;
    }

    /// <summary>
    /// Returns true only when the value's text equals one fixed string exactly. Null, empty text or
    /// any other text gives false, and a null dt is handled by the catch.
    /// </summary>
    public bool FieldToBoolean(object dt)
    {
        Boolean bl=false;
        try
        {
            Boolean bos = dt.ToString()=="";
            if (bos)
            {
                bl = false;
            }
            else
            {
                bl = dt.ToString() == TrxStr.PN4U73SWitHabwGtnH(20216);
            }
        }
        catch
        {
            bl = false;
        }
        return bl;
    }
    /// <summary>
    /// Reads the current culture's decimal separator, so the result changes with the thread's
    /// culture.
    /// </summary>
    public String DecimalSeperator()
    {

        System.Globalization.NumberFormatInfo  numberInfo = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;

        String ayr ;

        ayr = numberInfo.NumberDecimalSeparator;

        String Sonuc = "";
        {
            Sonuc = ayr;
        }
        return Sonuc;
    }

    public double FieldToFloat(object dt)
    {
        double bl;
        try
        {
            bool bos = dt.ToString() == "";
            if (bos)
            {
                bl = 0;
            }
            else
            {
                bl = Convert.ToDouble(dt.ToString());
            }
        }
        catch
        {
            bl = 0;
        }
        return bl;
    }

    /// <summary>
    /// Empty, null or unparseable input falls back to TarihBos().
    /// </summary>
    public DateTime FieldToDateTime(object dt)
    {
        DateTime bl;
        try
        {
            bool bos = dt.ToString() == "";
            if (bos)
            {
                bl = TarihBos();
            }
            else
            {
                bl = Convert.ToDateTime(dt.ToString());
            }
        }
        catch
        {
            bl = TarihBos();
        }
        return bl;
    }

     /// <summary>
     /// Parses a constant string as a date under the current culture; the other helpers use it as
     /// their empty-date value.
     /// </summary>
     public DateTime TarihBos()
    {
        return Convert.ToDateTime(TrxStr.PN4U73SWitHabwGtnH(18736));
    }
     /// <summary>
     /// Goes through FieldToFloat, formats the double with a format string and converts that text
     /// to Int32. A value out of Int32 range or any conversion failure gives 0.
     /// </summary>
     public Int32 FieldToInt(object dt)
     {
         try
         {
             double interval = FieldToFloat(dt);
             Int32 Sonuc = Convert.ToInt32(interval.ToString(TrxStr.PN4U73SWitHabwGtnH(20228)));
             return Sonuc;
         }
         catch
         {
             return 0;
         }
     }

     /// <summary>
     /// Returns 0 whenever either operand is zero, so division by zero never yields Infinity or
     /// NaN. For example, Bolme(5, 0) is 0.
     /// </summary>
     public double Bolme(double pay, double payda)
     {
         double sonuc;

         if (pay != 0)
         {
             if (payda != 0)
             {
                 sonuc = pay / payda;
             }
             else
             {
                 sonuc = 0;
             }
         }
         else
         {
             sonuc = 0;
         }
         return sonuc;
     }

    #region DataRowExtension
     /// <summary>
     /// Null, DateTime and bool are rejected first. Anything else, such as byte or decimal, is
     /// tested by Double.Parse on its text under the current culture.
     /// </summary>
     public static Boolean IsNumeric(Object Expression)
     {
         Boolean Sonuc;
         if (Expression == null || Expression is System.DateTime || Expression is bool)
         {
             return false;
         }
         if (Expression is short || Expression is int || Expression is long || Expression is decimal || Expression is float || Expression is double)
         {
             return true;
         }
         try
         {
             if (Expression is string)
             {
                 Double.Parse(Expression as string);
             }
             else
             {
                 Double.Parse(Expression.ToString());
             }
             Sonuc = true;
         }
         catch
         {
             Sonuc = false;
         }

         return Sonuc;
     }
 
     /// <summary>
     /// Null is treated as empty. The two special inputs are compared before Trim, so padded
     /// versions of them are not replaced. Empty text or one more fixed value gives 0, and parse
     /// failures also give 0.
     /// </summary>
     public Double StrToFloat(String str)
     {
         Double sonuc;
         if (str==null)
         {
             str = "";
         }
         try
         {
             if (str == TrxStr.PN4U73SWitHabwGtnH(0) || str == TrxStr.PN4U73SWitHabwGtnH(20238))
             {
                 str = TrxStr.PN4U73SWitHabwGtnH(3132);
             }
             str = str.Trim();

             if (str == "" || str == TrxStr.PN4U73SWitHabwGtnH(20246))
             {
                 sonuc = 0;
             }
             else
             {
                 sonuc = Convert.ToDouble(str);
             }
         }
         catch
         {
             sonuc = 0;
         }
         return sonuc;
     }
    
     public Double StrToFloatWithDesSep(String str)
     {
         Double sonuc;
         if (Equals(str,null))
         {
             str = "";
         }

         try
         {
             if (str == TrxStr.PN4U73SWitHabwGtnH(0) || str == TrxStr.PN4U73SWitHabwGtnH(20238))
             {
                 str = TrxStr.PN4U73SWitHabwGtnH(3132);
             }
             str = str.Trim();
             // Replaces two fixed strings with the culture's separator, so input written with
             // either one parses the same under any culture.
             str = str.Replace(TrxStr.PN4U73SWitHabwGtnH(32), DecimalSeperator());
             str = str.Replace(TrxStr.PN4U73SWitHabwGtnH(26), DecimalSeperator());

             if (str == "" || str == TrxStr.PN4U73SWitHabwGtnH(20246))
             {
                 sonuc = 0;
             }
             else
             {
                 sonuc = Convert.ToDouble(str);
             }
         }
         catch
         {
             sonuc = 0;
         }
         return sonuc;
     }
#endregion

    /// <summary>
    /// Maps the flag to one of two constant strings, and the catch falls back to the false string.
    /// </summary>
    public String BooleanToStr(Boolean Value)
    {
        String Sonuc="";
        try
        {
            if (Value)
            {
                Sonuc = TrxStr.PN4U73SWitHabwGtnH(994);
            }
            else
            {
                Sonuc = TrxStr.PN4U73SWitHabwGtnH(3132);
            }
        }
        catch
        {
            Sonuc = TrxStr.PN4U73SWitHabwGtnH(3132);
        }

        return Sonuc;
    }
}
