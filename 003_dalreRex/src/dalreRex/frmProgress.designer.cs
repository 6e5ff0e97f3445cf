using System;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmProgress
    {
        [System.Diagnostics.DebuggerStepThrough()]
        public frmProgress() : base()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();

        }

        private void frmProgress_Load(object sender, EventArgs e)
        {
            this.Height = (ScreenHeight() - 500) / 2;

            this.Width = (ScreenWidth() - 300);

            this.Top = Convert.ToInt16((this.ScreenHeight() - this.Height) / 2);

            this.Left = Convert.ToInt16((this.ScreenWidth() - this.Width) / 2);

            this.pBar.Left = Convert.ToInt16(this.Width - this.pBar.Width) / 2;

            this.lblKayitBilgisi.Left = Convert.ToInt16(this.Width - this.pBar.Width) / 2;
        }

        private void frmProgress_Activated(object sender, EventArgs e)
        {
        }

        private System.ComponentModel.IContainer components;

        public int ScreenWidth()
        {
            return 1024;
        }

        public int ScreenHeight()
        {
            return 768;
        }


    }
}
