/*
 * Small helpers that take controls, components, drawing objects and dialogs as object, cast each
 * one to its WinForms or custom type, and then set one property, attach one event handler, or
 * return one value. A wrong type fails with InvalidCastException at the cast, and a null fails on
 * the member access that follows. Nested classes hold per-call state for the payment flow.
 * PaymentTagHandlers supplies predicates and progress callbacks that compare or format strings
 * fetched by numeric id. InvoiceContext starts an invoice send through a hand-written async state
 * machine, and the small context classes carry the pairing, partial-return and returned-item data
 * that their methods forward.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using D10IntegrationLib;
using NJFLib.Controls;
using POS.Controls;
using SQLToLiteDb;

namespace dalreRex
{
	public partial class frmMainSys : Form
	{
		/// <summary>
		/// Like the other setters in this file, it does one cast and one assignment, with no
		/// validation of its own beyond what the target property does.
		/// </summary>
		internal static void SetButtonPressedTextColor(object button, Color value)
		{
			((OptimizedIconButton)button).PressedTextColor = value;
		}

		internal static void SetButtonTextColor(object button, Color value)
		{
			((OptimizedIconButton)button).TextColor = value;
		}

		internal static Color GetFuchsiaColor()
		{
			return Color.Fuchsia;
		}

		internal static void SetPanelBorderStyle(object panel, BorderStyle value)
		{
			((Panel)panel).BorderStyle = value;
		}

		/// <summary>
		/// The handler is cast to PaintEventHandler. A delegate of another type with the same
		/// signature still throws InvalidCastException, because delegate types do not convert into
		/// each other.
		/// </summary>
		internal static void AddControlPaintHandler(object control, object handler)
		{
			((Control)control).Paint += (PaintEventHandler)handler;
		}

		internal static Color GetRoyalBlueColor()
		{
			return Color.RoyalBlue;
		}

		internal static void SetControlAnchor(object control, AnchorStyles value)
		{
			((Control)control).Anchor = value;
		}

		internal static Color GetDarkRedColor()
		{
			return Color.DarkRed;
		}

		internal static void AddControlGotFocusHandler(object control, object handler)
		{
			((Control)control).GotFocus += (EventHandler)handler;
		}

		internal static void SetLabelBorderStyle(object label, BorderStyle value)
		{
			((Label)label).BorderStyle = value;
		}

		internal static Color GetMidnightBlueColor()
		{
			return Color.MidnightBlue;
		}

		internal static void SetLabelFlatStyle(object label, FlatStyle value)
		{
			((Label)label).FlatStyle = value;
		}

		internal static void SetControlBackgroundImageLayout(object control, ImageLayout value)
		{
			((Control)control).BackgroundImageLayout = value;
		}

		internal static void AddControlMouseEnterHandler(object control, object handler)
		{
			((Control)control).MouseEnter += (EventHandler)handler;
		}

		internal static void AddControlMouseLeaveHandler(object control, object handler)
		{
			((Control)control).MouseLeave += (EventHandler)handler;
		}

		/// <summary>
		/// MouseMove and MouseUp need a MouseEventHandler, while MouseEnter and MouseLeave take a
		/// plain EventHandler, so the delegate passed must match the event.
		/// </summary>
		internal static void AddControlMouseMoveHandler(object control, object handler)
		{
			((Control)control).MouseMove += (MouseEventHandler)handler;
		}

		/// <summary>
		/// Casting to TextBoxBase lets the same helper serve TextBox and RichTextBox.
		/// </summary>
		internal static void SetTextBoxBorderStyle(object textBox, BorderStyle value)
		{
			((TextBoxBase)textBox).BorderStyle = value;
		}

		/// <summary>
		/// Returned as object, so callers cast it back to Cursor.
		/// </summary>
		internal static object GetArrowCursor()
		{
			return Cursors.Arrow;
		}

		/// <summary>
		/// If the new minimum is larger than the current Size, WinForms grows the control to meet
		/// it.
		/// </summary>
		internal static void SetControlMinimumSize(object control, Size value)
		{
			((Control)control).MinimumSize = value;
		}

		internal static void SetTextBoxWordWrap(object textBox, bool value)
		{
			((TextBoxBase)textBox).WordWrap = value;
		}

		internal static void AddControlKeyDownHandler(object control, object handler)
		{
			((Control)control).KeyDown += (KeyEventHandler)handler;
		}

		internal static Color GetDarkGrayColor()
		{
			return Color.DarkGray;
		}

		internal static Color GetGrayColor()
		{
			return Color.Gray;
		}

		internal static Color GetYellowColor()
		{
			return Color.Yellow;
		}

		internal static Color GetOliveColor()
		{
			return Color.Olive;
		}

		internal static Color GetLimeColor()
		{
			return Color.Lime;
		}

		internal static Color GetSilverColor()
		{
			return Color.Silver;
		}

		internal static void SetPictureBoxTabIndex(object pictureBox, int value)
		{
			((PictureBox)pictureBox).TabIndex = value;
		}

		internal static void SetPictureBoxTabStop(object pictureBox, bool value)
		{
			((PictureBox)pictureBox).TabStop = value;
		}

		/// <summary>
		/// When true, clicks cycle through Checked, Indeterminate and Unchecked. When false,
		/// Indeterminate can still be set from code.
		/// </summary>
		internal static void SetCheckBoxThreeState(object checkBox, bool value)
		{
			((CheckBox)checkBox).ThreeState = value;
		}

		/// <summary>
		/// ScrollableControl covers Panel, Form and other scrolling containers, so the argument
		/// need not be a Panel.
		/// </summary>
		internal static void SetScrollableAutoScroll(object control, bool value)
		{
			((ScrollableControl)control).AutoScroll = value;
		}

		internal static void AddControlMouseUpHandler(object control, object handler)
		{
			((Control)control).MouseUp += (MouseEventHandler)handler;
		}

		internal static void SetPanelAutoSizeMode(object panel, AutoSizeMode value)
		{
			((Panel)panel).AutoSizeMode = value;
		}

		internal static void SetFlowLayoutPanelDirection(object panel, FlowDirection value)
		{
			((FlowLayoutPanel)panel).FlowDirection = value;
		}

		/// <summary>
		/// This is the WinForms Timer, so Tick handlers run on the UI thread and may touch controls
		/// directly.
		/// </summary>
		internal static void AddTimerTickHandler(object timer, object handler)
		{
			((Timer)timer).Tick += (EventHandler)handler;
		}

		/// <summary>
		/// GetObject returns null when the resource set has no entry with that name, so callers
		/// must handle a null image or stream.
		/// </summary>
		internal static object GetResourceObject(object resourceManager, object name)
		{
			return ((ResourceManager)resourceManager).GetObject((string)name);
		}

		/// <summary>
		/// Assigning ImageStream replaces the list's images, so it must come before
		/// SetImageCollectionKeyName. Naming an index the list does not yet hold throws.
		/// </summary>
		internal static void SetImageListStream(object imageList, object stream)
		{
			((ImageList)imageList).ImageStream = (ImageListStreamer)stream;
		}

		internal static void SetImageListTransparentColor(object imageList, Color value)
		{
			((ImageList)imageList).TransparentColor = value;
		}

		internal static void SetImageCollectionKeyName(object images, int index, object name)
		{
			((ImageList.ImageCollection)images).SetKeyName(index, (string)name);
		}

		internal static void SetSplitContainerDock(object splitContainer, DockStyle value)
		{
			((SplitContainer)splitContainer).Dock = value;
		}

		/// <summary>
		/// SplitContainer rejects widths below 1 with ArgumentOutOfRangeException.
		/// </summary>
		internal static void SetSplitContainerSplitterWidth(object splitContainer, int value)
		{
			((SplitContainer)splitContainer).SplitterWidth = value;
		}

		internal static void AddSplitContainerSplitterMovedHandler(object splitContainer, object handler)
		{
			((SplitContainer)splitContainer).SplitterMoved += (SplitterEventHandler)handler;
		}

		/// <summary>
		/// The splitter helpers cast to CollapsibleSplitter, except SetSplitterTabStop, which casts
		/// to the base Splitter and so accepts any splitter.
		/// </summary>
		internal static void SetSplitterAnimationDelay(object splitter, int value)
		{
			((CollapsibleSplitter)splitter).AnimationDelay = value;
		}

		internal static void SetSplitterAnimationStep(object splitter, int value)
		{
			((CollapsibleSplitter)splitter).AnimationStep = value;
		}

		internal static void SetSplitterBorderStyle3D(object splitter, Border3DStyle value)
		{
			((CollapsibleSplitter)splitter).BorderStyle3D = value;
		}

		/// <summary>
		/// A null control passes the cast unchanged and is assigned as is.
		/// </summary>
		internal static void SetSplitterControlToHide(object splitter, object control)
		{
			((CollapsibleSplitter)splitter).ControlToHide = (Control)control;
		}

		internal static void SetSplitterExpandParentForm(object splitter, bool value)
		{
			((CollapsibleSplitter)splitter).ExpandParentForm = value;
		}

		internal static void SetSplitterTabStop(object splitter, bool value)
		{
			((Splitter)splitter).TabStop = value;
		}

		internal static void SetSplitterUseAnimations(object splitter, bool value)
		{
			((CollapsibleSplitter)splitter).UseAnimations = value;
		}

		internal static void SetSplitterVisualStyle(object splitter, VisualStyles value)
		{
			((CollapsibleSplitter)splitter).VisualStyle = value;
		}

		/// <summary>
		/// SystemColors follow the user's theme, unlike the fixed named colors returned above.
		/// </summary>
		internal static Color GetActiveBorderColor()
		{
			return SystemColors.ActiveBorder;
		}

		/// <summary>
		/// Scaling compares these dimensions with the current ones. For example, with
		/// AutoScaleMode.Dpi, dimensions of 96x96 on a 144-DPI display scale the form by 1.5.
		/// </summary>
		internal static void SetContainerAutoScaleDimensions(object container, SizeF value)
		{
			((ContainerControl)container).AutoScaleDimensions = value;
		}

		internal static void SetContainerAutoScaleMode(object container, AutoScaleMode value)
		{
			((ContainerControl)container).AutoScaleMode = value;
		}

		/// <summary>
		/// ClientSize excludes the border and title bar, so the outer Size ends up larger.
		/// </summary>
		internal static void SetFormClientSize(object form, Size value)
		{
			((Form)form).ClientSize = value;
		}

		/// <summary>
		/// False hides the system menu together with the minimize, maximize and close buttons.
		/// </summary>
		internal static void SetFormControlBox(object form, bool value)
		{
			((Form)form).ControlBox = value;
		}

		internal static void SetControlDoubleBuffered(object control, bool value)
		{
			// DoubleBuffered is protected on Control, so it is reached through a non-public
			// instance property lookup. This works on any Control without subclassing. If
			// GetProperty found nothing it would return null, and SetValue would then throw
			// NullReferenceException.
			typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, value, null);
		}

		internal static void SetFormBorderStyle(object form, FormBorderStyle value)
		{
			((Form)form).FormBorderStyle = value;
		}

		/// <summary>
		/// With KeyPreview true, the form receives key events before the focused control does.
		/// </summary>
		internal static void SetFormKeyPreview(object form, bool value)
		{
			((Form)form).KeyPreview = value;
		}

		/// <summary>
		/// IsFormNamed in PaymentTagHandlers compares against this Name, so a form is only matched
		/// there if its Name was set.
		/// </summary>
		internal static void SetControlName2(object control, object name)
		{
			((Control)control).Name = (string)name;
		}

		internal static void SetControlPadding2(object control, Padding value)
		{
			((Control)control).Padding = value;
		}

		internal static void SetControlTag2(object control, object value)
		{
			((Control)control).Tag = value;
		}

		internal static void AddFormClosedHandler(object form, object handler)
		{
			((Form)form).FormClosed += (FormClosedEventHandler)handler;
		}

		internal static void AddFormLoadHandler(object form, object handler)
		{
			((Form)form).Load += (EventHandler)handler;
		}

		internal static void AddControlPaintListener(object control, object handler)
		{
			((Control)control).Paint += (PaintEventHandler)handler;
		}

		internal static void AddControlKeyDownListener(object control, object handler)
		{
			((Control)control).KeyDown += (KeyEventHandler)handler;
		}

		internal static void AddControlResizeHandler(object control, object handler)
		{
			((Control)control).Resize += (EventHandler)handler;
		}

		/// <summary>
		/// Layout suspension is counted, so each call undoes one earlier SuspendLayout. With
		/// performLayout true, any pending layout runs at once.
		/// </summary>
		internal static void ResumeControlLayout(object control, bool performLayout)
		{
			((Control)control).ResumeLayout(performLayout);
		}

		/// <summary>
		/// The component must implement ISupportInitialize, or the cast throws. The call closes an
		/// earlier BeginInit on the same component.
		/// </summary>
		internal static void EndInitialization(object component)
		{
			((ISupportInitialize)component).EndInit();
		}

		/// <summary>
		/// While layout is suspended, this only marks a layout as pending rather than running it.
		/// </summary>
		internal static void PerformControlLayout(object control)
		{
			((Control)control).PerformLayout();
		}

		internal static void ResumeControlLayoutDeferred(object control, bool performLayout)
		{
			((Control)control).ResumeLayout(performLayout);
		}

		internal static Color GetOrangeColor()
		{
			return Color.Orange;
		}

		internal static Color GetPapayaWhipColor()
		{
			return Color.PapayaWhip;
		}

		/// <summary>
		/// A single shared instance backs the static delegate fields below. Those fields stay null
		/// until something assigns them, so invoking an unassigned one throws.
		/// </summary>
		[Serializable]
		private sealed class PaymentTagHandlers
		{
			/// <summary>
			/// The format string comes from the resource table, and table name, current and total
			/// fill its placeholders. A placeholder beyond {2} would make string.Format throw
			/// FormatException.
			/// </summary>
			internal void ReportTableProgress(string tableName, int current, int total)
			{
				LogLine(FormatMessage(GetResourceString(340796), tableName, current, total));
			}

			internal void ReportTableComplete(string tableName, int rowCount, bool success, string message)
			{
				// Only the table name, row count and success flag are passed to the format.
				LogLine(FormatMessage(GetResourceString(340824), tableName, rowCount, success));
			}

			internal double GetReturnAmountValue(PaymentSystems.Pavo.PavoPartialReturnModel.AddedSaleItem x)
			{
				return ReadReturnAmount(x);
			}

			/// <summary>
			/// Field&lt;double&gt; throws InvalidCastException on a DBNull cell, and the indexer
			/// throws if the resource-named column is absent. A zero or negative amount returns
			/// false.
			/// </summary>
			internal bool HasPositiveAmount(DataRow row)
			{
				return row.Field<double>(GetResourceString(5328)) > 0.0;
			}

			internal bool TagMatchesFirstKey(Tag x)
			{
				// String == is ordinal and case-sensitive, and a null tag equals only a null
				// resource string.
				return StringEquals(x.tag, GetResourceString(340908));
			}

			internal bool TagMatchesSecondKey(Tag x)
			{
				return StringEquals(x.tag, GetResourceString(340924));
			}

			internal bool TagMatchesThirdKey(Tag x)
			{
				return StringEquals(x.tag, GetResourceString(340940));
			}

			internal bool TagMatchesFourthKey(Tag x)
			{
				return StringEquals(x.tag, GetResourceString(340956));
			}

			internal bool IsFormNamed(Form x)
			{
				// The Name is read through GetControlName, so a form whose Name was never set
				// holds an empty string and will not equal a non-empty resource string.
				return StringEquals(GetControlName(x), GetResourceString(278330));
			}

			internal bool TagMatchesFirstKeyAlt(Tag x)
			{
				// Compares against the same resource id as TagMatchesFirstKey. Each Alt method
				// below mirrors its counterpart the same way.
				return StringEquals(x.tag, GetResourceString(340908));
			}

			internal bool TagMatchesSecondKeyAlt(Tag x)
			{
				return StringEquals(x.tag, GetResourceString(340924));
			}

			internal bool TagMatchesThirdKeyAlt(Tag x)
			{
				return StringEquals(x.tag, GetResourceString(340940));
			}

			internal bool TagMatchesFourthKeyAlt(Tag x)
			{
				return StringEquals(x.tag, GetResourceString(340956));
			}

			/// <summary>
			/// Every text this class compares or logs goes through this lookup by numeric id.
			/// </summary>
			internal static string GetResourceString(int id)
			{
				return Resources2.StringResources.GetString(id);
			}

			internal static object FormatMessage(object format, object arg0, object arg1, object arg2)
			{
				// The format is cast to string, and a null format makes string.Format throw
				// ArgumentNullException.
				return string.Format((string)format, arg0, arg1, arg2);
			}

			internal static void LogLine(object text)
			{
				Console.WriteLine((string)text);
			}

			internal static double ReadReturnAmount(object item)
			{
				return ((PaymentSystems.Pavo.PavoPartialReturnModel.AddedSaleItem)item).ReturnAmount;
			}

			/// <summary>
			/// Both sides are cast to string, so any non-string argument throws. Two nulls compare
			/// equal.
			/// </summary>
			internal static bool StringEquals(object left, object right)
			{
				return (string)left == (string)right;
			}

			internal static object GetControlName(object control)
			{
				return ((Control)control).Name;
			}

			public static readonly PaymentTagHandlers Instance = new PaymentTagHandlers();

			public static SqliteDataConverter.ProgressUpdateHandler ProgressUpdateCache;

			public static SqliteDataConverter.TableCompleteHandler TableCompleteCache;

			public static Func<PaymentSystems.Pavo.PavoPartialReturnModel.AddedSaleItem, double> ReturnAmountSelector;

			public static Func<DataRow, bool> PositiveAmountRowFilter;

			public static Func<Tag, bool> TagMatchFirst;

			public static Func<Tag, bool> TagMatchSecond;

			public static Func<Tag, bool> TagMatchThird;

			public static Func<Tag, bool> TagMatchFourth;

			public static Func<Form, bool> FormNameFilter;

			public static Func<Tag, bool> TagMatchFirstAlt;

			public static Func<Tag, bool> TagMatchSecondAlt;

			public static Func<Tag, bool> TagMatchThirdAlt;

			public static Func<Tag, bool> TagMatchFourthAlt;
		}

		private sealed partial class InvoiceContext
		{
			/// <summary>
			/// Start runs MoveNext on the calling thread up to the first await that is not yet
			/// complete. CompleteSale has therefore already begun when the task is returned, and an
			/// exception it throws synchronously lands in the task rather than in this method's
			/// caller.
			/// </summary>
			internal Task<PaymentSystems.Pavo.PavoSendInvoiceResponse.InvoiceResponse> SendInvoiceAsync()
			{
				SaleStateMachine stateMachine = new SaleStateMachine();
				stateMachine.builder = AsyncTaskMethodBuilder<PaymentSystems.Pavo.PavoSendInvoiceResponse.InvoiceResponse>.Create();
				stateMachine.context = this;
				stateMachine.state = -1;
				stateMachine.builder.Start(ref stateMachine);
				return stateMachine.builder.Task;
			}

			public frmMainSys MainForm;

			public int TransactionSequence;

			public PaymentSystems.Pavo.PavoSendInvoiceModel.Invoice invoice;
		}

		/// <summary>
		/// Drives CompleteSale(invoice) to its result. State -1 means running, 0 means suspended on
		/// the stored awaiter, and -2 means finished. The awaiter field keeps the pending await
		/// across resumptions.
		/// </summary>
		private struct SaleStateMachine : IAsyncStateMachine
		{
			public int state;

			public AsyncTaskMethodBuilder<PaymentSystems.Pavo.PavoSendInvoiceResponse.InvoiceResponse> builder;

			public InvoiceContext context;

			private TaskAwaiter<PaymentSystems.Pavo.PavoSendInvoiceResponse.InvoiceResponse> awaiter;

			public void MoveNext()
			{
				PaymentSystems.Pavo.PavoSendInvoiceResponse.InvoiceResponse result;
				try
				{
					// On first entry, state is -1, so the sale is started. A resumed call arrives
					// with state 0 and skips straight to reading the stored awaiter.
					if (state != 0)
					{
						awaiter = context.CompleteSale(context.invoice).GetAwaiter();
						// If CompleteSale already finished, control falls through to GetResult
						// without any suspension.
						if (!awaiter.IsCompleted)
						{
							// State is set to 0 before the continuation is registered, so the
							// resumed MoveNext does not call CompleteSale a second time.
							state = 0;
							builder.AwaitUnsafeOnCompleted(ref awaiter, ref this);
							return;
						}
					}
					state = -1;
					// GetResult rethrows any fault or cancellation from CompleteSale, and the
					// catch below handles it.
					result = awaiter.GetResult();
				}
				catch (Exception ex)
				{
					// State -2 marks the machine finished, and the exception is stored in the
					// returned task instead of escaping to whoever resumed the machine.
					state = -2;
					builder.SetException(ex);
					return;
				}
				state = -2;
				builder.SetResult(result);
			}

			public void SetStateMachine(IAsyncStateMachine stateMachine)
			{
				builder.SetStateMachine(stateMachine);
			}
		}

		private sealed class PairContext
		{
			/// <summary>
			/// SaleContext must be assigned before this runs, or the call throws
			/// NullReferenceException.
			/// </summary>
			internal Task<PaymentSystems.Pavo.PavoPairResponse.PairResponse> PairAsync()
			{
				return SaleContext.Pairing(pairModel);
			}

			public InvoiceContext SaleContext;

			public PaymentSystems.Pavo.PavoPairModel.Pair pairModel;
		}

		private sealed class PartialReturnContext
		{
			internal Task<PaymentSystems.Pavo.PavoPartialReturnResponse.PartialReturnResponse> PartialReturnAsync()
			{
				// Passes the invoice response stored in this context. SaleContext must already be
				// set.
				return SaleContext.PavoGetPartialResultquest(SendInvoiceResponse);
			}

			public InvoiceContext SaleContext;

			public PaymentSystems.Pavo.PavoSendInvoiceResponse.InvoiceResponse SendInvoiceResponse;
		}

		private sealed class PartialReturnContext2
		{
			internal Task<PaymentSystems.Pavo.PavoPartialReturnResponse.PartialReturnResponse> ProcessPartialReturnAsync()
			{
				// Walks three references down to the form's payment client, so
				// PartialReturnContext, its SaleContext and MainForm must all be non-null.
				return PartialReturnContext.SaleContext.MainForm.Pavo.PartialReturn(partialReturn);
			}

			public PartialReturnContext PartialReturnContext;

			public PaymentSystems.Pavo.PavoPartialReturnModel.PartialReturn partialReturn;
		}

		private sealed class ReturnItemContext
		{
			/// <summary>
			/// Sale items carry the stock id in ReservedText, so the returned line is found by it.
			/// </summary>
			internal bool MatchesReturnableItem(PaymentSystems.Pavo.PavoPartialReturnResponse.AddedSaleItem x)
			{
				// The comparison is exact and ordinal. For example, a StockId whose text is 42
				// matches ReservedText "42" but not "042" or " 42".
				return x.ReservedText == item.StockId.ToString();
			}

			public IadeItems item;
		}

		/// <summary>
		/// These icon-button setters are instance methods, so they need a frmMainSys reference even
		/// though they read none of its state.
		/// </summary>
		internal void SetIconButtonBorderRadius(object button, int value)
		{
			((OptimizedIconButton)button).BorderRadius = value;
		}

		internal void SetIconButtonIconChar(object button, FontAwesome.Sharp.IconChar value)
		{
			((OptimizedIconButton)button).IconChar = value;
		}

		internal void SetIconButtonIconSize(object button, int value)
		{
			((OptimizedIconButton)button).IconSize = value;
		}

		internal void SetIconButtonIconPosition(object button, OptimizedIconButton.IconPositionEnum value)
		{
			((OptimizedIconButton)button).IconPosition = value;
		}

		internal void SetIconButtonIconColor(object button, Color value)
		{
			((OptimizedIconButton)button).IconColor = value;
		}

		internal void SetIconButtonStyle(object button, OptimizedIconButton.ButtonStyle value)
		{
			((OptimizedIconButton)button).Style = value;
		}

		internal void SetIconButtonBackgroundColor(object button, Color value)
		{
			((OptimizedIconButton)button).BackgroundColor = value;
		}

		internal static Color GetButtonBackgroundColor(object button)
		{
			return ((OptimizedIconButton)button).BackgroundColor;
		}

		/// <summary>
		/// Control.Scale multiplies location, size and child controls by the factor. A factor of
		/// 0.5 turns a 200x100 card into 100x50.
		/// </summary>
		internal static void SetCardScale(object card, float factor)
		{
			((Control)card).Scale(new SizeF(factor, factor));
		}

		/// <summary>
		/// The card helpers cast to ProductCard from POS.Controls and assign one property or event
		/// each.
		/// </summary>
		internal static void SetCardBorderColor(object card, Color value)
		{
			((ProductCard)card).BorderColor = value;
		}

		internal static void SetCardBorderRadius(object card, int value)
		{
			((ProductCard)card).BorderRadius = value;
		}

		internal static void SetCardBorderWidth(object card, int value)
		{
			((ProductCard)card).BorderWidth = value;
		}

		internal static void SetCardProductImage(object card, object image)
		{
			((ProductCard)card).ProductImage = (Image)image;
		}

		internal static void SetCardStyle(object card, CardStyle value)
		{
			((ProductCard)card).Style = value;
		}

		internal static void SetCardColor(object card, Color value)
		{
			((ProductCard)card).CardColor = value;
		}

		internal static void SetCardPriceBgColor(object card, Color value)
		{
			((ProductCard)card).PriceBgColor = value;
		}

		internal static void SetCardPriceCurrency(object card, object value)
		{
			((ProductCard)card).PriceCurrency = (string)value;
		}

		internal static void AddCardProductClicked(object card, object handler)
		{
			((ProductCard)card).ProductClicked += (EventHandler)handler;
		}

		internal static Color MakeColorFromRgb(int red, int green, int blue)
		{
			// Alpha is fixed at 255. Each component must lie between 0 and 255, or Color.FromArgb
			// throws ArgumentException.
			return Color.FromArgb(red, green, blue);
		}

		internal static Color GetControlBackColor(object control)
		{
			return ((Control)control).BackColor;
		}

		internal static object GetControlAccessibleName(object control)
		{
			return ((Control)control).AccessibleName;
		}

		internal static object GetCardImage(object card)
		{
			return ((LollipopSmallCard)card).Image;
		}

		internal static object GetFontFamilyByName(object name)
		{
			// The FontFamily constructor throws ArgumentException when no installed family has
			// this name.
			return new FontFamily((string)name);
		}

		/// <summary>
		/// Each control keeps its own size and style; only the family changes.
		/// </summary>
		internal static void ApplyFontFamilyToControls(object controls, object fontFamily)
		{
			// Only the direct children of the collection are visited, and grandchildren are not
			// reached by this loop.
			foreach (Control control in (Control.ControlCollection)controls)
				control.Font = new Font((FontFamily)fontFamily, control.Font.Size, control.Font.Style);
		}

		internal static object GetPaintGraphics(object args)
		{
			return ((PaintEventArgs)args).Graphics;
		}

		internal static void SetGraphicsSmoothingMode(object graphics, System.Drawing.Drawing2D.SmoothingMode mode)
		{
			((Graphics)graphics).SmoothingMode = mode;
		}

		/// <summary>
		/// Transforms accumulate and are prepended by default, so order matters. After
		/// RotateTransform(90), TranslateTransform(10, 0) moves drawing 10 pixels down rather than
		/// right.
		/// </summary>
		internal static void RotateGraphics(object graphics, float angle)
		{
			((Graphics)graphics).RotateTransform(angle);
		}

		internal static void TranslateGraphics(object graphics, float dx, float dy)
		{
			((Graphics)graphics).TranslateTransform(dx, dy);
		}

		internal static void FillGraphicsRectangle(object graphics, object brush, RectangleF rectangle)
		{
			((Graphics)graphics).FillRectangle((Brush)brush, rectangle);
		}

		internal static void FillGraphicsPath(object graphics, object brush, object path)
		{
			((Graphics)graphics).FillPath((Brush)brush, (System.Drawing.Drawing2D.GraphicsPath)path);
		}

		internal static void DrawGraphicsPath(object graphics, object pen, object path)
		{
			((Graphics)graphics).DrawPath((Pen)pen, (System.Drawing.Drawing2D.GraphicsPath)path);
		}

		/// <summary>
		/// Style is the integer value of FontStyle flags, and emSize is measured in world units,
		/// not points.
		/// </summary>
		internal static void AddPathString(object path, object text, FontFamily family, int style, float emSize, Point origin, object format)
		{
			((System.Drawing.Drawing2D.GraphicsPath)path).AddString((string)text, family, style, emSize, origin, (StringFormat)format);
		}

		internal static object GetGenericTypographicFormat()
		{
			// GenericTypographic leaves out the extra padding that the default format adds around
			// text.
			return StringFormat.GenericTypographic;
		}

		internal static object GetOrangeRedBrush()
		{
			return Brushes.OrangeRed;
		}

		internal static object GetWhiteSmokeBrush()
		{
			return Brushes.WhiteSmoke;
		}

		internal static Color GetChocolateColor()
		{
			return Color.Chocolate;
		}

		internal static Color GetActivityColor()
		{
			return Color.Purple;
		}

		internal static Color GetIdleColor()
		{
			return Color.GreenYellow;
		}

		internal static Color GetStatusColor()
		{
			return Color.Red;
		}

		internal static Color GetDialogColor(object dialog)
		{
			return ((ColorDialog)dialog).Color;
		}

		/// <summary>
		/// ShowDialog blocks until the dialog closes. GetDialogColor should be read only after the
		/// result is OK.
		/// </summary>
		internal static DialogResult ShowCommonDialog(object dialog)
		{
			return ((CommonDialog)dialog).ShowDialog();
		}

		internal static int GetSplitterDistance(object splitter)
		{
			return ((SplitContainer)splitter).SplitterDistance;
		}

		/// <summary>
		/// Invalidate only queues a repaint. RefreshControl2 invalidates the control and its
		/// children and paints them immediately.
		/// </summary>
		internal static void RedrawControl(object control)
		{
			((Control)control).Invalidate();
		}

		internal static void RefreshControl2(object control)
		{
			((Control)control).Refresh();
		}

		/// <summary>
		/// ListView.Clear removes columns as well as items, so columns must be added again with
		/// AddColumnHeader.
		/// </summary>
		internal static void ClearListView(object listView)
		{
			((ListView)listView).Clear();
		}

		internal static object GetListViewColumns(object listView)
		{
			return ((ListView)listView).Columns;
		}

		internal static void AddColumnHeader(object columns, object text, int width)
		{
			((ListView.ColumnHeaderCollection)columns).Add((string)text, width);
		}

		internal static object GetListViewItems(object listView)
		{
			return ((ListView)listView).Items;
		}

		internal static void AddListViewItem(object items, object item)
		{
			((ListView.ListViewItemCollection)items).Add((ListViewItem)item);
		}

		internal static object GetListViewSubItems(object item)
		{
			return ((ListViewItem)item).SubItems;
		}

		/// <summary>
		/// The first subitem is the item's own Text, so subitems added here fill the second column
		/// onward.
		/// </summary>
		internal static void AddListViewSubItem(object subItems, object text)
		{
			((ListViewItem.ListViewSubItemCollection)subItems).Add((string)text);
		}

		internal static object GetSelectedListViewItems(object listView)
		{
			return ((ListView)listView).SelectedItems;
		}

		internal static object GetSelectedItemAt(object items, int index)
		{
			// An index outside the selection throws ArgumentOutOfRangeException. When nothing is
			// selected, index 0 already fails.
			return ((ListView.SelectedListViewItemCollection)items)[index];
		}

		internal static object GetListViewItemText(object item)
		{
			return ((ListViewItem)item).Text;
		}

		internal static object GetFilteredFiles(object lib, object path, object pattern, System.IO.SearchOption option)
		{
			// Returns full paths. With SearchOption.AllDirectories the search also covers every
			// subfolder of the path.
			return System.IO.Directory.GetFiles((string)path, (string)pattern, option);
		}

		internal static object GetFileSystemName(object info)
		{
			return ((System.IO.FileSystemInfo)info).Name;
		}

		internal static DateTime GetFileTime(object info)
		{
			// LastWriteTime is reported in local time.
			return ((System.IO.FileSystemInfo)info).LastWriteTime;
		}

		internal static object GetExecutablePath()
		{
			return Application.ExecutablePath;
		}

		internal static void LaunchProcess(object fileName)
		{
			System.Diagnostics.Process.Start((string)fileName);
		}

		internal static object GetProcessStartInfo(object process)
		{
			return ((System.Diagnostics.Process)process).StartInfo;
		}

		internal static void SetProcessFileName(object startInfo, object fileName)
		{
			((System.Diagnostics.ProcessStartInfo)startInfo).FileName = (string)fileName;
		}

		internal static bool StartProcess(object process)
		{
			// Returns true only when a new process resource was started.
			return ((System.Diagnostics.Process)process).Start();
		}

		internal static object GetCommunicationManager()
		{
			// Returns the shared manager instance, so closing it through CloseCommunicationManager
			// affects every user of that instance.
			return D10IntegrationLib.Communication.CommunicationManager.Instance;
		}

		internal static void CloseCommunicationManager(object manager)
		{
			((D10IntegrationLib.Communication.CommunicationManager)manager).Close();
		}
	}
}
