using System.Drawing;
using System.Windows.Forms;

namespace POS.Controls
{
    public partial class VirtualKeyboardForm : Form
    {
        public VirtualKeyboard KeyboardControl { get; private set; }

        public VirtualKeyboardForm()
        {
            InitializeForm(this);

            // Set window style
            this.FormBorderStyle = FormBorderStyle.None;
            // Manual placement makes the form use the Location computed below.
            this.StartPosition = FormStartPosition.Manual;
            this.TopMost = true;
            this.BackColor = Color.White;

            // Create and configure keyboard
            var keyboard = new VirtualKeyboard();
            keyboard.Dock = DockStyle.Fill;
            KeyboardControl = keyboard;

            this.Controls.Add(KeyboardControl);

            var screenBounds = Screen.PrimaryScreen.Bounds;
            // Spans the full primary screen width at a fixed 360 pixels high; on a 1920x1080
            // screen it sits at Y = 1080 - 360 = 720, flush with the bottom.
            this.Size = new Size(screenBounds.Width, 360);
            this.Location = new Point(0, screenBounds.Height - this.Height);
        }

        static void InitializeForm(object o) { }

        public void SetTargetControl(Control control, VirtualKeyboard.KeyboardMode VMode = VirtualKeyboard.KeyboardMode.Q)
        {
            // Mode is set before the buttons are rebuilt so the layout matches it; the display
            // label then starts with the target control's current text.
            KeyboardControl.Mode = VMode;
            KeyboardControl.AddKeyboardButtons(); // Klavyeci modu kurmak için
            KeyboardControl.ActiveControl = control;
            KeyboardControl.labelDisplay.Text = control.Text;
        }
    }
}
