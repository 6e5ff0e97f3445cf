/*
 * Holds three groups of helpers. The first writes single key/value settings into an XML-backed
 * DataSet. The second decides whether the current user may perform an operation identified by a
 * tag number, first through a removable-drive file checked against a stored procedure and then
 * through a database query. The third is a set of numeric helpers for fractions, two-decimal
 * rounding, weighted averages, approximate comparison and markup removal. The rounding entry
 * points RoundAmount and RoundToDefault all end in RoundToDigits, and WeightedAverage uses it too.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Runtime.CompilerServices;

public partial class dravoZo
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Xml_DegerYaz_(string xmlFile, string Key, string Value)
	{
		// Loads the file if present, otherwise builds an "Ayarlar" table with string key and value
		// columns. The value is updated only when exactly one row matches the key, so zero or
		// several matches both append a new row before the whole set is written back.
		DataSet dataSet = new DataSet();
		try
		{
			bool flag = File.Exists(xmlFile);
			if (flag)
			{
				dataSet.ReadXml(xmlFile);
			}
			else
			{
				dataSet.Tables.Add("Ayarlar");
				dataSet.Tables[0].Columns.Add("key", typeof(string));
				dataSet.Tables[0].Columns.Add("value", typeof(string));
			}
			DataRow[] array = dataSet.Tables[0].Select("key='" + Key + "'");
			bool flag2 = (array.Length == 1);
			if (flag2)
			{
				array[0]["value"] = Value;
			}
			else
			{
				DataRow dataRow = dataSet.Tables["Ayarlar"].NewRow();
				dataRow["key"] = Key;
				dataRow["value"] = Value;
				dataSet.Tables["Ayarlar"].Rows.Add(dataRow);
			}
			dataSet.WriteXml(xmlFile);
			dataSet.Dispose();
		}
		finally
		{
			if (dataSet != null)
			{
				dataSet.Dispose();
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Xml_DegerYaz(string xmlFile, string Key, string Value)
	{
		DataSet dataSet = new DataSet();
		try
		{
			// Same upsert as Xml_DegerYaz_, but the file name is resolved under ProgramPath plus
			// the SettingsTablo folder.
			bool flag = File.Exists(this.ProgramPath + "SettingsTablo\\" + xmlFile);
			if (flag)
			{
				dataSet.ReadXml(this.ProgramPath + "SettingsTablo\\" + xmlFile);
			}
			else
			{
				dataSet.Tables.Add("Ayarlar");
				dataSet.Tables[0].Columns.Add("key", typeof(string));
				dataSet.Tables[0].Columns.Add("value", typeof(string));
			}
			DataRow[] array = dataSet.Tables[0].Select("key='" + Key + "'");
			if (array.Length != 1)
			{
				DataRow dataRow = dataSet.Tables["Ayarlar"].NewRow();
				dataRow["key"] = Key;
				dataRow["value"] = Value;
				dataSet.Tables["Ayarlar"].Rows.Add(dataRow);
			}
			else
			{
				array[0]["value"] = Value;
			}
			dataSet.WriteXml(this.ProgramPath + "SettingsTablo\\" + xmlFile);
			dataSet.Dispose();
		}
		finally
		{
			if (dataSet != null)
			{
				dataSet.Dispose();
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool CeGetYetkisiVar(int TagNo, bool ShowMesaj)
	{
		// Passes the instance database together with the tag and message flag straight to
		// RunConnectionCheck.
		return RunConnectionCheck(this.database, TagNo, ShowMesaj);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool check_usblock(ref string password)
	{
		try
		{
			string text = "";
			bool flag = false;
			DriveInfo[] drives = DriveInfo.GetDrives();
			// The first removable drive without as.ini ends the scan with false. A drive whose
			// query returns no rows lets the scan continue to the next drive.
			foreach (DriveInfo driveInfo in drives)
			{
				if (driveInfo.DriveType == DriveType.Removable)
				{
					string text2 = driveInfo.Name + "as.ini";
					if (!File.Exists(text2))
					{
						flag = false;
						break;
					}
					StreamReader streamReader = new StreamReader(text2);
					string text3 = text + streamReader.ReadToEnd();
					streamReader.Close();
					text = GetSifre(text3, "<as-sifre>");
					// The decoded text must split on '|' into at least seven fields; fewer throws,
					// and the outer catch turns that into false.
					string[] array = text.Split(new char[1]
					{
						'|'
					});
					int tagno = this.StrToInt(array[0]);
					string cefkodu = array[1];
					string ceabakodu = array[2];
					string cepassword = array[3];
					int cetestenable = this.StrToInt(array[4]);
					if (array[6] != GetHddSerial(driveInfo.Name.Replace("SettingsTablo\\", "").Replace("SettingsTablo\\", "")))
					{
						return false;
					}
					ArrayList arrayList = new ArrayList();
					this.CeAddParams(arrayList, "@TagNo", tagno);
					this.CeAddParams(arrayList, "@CeFKodu", cefkodu);
					this.CeAddParams(arrayList, "@CeABAKodu", ceabakodu);
					this.CeAddParams(arrayList, "@CePassword", cepassword);
					this.CeAddParams(arrayList, "@CeTestEnable", cetestenable);
					this.CeAddParams(arrayList, "CeYetkisiVar", cetestenable);
					DataTable dataTable = this.CeGetDataTableForParams("pr_GetYetkisiVar", arrayList);
					try
					{
						if (this.KayitVarmi(dataTable))
						{
							// The password is only assigned when the procedure returns a row, and
							// the permission flag then comes from its CeYetkisiVar column.
							password = cepassword;
							flag = this.FieldToBoolean(RuntimeHelpers.GetObjectValue(dataTable.Rows[0]["CeYetkisiVar"]));
							break;
						}
					}
					finally
					{
						if (dataTable != null)
						{
							dataTable.Dispose();
						}
					}
				}
			}
			return flag;
		}
		catch (Exception)
		{
			return false;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool GetYetkisiVar(int TagNo, bool ShowMesaj)
	{
		string password = "";
		bool result;
		// Permission is granted outright when the removable-drive check succeeds, or when
		// posonlinepath.cfc is absent from ProgramPath.
		if (this.check_usblock(ref password))
		{
			return true;
		}
		try
		{
			bool flag = !File.Exists(this.ProgramPath + "posonlinepath.cfc");
			if (flag)
			{
				return true;
			}
			string sQuery = " EXEC pr_GetYetkisiVar_DataEntity " + this.Companyid + ",  " + this.UserId + ",   " + TagNo;
			if (this.Online)
			{
				this.dsTemp = this.GetDataTable_(sQuery);
			}
			else
			{
				this.dsTemp = this.CeGetDataTable(sQuery);
			}
			if (ShowMesaj && this.dsTemp.Rows.Count > 0)
			{
				this.MsgUyar("Hesabınızla ilişkili kullanıcılar arasında bu işlemi yapma yetkisi bulunmuyor.");
			}
			// Returned rows mean the operation is denied, so the result is true only for an empty
			// table. Errors are logged and treated as allowed.
			result = (this.dsTemp.Rows.Count == 0);
		}
		catch (Exception ex)
		{
			this.WriteLog("GetYetkisiVar" + ex.Message, ex);
			result = true;
		}
		return result;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double Frac(double value)
	{
		// The cast truncates toward zero, so 3.75 gives 0.75 and -2.5 gives -0.5.
		return value - (double)(long)value;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double Power(double value1, double value2)
	{
		return Math.Pow(value1, value2);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double RoundTo(double value, int digit)
	{
		return Math.Round(value, digit);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal double RoundToDefault(double a)
	{
		return this.RoundToDigits(a, ".");
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal double RoundToDigits(double a, string b)
	{
		double result = a;
		string value;
		try
		{
			// Round-trips the value through its text form in the current culture.
			result = Convert.ToDouble(result.ToString());
			value = result.ToString();
		}
		catch (Exception)
		{
			value = "0";
		}
		if (b == ".")
		{
			result *= 100.0;
			// Works in hundredths. For 1.235 the scaled value is 123.5, whose fraction clears
			// 0.49999, so it becomes 124 and then 1.24. For 1.234 it is 123.4, which
			// Convert.ToInt32 turns into 123, giving 1.23. Negative inputs have a fraction of zero
			// or less and always take the ToInt32 branch.
			if (Frac(result) >= 0.49999)
			{
				result = result - Frac(result) + 1.0;
			}
			else
			{
				result = Convert.ToInt32(result);
			}
			result = result / 100.0;
			value = result.ToString();
		}
		// A result whose text shows the culture's decimal separator is returned as is; otherwise
		// the text is parsed back.
		if (value.IndexOf(this.DecimalSeperator()) > -1)
		{
			return result;
		}
		return Convert.ToDouble(value);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal double RoundToPlaces(double a, int b)
	{
		// Example: 2.345 with 2 places scales to 234.5, rounds up to 235 and divides back to 2.35.
		double result = a * this.Power(10.0, b);
		if (Frac(result) < 0.49999)
		{
			result -= Frac(result);
		}
		else
		{
			result = result - Frac(result) + 1.0;
		}
		result /= this.Power(10.0, b);
		return result;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal double WeightedAverage(double a, double[] b)
	{
		double result = 0.0;
		for (int num = 0; num < b.Length; num++)
		{
			// Each weight moves the running value that percentage of the way toward a. For a=200
			// and weights {50,50}, this gives 100 and then 150, before rounding to two decimals.
			result += (a - result) * b[num] / 100.0;
		}
		result = this.RoundToDigits(result, ".");
		return result;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal bool ApproximatelyEqual(double a, double b)
	{
		bool result;
		try
		{
			if (b == 0.0)
			{
				// Uses a relative tolerance of 1E-07. When b is zero, only an a of zero matches,
				// because any other a leaves |1 - 0| = 1.
				result = (a == b) || (Math.Abs(1.0 - b / a) <= 1E-07);
			}
			else
			{
				result = (a == b) || (Math.Abs(1.0 - a / b) <= 1E-07);
			}
		}
		catch (Exception)
		{
			result = false;
		}
		return result;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal double RemoveMarkup(double a, double b)
	{
		double result;
		bool flag = (b > 0.0);
		if (flag)
		{
			// Divides out a percentage markup, so 118 with 18 gives 100. A b of zero or less
			// returns a unchanged.
			result = a / ((100.0 + b) / 100.0);
		}
		else
		{
			result = a;
		}
		return result;
	}

	/// <summary>
	/// Extra tax (ÖTV) of a line: the amount times the rate in percent.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal double PercentOfField(object a, double b)
	{
		return this.FieldToFloat(a) * b / 100.0;
	}

	/// <summary>
	/// Rounds the value through its text in the given number format.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal double RoundByFormat(double a, string b)
	{
		// Formats and parses with the same culture, so 1.2345 with "0.00" yields 1.23.
		return Convert.ToDouble(a.ToString(b));
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double RoundAmount(double a)
	{
		return this.RoundToDefault(a);
	}

	/// <summary>
	/// YetkiVarmi and YetkiKontrol are plain aliases of GetYetkisiVar.
	/// </summary>
	public bool YetkiVarmi(int TagNo, bool ShowMesaj) => GetYetkisiVar(TagNo, ShowMesaj);

	public bool YetkiKontrol(int TagNo, bool ShowMesaj) => GetYetkisiVar(TagNo, ShowMesaj);
}
