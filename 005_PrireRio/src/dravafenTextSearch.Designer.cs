namespace PrireRio
{
    partial class dravafenTextSearch
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtDeger = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtDeger
            // 
            this.txtDeger.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDeger.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtDeger.Location = new System.Drawing.Point(0, 0);
            this.txtDeger.Name = "txtDeger";
            this.txtDeger.Size = new System.Drawing.Size(235, 23);
            this.txtDeger.TabIndex = 0;
            this.txtDeger.GotFocus += new System.EventHandler(this.txtDeger_GotFocus);
            this.txtDeger.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDeger_KeyDown);
            // 
            // dravafenTextSearch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.txtDeger);
            this.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.Name = "dravafenTextSearch";
            this.Size = new System.Drawing.Size(235, 21);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.TextBox txtDeger;

    }
}
