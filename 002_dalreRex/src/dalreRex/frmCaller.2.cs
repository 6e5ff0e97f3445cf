/*
 * Event handlers for a Windows Forms dialog. One handler ends every running process found under a
 * looked-up name and starts a program again, either directly or through a start-info object with a
 * verb, depending on whether the user is an administrator. Two handlers check typed numbers
 * through SrvLib and show a warning if the check fails. The other handlers mirror a selection into
 * a numeric control, cancel the dialog, start an async lookup, and dispose the form.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.Windows.Forms;

namespace dalreRex;

public partial class frmCaller : Form
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void RestartProcess_Click(object sender, EventArgs e)
	{
		// Every matching process is ended before the new one starts, so the program is never left
		// running twice.
		Process[] array = (Process[])GetProcessesByName(BoxIntegerValue(307170));
		foreach (Process process in array)
		{
			KillProcess(process);
		}
		WindowsIdentity windowsIdentity = (WindowsIdentity)GetCurrentWindowsIdentity();
		WindowsPrincipal windowsPrincipal = new WindowsPrincipal(windowsIdentity);
		// Administrators start the program directly; other users go through ProcessStartInfo with
		// a verb set.
		bool flag = IsUserInRole(windowsPrincipal, WindowsBuiltInRole.Administrator);
		if (flag)
		{
			StartProcess(BoxIntegerValue(307186));
			return;
		}
		ProcessStartInfo processStartInfo = new ProcessStartInfo();
		SetProcessFileName(processStartInfo, BoxIntegerValue(307186));
		SetProcessVerb(processStartInfo, BoxIntegerValue(307312));
		StartProcessWithInfo(processStartInfo);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void NoOpHandler1(object sender, EventArgs e)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void NoOpHandler2(object sender, EventArgs e)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ValidateTaxNumber(object sender, EventArgs e)
	{
		// The check runs only when the text is exactly 10 characters long, so partial or overlong
		// input never raises a warning.
		bool c = GetTextLength(z2jMCUViTH) == 10;
		if (!c)
		{
			return;
		}
		bool flag = !VerifyNumber(SrvLib, GetControlText(z2jMCUViTH));
		if (!flag)
		{
			return;
		}
		// The warning text is the invalid-number message followed by the entered text, shown at
		// notification level 2.
		SrvLib.ShowNotification((string)GetWarningMessage(SrvLib.msg), (string)ConcatTwoStrings(GetInvalidTaxNumberMessage(SrvLib.msg), GetControlText(z2jMCUViTH)), 2);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ValidateIdentityNumber(object sender, EventArgs e)
	{
		bool c = GetTextLength(sQ0MV0CobM) == 11;
		if (!c)
		{
			return;
		}
		bool flag = !VerifyIdentityNumber(SrvLib, GetControlText(sQ0MV0CobM));
		if (!flag)
		{
			return;
		}
		// This path uses the same invalid-number message as the 10-character check.
		SrvLib.ShowNotification((string)GetWarningMessage(SrvLib.msg), (string)ConcatTwoStrings(GetInvalidTaxNumberMessage(SrvLib.msg), GetControlText(sQ0MV0CobM)), 2);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void Cancel_Click(object sender, EventArgs e)
	{
		SetFormDialogResult(this, DialogResult.Cancel);
		CloseForm(this);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void Selection_Changed(object sender, EventArgs e)
	{
		// A selected value above zero locks the numeric control and copies the value into it; for
		// example, 5 shows 5 and disabled. Zero or less enables the control and resets it to 0.
		bool c = ConvertToInt(GetSelectedValue(nlAMZeQnnb)) > 0;
		if (c)
		{
			SetControlEnabled(cI7MNvYvUx, false);
			SetNumericValue(cI7MNvYvUx, IntToDecimal(ConvertToInt(GetSelectedValue(nlAMZeQnnb))));
			return;
		}
		SetControlEnabled(cI7MNvYvUx, true);
		SetNumericValue(cI7MNvYvUx, decimal.Zero);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[AsyncStateMachine(typeof(LookupStateMachine))]
	[DebuggerStepThrough]
	private void StartLookup(object sender, EventArgs e)
	{
		LookupStateMachine stateMachine = new LookupStateMachine();
		stateMachine.Builder = CreateAsyncVoidBuilder();
		stateMachine.Owner = this;
		stateMachine.sender = sender;
		stateMachine.e = e;
		// State -1 marks the machine as not started; Builder.Start runs it synchronously up to its
		// first await.
		stateMachine.State = -1;
		stateMachine.Builder.Start(ref stateMachine);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void Dispose(bool disposing)
	{
		// ldFMsEtiVM is disposed only on an explicit dispose and when it is set; the base form is
		// disposed in either case.
		bool flag = disposing && ldFMsEtiVM != null;
		if (flag)
		{
			DisposeObject(ldFMsEtiVM);
		}
		DisposeForm(this, disposing);
	}
}
