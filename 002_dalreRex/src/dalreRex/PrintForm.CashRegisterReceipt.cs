/*
 * Sends the rows of dtYazarKasa to a cash register over a serial port, or writes one line per
 * dtDetail row to a text file, depending on whether a configured folder setting is empty. The
 * serial path builds each line from a prefix, a padded field, a scaled quantity and a checksum. It
 * writes the lines with pauses between them, then runs one table update filtered by the first
 * dtMaster row. The file path collects delimited lines, may add a closing line chosen from two
 * dtMaster amounts, and appends them to a file named from that same master field.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class PrintForm : Form
    {
        public bool YazarKasaFisiYaz()
        {
            // result becomes true only when a branch runs to its end; the catch resets it to
            // false.
            bool result = false;
            try
            {
                // This check comes before the branch, so an empty dtYazarKasa returns false even
                // on the file path, which reads dtDetail instead.
                if (GetCollectionCount(GetRows(dtYazarKasa)) == 0)
                    return false;

                // An empty setting selects the serial path; any other value is used as the output
                // folder in the else branch.
                bool noOutputFolder = StringsEqual(GetXmlValue(SrvLib, GetString(17756), GetString(275304), ""), "");
                if (noOutputFolder)
                {
                    // If the port setup fails, the method returns false before any line is sent or
                    // any table is updated.
                    if (!SetSerialPort(cashRegisterPort, (string)GetXmlValue(SrvLib, GetString(17756), GetString(17930), "")))
                        return false;

                    // The port is closed here because the loop opens it again before every write.
                    if (IsPortOpen(cashRegisterPort))
                        ClosePort(cashRegisterPort);

                    for (int i = 0; i < GetCollectionCount(GetRows(dtYazarKasa)); i++)
                    {
                        // There is a 750 ms pause before and after each write, so n rows take at
                        // least 1.5·n seconds.
                        SleepMilliseconds(750);
                        string line = GetRowField(GetRowAt(GetRows(dtYazarKasa), i), GetString(45998)).ToString();

                        // The first two characters of MikBarBas are the line prefix. If it is
                        // shorter, the method returns false mid-loop: rows already sent stay sent
                        // and the final table update is skipped.
                        if (GetStringLength(SrvLib.MikBarBas) < 2)
                        {
                            ShowMessage(SrvLib, GetQuantityBarcodeMessage(SrvLib.msg));
                            return false;
                        }

                        // The line is the prefix, the separator string, then the row field
                        // completed to 4 characters with that same string.
                        line = (string)ConcatThreeStrings(
                            GetSubstring(SrvLib.MikBarBas, 0, 2),
                            GetString(4542),
                            CompleteWithCharacters(SrvLib, line, GetString(4542), 4, false));

                        // The multiplier is read from settings on each row. For example, a
                        // quantity of 2.5 times 1000 gives 2500, which is then completed to 5
                        // characters.
                        double multiplier = ParseFloat(SrvLib, GetXmlValue(SrvLib, GetString(15312), GetString(152494), ""));
                        double quantity = FieldAsFloat(SrvLib, GetRowField(GetRowAt(GetRows(dtYazarKasa), i), GetString(45370))) * multiplier;
                        int roundedQuantity = ParseInt(SrvLib, quantity.ToString());
                        line = (string)ConcatStrings(line, CompleteWithCharacters(SrvLib, roundedQuantity.ToString(), GetString(4542), 5, false));

                        // Both branches append the checksum of the line built so far; the setting
                        // only decides whether an extra string follows it.
                        if (StringsEqual(GetXmlValue(SrvLib, GetString(15312), GetString(152098), ""), GetString(15444)))
                        {
                            int checkSum = ComputeCheckSum(SrvLib, line);
                            line = (string)ConcatThreeStrings(line, checkSum.ToString(), GetString(22102));
                        }
                        else
                        {
                            int checkSum = ComputeCheckSum(SrvLib, line);
                            line = (string)ConcatStrings(line, checkSum.ToString());
                        }

                        OpenPortConnection(SrvLib, cashRegisterPort);
                        WriteLineToPort(cashRegisterPort, line);
                        // Each sent line is also written to the error log as a record of what went
                        // to the device.
                        WriteErrorLog(SrvLib, line, null);
                        SleepMilliseconds(750);
                    }

                    ClosePort(cashRegisterPort);

                    // One update runs after all rows are sent, filtered by the company-period
                    // condition plus a field of the first dtMaster row.
                    ArrayList updateParams = new ArrayList();
                    ClearList(updateParams);
                    AddParameters(SrvLib, updateParams, GetString(93784), GetString(275332));
                    UpdateTable(
                        SrvLib,
                        GetString(38834),
                        updateParams,
                        ConcatThreeStrings(
                            GetCompPeriodWhere(SrvLib),
                            GetString(8552),
                            GetRowField(GetRowAt(GetRows(dtMaster), 0), GetString(8424)).ToString()));
                    result = true;
                }
                else
                {
                    // Lines are gathered in memory first, so the file is not opened if a detail
                    // row fails mid-loop.
                    ArrayList fileLines = new ArrayList();
                    ClearList(fileLines);

                    for (int i = 0; i < GetCollectionCount(GetRows(dtDetail)); i++)
                    {
                        // One lookup query runs per detail row. Only its first row is read, so an
                        // empty result throws and ends in the catch.
                        DataTable lookupTable = (DataTable)GetDataTable(
                            SrvLib,
                            ConcatFourStrings(
                                GetString(273438),
                                GetCompanyWhere(SrvLib),
                                GetString(28188),
                                GetRowField(GetRowAt(GetRows(dtDetail), i), GetString(2730)).ToString()));

                        // Both amounts are parsed here and later formatted with their own format
                        // strings.
                        double firstValue = ParseFloat(SrvLib, GetRowField(GetRowAt(GetRows(dtDetail), i), GetString(5328)).ToString());
                        double secondValue = ParseFloat(SrvLib, GetRowField(GetRowAt(GetRows(dtDetail), i), GetString(7776)).ToString());

                        AddToList(fileLines, ConcatStringArray(new string[]
                        {
                            GetString(275344),
                            (string)CompleteWithCharacters(SrvLib, GetRowField(GetRowAt(GetRows(dtDetail), i), GetString(2730)).ToString(), GetString(4542), 6, false),
                            GetString(135084),
                            (string)CompleteWithCharacters(SrvLib, GetRowField(GetRowAt(GetRows(dtDetail), i), GetString(9376)).ToString(), GetString(4324), 20, true),
                            GetString(135084),
                            (string)CompleteWithCharacters(SrvLib, GetRowField(GetRowAt(GetRows(dtDetail), i), GetString(28234)).ToString(), GetString(4324), 20, true),
                            GetString(135084),
                            (string)CompleteWithCharacters(SrvLib, GetRowField(GetRowAt(GetRows(lookupTable), 0), GetString(46288)).ToString(), GetString(4542), 2, false),
                            GetString(135084),
                            (string)FormatWithArgument(GetString(275360), firstValue),
                            GetString(135084),
                            (string)FormatWithArgument(GetString(275388), secondValue),
                            GetString(135084)
                        }));
                    }

                    // At most one closing line is added: the second amount is checked only when
                    // the first is not positive.
                    if (ParseFloat(SrvLib, GetRowField(GetRowAt(GetRows(dtMaster), 0), GetString(9432)).ToString()) > 0d)
                    {
                        AddToList(fileLines, GetString(275416));
                    }
                    else if (ParseFloat(SrvLib, GetRowField(GetRowAt(GetRows(dtMaster), 0), GetString(9008)).ToString()) > 0d)
                    {
                        AddToList(fileLines, GetString(275432));
                    }

                    // The writer opens in append mode, so calling this again for the same master
                    // row adds lines to the existing file instead of replacing it.
                    StreamWriter writer = new StreamWriter(
                        (string)ConcatFourStrings(
                            GetXmlValue(SrvLib, GetString(17756), GetString(275304), ""),
                            GetString(3764),
                            GetRowField(GetRowAt(GetRows(dtMaster), 0), GetString(8424)).ToString(),
                            GetString(275456)),
                        true);

                    for (int i = 0; i < GetListCount(fileLines); i++)
                    {
                        WriteObjectLine(writer, GetListItem(fileLines, i));
                    }

                    CloseTextWriter(writer);
                    result = true;
                }
            }
            catch (Exception ex)
            {
                // The error is both shown to the user and logged together with the exception.
                ShowMessage(SrvLib, ConcatStrings(GetCashRegisterPrintMessage(SrvLib.msg), GetExceptionMessage(ex)));
                WriteErrorLog(SrvLib, ConcatStrings(GetString(275468), GetExceptionMessage(ex)), ex);
                result = false;
            }

            return result;
        }
    }
}
