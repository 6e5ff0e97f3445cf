/*
 * Declares the constructor of the frmPromosyon form and a set of static internal helpers. Most
 * helpers take plain object arguments, cast them to a concrete framework or application type, and
 * then set one property, call one method or read one value. The helpers cover the steps
 * InitializeComponent performs: layout suspension, adding controls, grid and cell styles, colours,
 * LollipopButton settings and click handlers. Others read DataRow and DataTable values or call
 * into frmMainSys and dravoZo. Every helper carries NoInlining, so each remains a separate call,
 * and no helper keeps state between calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmPromosyon : Form
    {
        /// <summary>
        /// Calls a static member of an external type with no arguments and no result. The
        /// constructor runs it before InitializeComponent, so anything it performs happens before
        /// any control exists.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime() { pEYyy3q6sV6DN5mPbRj.iMjITgqqmNCaTKJuGb3.CdnGrYoznwquW(); }

        /// <summary>
        /// Returns the constant true. Because of NoInlining the JIT keeps this a real call instead
        /// of substituting the constant at the call site.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AlwaysTrue() => true;

        /// <summary>
        /// Counterpart of AlwaysTrue that returns the constant false, also kept as a real call by
        /// NoInlining.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AlwaysFalse() => false;

        /// <summary>
        /// Casts e to frmMainSys and returns its GetIadeToplam result as a double. Another type
        /// throws InvalidCastException, and null passes the cast but throws NullReferenceException
        /// at the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double GetReturnTotal(object e) => ((frmMainSys)e).GetIadeToplam();

        /// <summary>
        /// Passes the integer key to an external static lookup and returns its result as object
        /// without casting. Callers cast it themselves, for example to string before ConcatStrings
        /// or SetControlText.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetString( int e) { { return lJrM17V8aVXNfnsXpH.DfSpsnnIJu9vmbheYp.smx4VoLHND(e); } }

        /// <summary>
        /// Casts both parts to string and joins them with string.Concat, which treats a null part
        /// as empty, so ("ab", null) gives "ab". A non-string argument throws InvalidCastException
        /// before the join.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatStrings( object e,  object g) { { return string.Concat((string)e, (string)g); } }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlText( object e,  object g) => ((Control)e).Text = (string)g;

        /// <summary>
        /// Reads a DataRow column by name. An unknown name throws ArgumentException, and a database
        /// null comes back as DBNull.Value rather than null, so a caller converting the result has
        /// to allow for it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowField( object e,  object g) => ((DataRow)e)[(string)g];

        /// <summary>
        /// Passes g to dravoZo.FieldToFloat without casting, so the conversion rules for text, null
        /// or DBNull are those of that method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double FieldToFloat( object e,  object g) => ((dravoZo)e).FieldToFloat(g);

        /// <summary>
        /// Returns the table's DataRowCollection as object. GetCollectionCount accepts it because
        /// DataRowCollection derives from InternalDataCollectionBase, so the pair yields the row
        /// count, 0 for an empty table.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTableRows( object e) => ((DataTable)e).Rows;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount( object e) => ((InternalDataCollectionBase)e).Count;

        /// <summary>
        /// This only matters at the moment of binding. The grid builds its own columns when
        /// DataSource is assigned while this is true, so it must be false before SetGridDataSource
        /// if predefined columns are to be kept alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridAutoGenerateColumns( object e,  bool g) => ((DataGridView)e).AutoGenerateColumns = g;

        /// <summary>
        /// Assigning a DataTable binds the grid to its rows, and assigning null removes the
        /// binding.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridDataSource( object e,  object g) => ((DataGridView)e).DataSource = g;

        /// <summary>
        /// On a form shown with ShowDialog, any value other than None closes the dialog, and that
        /// value becomes the result of ShowDialog.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormDialogResult( object e,  DialogResult g) => ((Form)e).DialogResult = g;

        /// <summary>
        /// Close raises the form's closing events first, and a handler that cancels them keeps the
        /// form open.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CloseForm( object e) => ((Form)e).Close();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SendControlToBack( object e) => ((Control)e).SendToBack();

        /// <summary>
        /// The caller gets the bool straight from MsgSor on the dravoZo instance and branches
        /// on it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AskQuestion( object e,  object g) => ((dravoZo)e).MsgSor((string)g);

        /// <summary>
        /// Accepts anything implementing IDisposable, so it serves forms, fonts and grids alike. An
        /// object without the interface throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeObject( object e) => ((IDisposable)e).Dispose();

        /// <summary>
        /// Reaches this class's Dispose(bool) override. With true it disposes the components
        /// container when one exists and then the base form; with false only the base part runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeForm( object e, bool g) => ((frmPromosyon)e).Dispose(g);

        /// <summary>
        /// Turns a RuntimeTypeHandle, as produced by typeof, into its Type object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Type GetTypeFromHandle( RuntimeTypeHandle e) { { return Type.GetTypeFromHandle(e); } }

        /// <summary>
        /// Each SuspendLayout needs a matching ResumeLayout on the same control, or layout stays
        /// deferred. InitializeComponent pairs them for panel1, groupBox4, groupBox3, panel2 and
        /// the form itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout( object e) => ((Control)e).SuspendLayout();

        /// <summary>
        /// BeginInit must be matched by EndInit so the batched property changes are applied.
        /// InitializeComponent brackets INDATA, dgPromoList and dgPromoDetay this way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BeginInitialize( object e) => ((System.ComponentModel.ISupportInitialize)e).BeginInit();

        /// <summary>
        /// Performs the same operation as SuspendControlLayout and accepts any Control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendChildLayout( object e) => ((Control)e).SuspendLayout();

        /// <summary>
        /// InitializeComponent passes BorderStyle.None for panel1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPanelBorderStyle( object e,  BorderStyle g) => ((Panel)e).BorderStyle = g;

        /// <summary>
        /// Returns the ControlCollection as object, which AddControl casts back before calling Add.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControls( object e) => ((Control)e).Controls;

        /// <summary>
        /// A control has only one parent, so adding a control that already sits in another
        /// collection moves it. Add order also sets z-order, with earlier additions ending up in
        /// front.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControl( object e,  object g) => ((System.Windows.Forms.Control.ControlCollection)e).Add((Control)g);

        /// <summary>
        /// A docked control ignores its Location and stretches along the docked edge. panel1,
        /// docked Top, keeps its 452-pixel height but takes its parent's full width.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDock( object e,  DockStyle g) => ((Control)e).Dock = g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLocation( object e,  Point g) => ((Control)e).Location = g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName( object e,  object g) => ((Control)e).Name = (string)g;

        /// <summary>
        /// For controls with AutoSize on, such as most labels here, the size is recomputed from the
        /// text, so a value set here does not last.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSize( object e,  Size g) => ((Control)e).Size = g;

        /// <summary>
        /// TabIndex orders focus only among siblings of one parent. Large values such as 999 on
        /// bsDevir simply sort after lower ones.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabIndex( object e, int g) => ((Control)e).TabIndex = g;

        /// <summary>
        /// INDATA turns off adding, deleting and resizing rows through these three helpers, so its
        /// rows change only through code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridAllowAddRows( object e,  bool g) => ((DataGridView)e).AllowUserToAddRows = g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridAllowDeleteRows( object e,  bool g) => ((DataGridView)e).AllowUserToDeleteRows = g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridAllowResizeRows( object e,  bool g) => ((DataGridView)e).AllowUserToResizeRows = g;

        /// <summary>
        /// A fixed named colour that does not follow the Windows theme, unlike the SystemColors
        /// getters below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetLightYellow() { { return Color.LightYellow; } }

        /// <summary>
        /// A cell style affects a grid only once it is assigned through one of the grid style
        /// helpers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleBackColor( object e,  Color g) => ((DataGridViewCellStyle)e).BackColor = g;

        /// <summary>
        /// Sets the style used for every second row. INDATA gets a LightYellow style here, while
        /// its RowsDefaultCellStyle uses SystemColors.Control, so alternate rows stand out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridAlternatingRowsStyle( object e,  object g) => ((DataGridView)e).AlternatingRowsDefaultCellStyle = (DataGridViewCellStyle)g;

        /// <summary>
        /// DisplayedCellsExceptHeaders sizes only the rows currently on screen, from their cell
        /// contents and not from their headers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridAutoSizeRowsMode( object e,  DataGridViewAutoSizeRowsMode g) => ((DataGridView)e).AutoSizeRowsMode = g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetWhiteSmoke() { { return Color.WhiteSmoke; } }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridBackgroundColor( object e,  Color g) => ((DataGridView)e).BackgroundColor = g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridCellBorderStyle( object e,  DataGridViewCellBorderStyle g) => ((DataGridView)e).CellBorderStyle = g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersBorderStyle( object e,  DataGridViewHeaderBorderStyle g) => ((DataGridView)e).ColumnHeadersBorderStyle = g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleAlignment( object e,  DataGridViewContentAlignment g) => ((DataGridViewCellStyle)e).Alignment = g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleFont( object e,  object g) => ((DataGridViewCellStyle)e).Font = (Font)g;

        /// <summary>
        /// SystemColors values follow the active Windows colour scheme, so the grid's text and
        /// selection colours change with it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetWindowTextColor() { { return SystemColors.WindowText; } }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleForeColor( object e,  Color g) => ((DataGridViewCellStyle)e).ForeColor = g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetHighlightColor() { { return SystemColors.Highlight; } }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleSelectionBackColor( object e,  Color g) => ((DataGridViewCellStyle)e).SelectionBackColor = g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetHighlightTextColor() { { return SystemColors.HighlightText; } }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleSelectionForeColor( object e,  Color g) => ((DataGridViewCellStyle)e).SelectionForeColor = g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStyleWrapMode( object e,  DataGridViewTriState g) => ((DataGridViewCellStyle)e).WrapMode = g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersStyle( object e,  object g) => ((DataGridView)e).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)g;

        /// <summary>
        /// With ColumnHeadersHeightSizeMode.AutoSize the grid computes the header height itself, so
        /// a height set here only holds under the resizing modes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersHeight( object e, int g) => ((DataGridView)e).ColumnHeadersHeight = g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridColumnHeadersHeightSizeMode( object e,  DataGridViewColumnHeadersHeightSizeMode g) => ((DataGridView)e).ColumnHeadersHeightSizeMode = g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridColumns( object e) => ((DataGridView)e).Columns;

        /// <summary>
        /// The argument must be an actual DataGridViewColumn array; a list or other collection
        /// throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddColumnRange( object e,  object g) => ((DataGridViewColumnCollection)e).AddRange((DataGridViewColumn[])g);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetWindowColor() { { return SystemColors.Window; } }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetControlTextColor() { { return SystemColors.ControlText; } }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridDefaultCellStyle( object e,  object g) => ((DataGridView)e).DefaultCellStyle = (DataGridViewCellStyle)g;

        /// <summary>
        /// INDATA combines MultiSelect false with ReadOnly and EditMode.EditProgrammatically, so
        /// the user can select only one row at a time and cannot edit it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridMultiSelect( object e,  bool g) => ((DataGridView)e).MultiSelect = g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly( object e,  bool g) => ((DataGridView)e).ReadOnly = g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetControlColor() { { return SystemColors.Control; } }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridRowHeadersStyle( object e,  object g) => ((DataGridView)e).RowHeadersDefaultCellStyle = (DataGridViewCellStyle)g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridRowHeadersVisible( object e,  bool g) => ((DataGridView)e).RowHeadersVisible = g;

        /// <summary>
        /// Width in pixels. InitializeComponent passes 5 while row headers are hidden, so the value
        /// has no visible effect there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridRowHeadersWidth( object e, int g) => ((DataGridView)e).RowHeadersWidth = g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridRowsStyle( object e,  object g) => ((DataGridView)e).RowsDefaultCellStyle = (DataGridViewCellStyle)g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColor( object e,  Color g) => ((Control)e).BackColor = g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetActiveBorderColor() { { return SystemColors.ActiveBorder; } }

        /// <summary>
        /// BGColor takes text, not a Color. InitializeComponent writes "126, 200, 155" here and
        /// builds BackColor from FromArgb(126, 200, 155), keeping the two in step.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonBGColor( object e,  object g) => ((LollipopButton)e).BGColor = (string)g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonFont( object e,  object g) => ((LollipopButton)e).Font = (Font)g;

        /// <summary>
        /// FontColor is text as well. The buttons pair "255, 255, 255" here with ForeColor set to
        /// White.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonFontColor( object e,  object g) => ((LollipopButton)e).FontColor = (string)g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetWhite() { { return Color.White; } }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonForeColor( object e,  Color value) => ((LollipopButton)e).ForeColor = value;

        /// <summary>
        /// InitializeComponent passes null, so neither button shows an image.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonImage( object e,  object g) => ((LollipopButton)e).Image = (Image)g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonIsThumbnail( object e,  bool value) => ((LollipopButton)e).IsThumbnail = value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonRadius( object e,  float value) => ((LollipopButton)e).Radius = value;

        /// <summary>
        /// Both buttons get 2F here and 20F through SetButtonTBY.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonTBX( object e,  float value) => ((LollipopButton)e).TBX = value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonTBY( object e,  float value) => ((LollipopButton)e).TBY = value;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonTHBText( object e,  object g) => ((LollipopButton)e).THBText = (string)g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonThumbnailColor( object e,  object g) => ((LollipopButton)e).ThumbnailColor = (string)g;

        /// <summary>
        /// InitializeComponent sets 0 here together with IsThumbnail false and null THBText and
        /// ThumbnailColor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetButtonThumbnailSize( object e, int value) => ((LollipopButton)e).ThumbnailSize = value;

        /// <summary>
        /// The handler is added, not replaced, so adding the same handler twice runs it twice per
        /// click. InitializeComponent wires bsDevir to btnTamam_Click and bsiptalPromosyon to
        /// btnPromosyonIptal_Click.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddClickHandler( object e,  object g) => ((Control)e).Click += (EventHandler)g;

        /// <summary>
        /// A label with AutoSize on resizes itself to its text, overriding any Size value set for
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoSize( object e,  bool g) => ((Control)e).AutoSize = g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFont( object e,  object g) => ((Control)e).Font = (Font)g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextBoxBorderStyle( object e,  BorderStyle g) => ((TextBoxBase)e).BorderStyle = g;

        /// <summary>
        /// txtBaslikDeger1 and txtBaslikDeger2 are read-only, so the user can select their text but
        /// not change it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextBoxReadOnly( object e,  bool g) => ((TextBoxBase)e).ReadOnly = g;

        /// <summary>
        /// Casts to TextBox rather than TextBoxBase because TextAlign is declared only on TextBox.
        /// A RichTextBox works with the other text-box helpers but throws InvalidCastException
        /// here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextBoxTextAlign( object e,  HorizontalAlignment g) => ((TextBox)e).TextAlign = g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextBoxWordWrap( object e,  bool g) => ((TextBoxBase)e).WordWrap = g;

        /// <summary>
        /// Names the data-source column whose values this grid column shows. With
        /// AutoGenerateColumns false, this is how bound data reaches predefined columns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName( object e,  object g) => ((DataGridViewColumn)e).DataPropertyName = (string)g;

        /// <summary>
        /// Takes a DataGridViewBand, so it works on rows and columns alike. A frozen column stays
        /// in place during horizontal scrolling, together with the columns to its left.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandFrozen( object e,  bool g) => ((DataGridViewBand)e).Frozen = g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText( object e,  object g) => ((DataGridViewColumn)e).HeaderText = (string)g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnName( object e,  object g) => ((DataGridViewColumn)e).Name = (string)g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly( object e,  bool g) => ((DataGridViewBand)e).ReadOnly = g;

        /// <summary>
        /// Accepts only a DataGridViewTextBoxColumn; any other column type throws
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnSortMode( object e,  DataGridViewColumnSortMode g) => ((DataGridViewTextBoxColumn)e).SortMode = g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth( object e, int g) => ((DataGridViewColumn)e).Width = g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle( object e,  object g) => ((DataGridViewBand)e).DefaultCellStyle = (DataGridViewCellStyle)g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetGreen() { { return Color.Green; } }

        /// <summary>
        /// Builds an opaque colour (alpha 255). Each part must lie in 0 to 255 or ArgumentException
        /// is thrown, so (237, 97, 118) gives the back colour that InitializeComponent uses for
        /// bsiptalPromosyon.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color ColorFromRgb( int e, int g, int o) { { return Color.FromArgb(e, g, o); } }

        /// <summary>
        /// Anchor and Dock exclude each other, so setting an anchor resets Dock to None. The
        /// anchored edges then keep their distance as the parent resizes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAnchor( object e,  AnchorStyles g) => ((Control)e).Anchor = g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetBlack() { { return Color.Black; } }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetYellow() { { return Color.Yellow; } }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetForeColor( object e,  Color g) => ((Control)e).ForeColor = g;

        /// <summary>
        /// On a label with AutoSize on, the box fits the text and alignment has no visible effect.
        /// It shows on fixed-size labels such as lblSatirSayisi and lblDoviz.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign( object e,  System.Drawing.ContentAlignment g) => ((System.Windows.Forms.Label)e).TextAlign = g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetRed() { { return Color.Red; } }

        /// <summary>
        /// Tag accepts any object. InitializeComponent stores strings such as "LOST", "SENDENTER",
        /// "EDT" and "LOST SENDENTER", and only code that reads Tag gives them meaning.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTag( object e,  object g) => ((Control)e).Tag = g;

        /// <summary>
        /// ResourceManager.GetObject returns null for an unknown name. The object result must be
        /// cast, for example to Image before SetButtonImage.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetResourceObject( object e,  object g) => ((System.Resources.ResourceManager)e).GetObject((string)g);

        /// <summary>
        /// Hiding a container hides all its children. groupBox4 and groupBox3 start hidden, so
        /// their text boxes stay out of view until the box itself is shown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetVisible( object e,  bool g) => ((Control)e).Visible = g;

        /// <summary>
        /// groupBox4 and groupBox3 get TabStop false, so Tab moves focus into their children and
        /// never to the box itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGroupBoxTabStop( object e,  bool g) => ((System.Windows.Forms.GroupBox)e).TabStop = g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetAntiqueWhite() { { return Color.AntiqueWhite; } }

        /// <summary>
        /// A disabled control ignores input and disables its children too. ZAR_MAS_ISK starts
        /// disabled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEnabled( object e,  bool g) => ((Control)e).Enabled = g;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Color GetBlue() { { return Color.Blue; } }

        /// <summary>
        /// Construction runs the external setup first and then builds the controls. Load, KeyDown
        /// and the button clicks are wired during InitializeComponent, so none of them can fire
        /// before both steps finish.
        /// </summary>
        public frmPromosyon()
        {
            // Runs before any control exists, so nothing it does can depend on the controls that
            // InitializeComponent creates.
            InitializeRuntime();
            // Builds both panels and sets KeyPreview, which lets the form's KeyDown handler see
            // key presses before the focused control does.
            InitializeComponent();
        }
    }
}
