using System.Windows.Forms;

namespace PrireRio
{
    /// <summary>
    /// The drop-down list that dravafenTextSearch shows under its text box.
    /// </summary>
    public class dravafenTextSearchReturn : UserControl
    {
        public dravafenTextSearchReturn()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lbDegerList = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lbDegerList
            // 
            this.lbDegerList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDegerList.IntegralHeight = false;
            this.lbDegerList.Name = "lbDegerList";
            this.lbDegerList.TabIndex = 0;
            // 
            // dravafenTextSearchReturn
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lbDegerList);
            this.Name = "dravafenTextSearchReturn";
            this.Size = new System.Drawing.Size(235, 105);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.ListBox lbDegerList;
    }
}
