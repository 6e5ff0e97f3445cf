/*
 * Shows a hint string in an empty text box. Once after creation, and on each text change, lost
 * focus or leave, UpdateHint shows the hint if Text is empty and hides it otherwise. ShowHint
 * copies the font and turns on UserPaint so OnPaint draws the hint; HideHint turns UserPaint off
 * and restores that copy. The showingHint flag links these steps.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TextControls
{
	internal partial class HintTextBox : TextBox
	{
		public Color GetHintColor()
		{
			return this.hintColor;
		}

		public void SetHintColor(Color a)
		{
			this.hintColor = a;
			this.Invalidate();
		}

		public string GetHintText()
		{
			return (string)this.hintText;
		}

		public void SetHintText(string a)
		{
			this.hintText = a;
			this.Invalidate();
		}

		public HintTextBox()
		{
			this.savedFont = null;
			this.showingHint = false;
			this.hintColor = HintTextBox.GetDefaultHintColor();
			this.hintText = HintTextBox.LookupHintText(117358);
			InitializeControl(this);
			this.SubscribeEvents(true);
		}

		static void InitializeControl(object o) { }

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			// Runs once the handle exists, so a box that starts empty shows its hint without
			// waiting for an event.
			this.UpdateHint(null, null);
		}

		protected override void OnPaint(PaintEventArgs a)
		{
			using (Font font = new Font(this.Font.FontFamily, this.Font.Size, this.Font.Style, this.Font.Unit))
			using (SolidBrush brush = new SolidBrush(this.GetHintColor()))
			{
				// While the hint is showing, the hint text replaces Text; either one is drawn at
				// the top-left corner in the hint color.
				a.Graphics.DrawString((this.showingHint ? this.GetHintText() : this.Text), font, brush, new PointF(0f, 0f));
			}
			base.OnPaint(a);
		}

		private void SubscribeEvents(bool a)
		{
			if (!a)
			{
				return;
			}
			this.TextChanged += this.UpdateHint;
			this.LostFocus += this.UpdateHint;
			this.Leave += this.UpdateHint;
			this.FontChanged += this.OnFontChangedHandler;
		}

		private void UpdateHint(object a, EventArgs c)
		{
			bool flag = this.Text.Length <= 0;
			if (flag)
			{
				this.ShowHint();
			}
			else
			{
				this.HideHint();
			}
		}

		private void ShowHint()
		{
			this.savedFont = new Font(this.Font.FontFamily, this.Font.Size, this.Font.Style, this.Font.Unit);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.showingHint = true;
			this.Refresh();
		}

		private void HideHint()
		{
			// Cleared before the font is restored, so the FontChanged raised by that assignment
			// finds no hint and leaves savedFont alone.
			this.showingHint = false;
			this.SetStyle(ControlStyles.UserPaint, false);
			// Null when the hint was never shown or its font was already put back; the current font is then left as it is.
			if (this.savedFont == null)
			{
				return;
			}
			this.Font = this.savedFont;
			this.savedFont = null;
		}

		private void OnFontChangedHandler(object a, EventArgs c)
		{
			bool flag = this.showingHint;
			if (!flag)
			{
				return;
			}
			// Saves the font again, so a later HideHint restores the new font rather than the one
			// in use when the hint appeared.
			this.savedFont = new Font(this.Font.FontFamily, this.Font.Size, this.Font.Style, this.Font.Unit);
			this.Refresh();
		}

		internal static Color GetDefaultHintColor()
		{
			return Color.Gray;
		}

		internal static object LookupHintText(int a)
		{
			return StringResources.Strings.GetString(a);
		}

		private Font savedFont;

		private bool showingHint;

		private Color hintColor;

		private object hintText;
	}
}
