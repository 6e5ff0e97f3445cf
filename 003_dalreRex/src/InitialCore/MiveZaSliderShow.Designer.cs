namespace InitialCore
{
    partial class MiveZaSliderShow
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel TopPanel;
        private System.Windows.Forms.PictureBox btnAutoPlay;
        private System.Windows.Forms.PictureBox nextbtn;
        private System.Windows.Forms.PictureBox prevbtn;
        private System.Windows.Forms.PictureBox CloseSliderShow;
        private System.Windows.Forms.Panel TimeImages;
        private System.Windows.Forms.Panel SliderPanel;
        private System.Windows.Forms.Timer tmrTiming;
        private System.Windows.Forms.Timer tmrTiming2;
        private System.Windows.Forms.PictureBox SliderPicture;
        public System.Windows.Forms.PictureBox picPlay;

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
            this.components = new System.ComponentModel.Container();
            this.TopPanel = new System.Windows.Forms.Panel();
            this.btnAutoPlay = new System.Windows.Forms.PictureBox();
            this.nextbtn = new System.Windows.Forms.PictureBox();
            this.picPlay = new System.Windows.Forms.PictureBox();
            this.prevbtn = new System.Windows.Forms.PictureBox();
            this.CloseSliderShow = new System.Windows.Forms.PictureBox();
            this.TimeImages = new System.Windows.Forms.Panel();
            this.SliderPanel = new System.Windows.Forms.Panel();
            this.SliderPicture = new System.Windows.Forms.PictureBox();
            this.tmrTiming = new System.Windows.Forms.Timer(this.components);
            this.tmrTiming2 = new System.Windows.Forms.Timer(this.components);
            this.TopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAutoPlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextbtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prevbtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseSliderShow)).BeginInit();
            this.SliderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SliderPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // TopPanel
            // 
            this.TopPanel.BackColor = System.Drawing.Color.Beige;
            this.TopPanel.Controls.Add(this.btnAutoPlay);
            this.TopPanel.Controls.Add(this.nextbtn);
            this.TopPanel.Controls.Add(this.picPlay);
            this.TopPanel.Controls.Add(this.prevbtn);
            this.TopPanel.Controls.Add(this.CloseSliderShow);
            this.TopPanel.Controls.Add(this.TimeImages);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TopPanel.Location = new System.Drawing.Point(0, 618);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(857, 249);
            this.TopPanel.TabIndex = 132;
            this.TopPanel.Visible = false;
            // 
            // btnAutoPlay
            // 
            this.btnAutoPlay.Location = new System.Drawing.Point(635, 198);
            this.btnAutoPlay.Name = "btnAutoPlay";
            this.btnAutoPlay.Size = new System.Drawing.Size(31, 39);
            this.btnAutoPlay.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnAutoPlay.TabIndex = 18;
            this.btnAutoPlay.TabStop = false;
            this.btnAutoPlay.Click += new System.EventHandler(this.btnAutoPlay_Click);
            // 
            // nextbtn
            // 
            this.nextbtn.Location = new System.Drawing.Point(504, 187);
            this.nextbtn.Name = "nextbtn";
            this.nextbtn.Size = new System.Drawing.Size(52, 54);
            this.nextbtn.TabIndex = 17;
            this.nextbtn.TabStop = false;
            this.nextbtn.Click += new System.EventHandler(this.nextbtn_Click);
            // 
            // picPlay
            // 
            this.picPlay.Location = new System.Drawing.Point(443, 187);
            this.picPlay.Name = "picPlay";
            this.picPlay.Size = new System.Drawing.Size(55, 54);
            this.picPlay.TabIndex = 16;
            this.picPlay.TabStop = false;
            this.picPlay.Click += new System.EventHandler(this.picPlay_Click);
            // 
            // prevbtn
            // 
            this.prevbtn.Location = new System.Drawing.Point(388, 188);
            this.prevbtn.Name = "prevbtn";
            this.prevbtn.Size = new System.Drawing.Size(49, 54);
            this.prevbtn.TabIndex = 15;
            this.prevbtn.TabStop = false;
            this.prevbtn.Click += new System.EventHandler(this.prevbtn_Click);
            // 
            // CloseSliderShow
            // 
            this.CloseSliderShow.Location = new System.Drawing.Point(300, 183);
            this.CloseSliderShow.Name = "CloseSliderShow";
            this.CloseSliderShow.Size = new System.Drawing.Size(70, 65);
            this.CloseSliderShow.TabIndex = 14;
            this.CloseSliderShow.TabStop = false;
            this.CloseSliderShow.Click += new System.EventHandler(this.Close_Slider_Shows);
            // 
            // TimeImages
            // 
            this.TimeImages.AutoScroll = true;
            this.TimeImages.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TimeImages.Dock = System.Windows.Forms.DockStyle.Top;
            this.TimeImages.Location = new System.Drawing.Point(0, 0);
            this.TimeImages.Name = "TimeImages";
            this.TimeImages.Size = new System.Drawing.Size(857, 182);
            this.TimeImages.TabIndex = 5;
            this.TimeImages.Visible = false;
            // 
            // SliderPanel
            // 
            this.SliderPanel.BackColor = System.Drawing.Color.White;
            this.SliderPanel.Controls.Add(this.SliderPicture);
            this.SliderPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SliderPanel.Location = new System.Drawing.Point(0, 0);
            this.SliderPanel.Name = "SliderPanel";
            this.SliderPanel.Size = new System.Drawing.Size(857, 618);
            this.SliderPanel.TabIndex = 133;
            // 
            // SliderPicture
            // 
            this.SliderPicture.BackColor = System.Drawing.Color.White;
            this.SliderPicture.Location = new System.Drawing.Point(0, 0);
            this.SliderPicture.Name = "SliderPicture";
            this.SliderPicture.Size = new System.Drawing.Size(854, 612);
            this.SliderPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.SliderPicture.TabIndex = 3;
            this.SliderPicture.TabStop = false;
            this.SliderPicture.WaitOnLoad = true;
            // 
            // tmrTiming
            // 
            this.tmrTiming.Interval = 5000;
            this.tmrTiming.Tick += new System.EventHandler(this.tmrTiming_Tick);
            // 
            // tmrTiming2
            // 
            this.tmrTiming2.Tick += new System.EventHandler(this.tmrTiming2_Tick);
            // 
            // MiveZaSliderShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SliderPanel);
            this.Controls.Add(this.TopPanel);
            this.Name = "MiveZaSliderShow";
            this.Size = new System.Drawing.Size(857, 867);
            this.Load += new System.EventHandler(this.markSettings__ValueChanged);
            this.TopPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnAutoPlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextbtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prevbtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseSliderShow)).EndInit();
            this.SliderPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SliderPicture)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
