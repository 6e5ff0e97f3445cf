/*
 * Builds and shows a modal text-entry dialog. ShowInputDialog creates a form holding a prompt
 * label, a text box and two buttons, and makes each property change through a small static helper
 * that casts its object argument to the needed WinForms type and sets or reads one property. The
 * buttons carry OK and Cancel results, so a click on either ends the dialog. The text box starts
 * with the caller's value, and its final text is written back through the ref parameter whatever
 * the result, so callers should check the returned DialogResult before using value.
 */
namespace ralsaNix.Kutuphaneler
{
	using System;
	using System.Drawing;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	internal partial class InputDialog
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DialogResult ShowInputDialog(object title, object promptText, ref string value, bool password)
		{
			Form s;
			Label t;
			TextBox x;
			Button y;
			Button ac;
			DialogResult ad;
			s = new Form();
			t = new Label();
			x = new TextBox();
			y = new Button();
			ac = new Button();
			InputDialog.SetText(s, title);
			InputDialog.SetText(t, promptText);
			// The mask only changes how the text is displayed; the typed text still comes back in
			// value.
			if (password)
			{
				InputDialog.SetPasswordChar(x, '*');
			}
			InputDialog.SetText(x, value);
			// Both button captions come from the string lookup by index.
			InputDialog.SetText(y, InputDialog.GetString(99360));
			InputDialog.SetText(ac, InputDialog.GetString(99374));
			// Giving the buttons a DialogResult lets a click close the modal form and return that
			// result from ShowDialog, with no click handlers.
			InputDialog.SetDialogResult(y, DialogResult.OK);
			InputDialog.SetDialogResult(ac, DialogResult.Cancel);
			// Pixel layout inside a 210 by 107 client area: the label at y 20, the text box at 36,
			// and the buttons side by side at 72.
			InputDialog.SetBounds(t, new Rectangle(9, 20, 180, 13));
			InputDialog.SetBounds(x, new Rectangle(12, 36, 180, 20));
			InputDialog.SetBounds(y, new Rectangle(40, 72, 75, 23));
			InputDialog.SetBounds(ac, new Rectangle(120, 72, 75, 23));
			// Adding Right to the text box's existing anchor stretches it when the form widens,
			// while the buttons stay pinned to the bottom-right corner.
			InputDialog.SetAnchor(x, InputDialog.GetAnchor(x) | AnchorStyles.Right);
			InputDialog.SetAnchor(y, AnchorStyles.Bottom | AnchorStyles.Right);
			InputDialog.SetAnchor(ac, AnchorStyles.Bottom | AnchorStyles.Right);
			InputDialog.SetClientSize(s, new Size(210, 107));
			InputDialog.AddControl(InputDialog.GetControls(s), t);
			InputDialog.AddControl(InputDialog.GetControls(s), x);
			InputDialog.AddControl(InputDialog.GetControls(s), y);
			InputDialog.AddControl(InputDialog.GetControls(s), ac);
			// With the bounds set above, the label's Right is 9 + 180 = 189, and 189 + 10 = 199
			// loses to 210, so the width stays 210. A label whose right edge reached 250 would
			// widen the client area to 260.
			InputDialog.SetClientSize(s, new Size(InputDialog.Max(210, InputDialog.GetRight(t) + 10), InputDialog.GetClientSize(s).Height));
			InputDialog.SetFormBorderStyle(s, FormBorderStyle.FixedDialog);
			InputDialog.SetLeft(s, 0);
			InputDialog.SetTop(s, 0);
			InputDialog.SetMinimizeBox(s, false);
			InputDialog.SetMaximizeBox(s, false);
			// Blocks until a button or the window's close box ends the dialog.
			ad = InputDialog.ShowFormDialog(s);
			// The text is read after the dialog closes, so it holds whatever the user left in the
			// box, even on Cancel.
			value = (string)InputDialog.GetText(x);
			return ad;
		}

		/// <summary>
		/// A null g is cast to a null string, and an e that is not a Control throws
		/// InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetText(object e, object g)
		{
			((Control)e).Text = (string)g;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPasswordChar(object e, char g)
		{
			((TextBox)e).PasswordChar = g;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetString(int e)
		{
			return ralsaNix.HiddenStrings.GetString(e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDialogResult(object e, DialogResult g)
		{
			((Button)e).DialogResult = g;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBounds(object e, Rectangle g)
		{
			((Control)e).Bounds = g;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static AnchorStyles GetAnchor(object e)
		{
			return ((Control)e).Anchor;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAnchor(object e, AnchorStyles g)
		{
			((Control)e).Anchor = g;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetClientSize(object e, Size g)
		{
			((Form)e).ClientSize = g;
		}

		/// <summary>
		/// Returns the control collection typed as object; AddControl casts it back to
		/// Control.ControlCollection.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControls(object e)
		{
			return ((Control)e).Controls;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddControl(object e, object g)
		{
			((Control.ControlCollection)e).Add((Control)g);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetRight(object e)
		{
			return ((Control)e).Right;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int Max(int e, int g)
		{
			return Math.Max(e, g);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Size GetClientSize(object e)
		{
			return ((Form)e).ClientSize;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormBorderStyle(object e, FormBorderStyle g)
		{
			((Form)e).FormBorderStyle = g;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLeft(object e, int g)
		{
			((Control)e).Left = g;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTop(object e, int g)
		{
			((Control)e).Top = g;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMinimizeBox(object e, bool g)
		{
			((Form)e).MinimizeBox = g;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMaximizeBox(object e, bool g)
		{
			((Form)e).MaximizeBox = g;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static DialogResult ShowFormDialog(object e)
		{
			return ((Form)e).ShowDialog();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetText(object e)
		{
			return ((Control)e).Text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InitializeRuntime()
		{
			pEYyy3q6sV6DN5mPbRj.iMjITgqqmNCaTKJuGb3.CdnGrYoznwquW();
		}

		/// <summary>
		/// Runs InitializeRuntime before anything else in the constructor.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public InputDialog()
		{
			InitializeRuntime();
			DoNothing(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static void DoNothing(object o) { }
	}
}
