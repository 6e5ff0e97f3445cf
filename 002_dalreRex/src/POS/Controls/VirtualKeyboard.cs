/*
 * An on-screen touch keyboard that types into whatever TextBox or RichTextBox has been assigned to
 * its ActiveControl property, and mirrors that control's text in a display label.
 * AddKeyboardButtons rebuilds the key grid from the current Mode and IsShiftOn values, and the
 * shift and mode keys call it again after changing those values. Character keys go through
 * ProcessKey, which inserts at the caret. Function keys call their own handlers directly. Enter
 * hides the parent container and replays the target's KeyDown handlers with Keys.Return, and Close
 * only hides the parent and clears the display.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace POS.Controls
{
    public class VirtualKeyboard : UserControl
    {
        /// <summary>
        /// Starts true, so the first layout built shows the upper-case letters and the symbol row.
        /// </summary>
        private bool isShiftOn = true;

        /// <summary>
        /// Setting this does not redraw anything; AddKeyboardButtons must be called afterwards for
        /// the keys to change.
        /// </summary>
        public bool IsShiftOn
        {
            get { return isShiftOn; }
            set { isShiftOn = value; }
        }

        // Keyboard modes
        public enum KeyboardMode
        {
            /// <summary>
            /// Selects the 12-column letter layout in AddKeyboardButtons; any other value gets the
            /// 3-column number pad.
            /// </summary>
            Q,
            Numeric
        }

        private KeyboardMode mode = KeyboardMode.Q;
        /// <summary>
        /// Like IsShiftOn, changing this needs a following AddKeyboardButtons call to take effect.
        /// </summary>
        public KeyboardMode Mode
        {
            get { return mode; }
            set { mode = value; }
        }

        private Control activeControl;
        /// <summary>
        /// This property hides the inherited ContainerControl.ActiveControl. The keyboard reads
        /// only this field, so it means the control assigned here, not the focused child of the
        /// keyboard.
        /// </summary>
        public Control ActiveControl
        {
            get { return activeControl; }
            set { activeControl = value; }
        }

        // UI Components
        private TableLayoutPanel keyboardLayoutPanel;
        private TableLayoutPanel buttonPanel;
        public Label labelDisplay;
        private OptimizedIconButton CloseButton;
        private readonly Color FunctionKeyBackColor = ColorTranslator.FromHtml("#6B7280");
        private readonly Color ButtonBackColor = ColorTranslator.FromHtml("#C7CDE0");
        private readonly Color ButtonForeColor = Color.White;
        private readonly int BorderRadius = 10;

        public VirtualKeyboard()
        {
            DoubleBuffered = true;

            // Top bar with the display and the close button
            keyboardLayoutPanel = new TableLayoutPanel
            {
                Dock = DockStyle.Top,
                RowCount = 1,
                ColumnCount = 3,
                BackColor = Color.White,
                Padding = new Padding(1),
                Margin = new Padding(0),
                Height = 50
            };
            // The middle 10% column is left empty, which spaces the close button away from the
            // display.
            keyboardLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 80));
            keyboardLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10));
            keyboardLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10));

            // Display Label
            labelDisplay = new Label
            {
                Dock = DockStyle.Fill,
                Font = new Font("Segoe UI", 12, FontStyle.Regular),
                TextAlign = ContentAlignment.MiddleLeft,
                Padding = new Padding(1),
                Margin = new Padding(8),
                AutoEllipsis = true,
                FlatStyle = FlatStyle.Flat,
                BorderStyle = BorderStyle.FixedSingle,
                ForeColor = Color.DarkGray
            };

            // Close Button
            CloseButton = new OptimizedIconButton
            {
                Text = "❌",
                Dock = DockStyle.Fill,
                Style = OptimizedIconButton.ButtonStyle.Danger,
                BackColor = ButtonBackColor,
                Font = new Font("Segoe UI", 10, FontStyle.Bold),
                ForeColor = Color.White,
                Padding = new Padding(1),
                Margin = new Padding(8)
            };
            CloseButton.Click += button_Close;

            // Column 1 receives nothing, and the close button goes in the last column.
            keyboardLayoutPanel.Controls.Add(labelDisplay, 0, 0);
            keyboardLayoutPanel.Controls.Add(CloseButton, 2, 0);

            // Button Panel
            buttonPanel = new TableLayoutPanel
            {
                Dock = DockStyle.Fill,
                BackColor = Color.White,
                Padding = new Padding(3),
                Margin = new Padding(8),
                CellBorderStyle = TableLayoutPanelCellBorderStyle.None,
                AutoSize = false
            };

            // Add controls
            Controls.Add(buttonPanel);
            // WinForms docks controls from the end of the collection backwards, so the Top bar
            // claims its 50 pixels before the Fill panel takes the rest.
            Controls.Add(keyboardLayoutPanel);

            AddKeyboardButtons();
        }

        /// <summary>
        /// Public so a caller can rebuild the keys after setting Mode or IsShiftOn. Each call
        /// empties the grid and fills it again from scratch.
        /// </summary>
        public void AddKeyboardButtons()
        {
            // Copies the keys into an array first, because Clear empties the collection that would
            // otherwise be iterated.
            Control[] oldKeys = new Control[buttonPanel.Controls.Count];
            buttonPanel.Controls.CopyTo(oldKeys, 0);
            buttonPanel.Controls.Clear();
            foreach (Control key in oldKeys)
            {
                // Every key is created with its own Font, so each font is disposed together with
                // its button.
                Font keyFont = key.Font;
                key.Dispose();
                keyFont.Dispose();
            }
            buttonPanel.ColumnStyles.Clear();
            buttonPanel.RowStyles.Clear();

            if (Mode == KeyboardMode.Q)
            {
                buttonPanel.ColumnCount = 12;
                buttonPanel.RowCount = 5;
                for (int i = 0; i < 12; i++)
                {
                    // 100 / 12 gives 8.333% per column, and the 60-pixel rows fix the height at
                    // 300 pixels.
                    buttonPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.333333f));
                }
                for (int i = 0; i < 5; i++)
                {
                    buttonPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 60));
                }

                // The first row holds digits or their shifted symbols. In the unshifted row the
                // last key is a backspace built as a character key, so ProcessKey routes it to
                // ClearLastTypedCharacter.
                string[] digits = IsShiftOn ?
                    new string[] { "!", "'", "^", "+", "%", "&", "/", "(", ")", "=", "?", "_" } :
                    new string[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "0", "Çé", "⌫" };
                string[] topRow = IsShiftOn ?
                    new string[] { "Q", "W", "E", "R", "T", "Y", "U", "I", "O", "P", "Ğ", "Ü" } :
                    new string[] { "q", "w", "e", "r", "t", "y", "u", "i", "o", "p", "ğ", "ü" };
                string[] middleRow = IsShiftOn ?
                    new string[] { "A", "S", "D", "F", "G", "H", "J", "K", "L", "Ş", "İ", ";" } :
                    new string[] { "a", "s", "d", "f", "g", "h", "j", "k", "l", "ş", "i", "," };
                string[] bottomRow = IsShiftOn ?
                    new string[] { "Z", "X", "C", "V", "B", "N", "M", "Ö", "Ç", "@", "-", "." } :
                    new string[] { "z", "x", "c", "v", "b", "n", "m", "ö", "ç", "@", "-", "." };

                AddKeyRow(digits, 0);
                AddKeyRow(topRow, 1);
                AddKeyRow(middleRow, 2);
                AddKeyRow(bottomRow, 3);

                // Function buttons row
                buttonPanel.Controls.Add(CreateFunctionButton("⇧", button_Shift), 0, 4);
                OptimizedIconButton spaceButton = CreateFunctionButton("␣", button_Space);
                buttonPanel.Controls.Add(spaceButton, 1, 4);
                buttonPanel.SetColumnSpan(spaceButton, 7);
                buttonPanel.Controls.Add(CreateFunctionButton("AC", button_ClearAll), 8, 4);
                buttonPanel.Controls.Add(CreateFunctionButton("⌫", button_Clear), 9, 4);
                buttonPanel.Controls.Add(CreateFunctionButton("⏎", button_Enter), 10, 4);
                buttonPanel.Controls.Add(CreateFunctionButton("123", button_Numbers_Click), 11, 4);

                // Set alignment and padding
                this.Padding = new Padding(3);
                return;
            }

            // Numbers Layout
            buttonPanel.ColumnCount = 3;
            buttonPanel.RowCount = 5;
            for (int i = 0; i < 3; i++)
            {
                buttonPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33f));
            }
            for (int i = 0; i < 5; i++)
            {
                buttonPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 60));
            }

            var numberKeys = new string[][]
            {
                new string[] { "7", "8", "9" },
                new string[] { "4", "5", "6" },
                new string[] { "1", "2", "3" },
                new string[] { "0", ",", "⏎" }
            };

            for (int row = 0; row < numberKeys.Length; row++)
            {
                for (int col = 0; col < numberKeys[row].Length; col++)
                {
                    // Digits start at row 1 because row 0 is kept for the backspace and layout
                    // keys. The "⏎" in the last row is a character key, so it reaches HandleEnter
                    // through ProcessKey rather than button_Enter.
                    buttonPanel.Controls.Add(CreateButton(numberKeys[row][col]), col, row + 1);
                }
            }

            buttonPanel.Controls.Add(CreateFunctionButton("⌫", button_NumericClear), 0, 0);
            buttonPanel.Controls.Add(CreateFunctionButton("Q", button_Q_Click), 1, 0);
            // Fetches the button just placed at (1, 0) and widens it over the last two columns.
            buttonPanel.SetColumnSpan(buttonPanel.GetControlFromPosition(1, 0), 2);

            // The 150-pixel side padding narrows the three-column pad to the middle of the
            // control.
            this.Padding = new Padding(150, 3, 150, 3);
        }

        private void AddKeyRow(string[] keys, int row)
        {
            for (int col = 0; col < keys.Length; col++)
            {
                buttonPanel.Controls.Add(CreateButton(keys[col]), col, row);
            }
        }

        private OptimizedIconButton CreateButton(string text)
        {
            var button = new OptimizedIconButton
            {
                Text = text,
                Size = new Size(50, 50),
                Anchor = AnchorStyles.None,
                Dock = DockStyle.Fill,
                BackColor = Color.WhiteSmoke,
                ForeColor = ButtonForeColor,
                Style = OptimizedIconButton.ButtonStyle.Outline,
                Font = new Font("Segoe UI", 14, FontStyle.Bold),
                Margin = new Padding(8),
                Padding = new Padding(1)
            };
            // The lambda captures this key's own text, so each button sends its label to
            // ProcessKey.
            button.Click += (s, e) => ProcessKey(text);
            return button;
        }

        /// <summary>
        /// Raises the KeyDown handlers attached to the given control without sending a key message.
        /// It reads Control's non-public EventKeyDown key and Events list through reflection, and
        /// calls each subscriber in order with the control and the given arguments.
        /// </summary>
        public void TriggerKeyDownIfExists(Control control, KeyEventArgs e)
        {
            var eventFieldInfo = typeof(Control).GetField("EventKeyDown", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            var eventsProperty = typeof(Control).GetProperty("Events", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            var eventHandlerList = (EventHandlerList)eventsProperty.GetValue(control, null);
            var eventKeyDown = eventFieldInfo.GetValue(null);
            // The lookup gives null when nothing subscribed to KeyDown, and the method then does
            // nothing.
            var eventHandler = eventHandlerList[eventKeyDown];
            if (eventHandler != null)
            {
                // Şu anki EventHandler'lar
                Delegate[] invocationList = eventHandler.GetInvocationList();
                // Kullanıcı Tanımlı Olaylar
                for (int i = 0; i < invocationList.Length; i++)
                {
                    Delegate d = invocationList[i];
                    d.DynamicInvoke(new object[] { control, e });
                }
            }
        }

        /// <summary>
        /// Hides the parent and clears the display before the handlers run, so they see the
        /// keyboard already closed. Afterwards a TextBox caret is moved to the end of its text.
        /// </summary>
        private void HandleEnter()
        {
            Parent?.Hide();
            labelDisplay.Text = "";

            TriggerKeyDownIfExists(ActiveControl, new KeyEventArgs(Keys.Return));

            if (ActiveControl is TextBox textBox)
            {
                textBox.SelectionStart = textBox.Text.Length;
                textBox.SelectionLength = 0;
            }
        }

        /// <summary>
        /// Unlike CreateButton, the click goes straight to the given handler and never through
        /// ProcessKey, and the key uses the darker style.
        /// </summary>
        private OptimizedIconButton CreateFunctionButton(string text, EventHandler click)
        {
            var button = new OptimizedIconButton
            {
                Text = text,
                Size = new Size(50, 50),
                Anchor = AnchorStyles.None,
                Dock = DockStyle.Fill,
                BackColor = Color.WhiteSmoke,
                BackgroundColor = ButtonBackColor,
                ForeColor = ButtonForeColor,
                Style = OptimizedIconButton.ButtonStyle.Dark,
                Font = new Font("Segoe UI", 14, FontStyle.Bold),
                Margin = new Padding(8),
                Padding = new Padding(1)
            };
            button.Click += click;
            return button;
        }

        /// <summary>
        /// "AC", "⏎" and "⌫" are special texts; any other text is inserted at the caret of a
        /// TextBox or RichTextBox. Other control types ignore inserted text, although "AC" still
        /// blanks their Text.
        /// </summary>
        private void ProcessKey(string text)
        {
            if (text == "AC")
            {
                ActiveControl.Text = "";
                labelDisplay.Text = "";
                return;
            }

            if (text == "⏎")
            {
                HandleEnter();
                return;
            }

            if (text == "⌫")
            {
                ClearLastTypedCharacter();
                return;
            }

            TextBox textBox = ActiveControl as TextBox;
            int selectionStart;

            if (textBox != null)
            {
                // Example: text "abc", caret 1, key "x" gives "axbc". Because assigning Text moves
                // the caret, it is put back at 2, just after the insert.
                selectionStart = textBox.SelectionStart;
                textBox.Text = textBox.Text.Insert(selectionStart, text);
                textBox.SelectionStart = selectionStart + text.Length;
                labelDisplay.Text = textBox.Text;
                return;
            }

            RichTextBox rtb = ActiveControl as RichTextBox;
            if (rtb == null)
                return;

            selectionStart = rtb.SelectionStart;
            rtb.Text = rtb.Text.Insert(selectionStart, text);
            rtb.SelectionStart = selectionStart + text.Length;
            labelDisplay.Text = rtb.Text;
        }

        /// <summary>
        /// Deletes the one character before the caret and ignores any selection length. Example:
        /// "abc" with caret 3 becomes "ab" with caret 2. A caret at 0 leaves the text unchanged.
        /// </summary>
        private void ClearLastTypedCharacter()
        {
            TextBox textBox = ActiveControl as TextBox;
            int selectionStart;

            if (textBox != null && textBox.SelectionStart > 0)
            {
                // Backspace işlemi gerçekleştir (TextBox içinde silme işlemi)
                selectionStart = textBox.SelectionStart;
                textBox.Text = textBox.Text.Remove(selectionStart - 1, 1);
                textBox.SelectionStart = selectionStart - 1;
                labelDisplay.Text = textBox.Text;
                return;
            }

            RichTextBox rchTxtBox = ActiveControl as RichTextBox;
            if (rchTxtBox != null && rchTxtBox.SelectionStart > 0)
            {
                selectionStart = rchTxtBox.SelectionStart;
                rchTxtBox.Text = rchTxtBox.Text.Remove(selectionStart - 1, 1);
                rchTxtBox.SelectionStart = selectionStart - 1;
                labelDisplay.Text = rchTxtBox.Text;
            }
        }

        /// <summary>
        /// Space goes through ProcessKey as an ordinary one-character insert.
        /// </summary>
        private void button_Space(object s, EventArgs e) => ProcessKey(" ");
        /// <summary>
        /// Reuses the "AC" branch of ProcessKey so the target and the display are both cleared.
        /// </summary>
        private void button_ClearAll(object s, EventArgs e) => ProcessKey("AC");
        private void button_Clear(object s, EventArgs e) => ClearLastTypedCharacter();
        private void button_NumericClear(object s, EventArgs e) => ClearLastTypedCharacter();
        /// <summary>
        /// Shift is not released after a key is typed; it stays in force until this key is pressed
        /// again.
        /// </summary>
        private void button_Shift(object s, EventArgs e)
        {
            IsShiftOn = !IsShiftOn;
            AddKeyboardButtons();  // Refresh keyboard layout
        }

        /// <summary>
        /// Hides and focuses the parent before HandleEnter, which hides the parent again and then
        /// raises the Return KeyDown handlers.
        /// </summary>
        private void button_Enter(object s, EventArgs e)
        {
            Parent?.Hide();
            Parent.Focus();
            HandleEnter();
        }

        /// <summary>
        /// Closing leaves the target's text as typed; only the mirror label is cleared.
        /// </summary>
        private void button_Close(object s, EventArgs e)
        {
            Parent?.Hide();
            labelDisplay.Text = "";
        }

        /// <summary>
        /// Switches back to the letter layout from the number pad.
        /// </summary>
        private void button_Q_Click(object s, EventArgs e)
        {
            Mode = KeyboardMode.Q;
            AddKeyboardButtons();  // Refresh keyboard layout
        }

        /// <summary>
        /// Switches to the number pad; IsShiftOn is kept for the next letter layout.
        /// </summary>
        private void button_Numbers_Click(object s, EventArgs e)
        {
            Mode = KeyboardMode.Numeric;
            AddKeyboardButtons();  // Refresh keyboard layout
        }

        [DllImport("gdi32.dll")]
        private static extern IntPtr CreateRoundRectRgn(
            int nLeftRect, int nTopRect, int nRightRect, int nBottomRect,
            int nWidthEllipse, int nHeightEllipse);
    }
}
