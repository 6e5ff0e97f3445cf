/*
 * Numeric helpers for rounding, percentages and approximate comparison, plus a pair of methods
 * that show and hide a full-screen message on the shared FRMSplash form. RoundAmount is the
 * general rounder, and CompoundPercent passes its running total through it. RoundToDecimals,
 * ExcludePercent, PercentOf and NearlyEqual stand alone, and PercentOfValue reads any object
 * through its string form before handing it to PercentOf. ShowMesaj fills and lays out FRMSplash
 * and can finish by calling HideMesaj, which clears the same form's panel text.
 */
using System;
using System.Data.Common;
using System.Management;
using System.Windows.Forms;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.Timers;
using System.Net.Sockets;
using System.Net.Mail;
using System.Xml.Serialization;
using System.Management.Instrumentation;


public partial class dravoZo
{
	/// <summary>
	/// Normalises the value through JIrx6xJWqCvdSU4CZ4c and, if digits matches one lookup string,
	/// rounds it to two decimals before trimming the text around DecimalSeperator and parsing it
	/// back.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	internal double RoundAmount(double value, string digits)
	{
		double amount;
		string text;
		double result;
		bool matchesFormat;
		bool roundUp;
		bool noDigits;
		bool hasSeparator;
		bool separatorFound;
		amount = value;
		try
		{
			amount = JIrx6xJWqCvdSU4CZ4c(amount.ToString());
			text = amount.ToString();
		}
		catch (System.Exception)
		{
			// If the normalising step throws, text falls back to a fixed lookup string while
			// amount keeps the input value.
			text = (string)PN4U73SWitHabwGtnH(3132);
		}
		matchesFormat = OoMv2WvCvB8GLU7hk38(digits, PN4U73SWitHabwGtnH(5422));
		if (matchesFormat)
		{
			amount *= 100;
			// A fraction of 0.49999 or more rounds up, so a fraction a hair below one half already
			// rounds up.
			roundUp = Frac(amount) >= 0.49999;
			if (roundUp)
			{
				amount = amount - Frac(amount) + 1;
			}
			else
			{
				amount = xdgFh5JDYxnTdATwAsm(amount);
			}
			result = amount / 100;
			amount = result;
			text = amount.ToString();
			// After two-decimal rounding, digits is replaced with the same lookup value used for
			// an empty digits string.
			digits = (string)PN4U73SWitHabwGtnH(5430);
		}
		noDigits = OoMv2WvCvB8GLU7hk38(digits, "");
		if (noDigits)
		{
			digits = (string)PN4U73SWitHabwGtnH(5430);
		}
		hasSeparator = xLNCRrJUAOo9nHWBcD5(text, DecimalSeperator()) > -1;
		// With no separator in the text, the number goes back as it stands and no string trimming
		// happens.
		if (!hasSeparator)
		{
			result = amount;
		}
		else
		{
			separatorFound = xLNCRrJUAOo9nHWBcD5(text, DecimalSeperator()) > -1;
			if (separatorFound)
			{
				text = (string)SQQFWylT55VnDLy4t7(Lw5gZOvvBgEalGJFkXt(text, xLNCRrJUAOo9nHWBcD5(text, DecimalSeperator()) - 1, 1), Lw5gZOvvBgEalGJFkXt(text, StrToInt(digits) + 1, xLNCRrJUAOo9nHWBcD5(text, DecimalSeperator())));
			}
			result = JIrx6xJWqCvdSU4CZ4c(text);
		}
		return result;
	}
	/// <summary>
	/// Worked case: value 2.345 and decimals 2 gives 234.5, a fraction of 0.5 rounds up to 235, and
	/// dividing by 100 returns 2.35.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	internal double RoundToDecimals(double value, int decimals)
	{
		double amount;
		bool roundDown;
		amount = value * Power(10, decimals);
		roundDown = Frac(amount) < 0.49999;
		if (roundDown)
		{
			amount -= Frac(amount);
		}
		else
		{
			amount = amount - Frac(amount) + 1;
		}
		amount /= Power(10, decimals);
		return amount;
	}
	/// <summary>
	/// Each rate applies to what remains of value, not to the original. With value 100 and rates
	/// {10, 20}, total becomes 10, then 10 + 90*20/100 = 28, before RoundAmount. An empty array
	/// gives 0.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	internal double CompoundPercent(double value, double[] rates)
	{
		int index;
		double total;
		total = 0;
		for (index = 0; index < rates.Length; index++)
		{
			total += (value - total) * rates[index] / 100;
		}
		total = RoundAmount(total, (string)PN4U73SWitHabwGtnH(5436));
		return total;
	}
	/// <summary>
	/// The ratio is taken against the nonzero argument where possible; equal values short-circuit
	/// first, so 0 and 0 compare equal without dividing.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	internal bool NearlyEqual(double first, double second)
	{
		bool equal;
		try
		{
			if (second == 0)
			{
				// Here second is 0, so any nonzero first gives |1 - 0| = 1 and the values count as
				// unequal.
				equal = first == second || eg1NmAJyxXpksMDyJVk(1 - second / first) <= 1e-07;
			}
			else
			{
				equal = first == second || eg1NmAJyxXpksMDyJVk(1 - first / second) <= 1e-07;
			}
		}
		catch (System.Exception)
		{
			equal = false;
		}
		return equal;
	}
	/// <summary>
	/// Removes an included percentage: amount 118 at rate 18 gives 118 / 1.18 = 100. A rate of zero
	/// or below returns amount unchanged.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	internal double ExcludePercent(double amount, double rate)
	{
		double net;
		if (rate > 0)
		{
			net = amount / ((100 + rate) / 100);
		}
		else
		{
			net = amount;
		}
		return net;
	}
	/// <summary>
	/// amount 200 at rate 15 gives 30. A zero or negative amount or rate gives 0.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	internal double PercentOf(double amount, double rate)
	{
		double share;
		if (amount > 0 && rate > 0)
		{
			share = amount * rate / 100;
		}
		else
		{
			share = 0;
		}
		return share;
	}
	/// <summary>
	/// Calling ToString on a null amount throws NullReferenceException before StrToFloat runs.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	internal double PercentOfValue(object amount, double rate)
	{
		double share = PercentOf(StrToFloat(amount.ToString()), rate);
		return share;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void ShowMesaj (System.Windows.Forms.Control prnt, string Msj, System.Drawing.Color Renk)
	{
		ShowMesaj(prnt, Msj, Renk, false);
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void ShowMesaj (System.Windows.Forms.Control prnt, string Msj, System.Drawing.Color Renk, bool Hide)
	{
		bool isEmpty;
		bool mustShow;
		try
		{
			// The same check on FRMSplash decides both whether ScaleControl runs and, negated,
			// whether the display calls further down run.
			bool scale = INeMf1JLY6DcuSXaNId(FRMSplash);
			if (scale)
			{
				ScaleControl(FRMSplash);
			}
			yNRcDqJYAKJoHZRun8l(FRMSplash, Renk);
			isEmpty = OoMv2WvCvB8GLU7hk38(Msj, "");
			if (isEmpty)
			{
				// An empty message is replaced by a fixed lookup string, so the panel never shows
				// blank text.
				Msj = (string)PN4U73SWitHabwGtnH(5442);
			}
			EoNg58JGX9xewtkXAHO(FRMSplash.pnlMsg, Msj);
			nG5jtjJ8fUpJ2TOIMKv(FRMSplash.pnlMsg);
			// The form gets a back-reference to this instance before it is laid out.
			FRMSplash.SrvLib = this;
			W2L4hNJoSFU9pVxJObg(FRMSplash, true);
			oNrIkEwDwChkvVqyaw(FRMSplash, System.Windows.Forms.FormWindowState.Maximized);
			uOJyibJMjLdU1HuMaqN(FRMSplash, 0);
			bjfiPuJgUxxlllFHo6S(FRMSplash, 0);
			// The form is placed at 0,0 and sized to ScreenWidth by ScreenHeight.
			K65ga1J7stvtV5FKCjI(FRMSplash, ScreenWidth());
			feYTL8JNNtvhToGNV3o(FRMSplash, ScreenHeight());
			bjfiPuJgUxxlllFHo6S(FRMSplash, 0);
			mustShow = !INeMf1JLY6DcuSXaNId(FRMSplash);
			if (mustShow)
			{
				qB4WFJJaaDxUTf9gidM(FRMSplash);
				TJvTUGJjiBpk5xoP30c(FRMSplash);
				nG5jtjJ8fUpJ2TOIMKv(FRMSplash);
				nG5jtjJ8fUpJ2TOIMKv(prnt);
			}
		}
		catch
		{
		}
		nG5jtjJ8fUpJ2TOIMKv(prnt);
		if (Hide)
		{
			HideMesaj(prnt);
		}
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void HideMesaj (System.Windows.Forms.Control prnt)
	{
		HideMesaj(prnt, false);
	}
	/// <summary>
	/// Unless NoSleep is set, JWO38mcfu5upie7Nip(100) runs before the form is handled and the
	/// message panel's text is reset to a fixed lookup string.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void HideMesaj (System.Windows.Forms.Control prnt, bool NoSleep)
	{
		bool wait;
		wait = !NoSleep;
		if (wait)
		{
			JWO38mcfu5upie7Nip(100);
		}
		A7mfpjJmcYr5gHjhrcG(FRMSplash);
		EoNg58JGX9xewtkXAHO(FRMSplash.pnlMsg, PN4U73SWitHabwGtnH(5548));
	}
}
