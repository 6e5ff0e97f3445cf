/*
 * Builds the form's layout: docked action buttons on the left, a header and account fields on the
 * right, with click and key handlers wired while layout is suspended.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using PrireRio;

namespace dalreRex
{
	public partial class frmActMain : Form
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmActMain));
			this.pnlMain = new Panel();
			this.splitMain = new SplitContainer();
			this.btnMuhtelif = new LollipopButton();
			this.btnYeniCari = new LollipopButton();
			this.btntahsilat = new LollipopButton();
			this.btnsiparis = new LollipopButton();
			this.btnirsaliye = new LollipopButton();
			this.btnSatis = new LollipopButton();
			this.grpCari = new GroupBox();
			this.grpBakiye = new GroupBox();
			this.btnBakiye = new LollipopButton();
			this.edrBakiye = new TextBox();
			this.grpDetail3 = new GroupBox();
			this.edtDetail3 = new TextBox();
			this.grpDetail2 = new GroupBox();
			this.edtDetail2 = new TextBox();
			this.grpDetail1 = new GroupBox();
			this.edtDetail1 = new TextBox();
			this.grpCariAdi = new GroupBox();
			this.edtCariAdi = new TextBox();
			this.grpCariNo = new GroupBox();
			this.edtindirimorani = new TextBox();
			this.trxGradientObject1 = new LollipopButton();
			this.edtCariNo = new TextBox();
			this.grpHeader = new GroupBox();
			this.lblInfo = new Label();
			this.btnClear = new LollipopButton();
			this.btnOption2 = new LollipopButton();
			this.cmbSecim = new ComboBox();
			this.lblSecim = new Label();
			this.btnBaslik = new LollipopButton();
			this.pnlMain.SuspendLayout();
			((ISupportInitialize)this.splitMain).BeginInit();
			this.splitMain.Panel1.SuspendLayout();
			this.splitMain.Panel2.SuspendLayout();
			this.splitMain.SuspendLayout();
			this.grpCari.SuspendLayout();
			this.grpBakiye.SuspendLayout();
			this.grpDetail3.SuspendLayout();
			this.grpDetail2.SuspendLayout();
			this.grpDetail1.SuspendLayout();
			this.grpCariAdi.SuspendLayout();
			this.grpCariNo.SuspendLayout();
			this.grpHeader.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.AccessibleName = (string)DecodeString(64980);
			this.pnlMain.BackColor = Color.Gainsboro;
			this.pnlMain.Controls.Add(this.splitMain);
			this.pnlMain.Dock = DockStyle.Fill;
			this.pnlMain.Location = new Point(0, 0);
			this.pnlMain.Name = (string)DecodeString(116050);
			this.pnlMain.Padding = new Padding(3);
			this.pnlMain.Size = new Size(922, 571);
			this.pnlMain.TabIndex = 0;
			// 
			// splitMain
			// 
			this.splitMain.AccessibleName = (string)DecodeString(64980);
			this.splitMain.BackColor = Color.White;
			this.splitMain.Dock = DockStyle.Fill;
			this.splitMain.Location = new Point(3, 3);
			this.splitMain.Name = (string)DecodeString(236336);
			// 
			// splitMain.Panel1
			// 
			this.splitMain.Panel1.BackColor = Color.White;
			this.splitMain.Panel1.Controls.Add(this.btnMuhtelif);
			this.splitMain.Panel1.Controls.Add(this.btnYeniCari);
			this.splitMain.Panel1.Controls.Add(this.btntahsilat);
			this.splitMain.Panel1.Controls.Add(this.btnsiparis);
			this.splitMain.Panel1.Controls.Add(this.btnirsaliye);
			this.splitMain.Panel1.Controls.Add(this.btnSatis);
			// 
			// splitMain.Panel2
			// 
			this.splitMain.Panel2.BackColor = Color.LightGray;
			this.splitMain.Panel2.Controls.Add(this.grpCari);
			this.splitMain.Panel2.Controls.Add(this.grpHeader);
			this.splitMain.Size = new Size(916, 565);
			this.splitMain.SplitterDistance = 264;
			this.splitMain.TabIndex = 0;
			// 
			// btnMuhtelif
			// 
			this.btnMuhtelif.AccessibleName = (string)DecodeString(64980);
			this.btnMuhtelif.BackColor = Color.Transparent;
			this.btnMuhtelif.BGColor = (string)DecodeString(93334);
			this.btnMuhtelif.Dock = DockStyle.Bottom;
			this.btnMuhtelif.Font = new Font((string)DecodeString(93706), 15f);
			this.btnMuhtelif.FontColor = (string)DecodeString(93316);
			this.btnMuhtelif.Image = null;
			this.btnMuhtelif.IsRounded = true;
			this.btnMuhtelif.Location = new Point(0, 511);
			this.btnMuhtelif.Name = (string)DecodeString(240812);
			this.btnMuhtelif.Radius = 10f;
			this.btnMuhtelif.Size = new Size(264, 54);
			this.btnMuhtelif.TabIndex = 13;
			this.btnMuhtelif.Tag = DecodeString(248162);
			this.btnMuhtelif.GradientAngle = 0f;
			this.btnMuhtelif.ShadowDepth = 12f;
			this.btnMuhtelif.Text = (string)DecodeString(110076);
			this.btnMuhtelif.ToolTipText = "";
			this.btnMuhtelif.HoverColor = (string)DecodeString(110024);
			this.btnMuhtelif.AnimationSpeed = 10;
			// 
			// btnYeniCari
			// 
			this.btnYeniCari.AccessibleName = (string)DecodeString(64980);
			this.btnYeniCari.BackColor = Color.Transparent;
			this.btnYeniCari.BGColor = (string)DecodeString(93334);
			this.btnYeniCari.Dock = DockStyle.Top;
			this.btnYeniCari.Font = new Font((string)DecodeString(93706), 15f);
			this.btnYeniCari.FontColor = (string)DecodeString(93316);
			this.btnYeniCari.Image = null;
			this.btnYeniCari.IsRounded = true;
			this.btnYeniCari.Location = new Point(0, 216);
			this.btnYeniCari.Name = (string)DecodeString(240876);
			this.btnYeniCari.Radius = 10f;
			this.btnYeniCari.Size = new Size(264, 54);
			this.btnYeniCari.TabIndex = 14;
			this.btnYeniCari.Tag = DecodeString(240902);
			this.btnYeniCari.GradientAngle = 0f;
			this.btnYeniCari.ShadowDepth = 12f;
			this.btnYeniCari.Text = (string)DecodeString(240912);
			this.btnYeniCari.ToolTipText = "";
			this.btnYeniCari.HoverColor = (string)DecodeString(248170);
			this.btnYeniCari.AnimationSpeed = 10;
			this.btnYeniCari.Click += new EventHandler(this.btnNewCaller_Click);
			// 
			// btntahsilat
			// 
			this.btntahsilat.AccessibleName = (string)DecodeString(64980);
			this.btntahsilat.BackColor = Color.Transparent;
			this.btntahsilat.BGColor = (string)DecodeString(93334);
			this.btntahsilat.Dock = DockStyle.Top;
			this.btntahsilat.Font = new Font((string)DecodeString(93706), 15f);
			this.btntahsilat.FontColor = (string)DecodeString(93316);
			this.btntahsilat.Image = null;
			this.btntahsilat.IsRounded = true;
			this.btntahsilat.Location = new Point(0, 162);
			this.btntahsilat.Name = (string)DecodeString(240978);
			this.btntahsilat.Radius = 10f;
			this.btntahsilat.Size = new Size(264, 54);
			this.btntahsilat.TabIndex = 11;
			this.btntahsilat.Tag = DecodeString(241004);
			this.btntahsilat.GradientAngle = 0f;
			this.btntahsilat.ShadowDepth = 12f;
			this.btntahsilat.Text = (string)DecodeString(143220);
			this.btntahsilat.ToolTipText = "";
			this.btntahsilat.HoverColor = (string)DecodeString(248188);
			this.btntahsilat.AnimationSpeed = 10;
			this.btntahsilat.Visible = false;
			this.btntahsilat.Click += new EventHandler(this.btnSatis_Click);
			// 
			// btnsiparis
			// 
			this.btnsiparis.AccessibleName = (string)DecodeString(64980);
			this.btnsiparis.BackColor = Color.Transparent;
			this.btnsiparis.BGColor = (string)DecodeString(93334);
			this.btnsiparis.Dock = DockStyle.Top;
			this.btnsiparis.Font = new Font((string)DecodeString(93706), 15f);
			this.btnsiparis.FontColor = (string)DecodeString(93316);
			this.btnsiparis.Image = null;
			this.btnsiparis.IsRounded = true;
			this.btnsiparis.Location = new Point(0, 108);
			this.btnsiparis.Name = (string)DecodeString(241050);
			this.btnsiparis.Radius = 10f;
			this.btnsiparis.Size = new Size(264, 54);
			this.btnsiparis.TabIndex = 10;
			this.btnsiparis.Tag = DecodeString(240902);
			this.btnsiparis.GradientAngle = 0f;
			this.btnsiparis.ShadowDepth = 12f;
			this.btnsiparis.Text = (string)DecodeString(218652);
			this.btnsiparis.ToolTipText = "";
			this.btnsiparis.HoverColor = (string)DecodeString(248206);
			this.btnsiparis.AnimationSpeed = 10;
			this.btnsiparis.Click += new EventHandler(this.btnSatis_Click);
			// 
			// btnirsaliye
			// 
			this.btnirsaliye.AccessibleName = (string)DecodeString(64980);
			this.btnirsaliye.BackColor = Color.Transparent;
			this.btnirsaliye.BGColor = (string)DecodeString(93334);
			this.btnirsaliye.Dock = DockStyle.Top;
			this.btnirsaliye.Font = new Font((string)DecodeString(93706), 15f);
			this.btnirsaliye.FontColor = (string)DecodeString(93316);
			this.btnirsaliye.Image = null;
			this.btnirsaliye.IsRounded = true;
			this.btnirsaliye.Location = new Point(0, 54);
			this.btnirsaliye.Name = (string)DecodeString(241112);
			this.btnirsaliye.Radius = 10f;
			this.btnirsaliye.Size = new Size(264, 54);
			this.btnirsaliye.TabIndex = 9;
			this.btnirsaliye.Tag = DecodeString(56664);
			this.btnirsaliye.GradientAngle = 0f;
			this.btnirsaliye.ShadowDepth = 12f;
			this.btnirsaliye.Text = (string)DecodeString(218632);
			this.btnirsaliye.ToolTipText = "";
			this.btnirsaliye.HoverColor = (string)DecodeString(248224);
			this.btnirsaliye.AnimationSpeed = 10;
			this.btnirsaliye.Click += new EventHandler(this.btnSatis_Click);
			// 
			// btnSatis
			// 
			this.btnSatis.AccessibleName = (string)DecodeString(64980);
			this.btnSatis.BackColor = Color.Transparent;
			this.btnSatis.BGColor = (string)DecodeString(93334);
			this.btnSatis.Dock = DockStyle.Top;
			this.btnSatis.Font = new Font((string)DecodeString(93706), 15f);
			this.btnSatis.FontColor = (string)DecodeString(93316);
			this.btnSatis.Image = null;
			this.btnSatis.IsRounded = true;
			this.btnSatis.Location = new Point(0, 0);
			this.btnSatis.Name = (string)DecodeString(238202);
			this.btnSatis.Radius = 10f;
			this.btnSatis.Size = new Size(264, 54);
			this.btnSatis.TabIndex = 8;
			this.btnSatis.Tag = DecodeString(51362);
			this.btnSatis.GradientAngle = 0f;
			this.btnSatis.ShadowDepth = 12f;
			this.btnSatis.Text = (string)DecodeString(43272);
			this.btnSatis.ToolTipText = "";
			this.btnSatis.HoverColor = (string)DecodeString(93370);
			this.btnSatis.AnimationSpeed = 10;
			this.btnSatis.Click += new EventHandler(this.btnSatis_Click);
			// 
			// grpCari
			// 
			this.grpCari.AccessibleName = (string)DecodeString(64980);
			this.grpCari.Controls.Add(this.grpBakiye);
			this.grpCari.Controls.Add(this.grpDetail3);
			this.grpCari.Controls.Add(this.grpDetail2);
			this.grpCari.Controls.Add(this.grpDetail1);
			this.grpCari.Controls.Add(this.grpCariAdi);
			this.grpCari.Controls.Add(this.grpCariNo);
			this.grpCari.Dock = DockStyle.Fill;
			this.grpCari.Font = new Font((string)DecodeString(97554), 15f, FontStyle.Regular, GraphicsUnit.Point, 162);
			this.grpCari.Location = new Point(0, 138);
			this.grpCari.Name = (string)DecodeString(241170);
			this.grpCari.Size = new Size(648, 427);
			this.grpCari.TabIndex = 0;
			this.grpCari.TabStop = false;
			this.grpCari.Tag = DecodeString(248162);
			this.grpCari.Text = (string)DecodeString(248242);
			// 
			// grpBakiye
			// 
			this.grpBakiye.AccessibleName = (string)DecodeString(64980);
			this.grpBakiye.BackColor = Color.White;
			this.grpBakiye.Controls.Add(this.btnBakiye);
			this.grpBakiye.Controls.Add(this.edrBakiye);
			this.grpBakiye.Dock = DockStyle.Top;
			this.grpBakiye.Location = new Point(3, 344);
			this.grpBakiye.Name = (string)DecodeString(241192);
			this.grpBakiye.Size = new Size(642, 77);
			this.grpBakiye.TabIndex = 3;
			this.grpBakiye.TabStop = false;
			this.grpBakiye.Tag = DecodeString(248162);
			this.grpBakiye.Text = (string)DecodeString(43458);
			// 
			// btnBakiye
			// 
			this.btnBakiye.AccessibleName = (string)DecodeString(64980);
			this.btnBakiye.BackColor = Color.Transparent;
			this.btnBakiye.BGColor = (string)DecodeString(93334);
			this.btnBakiye.Dock = DockStyle.Right;
			this.btnBakiye.Font = new Font((string)DecodeString(140528), 15.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
			this.btnBakiye.FontColor = (string)DecodeString(93316);
			this.btnBakiye.ForeColor = Color.Black;
			this.btnBakiye.Image = null;
			this.btnBakiye.IsRounded = true;
			this.btnBakiye.Location = new Point(476, 26);
			this.btnBakiye.Name = (string)DecodeString(241248);
			this.btnBakiye.Radius = 10f;
			this.btnBakiye.Size = new Size(163, 48);
			this.btnBakiye.TabIndex = 15;
			this.btnBakiye.Tag = DecodeString(248162);
			this.btnBakiye.GradientAngle = 0f;
			this.btnBakiye.ShadowDepth = 9f;
			this.btnBakiye.Text = (string)DecodeString(241270);
			this.btnBakiye.ToolTipText = "";
			this.btnBakiye.HoverColor = (string)DecodeString(193364);
			this.btnBakiye.AnimationSpeed = 10;
			this.btnBakiye.Click += new EventHandler(this.Yazdir_Click);
			// 
			// edrBakiye
			// 
			this.edrBakiye.AccessibleName = (string)DecodeString(64980);
			this.edrBakiye.BackColor = Color.WhiteSmoke;
			this.edrBakiye.BorderStyle = BorderStyle.FixedSingle;
			this.edrBakiye.Dock = DockStyle.Left;
			this.edrBakiye.Enabled = false;
			this.edrBakiye.Font = new Font((string)DecodeString(140528), 15.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
			this.edrBakiye.ForeColor = Color.Black;
			this.edrBakiye.Location = new Point(3, 26);
			this.edrBakiye.Name = (string)DecodeString(241318);
			this.edrBakiye.Size = new Size(173, 33);
			this.edrBakiye.TabIndex = 1;
			this.edrBakiye.Tag = DecodeString(91226);
			this.edrBakiye.TextAlign = HorizontalAlignment.Right;
			// 
			// grpDetail3
			// 
			this.grpDetail3.AccessibleName = (string)DecodeString(64980);
			this.grpDetail3.Controls.Add(this.edtDetail3);
			this.grpDetail3.Dock = DockStyle.Top;
			this.grpDetail3.Location = new Point(3, 282);
			this.grpDetail3.Name = (string)DecodeString(248272);
			this.grpDetail3.Size = new Size(642, 62);
			this.grpDetail3.TabIndex = 5;
			this.grpDetail3.TabStop = false;
			this.grpDetail3.Tag = DecodeString(248162);
			this.grpDetail3.Text = (string)DecodeString(248294);
			// 
			// edtDetail3
			// 
			this.edtDetail3.AccessibleName = (string)DecodeString(64980);
			this.edtDetail3.BackColor = Color.WhiteSmoke;
			this.edtDetail3.BorderStyle = BorderStyle.FixedSingle;
			this.edtDetail3.Dock = DockStyle.Fill;
			this.edtDetail3.Font = new Font((string)DecodeString(140528), 15.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
			this.edtDetail3.ForeColor = Color.Maroon;
			this.edtDetail3.Location = new Point(3, 26);
			this.edtDetail3.Name = (string)DecodeString(248314);
			this.edtDetail3.Size = new Size(636, 33);
			this.edtDetail3.TabIndex = 3;
			this.edtDetail3.Tag = DecodeString(91368);
			this.edtDetail3.KeyDown += new KeyEventHandler(this.edtactno_KeyDown);
			// 
			// grpDetail2
			// 
			this.grpDetail2.AccessibleName = (string)DecodeString(64980);
			this.grpDetail2.Controls.Add(this.edtDetail2);
			this.grpDetail2.Dock = DockStyle.Top;
			this.grpDetail2.Location = new Point(3, 220);
			this.grpDetail2.Name = (string)DecodeString(248332);
			this.grpDetail2.Size = new Size(642, 62);
			this.grpDetail2.TabIndex = 4;
			this.grpDetail2.TabStop = false;
			this.grpDetail2.Tag = DecodeString(248162);
			this.grpDetail2.Text = (string)DecodeString(248354);
			// 
			// edtDetail2
			// 
			this.edtDetail2.AccessibleName = (string)DecodeString(64980);
			this.edtDetail2.BackColor = Color.WhiteSmoke;
			this.edtDetail2.BorderStyle = BorderStyle.FixedSingle;
			this.edtDetail2.Dock = DockStyle.Fill;
			this.edtDetail2.Font = new Font((string)DecodeString(140528), 15.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
			this.edtDetail2.ForeColor = Color.Maroon;
			this.edtDetail2.Location = new Point(3, 26);
			this.edtDetail2.Name = (string)DecodeString(248374);
			this.edtDetail2.Size = new Size(636, 33);
			this.edtDetail2.TabIndex = 3;
			this.edtDetail2.Tag = DecodeString(50282);
			this.edtDetail2.KeyDown += new KeyEventHandler(this.edtactno_KeyDown);
			// 
			// grpDetail1
			// 
			this.grpDetail1.AccessibleName = (string)DecodeString(64980);
			this.grpDetail1.Controls.Add(this.edtDetail1);
			this.grpDetail1.Dock = DockStyle.Top;
			this.grpDetail1.Location = new Point(3, 158);
			this.grpDetail1.Name = (string)DecodeString(241340);
			this.grpDetail1.Size = new Size(642, 62);
			this.grpDetail1.TabIndex = 2;
			this.grpDetail1.TabStop = false;
			this.grpDetail1.Tag = DecodeString(248162);
			this.grpDetail1.Text = (string)DecodeString(248394);
			// 
			// edtDetail1
			// 
			this.edtDetail1.AccessibleName = (string)DecodeString(64980);
			this.edtDetail1.BackColor = Color.WhiteSmoke;
			this.edtDetail1.BorderStyle = BorderStyle.FixedSingle;
			this.edtDetail1.Dock = DockStyle.Fill;
			this.edtDetail1.Font = new Font((string)DecodeString(140528), 15.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
			this.edtDetail1.ForeColor = Color.Maroon;
			this.edtDetail1.Location = new Point(3, 26);
			this.edtDetail1.Name = (string)DecodeString(241362);
			this.edtDetail1.Size = new Size(636, 33);
			this.edtDetail1.TabIndex = 3;
			this.edtDetail1.Tag = DecodeString(91480);
			this.edtDetail1.KeyDown += new KeyEventHandler(this.edtactno_KeyDown);
			// 
			// grpCariAdi
			// 
			this.grpCariAdi.AccessibleName = (string)DecodeString(64980);
			this.grpCariAdi.Controls.Add(this.edtCariAdi);
			this.grpCariAdi.Dock = DockStyle.Top;
			this.grpCariAdi.Location = new Point(3, 96);
			this.grpCariAdi.Name = (string)DecodeString(241386);
			this.grpCariAdi.Size = new Size(642, 62);
			this.grpCariAdi.TabIndex = 1;
			this.grpCariAdi.TabStop = false;
			this.grpCariAdi.Tag = DecodeString(248162);
			this.grpCariAdi.Text = (string)DecodeString(248412);
			// 
			// edtCariAdi
			// 
			this.edtCariAdi.AccessibleName = (string)DecodeString(64980);
			this.edtCariAdi.BackColor = Color.WhiteSmoke;
			this.edtCariAdi.BorderStyle = BorderStyle.FixedSingle;
			this.edtCariAdi.Dock = DockStyle.Fill;
			this.edtCariAdi.Font = new Font((string)DecodeString(140528), 15.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
			this.edtCariAdi.ForeColor = Color.FromArgb(0, 0, 192);
			this.edtCariAdi.Location = new Point(3, 26);
			this.edtCariAdi.Name = (string)DecodeString(130480);
			this.edtCariAdi.Size = new Size(636, 33);
			this.edtCariAdi.TabIndex = 2;
			this.edtCariAdi.Tag = DecodeString(43610);
			this.edtCariAdi.KeyDown += new KeyEventHandler(this.edtactno_KeyDown);
			// 
			// grpCariNo
			// 
			this.grpCariNo.AccessibleName = (string)DecodeString(64980);
			this.grpCariNo.BackColor = Color.White;
			this.grpCariNo.Controls.Add(this.edtindirimorani);
			this.grpCariNo.Controls.Add(this.trxGradientObject1);
			this.grpCariNo.Controls.Add(this.edtCariNo);
			this.grpCariNo.Dock = DockStyle.Top;
			this.grpCariNo.Location = new Point(3, 26);
			this.grpCariNo.Name = (string)DecodeString(241408);
			this.grpCariNo.Padding = new Padding(0);
			this.grpCariNo.Size = new Size(642, 70);
			this.grpCariNo.TabIndex = 0;
			this.grpCariNo.TabStop = false;
			this.grpCariNo.Tag = DecodeString(248162);
			this.grpCariNo.Text = (string)DecodeString(248422);
			// 
			// edtindirimorani
			// 
			this.edtindirimorani.AccessibleName = (string)DecodeString(64980);
			this.edtindirimorani.BackColor = Color.WhiteSmoke;
			this.edtindirimorani.BorderStyle = BorderStyle.FixedSingle;
			this.edtindirimorani.Enabled = false;
			this.edtindirimorani.Font = new Font((string)DecodeString(140528), 15.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
			this.edtindirimorani.ForeColor = Color.Black;
			this.edtindirimorani.Location = new Point(321, 23);
			this.edtindirimorani.Name = (string)DecodeString(248430);
			this.edtindirimorani.Size = new Size(59, 33);
			this.edtindirimorani.TabIndex = 17;
			this.edtindirimorani.Tag = DecodeString(91226);
			// 
			// trxGradientObject1
			// 
			this.trxGradientObject1.AccessibleName = (string)DecodeString(64980);
			this.trxGradientObject1.BackColor = Color.White;
			this.trxGradientObject1.BGColor = (string)DecodeString(93334);
			this.trxGradientObject1.Dock = DockStyle.Right;
			this.trxGradientObject1.Font = new Font((string)DecodeString(93706), 15f);
			this.trxGradientObject1.FontColor = (string)DecodeString(93316);
			this.trxGradientObject1.Image = null;
			this.trxGradientObject1.IsRounded = true;
			this.trxGradientObject1.Location = new Point(396, 23);
			this.trxGradientObject1.Name = (string)DecodeString(126922);
			this.trxGradientObject1.Radius = 10f;
			this.trxGradientObject1.Size = new Size(246, 47);
			this.trxGradientObject1.TabIndex = 15;
			this.trxGradientObject1.Tag = DecodeString(248162);
			this.trxGradientObject1.GradientAngle = 0f;
			this.trxGradientObject1.ShadowDepth = 8f;
			this.trxGradientObject1.Text = (string)DecodeString(248464);
			this.trxGradientObject1.ToolTipText = "";
			this.trxGradientObject1.HoverColor = (string)DecodeString(144176);
			this.trxGradientObject1.AnimationSpeed = 10;
			this.trxGradientObject1.Click += new EventHandler(this.CariBul_Click);
			// 
			// edtCariNo
			// 
			this.edtCariNo.AccessibleName = (string)DecodeString(64980);
			this.edtCariNo.BackColor = Color.WhiteSmoke;
			this.edtCariNo.BorderStyle = BorderStyle.FixedSingle;
			this.edtCariNo.Dock = DockStyle.Left;
			this.edtCariNo.Font = new Font((string)DecodeString(140528), 15.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
			this.edtCariNo.ForeColor = Color.Black;
			this.edtCariNo.Location = new Point(0, 23);
			this.edtCariNo.Name = (string)DecodeString(130458);
			this.edtCariNo.Size = new Size(297, 33);
			this.edtCariNo.TabIndex = 1;
			this.edtCariNo.Tag = DecodeString(91226);
			this.edtCariNo.KeyDown += new KeyEventHandler(this.edtactno_KeyDown);
			// 
			// grpHeader
			// 
			this.grpHeader.AccessibleName = (string)DecodeString(64980);
			this.grpHeader.BackColor = Color.White;
			this.grpHeader.Controls.Add(this.lblInfo);
			this.grpHeader.Controls.Add(this.btnClear);
			this.grpHeader.Controls.Add(this.btnOption2);
			this.grpHeader.Controls.Add(this.cmbSecim);
			this.grpHeader.Controls.Add(this.lblSecim);
			this.grpHeader.Controls.Add(this.btnBaslik);
			this.grpHeader.Dock = DockStyle.Top;
			this.grpHeader.Font = new Font((string)DecodeString(97554), 15f, FontStyle.Regular, GraphicsUnit.Point, 162);
			this.grpHeader.Location = new Point(0, 0);
			this.grpHeader.Name = (string)DecodeString(248490);
			this.grpHeader.Size = new Size(648, 138);
			this.grpHeader.TabIndex = 1;
			this.grpHeader.TabStop = false;
			// 
			// lblInfo
			// 
			this.lblInfo.AutoSize = true;
			this.lblInfo.BackColor = Color.Red;
			this.lblInfo.BorderStyle = BorderStyle.FixedSingle;
			this.lblInfo.ForeColor = Color.White;
			this.lblInfo.Location = new Point(423, 33);
			this.lblInfo.Name = (string)DecodeString(248512);
			this.lblInfo.Size = new Size(219, 27);
			this.lblInfo.TabIndex = 16;
			this.lblInfo.Text = (string)DecodeString(248536);
			this.lblInfo.Visible = false;
			// 
			// btnClear
			// 
			this.btnClear.AccessibleName = (string)DecodeString(64980);
			this.btnClear.BackColor = Color.Transparent;
			this.btnClear.BGColor = (string)DecodeString(93334);
			this.btnClear.Dock = DockStyle.Right;
			this.btnClear.Font = new Font((string)DecodeString(140528), 15.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
			this.btnClear.FontColor = (string)DecodeString(93316);
			this.btnClear.ForeColor = Color.White;
			this.btnClear.Image = null;
			this.btnClear.IsRounded = true;
			this.btnClear.Location = new Point(352, 63);
			this.btnClear.Name = (string)DecodeString(248588);
			this.btnClear.Radius = 10f;
			this.btnClear.Size = new Size(142, 72);
			this.btnClear.TabIndex = 14;
			this.btnClear.Tag = DecodeString(248162);
			this.btnClear.GradientAngle = 0f;
			this.btnClear.ShadowDepth = 21f;
			this.btnClear.Text = (string)DecodeString(138254);
			this.btnClear.ToolTipText = "";
			this.btnClear.HoverColor = (string)DecodeString(110024);
			this.btnClear.AnimationSpeed = 10;
			this.btnClear.Click += new EventHandler(this.btnClear_Click);
			// 
			// btnOption2
			// 
			this.btnOption2.AccessibleName = (string)DecodeString(64980);
			this.btnOption2.BackColor = Color.Transparent;
			this.btnOption2.BGColor = (string)DecodeString(93334);
			this.btnOption2.Dock = DockStyle.Right;
			this.btnOption2.Font = new Font((string)DecodeString(140528), 15.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
			this.btnOption2.FontColor = (string)DecodeString(93316);
			this.btnOption2.ForeColor = Color.White;
			this.btnOption2.Image = null;
			this.btnOption2.IsRounded = true;
			this.btnOption2.Location = new Point(494, 63);
			this.btnOption2.Name = (string)DecodeString(240244);
			this.btnOption2.Radius = 10f;
			this.btnOption2.Size = new Size(151, 72);
			this.btnOption2.TabIndex = 12;
			this.btnOption2.Tag = DecodeString(248162);
			this.btnOption2.GradientAngle = 0f;
			this.btnOption2.ShadowDepth = 21f;
			this.btnOption2.Text = (string)DecodeString(240264);
			this.btnOption2.ToolTipText = "";
			this.btnOption2.HoverColor = (string)DecodeString(93370);
			this.btnOption2.AnimationSpeed = 10;
			this.btnOption2.Click += new EventHandler(this.btnOk_Click);
			// 
			// cmbSecim
			// 
			this.cmbSecim.AccessibleName = (string)DecodeString(64980);
			this.cmbSecim.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbSecim.Font = new Font((string)DecodeString(97554), 15f, FontStyle.Regular, GraphicsUnit.Point, 162);
			this.cmbSecim.FormattingEnabled = true;
			this.cmbSecim.Location = new Point(6, 93);
			this.cmbSecim.Name = (string)DecodeString(130432);
			this.cmbSecim.Size = new Size(272, 33);
			this.cmbSecim.TabIndex = 10;
			// 
			// lblSecim
			// 
			this.lblSecim.AccessibleName = (string)DecodeString(64980);
			this.lblSecim.AutoSize = true;
			this.lblSecim.Font = new Font((string)DecodeString(97554), 15f, FontStyle.Regular, GraphicsUnit.Point, 162);
			this.lblSecim.Location = new Point(6, 66);
			this.lblSecim.Name = (string)DecodeString(110092);
			this.lblSecim.Size = new Size(139, 25);
			this.lblSecim.TabIndex = 11;
			this.lblSecim.Tag = DecodeString(248162);
			this.lblSecim.Text = (string)DecodeString(248608);
			// 
			// btnBaslik
			// 
			this.btnBaslik.AccessibleName = (string)DecodeString(64980);
			this.btnBaslik.BackColor = Color.Transparent;
			this.btnBaslik.BGColor = (string)DecodeString(93334);
			this.btnBaslik.Dock = DockStyle.Top;
			this.btnBaslik.Font = new Font((string)DecodeString(140528), 20.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
			this.btnBaslik.FontColor = (string)DecodeString(93316);
			this.btnBaslik.ForeColor = Color.White;
			this.btnBaslik.Image = (Image)resources.GetObject((string)DecodeString(248632));
			this.btnBaslik.IsRounded = false;
			this.btnBaslik.Location = new Point(3, 26);
			this.btnBaslik.Name = (string)DecodeString(241430);
			this.btnBaslik.Radius = 1f;
			this.btnBaslik.Size = new Size(642, 37);
			this.btnBaslik.TabIndex = 13;
			this.btnBaslik.Tag = DecodeString(248162);
			this.btnBaslik.GradientAngle = 0f;
			this.btnBaslik.ShadowDepth = 0f;
			this.btnBaslik.Text = (string)DecodeString(43272);
			this.btnBaslik.ToolTipText = "";
			this.btnBaslik.HoverColor = (string)DecodeString(93370);
			this.btnBaslik.AnimationSpeed = 0;
			// 
			// frmActMain
			// 
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.ClientSize = new Size(922, 571);
			this.ControlBox = false;
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Icon = (Icon)resources.GetObject((string)DecodeString(98978));
			this.KeyPreview = true;
			this.Name = (string)DecodeString(248664);
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = (string)DecodeString(238768);
			this.TopMost = true;
			this.Activated += new EventHandler(this.frmActMain_Activated);
			this.Load += new EventHandler(this.frmActMain_Load);
			this.Shown += new EventHandler(this.frmActMain_Shown);
			this.pnlMain.ResumeLayout(false);
			this.splitMain.Panel1.ResumeLayout(false);
			this.splitMain.Panel2.ResumeLayout(false);
			((ISupportInitialize)this.splitMain).EndInit();
			this.splitMain.ResumeLayout(false);
			this.grpCari.ResumeLayout(false);
			this.grpBakiye.ResumeLayout(false);
			this.grpBakiye.PerformLayout();
			this.grpDetail3.ResumeLayout(false);
			this.grpDetail3.PerformLayout();
			this.grpDetail2.ResumeLayout(false);
			this.grpDetail2.PerformLayout();
			this.grpDetail1.ResumeLayout(false);
			this.grpDetail1.PerformLayout();
			this.grpCariAdi.ResumeLayout(false);
			this.grpCariAdi.PerformLayout();
			this.grpCariNo.ResumeLayout(false);
			this.grpCariNo.PerformLayout();
			this.grpHeader.ResumeLayout(false);
			this.grpHeader.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Public, unlike the other fields, so code outside this form can reach the clear button.
		/// </summary>
		public LollipopButton btnClear;
		private LollipopButton btnOption2;
		private GroupBox grpBakiye;
		private GroupBox grpCari;
		private GroupBox grpCariAdi;
		private GroupBox grpCariNo;
		private GroupBox grpDetail1;
		private GroupBox grpDetail2;
		private GroupBox grpDetail3;
		private GroupBox grpHeader;
		private Label lblSecim;
		private Panel pnlMain;
		private SplitContainer splitMain;
	}
}
