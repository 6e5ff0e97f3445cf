/*
 * Runs a borderless, topmost window on a second screen: a read-only grid mirrors a receipt-detail
 * table next to an image slideshow, with title text and a logo below. The caller must set SrvLib
 * and dtFisDetay before the form loads. Load places the form on the second screen, binds the
 * table, and starts the slideshow copy on a background task. It then reads the title and logo
 * through a stored procedure. Each completed binding replaces every grid cell with a custom cell,
 * and the background task hands its copied image folder to the slideshow through BeginInvoke.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace dalreRex
{
    public class frmMusteriEkrani : Form
    {
        /// <summary>
        /// Must be assigned before Load runs, because Load and the slideshow task read its company
        /// id, language id and image path.
        /// </summary>
        public dravoZo SrvLib;
        /// <summary>
        /// Bound to the grid in Load, so a table assigned after Load is not shown.
        /// </summary>
        public DataTable dtFisDetay;

        private IContainer components = null;
        public PictureBox pictureBox2;
        public PictureBox pictureBox3;
        private Label lblCompanyName;
        private BackgroundWorker backgroundWorker1;
        public Panel panel1;
        public PictureBox pictureBox4;
        public MiveZaSliderShow miveZaSliderShow1;
        public DataGridView dgSatis;
        public PictureBox pboxInfo;
        private DataGridViewTextBoxColumn colProductName;
        private DataGridViewTextBoxColumn colReyonsepet;
        private DataGridViewTextBoxColumn colProductPricewatVal;
        private DataGridViewTextBoxColumn colProductPriceVal;
        private DataGridViewTextBoxColumn colVatRate;
        private DataGridViewTextBoxColumn colResidueVal;
        public SplitContainer splitContainer1;
        public Panel panel2;
        public Panel panel3;
        private DataGridViewTextBoxColumn ProductName;
        private DataGridViewTextBoxColumn Reyonsepet;
        private DataGridViewTextBoxColumn ProductPricewatVal;
        private DataGridViewTextBoxColumn ProductPriceVal;
        private DataGridViewTextBoxColumn VatRate;
        private DataGridViewTextBoxColumn ResidueVal;

        public frmMusteriEkrani()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds an extended window style bit to the base parameters before the window handle is
        /// created.
        /// </summary>
        protected override CreateParams CreateParams { get { CreateParams cp = base.CreateParams; cp.ExStyle |= 0x02000000;        return cp;        } }

        /// <summary>
        /// Runs after every binding, so each rebind replaces all cells again. The loop swaps each
        /// cell for a custom cell, then sets inset top and bottom borders with no left or right
        /// border, which gives rows horizontal separators only.
        /// </summary>
        private void Log_dgSatis()
        {
            CustomDataGridViewCell dataGridViewCell;

            for (int i = 0; i < dgSatis.RowCount; i++)
            {
                for (int j = 0; j < dgSatis.ColumnCount; j++)
                {
                    dataGridViewCell = new CustomDataGridViewCell();

                    dgSatis.Rows[i].Cells[j] = dataGridViewCell;

                    dataGridViewCell.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.Inset;
                    dataGridViewCell.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Inset;
                    dataGridViewCell.AdvancedBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
                    dataGridViewCell.AdvancedBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.None;
                }
            }
        }

        /// <summary>
        /// Deletes the top-level files first, then each subfolder with its contents. The target
        /// folder itself is kept.
        /// </summary>
        private void DeleteFilesAndFoldersRecursively(DirectoryInfo target_dir)
        {
            var files = target_dir.GetFiles();
            foreach (var file in files){file.Delete();}
            var subDirs = target_dir.GetDirectories();
            for (int i = 0; i < subDirs.Length; i++){subDirs[i].Delete(true);}
        }

        private void frmMusteriEkrani_Load(object sender, EventArgs e)
        {
            try
            {
                // With only one screen, indexing the second one throws, and the catch leaves the
                // form at its designed size and position.
                this.Height = Screen.AllScreens[1].WorkingArea.Height;
                this.Width = Screen.AllScreens[1].WorkingArea.Width;
                this.Left = Screen.AllScreens[1].WorkingArea.Left;
                this.Top = Screen.AllScreens[1].WorkingArea.Top;
                // Matching the selection colors to the normal colors keeps a selected row from
                // looking highlighted.
                dgSatis.DefaultCellStyle.SelectionBackColor = dgSatis.DefaultCellStyle.BackColor;
            }
            catch (Exception)
            {
            }
            dgSatis.DefaultCellStyle.SelectionForeColor = dgSatis.DefaultCellStyle.ForeColor;
            // Only the designer columns appear, and each one picks its value from the table by
            // DataPropertyName.
            dgSatis.AutoGenerateColumns = false;
            dgSatis.DataSource = dtFisDetay;

            // Runs the folder copy on a thread-pool thread, so the file I/O does not block the
            // form while it loads.
            Task.Factory.StartNew(new Action(slideTimer_Tick));

            using (DataTable dtLogo = SrvLib.CeGetDataTable("exec sp_SirketBaslikLogo " + SrvLib.Companyid.ToString()))
            {
                // With no row, the method returns here, so the language file and grid theme below
                // are not applied.
                if (dtLogo.Rows.Count == 0) return;

                lblCompanyName.Text = dtLogo.Rows[0]["Baslik1"].ToString();

                try
                {
                    // Logo
                    byte[] imageUploading = new Byte[0];
                    if (dtLogo.Rows.Count > 0)
                    {
                        // A database null converts to an empty string, so a missing logo skips the
                        // byte-array cast.
                        if (dtLogo.Rows[0]["logo"].ToString() != "")
                            imageUploading = (byte[])dtLogo.Rows[0]["logo"];
                    }

                    if (imageUploading.Length > 0)
                    {
                        try
                        {
                            // The stream is left open because a Bitmap built from a stream needs
                            // that stream for the Bitmap's lifetime.
                            MemoryStream ms = new MemoryStream(imageUploading);
                            Bitmap bitmap = new Bitmap(ms);
                            pictureBox4.Image = bitmap;
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {
                }
            }

            SrvLib.loadLangFile(SrvLib.langid, this);

            POS.Controls.DataGridViewThemes.ApplyTheme(this.dgSatis, POS.Controls.DataGridViewThemes.ThemeType.Blue);
            POS.Controls.DataGridViewThemes.AutoFitFontToRowAndHeader(this.dgSatis);
        }

        private void slideTimer_Tick()
        {
            // This runs off the UI thread, so the control changes are marshalled with BeginInvoke.
            // With no ad folder, the slideshow is hidden and both of its timers are stopped.
            if (Directory.Exists(SrvLib.ReklamImagePath) == false)
            {
                this.BeginInvoke(new Action(() =>
                {
                    this.panel1.Visible = true;
                    this.miveZaSliderShow1.Visible = false;
                    this.miveZaSliderShow1.Start_Stop_Timer_1(false);
                    this.miveZaSliderShow1.Start_Stop_Timer_2(false);
                }));
                return;
            }

            DirectoryInfo di = new DirectoryInfo(SrvLib.ReklamImagePath);
            FileInfo[] ArrFile = null;
            // Collects files for five extensions into one array. A name matched by more than one
            // pattern appears once per match.
            ArrFile = di.GetFiles("*.jpg").Concat(di.GetFiles("*.png")).Concat(di.GetFiles("*.bmp")).Concat(di.GetFiles("*.gif")).Concat(di.GetFiles("*.jpeg")).ToArray();

            string path;
            path = Application.StartupPath + "\\SliderShow";
            bool sonuc1 = Directory.Exists(path);
            if (sonuc1 == false)
                Directory.CreateDirectory(path);

            // Clearing the local copy first keeps images removed from the source folder out of the
            // show.
            this.DeleteFilesAndFoldersRecursively(new DirectoryInfo(path));

            string sCopy;
            for (int i = 0; i < ArrFile.Length; i++)
            {
                FileInfo item = ArrFile[i];
                sCopy = Path.Combine(path, item.Name);
                File.Copy(item.FullName, sCopy, true);
            }
            // The slideshow gets the folder only after every copy has finished.
            this.BeginInvoke(new Action(() => miveZaSliderShow1.ImageFolder = path));
        }

        private void dgSatis_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            Log_dgSatis();
            dgSatis.ClearSelection();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static string GetString(int id)
        {
            return Resources2.StringResources.GetString(id);
        }

        /// <summary>
        /// The grid fills the right half of the split container, and the slideshow and info picture
        /// share the left half. Only the second set of six columns is added to the grid. The grid
        /// is disabled and read-only, so it only displays data.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMusteriEkrani));
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            this.panel1 = new Panel();
            this.splitContainer1 = new SplitContainer();
            this.pboxInfo = new PictureBox();
            this.dgSatis = new DataGridView();
            this.panel3 = new Panel();
            this.lblCompanyName = new Label();
            this.pictureBox4 = new PictureBox();
            this.panel2 = new Panel();
            this.pictureBox3 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.backgroundWorker1 = new BackgroundWorker();
            this.colProductName = new DataGridViewTextBoxColumn();
            this.colReyonsepet = new DataGridViewTextBoxColumn();
            this.colProductPricewatVal = new DataGridViewTextBoxColumn();
            this.colProductPriceVal = new DataGridViewTextBoxColumn();
            this.colVatRate = new DataGridViewTextBoxColumn();
            this.colResidueVal = new DataGridViewTextBoxColumn();
            this.miveZaSliderShow1 = new MiveZaSliderShow();
            this.ProductName = new DataGridViewTextBoxColumn();
            this.Reyonsepet = new DataGridViewTextBoxColumn();
            this.ProductPricewatVal = new DataGridViewTextBoxColumn();
            this.ProductPriceVal = new DataGridViewTextBoxColumn();
            this.VatRate = new DataGridViewTextBoxColumn();
            this.ResidueVal = new DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize)(this.pboxInfo)).BeginInit();
            ((ISupportInitialize)(this.dgSatis)).BeginInit();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.splitContainer1);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(3, 3);
            this.panel1.Name = GetString(154772);
            this.panel1.Size = new Size(1018, 762);
            this.panel1.TabIndex = 1;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 96);
            this.splitContainer1.Name = GetString(286684);
            this.splitContainer1.Panel1.Controls.Add(this.pboxInfo);
            this.splitContainer1.Panel1.Controls.Add(this.miveZaSliderShow1);
            this.splitContainer1.Panel2.Controls.Add(this.dgSatis);
            this.splitContainer1.Size = new Size(1018, 611);
            this.splitContainer1.SplitterDistance = 513;
            this.splitContainer1.TabIndex = 7;
            // 
            // pboxInfo
            // 
            this.pboxInfo.Dock = DockStyle.Fill;
            this.pboxInfo.Location = new Point(0, 0);
            this.pboxInfo.Name = GetString(308470);
            this.pboxInfo.Size = new Size(513, 611);
            this.pboxInfo.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pboxInfo.TabIndex = 2;
            this.pboxInfo.TabStop = false;
            // 
            // dgSatis
            // 
            this.dgSatis.AllowUserToAddRows = false;
            this.dgSatis.AllowUserToDeleteRows = false;
            this.dgSatis.AllowUserToResizeColumns = false;
            this.dgSatis.AllowUserToResizeRows = false;
            this.dgSatis.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgSatis.BackgroundColor = Color.WhiteSmoke;
            this.dgSatis.BorderStyle = BorderStyle.None;
            this.dgSatis.CellBorderStyle = DataGridViewCellBorderStyle.Raised;
            this.dgSatis.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.Black;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = SystemColors.Info;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgSatis.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgSatis.ColumnHeadersHeight = 50;
            this.dgSatis.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgSatis.Columns.AddRange(new DataGridViewColumn[] { this.ProductName, this.Reyonsepet, this.ProductPricewatVal, this.ProductPriceVal, this.VatRate, this.ResidueVal });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.Transparent;
            dataGridViewCellStyle2.SelectionForeColor = Color.Transparent;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgSatis.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgSatis.Dock = DockStyle.Fill;
            this.dgSatis.Enabled = false;
            this.dgSatis.EnableHeadersVisualStyles = false;
            this.dgSatis.Location = new Point(0, 0);
            this.dgSatis.MultiSelect = false;
            this.dgSatis.Name = GetString(222462);
            this.dgSatis.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font(GetString(120904), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgSatis.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgSatis.RowHeadersVisible = false;
            this.dgSatis.RowHeadersWidth = 50;
            this.dgSatis.RowTemplate.Height = 40;
            this.dgSatis.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgSatis.Size = new Size(501, 611);
            this.dgSatis.TabIndex = 3;
            this.dgSatis.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgSatis_DataBindingComplete);
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.White;
            this.panel3.Controls.Add(this.lblCompanyName);
            this.panel3.Controls.Add(this.pictureBox4);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Location = new Point(0, 707);
            this.panel3.Name = GetString(168936);
            this.panel3.Size = new Size(1018, 55);
            this.panel3.TabIndex = 2;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.Dock = DockStyle.Fill;
            this.lblCompanyName.Font = new Font("Segoe UI", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.lblCompanyName.ForeColor = Color.Black;
            this.lblCompanyName.Location = new Point(162, 0);
            this.lblCompanyName.Name = GetString(149850);
            this.lblCompanyName.Size = new Size(856, 55);
            this.lblCompanyName.TabIndex = 2;
            this.lblCompanyName.Text = GetString(149850);
            this.lblCompanyName.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Dock = DockStyle.Left;
            this.pictureBox4.Location = new Point(0, 0);
            this.pictureBox4.Name = GetString(308490);
            this.pictureBox4.Size = new Size(162, 55);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 4;
            this.pictureBox4.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(30, 41, 59);
            this.panel2.Controls.Add(this.pictureBox3);
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = GetString(162562);
            this.panel2.Size = new Size(1018, 96);
            this.panel2.TabIndex = 0;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((Image)(resources.GetObject(GetString(308516))));
            this.pictureBox3.Location = new Point(3, 3);
            this.pictureBox3.Name = GetString(308554);
            this.pictureBox3.Size = new Size(159, 90);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 1;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = Color.FromArgb(30, 41, 59);
            this.pictureBox2.Dock = DockStyle.Right;
            this.pictureBox2.Location = new Point(696, 0);
            this.pictureBox2.Name = GetString(308580);
            this.pictureBox2.Size = new Size(322, 96);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // colProductName
            // 
            this.colProductName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colProductName.DataPropertyName = GetString(9376);
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.colProductName.DefaultCellStyle = dataGridViewCellStyle4;
            this.colProductName.HeaderText = GetString(48180);
            this.colProductName.Name = GetString(151710);
            this.colProductName.ReadOnly = true;
            this.colProductName.Resizable = DataGridViewTriState.True;
            this.colProductName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colReyonsepet
            // 
            this.colReyonsepet.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.colReyonsepet.DataPropertyName = GetString(5328);
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.ForeColor = Color.Blue;
            dataGridViewCellStyle5.Format = GetString(179586);
            this.colReyonsepet.DefaultCellStyle = dataGridViewCellStyle5;
            this.colReyonsepet.HeaderText = GetString(47776);
            this.colReyonsepet.Name = GetString(151766);
            this.colReyonsepet.ReadOnly = true;
            this.colReyonsepet.Resizable = DataGridViewTriState.False;
            this.colReyonsepet.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colReyonsepet.Width = 5;
            // 
            // colProductPricewatVal
            // 
            this.colProductPricewatVal.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.colProductPricewatVal.DataPropertyName = GetString(7776);
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.ForeColor = Color.FromArgb(0, 192, 0);
            dataGridViewCellStyle6.Format = GetString(179530);
            this.colProductPricewatVal.DefaultCellStyle = dataGridViewCellStyle6;
            this.colProductPricewatVal.HeaderText = GetString(47006);
            this.colProductPricewatVal.Name = GetString(151822);
            this.colProductPricewatVal.ReadOnly = true;
            this.colProductPricewatVal.Resizable = DataGridViewTriState.True;
            this.colProductPricewatVal.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colProductPricewatVal.Width = 5;
            // 
            // colProductPriceVal
            // 
            this.colProductPriceVal.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.colProductPriceVal.DataPropertyName = GetString(7194);
            dataGridViewCellStyle7.ForeColor = Color.DarkViolet;
            this.colProductPriceVal.DefaultCellStyle = dataGridViewCellStyle7;
            this.colProductPriceVal.HeaderText = GetString(222480);
            this.colProductPriceVal.Name = GetString(185214);
            this.colProductPriceVal.ReadOnly = true;
            this.colProductPriceVal.Resizable = DataGridViewTriState.True;
            this.colProductPriceVal.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colProductPriceVal.Width = 5;
            // 
            // colVatRate
            // 
            this.colVatRate.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.colVatRate.DataPropertyName = GetString(7326);
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.NullValue = GetString(4542);
            this.colVatRate.DefaultCellStyle = dataGridViewCellStyle8;
            this.colVatRate.HeaderText = GetString(222494);
            this.colVatRate.Name = GetString(185282);
            this.colVatRate.ReadOnly = true;
            this.colVatRate.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colVatRate.Width = 5;
            // 
            // colResidueVal
            // 
            this.colResidueVal.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.colResidueVal.DataPropertyName = GetString(5296);
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = GetString(179530);
            dataGridViewCellStyle9.NullValue = null;
            this.colResidueVal.DefaultCellStyle = dataGridViewCellStyle9;
            this.colResidueVal.HeaderText = GetString(47198);
            this.colResidueVal.Name = GetString(185338);
            this.colResidueVal.ReadOnly = true;
            this.colResidueVal.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colResidueVal.Width = 5;
            // 
            // miveZaSliderShow1
            // 
            this.miveZaSliderShow1.Dock = DockStyle.Fill;
            this.miveZaSliderShow1.ImageFolder = "";
            this.miveZaSliderShow1.Location = new Point(0, 0);
            this.miveZaSliderShow1.Name = GetString(308606);
            this.miveZaSliderShow1.Size = new Size(513, 611);
            this.miveZaSliderShow1.TabIndex = 1;
            this.miveZaSliderShow1.Visible = false;
            // 
            // ProductName
            // 
            this.ProductName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.ProductName.DataPropertyName = GetString(9376);
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.True;
            this.ProductName.DefaultCellStyle = dataGridViewCellStyle10;
            this.ProductName.HeaderText = GetString(48180);
            this.ProductName.Name = GetString(9376);
            this.ProductName.ReadOnly = true;
            this.ProductName.Resizable = DataGridViewTriState.True;
            this.ProductName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Reyonsepet
            // 
            this.Reyonsepet.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Reyonsepet.DataPropertyName = GetString(5328);
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.ForeColor = Color.Blue;
            dataGridViewCellStyle11.Format = GetString(179586);
            this.Reyonsepet.DefaultCellStyle = dataGridViewCellStyle11;
            this.Reyonsepet.HeaderText = GetString(47776);
            this.Reyonsepet.Name = GetString(5328);
            this.Reyonsepet.ReadOnly = true;
            this.Reyonsepet.Resizable = DataGridViewTriState.False;
            this.Reyonsepet.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Reyonsepet.Width = 48;
            // 
            // ProductPricewatVal
            // 
            this.ProductPricewatVal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.ProductPricewatVal.DataPropertyName = GetString(7776);
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.ForeColor = Color.FromArgb(0, 192, 0);
            dataGridViewCellStyle12.Format = GetString(179530);
            this.ProductPricewatVal.DefaultCellStyle = dataGridViewCellStyle12;
            this.ProductPricewatVal.HeaderText = GetString(47006);
            this.ProductPricewatVal.Name = GetString(7776);
            this.ProductPricewatVal.ReadOnly = true;
            this.ProductPricewatVal.Resizable = DataGridViewTriState.True;
            this.ProductPricewatVal.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ProductPricewatVal.Width = 54;
            // 
            // ProductPriceVal
            // 
            this.ProductPriceVal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.ProductPriceVal.DataPropertyName = GetString(7194);
            dataGridViewCellStyle13.ForeColor = Color.DarkViolet;
            this.ProductPriceVal.DefaultCellStyle = dataGridViewCellStyle13;
            this.ProductPriceVal.HeaderText = GetString(222480);
            this.ProductPriceVal.Name = GetString(46086);
            this.ProductPriceVal.ReadOnly = true;
            this.ProductPriceVal.Resizable = DataGridViewTriState.True;
            this.ProductPriceVal.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ProductPriceVal.Width = 65;
            // 
            // VatRate
            // 
            this.VatRate.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.VatRate.DataPropertyName = GetString(7326);
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.NullValue = GetString(4542);
            this.VatRate.DefaultCellStyle = dataGridViewCellStyle14;
            this.VatRate.HeaderText = GetString(222494);
            this.VatRate.Name = GetString(45734);
            this.VatRate.ReadOnly = true;
            this.VatRate.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.VatRate.Width = 63;
            // 
            // ResidueVal
            // 
            this.ResidueVal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.ResidueVal.DataPropertyName = GetString(5296);
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = GetString(179530);
            dataGridViewCellStyle15.NullValue = null;
            this.ResidueVal.DefaultCellStyle = dataGridViewCellStyle15;
            this.ResidueVal.HeaderText = GetString(47198);
            this.ResidueVal.Name = GetString(5296);
            this.ResidueVal.ReadOnly = true;
            this.ResidueVal.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ResidueVal.Width = 59;
            // 
            // frmMusteriEkrani
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(220, 154, 58);
            this.ClientSize = new Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = GetString(308644);
            this.Padding = new Padding(3);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new EventHandler(this.frmMusteriEkrani_Load);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)(this.pboxInfo)).EndInit();
            ((ISupportInitialize)(this.dgSatis)).EndInit();
            this.panel3.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
