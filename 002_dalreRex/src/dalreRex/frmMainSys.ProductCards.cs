/*
 * Builds the product cards shown for a chosen category and lets a card's parent control be dragged
 * and its position saved. LoadProductCards runs with a category button as sender. It freezes
 * drawing, clears the flow panel, queries products for that button's text, then shows or creates
 * one card per row with the button's colour and a row-count badge. MouseMoves and MouseisUp share
 * the IsLocked and IsPressed flags and the DragOffset values. While the mouse is held, MouseMoves
 * moves the card's parent, and MouseisUp writes the parent's X and Y through WriteXmlValue.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using FontAwesome.Sharp;
using Ionic.Zip;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using POS;
using POS.Controls;
using POS.Helpers;
using PluginSys;
using PopCalc.Library;
using RJCodeAdvance.RJControls;
using Timer = System.Windows.Forms.Timer;

#pragma warning disable 1591

namespace dalreRex;

public partial class frmMainSys : Form
{
    public void MouseisUp(object sender, MouseEventArgs e)
    {
        // The direct cast throws if this handler is attached to anything other than a
        // LollipopSmallCard.
        LollipopSmallCard card = (LollipopSmallCard)sender;
        // Position handling runs only while IsLocked is true, the same gate MouseMoves uses.
        if (!IsLocked)
            return;
        IsPressed = false;
        // Negative coordinates are dropped, so a parent dragged past the left or top edge keeps
        // its last saved position.
        Point location = GetControlLocation(GetControlParent(card));
        if (location.X < 0)
            return;
        if (location.Y < 0)
            return;
        // X and Y go under two keys that share a section and end in the parent's tag, so each
        // tagged parent keeps its own pair.
        WriteXmlValue(SrvLib, GetResourceString(216074), ConcatStrings(GetResourceString(21890), GetControlTag(GetControlParent(card)).ToString()), location.X.ToString());
        WriteXmlValue(SrvLib, GetResourceString(216074), ConcatStrings(GetResourceString(134952), GetControlTag(GetControlParent(card)).ToString()), location.Y.ToString());
    }

    private void OnLockCheck(object sender, EventArgs e)
    {
    }

    private void OnReservedEvent1(object sender, EventArgs e)
    {
    }

    private void OnReservedEvent2(object sender, EventArgs e)
    {
    }

    private void OnReservedEvent3(object sender, EventArgs e)
    {
    }

    public void MouseMoves(object sender, MouseEventArgs e)
    {
        LollipopSmallCard card = (LollipopSmallCard)sender;
        if (!IsLocked)
            return;
        if (!IsPressed)
            return;
        // The new position is the mouse offset inside the card plus the parent's current edge,
        // minus the drag offset: e.X 10, Left 100 and DragOffsetX 4 give X 106.
        SetControlLocation(GetControlParent(card), new Point(GetMouseX(e) + GetControlLeft(GetControlParent(card)) - DragOffsetX, GetMouseY(e) + GetControlTop(GetControlParent(card)) - DragOffsetY));
    }

    private void LoadProductCards(object sender, EventArgs e)
    {
        try
        {
            try
            {
                // A null sender returns at once, but the finally block still applies fonts and
                // calls UnlockScreen.
                if (sender == null)
                    return;
                LockWindow(SrvLib, GetControlHandle2(this));
                // The controls are copied to an array before clearing, so they can be disposed
                // after leaving the collection. The sender is spared because it may live in this
                // panel.
                Control[] oldCards = new Control[buttonFlowPanel.Controls.Count];
                buttonFlowPanel.Controls.CopyTo(oldCards, 0);
                ClearControls(GetControls(buttonFlowPanel));
                foreach (Control oldCard in oldCards)
                {
                    if (oldCard != sender)
                        oldCard.Dispose();
                }
                // The ContentPanel size comes from stored settings. Zero values are replaced below
                // by 70 and 52.
                SetControlWidth(ContentPanel, GetIntValue(SrvLib, ProgramLocation));
                SetControlHeight(ContentPanel, GetIntValue(SrvLib, ModelCodeText));
                for (int index = 0; index < GetArrangedElementCount(GetControls(buttonFlowPanel)); ++index)
                {
                    if (AreStringsEqual(GetMemberName(GetControlAt(GetControls(buttonFlowPanel), index).GetType()), GetResourceString(216112)))
                        SetControlVisible(GetControlAt(GetControls(buttonFlowPanel), index), false);
                }
                OptimizedIconButton categoryButton = (OptimizedIconButton)sender;
                string categoryText = (string)GetControlText(categoryButton);
                // Single quotes are doubled, so the category text can sit inside a quoted SQL
                // literal in the concatenated query: O'Brien becomes O''Brien.
                if (categoryText != null)
                    categoryText = categoryText.Replace("'", "''");
                ActSummaryTable = GetDataTable(SrvLib, ConcatStringArray(new string[]
                {
                    GetResourceString(216138),
                    StockPriceTypeId.ToString(),
                    GetResourceString(216748),
                    SrvLib.Companyid.ToString(),
                    (string)GetBranchInsertSql(SrvLib, 301, GetResourceString(2730), GetResourceString(8022)),
                    GetResourceString(216982),
                    categoryText,
                    GetResourceString(217024)
                }));
                // With no rows the badge is left as it was, and control passes straight to the
                // finally block.
                if (!HasRows(SrvLib, ActSummaryTable))
                    return;
                if (GetControlWidth(ContentPanel) == 0)
                    SetControlWidth(ContentPanel, 70);
                if (GetControlHeight(ContentPanel) == 0)
                    SetControlHeight(ContentPanel, 52);
                for (int row = 0; row < GetCollectionCount2(GetRows(ActSummaryTable)); ++row)
                {
                    object dataRow = GetRowAt2(GetRows(ActSummaryTable), row);
                    // Cards are named with a fixed prefix plus the row's id, so a card that
                    // already exists is made visible instead of built again.
                    Control control = (Control)FindControlByName2(SrvLib, buttonFlowPanel, ConcatStrings(GetResourceString(217092), GetRowValue(dataRow, GetResourceString(2730)).ToString()));
                    if (control != null)
                    {
                        SetControlVisible(control, true);
                    }
                    else
                    {
                        ProductCard pcUrun = new ProductCard();
                        SetControlWidth(pcUrun, GetControlWidth(CardSizePicture));
                        SetControlHeight(pcUrun, GetControlHeight(CardSizePicture));
                        string text = GetRowValue(dataRow, GetResourceString(2730)).ToString();
                        // The tag is the id, with a suffix added when the uppercased column value
                        // contains that suffix text.
                        if (FindSubstringIndex(ToUpperText(GetRowValue(dataRow, GetResourceString(40096)).ToString()), GetResourceString(200106)) > -1)
                            text = (string)ConcatStrings(text, GetResourceString(200106));
                        SetControlParent(pcUrun, buttonFlowPanel);
                        SetControlName(pcUrun, ConcatStrings(GetResourceString(217092), GetRowValue(dataRow, GetResourceString(2730)).ToString()));
                        SetControlTag(pcUrun, text);
                        SetControlAccessibleName(pcUrun, GetDoubleValue(SrvLib, GetRowValue(dataRow, GetResourceString(7776))).ToString(GetResourceString(215012)));
                        SetControlAccessibleDescription(pcUrun, GetRowValue(dataRow, GetResourceString(94664)).ToString());
                        // The price is shown only when ServerAddressText matches the given
                        // resource string; otherwise the price display is turned off.
                        if (AreStringsEqual(ServerAddressText, GetResourceString(16142)))
                            SetProductCardPrice(pcUrun, ToDecimal(GetDoubleValue(SrvLib, GetRowValue(dataRow, GetResourceString(7776)))));
                        else
                            SetProductCardShowPrice(pcUrun, false);
                        SetProductCardName(pcUrun, GetRowValue(dataRow, GetResourceString(30642)).ToString());
                        SetCardScale(pcUrun, 1f);
                        // Border and price background both take the category button's colour,
                        // tying each card visually to its category.
                        SetCardBorderColor(pcUrun, GetButtonBackgroundColor(categoryButton));
                        SetCardBorderRadius(pcUrun, 4);
                        SetCardBorderWidth(pcUrun, 2);
                        SetCardProductImage(pcUrun, LoadProductImage(GetIntValue(SrvLib, GetRowValue(dataRow, GetResourceString(2730)).ToString())));
                        SetCardStyle(pcUrun, CardStyle.Green);
                        SetCardColor(pcUrun, MakeColorFromRgb(230, 230, 230));
                        SetCardPriceBgColor(pcUrun, GetButtonBackgroundColor(categoryButton));
                        SetControlBackColor(pcUrun, GetControlBackColor(buttonFlowPanel));
                        SetCardPriceCurrency(pcUrun, GetRowValue(dataRow, GetResourceString(7174)).ToString());
                        // A click on a card runs AddSaleItem.
                        AddCardProductClicked(pcUrun, new EventHandler(AddSaleItem));
                        AddControl(GetControls(buttonFlowPanel), pcUrun);
                    }
                }
                // The old badge is removed first, so repeated loads don't stack badges on the
                // button.
                DetachBadge((Control)sender);
                // The badge shows the total row count, which includes cards that were only made
                // visible again.
                AttachBadge((Control)sender, GetCollectionCount2(GetRows(ActSummaryTable)).ToString(), GetTomatoColor(), GetWhiteColor());
                ClearMemory(SrvLib);
            }
            catch (Exception ex)
            {
                WriteLog(SrvLib, ConcatStrings(GetResourceString(217126), GetExceptionMessage(ex)));
                HandleException(SrvLib, ex, false, GetResourceString(217126));
            }
        }
        finally
        {
            // The finally block runs on success, early return and exception alike. It applies the
            // current font to the panel's controls and unlocks the screen.
            FontFamily fontFamily = (FontFamily)GetFontFamilyByName(FontManager.currentFontName);
            ApplyFontFamilyToControls(GetControls(buttonFlowPanel), fontFamily);
            UnlockScreen(SrvLib);
        }
    }
}
