/*
 * Provides two string helpers on the partial class: one copies text character by character and
 * replaces only the dotted capital İ with a lowercase i. The other reads a text file under
 * ProgramPath and returns the value after '=' from the first line that contains a given heading.
 * The file reader keeps its StreamReader in the shared field eQi2Uw5un, which it opens and closes
 * within each call.
 */
using System;
using System.Linq;
using System.IO;

/// <summary>
/// TÜRKÇE KARAKTER DÖNDÜREN SINIF
/// </summary>
public partial class dravoZo
{
    public string TurkceWinToWin(string Deger)
    {
        // A null Deger throws on Deger.Length, and the catch turns that into an empty string.
        try
        {
            string retDeger = "";
            // Each character is compared as a one-character substring, and every listed letter
            // except İ maps back to itself, so "İSTANBUL" becomes "iSTANBUL".
            for (int i = 0; i < Deger.Length; i++)
            {
                bool CekIk = Deger.Substring(i, 1) == "İ";
                bool Cek_I = Deger.Substring(i, 1) == "I";
                bool CekIk_ = Deger.Substring(i, 1) == "ı";
                bool CekSk = Deger.Substring(i, 1) == "Ş";
                bool Cek_s = Deger.Substring(i, 1) == "ş";
                bool CekGk = Deger.Substring(i, 1) == "Ğ";
                bool Cek_g = Deger.Substring(i, 1) == "ğ";
                bool CekUk = Deger.Substring(i, 1) == "Ü";
                bool Cek_u = Deger.Substring(i, 1) == "ü";
                bool CekOk = Deger.Substring(i, 1) == "Ö";
                bool Cek_o = Deger.Substring(i, 1) == "ö";
                bool CekCk = Deger.Substring(i, 1) == "Ç";
                bool Cek_c = Deger.Substring(i, 1) == "ç";
                if (CekIk)
                    retDeger += "i";
                else if (Cek_I)
                    retDeger += "I";
                else if (CekIk_)
                    retDeger += "ı";
                else if (CekSk)
                    retDeger += "Ş";
                else if (Cek_s)
                    retDeger += "ş";
                else if (CekGk)
                    retDeger += "Ğ";
                else if (Cek_g)
                    retDeger += "ğ";
                else if (CekUk)
                    retDeger += "Ü";
                else if (Cek_u)
                    retDeger += "ü";
                else if (CekOk)
                    retDeger += "Ö";
                else if (Cek_o)
                    retDeger += "ö";
                else if (CekCk)
                    retDeger += "Ç";
                else if (Cek_c)
                    retDeger += "ç";
                else
                    retDeger += Deger.Substring(i, 1);
            }
            return retDeger;
        }
        catch { return ""; }
    }

    public string GetSystemSatirValue(string FileName, string VBaslik)
    {
        string RetVal="";
        // The reader is created outside the try, so a missing file throws to the caller instead of
        // returning an empty string.
        eQi2Uw5un = new StreamReader(ProgramPath + FileName);
        try
        {
            
            string value;
            // The first line that contains VBaslik anywhere, not only at its start, ends the
            // search.
            while ((value = eQi2Uw5un.ReadLine()) != null)
            {
                if (value.Contains(VBaslik) == true)
                {
                    // Only the piece between the first and second '=' is returned, so "Port=80=x"
                    // yields "80". A matching line without '=' leaves the result empty but still
                    // stops the loop.
                    string[] Analiz = value.Split(new char[] { '=' });
                    if (Analiz.Length > 1)
                        RetVal = Analiz[1];
                    break;
                }
            }
        }
        catch
        { }
        finally
        {
            eQi2Uw5un.Close();
        }
        return RetVal;
    }
}
