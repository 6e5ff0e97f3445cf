using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using dalreRex.v2.Controls;
using dalreRex.Controls;

namespace dalreRex
{
    partial class frmKullanici
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void vXTZOB4gPR()
        {
            this.TOPZjpddUc = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKullanici));
            this.gQoZmjiHn6 = new System.Windows.Forms.LinkLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.TOPZjpddUc);
            this.bZkZgUFo7P = new System.Windows.Forms.ImageList(this.TOPZjpddUc);
            this.F6nZbyx6S8 = new System.Windows.Forms.Label();
            this.XRPZMW6kOA = new System.Windows.Forms.PictureBox();
            this.IH1Z4lD51t = new System.Windows.Forms.PictureBox();
            this.Y9EZ2w7qyv = new dalreRex.Controls.DobuleBufferTableTayoutPanel();
            this.qo7Z1XmSG6 = new dalreRex.Controls.DobuleBufferTableTayoutPanel();
            this.pM0ZL70lsK = new System.Windows.Forms.Panel();
            this.zXFZSiqBu8 = new System.Windows.Forms.TextBox();
            this.q3OZCYPk1q = new LollipopButton();
            this.iMvZ8sxYVP = new LollipopButton();
            this.s89ZXhr4Wn = new LollipopButton();
            this.DwTZqbkWx4 = new LollipopButton();
            this.QdHZJaVpZA = new LollipopButton();
            this.WI1ZRLvpkt = new LollipopButton();
            this.M5WZKTfSQ0 = new LollipopButton();
            this.IqPZ9f43CW = new LollipopButton();
            this.mmkZFmWds0 = new LollipopButton();
            this.pNFZIKpOoG = new LollipopButton();
            this.yVKZlVFriP = new LollipopButton();
            this.luTZa2iyPD = new LollipopButton();
            this.F0bZPSY0Cq = new LollipopButton();
            this.KPNZeM3IE6 = new LollipopButton();
            this.rptZu5FBec = new System.Windows.Forms.FlowLayoutPanel();
            this.gIdZYkNycw = new LollipopLabel();
            this.hH8Z7cJLGQ = new System.Windows.Forms.Panel();
            this.WjuZWQ5ZLv = new LollipopButton();
            this.yUyZdBWq0g = new LollipopButton();
            this.hylZojHVVH = new LollipopLabel();
            this.SNxZhDXj29 = new System.Windows.Forms.Panel();
            this.LM8ZNHZU05 = new LollipopSmallCard();
            this.txIZ0d1hEb = new System.Windows.Forms.Panel();
            this.Ox8ZzFBJB2 = new System.Windows.Forms.Label();
            this.eNd5yiXGNe = new System.Windows.Forms.PictureBox();
            this.TM85sZL5Gi = new LollipopLabel();
            this.CfGZpfFQG3 = new LollipopButton();

            ((System.ComponentModel.ISupportInitialize)(this.XRPZMW6kOA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IH1Z4lD51t)).BeginInit();
            this.Y9EZ2w7qyv.SuspendLayout();
            this.qo7Z1XmSG6.SuspendLayout();
            this.pM0ZL70lsK.SuspendLayout();
            this.hH8Z7cJLGQ.SuspendLayout();
            this.SNxZhDXj29.SuspendLayout();
            this.txIZ0d1hEb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eNd5yiXGNe)).BeginInit();
            this.SuspendLayout();
            // 
            // gQoZmjiHn6
            // 
            this.gQoZmjiHn6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gQoZmjiHn6.AutoSize = true;
            this.gQoZmjiHn6.BackColor = System.Drawing.Color.Transparent;
            this.gQoZmjiHn6.LinkColor = System.Drawing.Color.Gray;
            this.gQoZmjiHn6.Location = new System.Drawing.Point(876, 65);
            this.gQoZmjiHn6.Name = (string)smHqg63QS9n4KuGqgmf(148140);
            this.gQoZmjiHn6.Size = new System.Drawing.Size(138, 13);
            this.gQoZmjiHn6.TabIndex = 41;
            this.gQoZmjiHn6.TabStop = true;
            this.gQoZmjiHn6.Text = (string)smHqg63QS9n4KuGqgmf(148164);
            this.gQoZmjiHn6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.kC5ZyLuvZA);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.TaOZsLLH8H);
            // 
            // bZkZgUFo7P
            // 
            this.bZkZgUFo7P.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject((string)smHqg63QS9n4KuGqgmf(148218))));
            this.bZkZgUFo7P.TransparentColor = System.Drawing.Color.Transparent;
            this.bZkZgUFo7P.Images.SetKeyName(0, (string)smHqg63QS9n4KuGqgmf(148262));
            this.bZkZgUFo7P.Images.SetKeyName(1, (string)smHqg63QS9n4KuGqgmf(148288));
            // 
            // F6nZbyx6S8
            // 
            this.F6nZbyx6S8.BackColor = System.Drawing.Color.DimGray;
            this.F6nZbyx6S8.Dock = System.Windows.Forms.DockStyle.Top;
            this.F6nZbyx6S8.Location = new System.Drawing.Point(3, 80);
            this.F6nZbyx6S8.Name = (string)smHqg63QS9n4KuGqgmf(110092);
            this.F6nZbyx6S8.Size = new System.Drawing.Size(1018, 2);
            this.F6nZbyx6S8.TabIndex = 49;
            // 
            // XRPZMW6kOA
            // 
            this.XRPZMW6kOA.Image = ((System.Drawing.Image)(resources.GetObject((string)smHqg63QS9n4KuGqgmf(148306))));
            this.XRPZMW6kOA.Location = new System.Drawing.Point(3, 12);
            this.XRPZMW6kOA.Name = (string)smHqg63QS9n4KuGqgmf(148352);
            this.XRPZMW6kOA.Size = new System.Drawing.Size(56, 64);
            this.XRPZMW6kOA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.XRPZMW6kOA.TabIndex = 45;
            this.XRPZMW6kOA.TabStop = false;
            // 
            // IH1Z4lD51t
            // 
            this.IH1Z4lD51t.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.IH1Z4lD51t.Image = ((System.Drawing.Image)(resources.GetObject((string)smHqg63QS9n4KuGqgmf(148386))));
            this.IH1Z4lD51t.Location = new System.Drawing.Point(686, 12);
            this.IH1Z4lD51t.Name = (string)smHqg63QS9n4KuGqgmf(148424);
            this.IH1Z4lD51t.Size = new System.Drawing.Size(332, 64);
            this.IH1Z4lD51t.TabIndex = 50;
            this.IH1Z4lD51t.TabStop = false;
            this.IH1Z4lD51t.Click += new System.EventHandler(this.Y1LrCocsKd);
            // 
            // Y9EZ2w7qyv
            // 
            this.Y9EZ2w7qyv.AutoScroll = true;
            this.Y9EZ2w7qyv.BackColor = System.Drawing.Color.Gray;
            this.Y9EZ2w7qyv.ColumnCount = 3;
            this.Y9EZ2w7qyv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.46154F));
            this.Y9EZ2w7qyv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.46155F));
            this.Y9EZ2w7qyv.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.07692F));
            this.Y9EZ2w7qyv.Controls.Add(this.qo7Z1XmSG6, 1, 0);
            this.Y9EZ2w7qyv.Controls.Add(this.rptZu5FBec, 0, 0);
            this.Y9EZ2w7qyv.Controls.Add(this.gIdZYkNycw, 1, 1);
            this.Y9EZ2w7qyv.Controls.Add(this.hH8Z7cJLGQ, 0, 1);
            this.Y9EZ2w7qyv.Controls.Add(this.SNxZhDXj29, 2, 0);
            this.Y9EZ2w7qyv.Controls.Add(this.txIZ0d1hEb, 2, 1);
            this.Y9EZ2w7qyv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Y9EZ2w7qyv.Location = new System.Drawing.Point(3, 82);
            this.Y9EZ2w7qyv.Name = (string)smHqg63QS9n4KuGqgmf(122118);
            this.Y9EZ2w7qyv.RowCount = 2;
            this.Y9EZ2w7qyv.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.Y9EZ2w7qyv.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.Y9EZ2w7qyv.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Y9EZ2w7qyv.Size = new System.Drawing.Size(1018, 683);
            this.Y9EZ2w7qyv.TabIndex = 0;
            // 
            // qo7Z1XmSG6
            // 
            this.qo7Z1XmSG6.ColumnCount = 3;
            this.qo7Z1XmSG6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33332F));
            this.qo7Z1XmSG6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.qo7Z1XmSG6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.qo7Z1XmSG6.Controls.Add(this.pM0ZL70lsK, 0, 0);
            this.qo7Z1XmSG6.Controls.Add(this.q3OZCYPk1q, 2, 4);
            this.qo7Z1XmSG6.Controls.Add(this.iMvZ8sxYVP, 0, 4);
            this.qo7Z1XmSG6.Controls.Add(this.s89ZXhr4Wn, 1, 4);
            this.qo7Z1XmSG6.Controls.Add(this.DwTZqbkWx4, 2, 3);
            this.qo7Z1XmSG6.Controls.Add(this.QdHZJaVpZA, 1, 3);
            this.qo7Z1XmSG6.Controls.Add(this.WI1ZRLvpkt, 0, 3);
            this.qo7Z1XmSG6.Controls.Add(this.M5WZKTfSQ0, 1, 2);
            this.qo7Z1XmSG6.Controls.Add(this.IqPZ9f43CW, 0, 2);
            this.qo7Z1XmSG6.Controls.Add(this.mmkZFmWds0, 2, 1);
            this.qo7Z1XmSG6.Controls.Add(this.pNFZIKpOoG, 1, 1);
            this.qo7Z1XmSG6.Controls.Add(this.yVKZlVFriP, 2, 2);
            this.qo7Z1XmSG6.Controls.Add(this.luTZa2iyPD, 0, 1);
            this.qo7Z1XmSG6.Controls.Add(this.F0bZPSY0Cq, 0, 5);
            this.qo7Z1XmSG6.Controls.Add(this.KPNZeM3IE6, 2, 5);
            this.qo7Z1XmSG6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qo7Z1XmSG6.Location = new System.Drawing.Point(394, 3);
            this.qo7Z1XmSG6.Name = (string)smHqg63QS9n4KuGqgmf(148450);
            this.qo7Z1XmSG6.RowCount = 6;
            this.qo7Z1XmSG6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.40369F));
            this.qo7Z1XmSG6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.52206F));
            this.qo7Z1XmSG6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.51856F));
            this.qo7Z1XmSG6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.51856F));
            this.qo7Z1XmSG6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.51856F));
            this.qo7Z1XmSG6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.51856F));
            this.qo7Z1XmSG6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.qo7Z1XmSG6.Size = new System.Drawing.Size(385, 608);
            this.qo7Z1XmSG6.TabIndex = 58;
            this.qo7Z1XmSG6.SetColumnSpan(this.pM0ZL70lsK, 4);
            // 
            // pM0ZL70lsK
            // 
            this.pM0ZL70lsK.Controls.Add(this.zXFZSiqBu8);
            this.pM0ZL70lsK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pM0ZL70lsK.Location = new System.Drawing.Point(3, 3);
            this.pM0ZL70lsK.Name = (string)smHqg63QS9n4KuGqgmf(126036);
            this.pM0ZL70lsK.Size = new System.Drawing.Size(379, 66);
            this.pM0ZL70lsK.TabIndex = 60;
            // 
            // zXFZSiqBu8
            // 
            this.zXFZSiqBu8.BackColor = System.Drawing.Color.Gray;
            this.zXFZSiqBu8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.zXFZSiqBu8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zXFZSiqBu8.Font = new System.Drawing.Font((string)smHqg63QS9n4KuGqgmf(93406), 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.zXFZSiqBu8.ForeColor = System.Drawing.Color.White;
            this.zXFZSiqBu8.Location = new System.Drawing.Point(0, 0);
            this.zXFZSiqBu8.MinimumSize = new System.Drawing.Size(44, 40);
            this.zXFZSiqBu8.Name = (string)smHqg63QS9n4KuGqgmf(148476);
            this.zXFZSiqBu8.PasswordChar = '•';
            this.zXFZSiqBu8.Size = new System.Drawing.Size(379, 52);
            this.zXFZSiqBu8.TabIndex = 3;
            this.zXFZSiqBu8.TabStop = false;
            this.zXFZSiqBu8.Click += new System.EventHandler(this.eg1rPIk2bK);
            this.zXFZSiqBu8.Enter += new System.EventHandler(this.UcarS7fUET);
            this.zXFZSiqBu8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.qtXr4DIRFD);
            // 
            // q3OZCYPk1q
            // 
            this.q3OZCYPk1q.BackColor = System.Drawing.Color.Transparent;
            this.q3OZCYPk1q.BGColor = (string)smHqg63QS9n4KuGqgmf(108098);
            this.q3OZCYPk1q.Dock = System.Windows.Forms.DockStyle.Fill;
            this.q3OZCYPk1q.Font = new System.Drawing.Font((string)smHqg63QS9n4KuGqgmf(93406), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.q3OZCYPk1q.FontColor = (string)smHqg63QS9n4KuGqgmf(93316);
            this.q3OZCYPk1q.Image = ((System.Drawing.Image)(resources.GetObject((string)smHqg63QS9n4KuGqgmf(112408))));
            this.q3OZCYPk1q.ShowImage = true;
            this.q3OZCYPk1q.Location = new System.Drawing.Point(256, 381);
            this.q3OZCYPk1q.Margin = new System.Windows.Forms.Padding(0);
            this.q3OZCYPk1q.Name = (string)smHqg63QS9n4KuGqgmf(112440);
            this.q3OZCYPk1q.Radius = 15F;
            this.q3OZCYPk1q.Size = new System.Drawing.Size(129, 103);
            this.q3OZCYPk1q.TabIndex = 10;
            this.q3OZCYPk1q.BorderSize = 0F;
            this.q3OZCYPk1q.ImageSize = 36F;
            this.q3OZCYPk1q.Text = (string)smHqg63QS9n4KuGqgmf(148496);
            this.q3OZCYPk1q.ToolTipText = "";
            this.q3OZCYPk1q.HoverColor = (string)smHqg63QS9n4KuGqgmf(93370);
            this.q3OZCYPk1q.ImagePercent = 100;
            this.q3OZCYPk1q.Click += new System.EventHandler(this.FMvrqkQVsF);
            // 
            // iMvZ8sxYVP
            // 
            this.iMvZ8sxYVP.BackColor = System.Drawing.Color.Transparent;
            this.iMvZ8sxYVP.BGColor = (string)smHqg63QS9n4KuGqgmf(148510);
            this.iMvZ8sxYVP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iMvZ8sxYVP.Font = new System.Drawing.Font((string)smHqg63QS9n4KuGqgmf(93406), 10F);
            this.iMvZ8sxYVP.FontColor = (string)smHqg63QS9n4KuGqgmf(93316);
            this.iMvZ8sxYVP.Image = ((System.Drawing.Image)(resources.GetObject((string)smHqg63QS9n4KuGqgmf(148528))));
            this.iMvZ8sxYVP.ShowImage = true;
            this.iMvZ8sxYVP.Location = new System.Drawing.Point(0, 381);
            this.iMvZ8sxYVP.Margin = new System.Windows.Forms.Padding(0);
            this.iMvZ8sxYVP.Name = (string)smHqg63QS9n4KuGqgmf(148558);
            this.iMvZ8sxYVP.Radius = 15F;
            this.iMvZ8sxYVP.Size = new System.Drawing.Size(128, 103);
            this.iMvZ8sxYVP.TabIndex = 9;
            this.iMvZ8sxYVP.Tag = (string)smHqg63QS9n4KuGqgmf(147984);
            this.iMvZ8sxYVP.BorderSize = 0F;
            this.iMvZ8sxYVP.ImageSize = 36F;
            this.iMvZ8sxYVP.Text = (string)smHqg63QS9n4KuGqgmf(148576);
            this.iMvZ8sxYVP.ToolTipText = "";
            this.iMvZ8sxYVP.HoverColor = (string)smHqg63QS9n4KuGqgmf(93370);
            this.iMvZ8sxYVP.ImagePercent = 100;
            this.iMvZ8sxYVP.Click += new System.EventHandler(this.WaorzKwK0P);
            // 
            // s89ZXhr4Wn
            // 
            this.s89ZXhr4Wn.BackColor = System.Drawing.Color.Transparent;
            this.s89ZXhr4Wn.BGColor = (string)smHqg63QS9n4KuGqgmf(93334);
            this.s89ZXhr4Wn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.s89ZXhr4Wn.Font = new System.Drawing.Font((string)smHqg63QS9n4KuGqgmf(93406), 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.s89ZXhr4Wn.FontColor = (string)smHqg63QS9n4KuGqgmf(93316);
            this.s89ZXhr4Wn.Image = null;
            this.s89ZXhr4Wn.ShowImage = false;
            this.s89ZXhr4Wn.Location = new System.Drawing.Point(128, 381);
            this.s89ZXhr4Wn.Margin = new System.Windows.Forms.Padding(0);
            this.s89ZXhr4Wn.Name = (string)smHqg63QS9n4KuGqgmf(122620);
            this.s89ZXhr4Wn.Radius = 15F;
            this.s89ZXhr4Wn.Size = new System.Drawing.Size(128, 103);
            this.s89ZXhr4Wn.TabIndex = 8;
            this.s89ZXhr4Wn.Tag = (string)smHqg63QS9n4KuGqgmf(3132);
            this.s89ZXhr4Wn.BorderSize = 0F;
            this.s89ZXhr4Wn.ImageSize = 0F;
            this.s89ZXhr4Wn.Text = (string)smHqg63QS9n4KuGqgmf(3132);
            this.s89ZXhr4Wn.ToolTipText = "";
            this.s89ZXhr4Wn.HoverColor = (string)smHqg63QS9n4KuGqgmf(93370);
            this.s89ZXhr4Wn.ImagePercent = 0;
            this.s89ZXhr4Wn.Click += new System.EventHandler(this.WaorzKwK0P);
            // 
            // DwTZqbkWx4
            // 
            this.DwTZqbkWx4.BackColor = System.Drawing.Color.Transparent;
            this.DwTZqbkWx4.BGColor = (string)smHqg63QS9n4KuGqgmf(93334);
            this.DwTZqbkWx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DwTZqbkWx4.Font = new System.Drawing.Font((string)smHqg63QS9n4KuGqgmf(93406), 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.DwTZqbkWx4.FontColor = (string)smHqg63QS9n4KuGqgmf(93316);
            this.DwTZqbkWx4.Image = null;
            this.DwTZqbkWx4.ShowImage = false;
            this.DwTZqbkWx4.Location = new System.Drawing.Point(256, 278);
            this.DwTZqbkWx4.Margin = new System.Windows.Forms.Padding(0);
            this.DwTZqbkWx4.Name = (string)smHqg63QS9n4KuGqgmf(118726);
            this.DwTZqbkWx4.Radius = 15F;
            this.DwTZqbkWx4.Size = new System.Drawing.Size(129, 103);
            this.DwTZqbkWx4.TabIndex = 7;
            this.DwTZqbkWx4.Tag = (string)smHqg63QS9n4KuGqgmf(13470);
            this.DwTZqbkWx4.BorderSize = 0F;
            this.DwTZqbkWx4.ImageSize = 0F;
            this.DwTZqbkWx4.Text = (string)smHqg63QS9n4KuGqgmf(13470);
            this.DwTZqbkWx4.ToolTipText = "";
            this.DwTZqbkWx4.HoverColor = (string)smHqg63QS9n4KuGqgmf(93370);
            this.DwTZqbkWx4.ImagePercent = 0;
            this.DwTZqbkWx4.Click += new System.EventHandler(this.WaorzKwK0P);
            // 
            // QdHZJaVpZA
            // 
            this.QdHZJaVpZA.BackColor = System.Drawing.Color.Transparent;
            this.QdHZJaVpZA.BGColor = (string)smHqg63QS9n4KuGqgmf(93334);
            this.QdHZJaVpZA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.QdHZJaVpZA.Font = new System.Drawing.Font((string)smHqg63QS9n4KuGqgmf(93406), 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.QdHZJaVpZA.FontColor = (string)smHqg63QS9n4KuGqgmf(93316);
            this.QdHZJaVpZA.Image = null;
            this.QdHZJaVpZA.ShowImage = false;
            this.QdHZJaVpZA.Location = new System.Drawing.Point(128, 278);
            this.QdHZJaVpZA.Margin = new System.Windows.Forms.Padding(0);
            this.QdHZJaVpZA.Name = (string)smHqg63QS9n4KuGqgmf(124092);
            this.QdHZJaVpZA.Radius = 15F;
            this.QdHZJaVpZA.Size = new System.Drawing.Size(128, 103);
            this.QdHZJaVpZA.TabIndex = 6;
            this.QdHZJaVpZA.Tag = (string)smHqg63QS9n4KuGqgmf(13464);
            this.QdHZJaVpZA.BorderSize = 0F;
            this.QdHZJaVpZA.ImageSize = 0F;
            this.QdHZJaVpZA.Text = (string)smHqg63QS9n4KuGqgmf(13464);
            this.QdHZJaVpZA.ToolTipText = "";
            this.QdHZJaVpZA.HoverColor = (string)smHqg63QS9n4KuGqgmf(93370);
            this.QdHZJaVpZA.ImagePercent = 0;
            this.QdHZJaVpZA.Click += new System.EventHandler(this.WaorzKwK0P);
            // 
            // WI1ZRLvpkt
            // 
            this.WI1ZRLvpkt.BackColor = System.Drawing.Color.Transparent;
            this.WI1ZRLvpkt.BGColor = (string)smHqg63QS9n4KuGqgmf(93334);
            this.WI1ZRLvpkt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WI1ZRLvpkt.Font = new System.Drawing.Font((string)smHqg63QS9n4KuGqgmf(93406), 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.WI1ZRLvpkt.FontColor = (string)smHqg63QS9n4KuGqgmf(93316);
            this.WI1ZRLvpkt.Image = null;
            this.WI1ZRLvpkt.ShowImage = false;
            this.WI1ZRLvpkt.Location = new System.Drawing.Point(0, 278);
            this.WI1ZRLvpkt.Margin = new System.Windows.Forms.Padding(0);
            this.WI1ZRLvpkt.Name = (string)smHqg63QS9n4KuGqgmf(124012);
            this.WI1ZRLvpkt.Radius = 15F;
            this.WI1ZRLvpkt.Size = new System.Drawing.Size(128, 103);
            this.WI1ZRLvpkt.TabIndex = 5;
            this.WI1ZRLvpkt.Tag = (string)smHqg63QS9n4KuGqgmf(13458);
            this.WI1ZRLvpkt.BorderSize = 0F;
            this.WI1ZRLvpkt.ImageSize = 0F;
            this.WI1ZRLvpkt.Text = (string)smHqg63QS9n4KuGqgmf(13458);
            this.WI1ZRLvpkt.ToolTipText = "";
            this.WI1ZRLvpkt.HoverColor = (string)smHqg63QS9n4KuGqgmf(93370);
            this.WI1ZRLvpkt.ImagePercent = 0;
            this.WI1ZRLvpkt.Click += new System.EventHandler(this.WaorzKwK0P);
            // 
            // M5WZKTfSQ0
            // 
            this.M5WZKTfSQ0.BackColor = System.Drawing.Color.Transparent;
            this.M5WZKTfSQ0.BGColor = (string)smHqg63QS9n4KuGqgmf(93334);
            this.M5WZKTfSQ0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.M5WZKTfSQ0.Font = new System.Drawing.Font((string)smHqg63QS9n4KuGqgmf(93406), 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.M5WZKTfSQ0.FontColor = (string)smHqg63QS9n4KuGqgmf(93316);
            this.M5WZKTfSQ0.Image = null;
            this.M5WZKTfSQ0.ShowImage = false;
            this.M5WZKTfSQ0.Location = new System.Drawing.Point(128, 175);
            this.M5WZKTfSQ0.Margin = new System.Windows.Forms.Padding(0);
            this.M5WZKTfSQ0.Name = (string)smHqg63QS9n4KuGqgmf(123164);
            this.M5WZKTfSQ0.Radius = 15F;
            this.M5WZKTfSQ0.Size = new System.Drawing.Size(128, 103);
            this.M5WZKTfSQ0.TabIndex = 4;
            this.M5WZKTfSQ0.Tag = (string)smHqg63QS9n4KuGqgmf(5436);
            this.M5WZKTfSQ0.BorderSize = 0F;
            this.M5WZKTfSQ0.ImageSize = 0F;
            this.M5WZKTfSQ0.Text = (string)smHqg63QS9n4KuGqgmf(5436);
            this.M5WZKTfSQ0.ToolTipText = "";
            this.M5WZKTfSQ0.HoverColor = (string)smHqg63QS9n4KuGqgmf(93370);
            this.M5WZKTfSQ0.ImagePercent = 0;
            this.M5WZKTfSQ0.Click += new System.EventHandler(this.WaorzKwK0P);
            // 
            // IqPZ9f43CW
            // 
            this.IqPZ9f43CW.BackColor = System.Drawing.Color.Transparent;
            this.IqPZ9f43CW.BGColor = (string)smHqg63QS9n4KuGqgmf(93334);
            this.IqPZ9f43CW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IqPZ9f43CW.Font = new System.Drawing.Font((string)smHqg63QS9n4KuGqgmf(93406), 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.IqPZ9f43CW.FontColor = (string)smHqg63QS9n4KuGqgmf(93316);
            this.IqPZ9f43CW.Image = null;
            this.IqPZ9f43CW.ShowImage = false;
            this.IqPZ9f43CW.Location = new System.Drawing.Point(0, 175);
            this.IqPZ9f43CW.Margin = new System.Windows.Forms.Padding(0);
            this.IqPZ9f43CW.Name = (string)smHqg63QS9n4KuGqgmf(123084);
            this.IqPZ9f43CW.Radius = 15F;
            this.IqPZ9f43CW.Size = new System.Drawing.Size(128, 103);
            this.IqPZ9f43CW.TabIndex = 3;
            this.IqPZ9f43CW.Tag = (string)smHqg63QS9n4KuGqgmf(7580);
            this.IqPZ9f43CW.BorderSize = 0F;
            this.IqPZ9f43CW.ImageSize = 0F;
            this.IqPZ9f43CW.Text = (string)smHqg63QS9n4KuGqgmf(7580);
            this.IqPZ9f43CW.ToolTipText = "";
            this.IqPZ9f43CW.HoverColor = (string)smHqg63QS9n4KuGqgmf(93370);
            this.IqPZ9f43CW.ImagePercent = 0;
            this.IqPZ9f43CW.Click += new System.EventHandler(this.WaorzKwK0P);
            // 
            // mmkZFmWds0
            // 
            this.mmkZFmWds0.BackColor = System.Drawing.Color.Transparent;
            this.mmkZFmWds0.BGColor = (string)smHqg63QS9n4KuGqgmf(93334);
            this.mmkZFmWds0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mmkZFmWds0.Font = new System.Drawing.Font((string)smHqg63QS9n4KuGqgmf(93406), 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.mmkZFmWds0.FontColor = (string)smHqg63QS9n4KuGqgmf(93316);
            this.mmkZFmWds0.Image = null;
            this.mmkZFmWds0.ShowImage = false;
            this.mmkZFmWds0.Location = new System.Drawing.Point(256, 72);
            this.mmkZFmWds0.Margin = new System.Windows.Forms.Padding(0);
            this.mmkZFmWds0.Name = (string)smHqg63QS9n4KuGqgmf(110042);
            this.mmkZFmWds0.Radius = 15F;
            this.mmkZFmWds0.Size = new System.Drawing.Size(129, 103);
            this.mmkZFmWds0.TabIndex = 2;
            this.mmkZFmWds0.Tag = (string)smHqg63QS9n4KuGqgmf(13446);
            this.mmkZFmWds0.BorderSize = 0F;
            this.mmkZFmWds0.ImageSize = 0F;
            this.mmkZFmWds0.Text = (string)smHqg63QS9n4KuGqgmf(13446);
            this.mmkZFmWds0.ToolTipText = "";
            this.mmkZFmWds0.HoverColor = (string)smHqg63QS9n4KuGqgmf(93370);
            this.mmkZFmWds0.ImagePercent = 0;
            this.mmkZFmWds0.Click += new System.EventHandler(this.WaorzKwK0P);
            // 
            // pNFZIKpOoG
            // 
            this.pNFZIKpOoG.BackColor = System.Drawing.Color.Transparent;
            this.pNFZIKpOoG.BGColor = (string)smHqg63QS9n4KuGqgmf(93334);
            this.pNFZIKpOoG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pNFZIKpOoG.Font = new System.Drawing.Font((string)smHqg63QS9n4KuGqgmf(93406), 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.pNFZIKpOoG.FontColor = (string)smHqg63QS9n4KuGqgmf(93316);
            this.pNFZIKpOoG.Image = null;
            this.pNFZIKpOoG.ShowImage = false;
            this.pNFZIKpOoG.Location = new System.Drawing.Point(128, 72);
            this.pNFZIKpOoG.Margin = new System.Windows.Forms.Padding(0);
            this.pNFZIKpOoG.Name = (string)smHqg63QS9n4KuGqgmf(109964);
            this.pNFZIKpOoG.Radius = 15F;
            this.pNFZIKpOoG.Size = new System.Drawing.Size(128, 103);
            this.pNFZIKpOoG.TabIndex = 1;
            this.pNFZIKpOoG.Tag = (string)smHqg63QS9n4KuGqgmf(5430);
            this.pNFZIKpOoG.BorderSize = 0F;
            this.pNFZIKpOoG.ImageSize = 0F;
            this.pNFZIKpOoG.Text = (string)smHqg63QS9n4KuGqgmf(5430);
            this.pNFZIKpOoG.ToolTipText = "";
            this.pNFZIKpOoG.HoverColor = (string)smHqg63QS9n4KuGqgmf(93370);
            this.pNFZIKpOoG.ImagePercent = 0;
            this.pNFZIKpOoG.Click += new System.EventHandler(this.WaorzKwK0P);
            // 
            // yVKZlVFriP
            // 
            this.yVKZlVFriP.BackColor = System.Drawing.Color.Transparent;
            this.yVKZlVFriP.BGColor = (string)smHqg63QS9n4KuGqgmf(93334);
            this.yVKZlVFriP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.yVKZlVFriP.Font = new System.Drawing.Font((string)smHqg63QS9n4KuGqgmf(93406), 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.yVKZlVFriP.FontColor = (string)smHqg63QS9n4KuGqgmf(93316);
            this.yVKZlVFriP.Image = null;
            this.yVKZlVFriP.ShowImage = false;
            this.yVKZlVFriP.Location = new System.Drawing.Point(256, 175);
            this.yVKZlVFriP.Margin = new System.Windows.Forms.Padding(0);
            this.yVKZlVFriP.Name = (string)smHqg63QS9n4KuGqgmf(125954);
            this.yVKZlVFriP.Radius = 15F;
            this.yVKZlVFriP.Size = new System.Drawing.Size(129, 103);
            this.yVKZlVFriP.TabIndex = 9;
            this.yVKZlVFriP.Tag = (string)smHqg63QS9n4KuGqgmf(13452);
            this.yVKZlVFriP.BorderSize = 0F;
            this.yVKZlVFriP.ImageSize = 0F;
            this.yVKZlVFriP.Text = (string)smHqg63QS9n4KuGqgmf(13452);
            this.yVKZlVFriP.ToolTipText = "";
            this.yVKZlVFriP.HoverColor = (string)smHqg63QS9n4KuGqgmf(93370);
            this.yVKZlVFriP.ImagePercent = 0;
            this.yVKZlVFriP.Click += new System.EventHandler(this.WaorzKwK0P);
            // 
            // luTZa2iyPD
            // 
            this.luTZa2iyPD.BackColor = System.Drawing.Color.Transparent;
            this.luTZa2iyPD.BGColor = (string)smHqg63QS9n4KuGqgmf(93334);
            this.luTZa2iyPD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.luTZa2iyPD.Font = new System.Drawing.Font((string)smHqg63QS9n4KuGqgmf(93406), 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.luTZa2iyPD.FontColor = (string)smHqg63QS9n4KuGqgmf(93316);
            this.luTZa2iyPD.Image = null;
            this.luTZa2iyPD.ShowImage = false;
            this.luTZa2iyPD.Location = new System.Drawing.Point(0, 72);
            this.luTZa2iyPD.Margin = new System.Windows.Forms.Padding(0);
            this.luTZa2iyPD.Name = (string)smHqg63QS9n4KuGqgmf(148586);
            this.luTZa2iyPD.Radius = 15F;
            this.luTZa2iyPD.Size = new System.Drawing.Size(128, 103);
            this.luTZa2iyPD.TabIndex = 0;
            this.luTZa2iyPD.Tag = (string)smHqg63QS9n4KuGqgmf(994);
            this.luTZa2iyPD.BorderSize = 0F;
            this.luTZa2iyPD.ImageSize = 0F;
            this.luTZa2iyPD.Text = (string)smHqg63QS9n4KuGqgmf(994);
            this.luTZa2iyPD.ToolTipText = "";
            this.luTZa2iyPD.HoverColor = (string)smHqg63QS9n4KuGqgmf(93370);
            this.luTZa2iyPD.ImagePercent = 0;
            this.luTZa2iyPD.Click += new System.EventHandler(this.WaorzKwK0P);
            // 
            // F0bZPSY0Cq
            // 
            this.F0bZPSY0Cq.BackColor = System.Drawing.Color.Transparent;
            this.F0bZPSY0Cq.BackgroundImage = ((System.Drawing.Image)(resources.GetObject((string)smHqg63QS9n4KuGqgmf(148596))));
            this.F0bZPSY0Cq.BGColor = (string)smHqg63QS9n4KuGqgmf(107988);
            this.qo7Z1XmSG6.SetColumnSpan(this.F0bZPSY0Cq, 3);
            this.F0bZPSY0Cq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.F0bZPSY0Cq.Font = new System.Drawing.Font((string)smHqg63QS9n4KuGqgmf(93406), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.F0bZPSY0Cq.FontColor = (string)smHqg63QS9n4KuGqgmf(93316);
            this.F0bZPSY0Cq.Image = ((System.Drawing.Image)(resources.GetObject((string)smHqg63QS9n4KuGqgmf(136210))));
            this.F0bZPSY0Cq.ShowImage = true;
            this.F0bZPSY0Cq.Location = new System.Drawing.Point(0, 484);
            this.F0bZPSY0Cq.Margin = new System.Windows.Forms.Padding(0);
            this.F0bZPSY0Cq.Name = (string)smHqg63QS9n4KuGqgmf(136242);
            this.F0bZPSY0Cq.Radius = 15F;
            this.F0bZPSY0Cq.Size = new System.Drawing.Size(385, 103);
            this.F0bZPSY0Cq.TabIndex = 11;
            this.F0bZPSY0Cq.BorderSize = 0F;
            this.F0bZPSY0Cq.ImageSize = 36F;
            this.F0bZPSY0Cq.Text = (string)smHqg63QS9n4KuGqgmf(143016);
            this.F0bZPSY0Cq.ToolTipText = "";
            this.F0bZPSY0Cq.HoverColor = (string)smHqg63QS9n4KuGqgmf(93370);
            this.F0bZPSY0Cq.ImagePercent = 100;
            this.F0bZPSY0Cq.Click += new System.EventHandler(this.NbArFUyYpO);
            // 
            // KPNZeM3IE6
            // 
            this.KPNZeM3IE6.BackColor = System.Drawing.Color.Transparent;
            this.KPNZeM3IE6.BGColor = (string)smHqg63QS9n4KuGqgmf(148648);
            this.KPNZeM3IE6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KPNZeM3IE6.Font = new System.Drawing.Font((string)smHqg63QS9n4KuGqgmf(93406), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.KPNZeM3IE6.FontColor = (string)smHqg63QS9n4KuGqgmf(93316);
            this.KPNZeM3IE6.Image = null;
            this.KPNZeM3IE6.ShowImage = false;
            this.KPNZeM3IE6.Location = new System.Drawing.Point(0, 587);
            this.KPNZeM3IE6.Margin = new System.Windows.Forms.Padding(0);
            this.KPNZeM3IE6.Name = (string)smHqg63QS9n4KuGqgmf(148666);
            this.KPNZeM3IE6.Radius = 15F;
            this.KPNZeM3IE6.Size = new System.Drawing.Size(128, 21);
            this.KPNZeM3IE6.TabIndex = 12;
            this.KPNZeM3IE6.BorderSize = 0F;
            this.KPNZeM3IE6.ImageSize = 0F;
            this.KPNZeM3IE6.Text = (string)smHqg63QS9n4KuGqgmf(148692);
            this.KPNZeM3IE6.ToolTipText = "";
            this.KPNZeM3IE6.HoverColor = (string)smHqg63QS9n4KuGqgmf(93370);
            this.KPNZeM3IE6.ImagePercent = 100;
            this.KPNZeM3IE6.Visible = false;
            this.KPNZeM3IE6.Click += new System.EventHandler(this.BmhZf1i3oi);
            // 
            // rptZu5FBec
            // 
            this.rptZu5FBec.AutoScroll = true;
            this.rptZu5FBec.BackColor = System.Drawing.Color.Gray;
            this.rptZu5FBec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptZu5FBec.Location = new System.Drawing.Point(3, 3);
            this.rptZu5FBec.Name = (string)smHqg63QS9n4KuGqgmf(148720);
            this.rptZu5FBec.Size = new System.Drawing.Size(385, 608);
            this.rptZu5FBec.TabIndex = 45;
            // 
            // gIdZYkNycw
            // 
            this.gIdZYkNycw.AutoSize = true;
            this.gIdZYkNycw.BackColor = System.Drawing.Color.Transparent;
            this.gIdZYkNycw.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gIdZYkNycw.Font = new System.Drawing.Font((string)smHqg63QS9n4KuGqgmf(93406), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gIdZYkNycw.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.gIdZYkNycw.Image = null;
            this.gIdZYkNycw.Location = new System.Drawing.Point(394, 667);
            this.gIdZYkNycw.Name = (string)smHqg63QS9n4KuGqgmf(148744);
            this.gIdZYkNycw.Size = new System.Drawing.Size(385, 16);
            this.gIdZYkNycw.TabIndex = 60;
            this.gIdZYkNycw.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // hH8Z7cJLGQ
            // 
            this.hH8Z7cJLGQ.Controls.Add(this.WjuZWQ5ZLv);
            this.hH8Z7cJLGQ.Controls.Add(this.yUyZdBWq0g);
            this.hH8Z7cJLGQ.Controls.Add(this.hylZojHVVH);
            this.hH8Z7cJLGQ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hH8Z7cJLGQ.Location = new System.Drawing.Point(3, 617);
            this.hH8Z7cJLGQ.Name = (string)smHqg63QS9n4KuGqgmf(116050);
            this.hH8Z7cJLGQ.Size = new System.Drawing.Size(385, 63);
            this.hH8Z7cJLGQ.TabIndex = 64;
            // 
            // WjuZWQ5ZLv
            // 
            this.WjuZWQ5ZLv.BackColor = System.Drawing.Color.Transparent;
            this.WjuZWQ5ZLv.BGColor = (string)smHqg63QS9n4KuGqgmf(107988);
            this.WjuZWQ5ZLv.Font = new System.Drawing.Font((string)smHqg63QS9n4KuGqgmf(93406), 10F);
            this.WjuZWQ5ZLv.FontColor = (string)smHqg63QS9n4KuGqgmf(93316);
            this.WjuZWQ5ZLv.Image = null;
            this.WjuZWQ5ZLv.ShowImage = false;
            this.WjuZWQ5ZLv.Location = new System.Drawing.Point(90, 0);
            this.WjuZWQ5ZLv.Name = (string)smHqg63QS9n4KuGqgmf(148764);
            this.WjuZWQ5ZLv.Radius = 1F;
            this.WjuZWQ5ZLv.Size = new System.Drawing.Size(94, 29);
            this.WjuZWQ5ZLv.TabIndex = 66;
            this.WjuZWQ5ZLv.BorderSize = 5F;
            this.WjuZWQ5ZLv.ImageSize = 5F;
            this.WjuZWQ5ZLv.Text = (string)smHqg63QS9n4KuGqgmf(148794);
            this.WjuZWQ5ZLv.ToolTipText = (string)smHqg63QS9n4KuGqgmf(13816);
            this.WjuZWQ5ZLv.HoverColor = (string)smHqg63QS9n4KuGqgmf(93370);
            this.WjuZWQ5ZLv.ImagePercent = 20;
            this.WjuZWQ5ZLv.Click += new System.EventHandler(this.odsr8JQpr7);
            // 
            // yUyZdBWq0g
            // 
            this.yUyZdBWq0g.BackColor = System.Drawing.Color.Transparent;
            this.yUyZdBWq0g.BGColor = (string)smHqg63QS9n4KuGqgmf(108098);
            this.yUyZdBWq0g.Font = new System.Drawing.Font((string)smHqg63QS9n4KuGqgmf(93406), 10F);
            this.yUyZdBWq0g.FontColor = (string)smHqg63QS9n4KuGqgmf(93316);
            this.yUyZdBWq0g.Image = null;
            this.yUyZdBWq0g.ShowImage = false;
            this.yUyZdBWq0g.Location = new System.Drawing.Point(0, 0);
            this.yUyZdBWq0g.Name = (string)smHqg63QS9n4KuGqgmf(148820);
            this.yUyZdBWq0g.Radius = 1F;
            this.yUyZdBWq0g.Size = new System.Drawing.Size(84, 29);
            this.yUyZdBWq0g.TabIndex = 65;
            this.yUyZdBWq0g.BorderSize = 0F;
            this.yUyZdBWq0g.ImageSize = 0F;
            this.yUyZdBWq0g.Text = (string)smHqg63QS9n4KuGqgmf(109998);
            this.yUyZdBWq0g.ToolTipText = "";
            this.yUyZdBWq0g.HoverColor = (string)smHqg63QS9n4KuGqgmf(93370);
            this.yUyZdBWq0g.ImagePercent = 0;
            this.yUyZdBWq0g.Click += new System.EventHandler(this.m5ArlSqEQH);
            // 
            // hylZojHVVH
            // 
            this.hylZojHVVH.AutoSize = true;
            this.hylZojHVVH.BackColor = System.Drawing.Color.Transparent;
            this.hylZojHVVH.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hylZojHVVH.Font = new System.Drawing.Font((string)smHqg63QS9n4KuGqgmf(93406), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.hylZojHVVH.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.hylZojHVVH.Image = null;
            this.hylZojHVVH.Location = new System.Drawing.Point(0, 47);
            this.hylZojHVVH.Name = (string)smHqg63QS9n4KuGqgmf(148850);
            this.hylZojHVVH.Size = new System.Drawing.Size(20, 16);
            this.hylZojHVVH.TabIndex = 64;
            this.hylZojHVVH.Text = (string)smHqg63QS9n4KuGqgmf(148886);
            // 
            // SNxZhDXj29
            // 
            this.SNxZhDXj29.Controls.Add(this.LM8ZNHZU05);
            this.SNxZhDXj29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SNxZhDXj29.Location = new System.Drawing.Point(785, 3);
            this.SNxZhDXj29.Name = (string)smHqg63QS9n4KuGqgmf(122876);
            this.SNxZhDXj29.Size = new System.Drawing.Size(230, 608);
            this.SNxZhDXj29.TabIndex = 65;
            // 
            // LM8ZNHZU05
            // 
            this.LM8ZNHZU05.Dock = System.Windows.Forms.DockStyle.Top;
            this.LM8ZNHZU05.Font = new System.Drawing.Font((string)smHqg63QS9n4KuGqgmf(93406), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LM8ZNHZU05.HeaderColor = (string)smHqg63QS9n4KuGqgmf(107988);
            this.LM8ZNHZU05.Image = null;
            this.LM8ZNHZU05.Info = "";
            this.LM8ZNHZU05.IsSelected = false;
            this.LM8ZNHZU05.Location = new System.Drawing.Point(0, 0);
            this.LM8ZNHZU05.Name = (string)smHqg63QS9n4KuGqgmf(148894);
            this.LM8ZNHZU05.ShowBorder = true;
            this.LM8ZNHZU05.Size = new System.Drawing.Size(230, 52);
            this.LM8ZNHZU05.TabIndex = 63;
            this.LM8ZNHZU05.Text = (string)smHqg63QS9n4KuGqgmf(148932);
            this.LM8ZNHZU05.Title = "";
            this.LM8ZNHZU05.Visible = false;
            // 
            // txIZ0d1hEb
            // 
            this.txIZ0d1hEb.Controls.Add(this.Ox8ZzFBJB2);
            this.txIZ0d1hEb.Controls.Add(this.eNd5yiXGNe);
            this.txIZ0d1hEb.Controls.Add(this.TM85sZL5Gi);
            this.txIZ0d1hEb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txIZ0d1hEb.Location = new System.Drawing.Point(785, 617);
            this.txIZ0d1hEb.Name = (string)smHqg63QS9n4KuGqgmf(122604);
            this.txIZ0d1hEb.Size = new System.Drawing.Size(230, 63);
            this.txIZ0d1hEb.TabIndex = 66;
            // 
            // Ox8ZzFBJB2
            // 
            this.Ox8ZzFBJB2.AutoSize = true;
            this.Ox8ZzFBJB2.Font = new System.Drawing.Font((string)smHqg63QS9n4KuGqgmf(109684), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Ox8ZzFBJB2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.Ox8ZzFBJB2.Location = new System.Drawing.Point(36, 9);
            this.Ox8ZzFBJB2.Name = (string)smHqg63QS9n4KuGqgmf(148972);
            this.Ox8ZzFBJB2.Size = new System.Drawing.Size(143, 18);
            this.Ox8ZzFBJB2.TabIndex = 64;
            this.Ox8ZzFBJB2.Text = (string)smHqg63QS9n4KuGqgmf(149004);
            this.Ox8ZzFBJB2.Visible = false;
            this.Ox8ZzFBJB2.Click += new System.EventHandler(this.wgurYGPIuM);
            // 
            // eNd5yiXGNe
            // 
            this.eNd5yiXGNe.Image = ((System.Drawing.Image)(resources.GetObject((string)smHqg63QS9n4KuGqgmf(149058))));
            this.eNd5yiXGNe.Location = new System.Drawing.Point(4, 4);
            this.eNd5yiXGNe.Name = (string)smHqg63QS9n4KuGqgmf(149096);
            this.eNd5yiXGNe.Size = new System.Drawing.Size(26, 25);
            this.eNd5yiXGNe.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.eNd5yiXGNe.TabIndex = 63;
            this.eNd5yiXGNe.TabStop = false;
            this.eNd5yiXGNe.Visible = false;
            this.eNd5yiXGNe.Click += new System.EventHandler(this.wgurYGPIuM);
            // 
            // TM85sZL5Gi
            // 
            this.TM85sZL5Gi.AutoSize = true;
            this.TM85sZL5Gi.BackColor = System.Drawing.Color.Transparent;
            this.TM85sZL5Gi.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TM85sZL5Gi.Font = new System.Drawing.Font((string)smHqg63QS9n4KuGqgmf(93406), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TM85sZL5Gi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.TM85sZL5Gi.Image = null;
            this.TM85sZL5Gi.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.TM85sZL5Gi.Location = new System.Drawing.Point(0, 47);
            this.TM85sZL5Gi.Name = (string)smHqg63QS9n4KuGqgmf(149122);
            this.TM85sZL5Gi.Size = new System.Drawing.Size(0, 16);
            this.TM85sZL5Gi.TabIndex = 62;
            this.TM85sZL5Gi.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CfGZpfFQG3
            // 
            this.CfGZpfFQG3.BackColor = System.Drawing.Color.Silver;
            this.CfGZpfFQG3.BGColor = (string)smHqg63QS9n4KuGqgmf(93334);
            this.CfGZpfFQG3.Font = new System.Drawing.Font((string)smHqg63QS9n4KuGqgmf(93706), 18F);
            this.CfGZpfFQG3.FontColor = (string)smHqg63QS9n4KuGqgmf(93316);
            this.CfGZpfFQG3.Image = ((System.Drawing.Image)(resources.GetObject((string)smHqg63QS9n4KuGqgmf(149138))));
            this.CfGZpfFQG3.ShowImage = false;
            this.CfGZpfFQG3.Location = new System.Drawing.Point(41, 634);
            this.CfGZpfFQG3.Name = (string)smHqg63QS9n4KuGqgmf(149174);
            this.CfGZpfFQG3.Radius = 1F;
            this.CfGZpfFQG3.Size = new System.Drawing.Size(49, 44);
            this.CfGZpfFQG3.TabIndex = 19;
            this.CfGZpfFQG3.BorderSize = 0F;
            this.CfGZpfFQG3.ImageSize = 0F;
            this.CfGZpfFQG3.ToolTipText = "";
            this.CfGZpfFQG3.HoverColor = (string)smHqg63QS9n4KuGqgmf(93370);
            this.CfGZpfFQG3.ImagePercent = 0;
            this.CfGZpfFQG3.Visible = false;
            this.CfGZpfFQG3.Click += new System.EventHandler(this.JqBreEFqlv);
            // 
            // frmKullanici
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.Y9EZ2w7qyv);
            this.Controls.Add(this.gQoZmjiHn6);
            this.Controls.Add(this.F6nZbyx6S8);
            this.Controls.Add(this.XRPZMW6kOA);
            this.Controls.Add(this.CfGZpfFQG3);
            this.Controls.Add(this.IH1Z4lD51t);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject((string)smHqg63QS9n4KuGqgmf(98978))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(261, 65);
            this.Name = (string)smHqg63QS9n4KuGqgmf(149198);
            this.Padding = new System.Windows.Forms.Padding(3, 80, 3, 3);
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = (string)smHqg63QS9n4KuGqgmf(149226);
            this.Load += new System.EventHandler(this.SIerNYr5yr);

            ((System.ComponentModel.ISupportInitialize)(this.XRPZMW6kOA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IH1Z4lD51t)).EndInit();
            this.Y9EZ2w7qyv.ResumeLayout(false);
            this.Y9EZ2w7qyv.PerformLayout();
            this.qo7Z1XmSG6.ResumeLayout(false);
            this.pM0ZL70lsK.ResumeLayout(false);
            this.pM0ZL70lsK.PerformLayout();
            this.hH8Z7cJLGQ.ResumeLayout(false);
            this.hH8Z7cJLGQ.PerformLayout();
            this.SNxZhDXj29.ResumeLayout(false);
            this.txIZ0d1hEb.ResumeLayout(false);
            this.txIZ0d1hEb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eNd5yiXGNe)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
