/*
 * Shows a folder of images as a slideshow control, with a row of thumbnails, one large picture and
 * two WinForms timers that advance and animate it. LoadImages builds parallel arrays of file paths
 * and thumbnail boxes, leaving out files that fail to load, and then DrawImageSlideShows shows the
 * image at the current index and enlarges its thumbnail. While playing, Timer1 fires to advance
 * the show, and DrawImageSlideShows then hands control to Timer2. Timer2 slides the large picture
 * in from the right or from the top on alternate changes, then restarts Timer1 once the picture is
 * in place. Moving by hand while stopped swaps the image with no animation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

public class MiveZaSliderShow : UserControl
{

    #region public bullular 

    /// <summary>
    /// Full paths of the loaded images, kept index-for-index with myPicture and replaced on each
    /// LoadImages call.
    /// </summary>
    public string[] AllImageFielsNames = null;

    /// <summary>
    /// Read by the Load handler, so it must be set before the control loads for images to appear at
    /// startup.
    /// </summary>
    public string ImageFolder
    {
        get { return imageFolder; }
        set { imageFolder = value; }
    }

    #endregion

    #region private bullular 

    /// <summary>
    /// Index of the current image in myPicture and AllImageFielsNames; it wraps at both ends.
    /// </summary>
    private int picture_left = 0;
    private int x_axis = 0;
    private int x_interval = 0;
    /// <summary>
    /// Left offset of the first thumbnail; each later thumbnail sits picture_miss_size + 10 further
    /// right.
    /// </summary>
    private int picture_show_interval = 40;
    private int y_axis = 10;
    private int picture_miss_size = 130;
    private int picture_miss_height = 130;
    /// <summary>
    /// Number of usable images after LoadImages has removed failed files.
    /// </summary>
    private int count = 0;
    PictureBox[] myPicture;
    private bool Image_Found = false;
    /// <summary>
    /// Starts at 1, so the first animated change flips it to 0 and slides in from the right; later
    /// changes alternate with the slide from the top.
    /// </summary>
    private int slideShowStatus = 1;
    private int move_to_right = 0;
    private int wipe_down_point = 0;
    private int colourMorph_Counter2 = 0;
    private int colourMorph_Counter1 = 100;
    private int move_to_left = 0;
    private int wipe_up_point = 0;
    private string imageFolder = "";
    private int block_x = 0;
    private int block_y = 0;
    private int block_width = 0;
    private int block_height = 0;
    private bool audioStatus = false;

    #endregion

    public MiveZaSliderShow()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Double buffering cuts flicker while Timer2 moves the large picture on every tick.
    /// </summary>
    private void MiveZaSliderShow_Load(object sender, EventArgs e)
    {
        this.DoubleBuffered = true;

        Start_Stop_Timer_1(false);
        Start_Stop_Timer_2(false);

        Image_Found = false;

        if (Directory.Exists(ImageFolder))
        {
            LoadImages(ImageFolder);
        }
    }

    public void picPlay_Click(object sender, EventArgs e)
    {
        if (Image_Found == false)
        {
            return;
        }

        // Timer1 being enabled serves as the "playing" flag, so this handler toggles between start
        // and stop.
        if (Timer1.Enabled == false)
        {
            Start_Stop_Timer_1(true);

            audioStatus = true;
            Play_Stop_Audio();
        }
        else
        {
            audioStatus = false;
            Play_Stop_Audio();

            Start_Stop_Timer_1(false);
            Start_Stop_Timer_2(false);
        }
    }

    /// <summary>
    /// Steps back one image, wrapping from the first to the last.
    /// </summary>
    private void picPause_Click(object sender, EventArgs e)
    {
        ShowPreviousImage();
    }

    /// <summary>
    /// Steps forward one image, wrapping from the last to the first.
    /// </summary>
    private void picPrevious_Click(object sender, EventArgs e)
    {
        ShowNextImage();
    }

    private void Timer1_Tick(object sender, EventArgs e)
    {
        if (Image_Found == false)
        {
            return;
        }

        ShowNextImage();
    }

    private void Timer2_Tick(object sender, EventArgs e)
    {
        drawAnimation();
    }

    /// <summary>
    /// Flips audioStatus on each click before handing it to Play_Stop_Audio.
    /// </summary>
    private void picNext_Click(object sender, EventArgs e)
    {
        if (audioStatus == false)
        {
            audioStatus = true;
        }
        else
        {
            audioStatus = false;
        }

        Play_Stop_Audio();
    }

    /// <summary>
    /// Resets the index and clears the thumbnail row. Images must be loaded again before play does
    /// anything, because LoadImages("") leaves Image_Found false.
    /// </summary>
    private void picStop_Click(object sender, EventArgs e)
    {
        audioStatus = false;
        Play_Stop_Audio();

        Start_Stop_Timer_1(false);
        Start_Stop_Timer_2(false);

        picture_left = 0;
        x_axis = 0;
        x_interval = 0;
        count = 0;

        LoadImages("");
    }

    public void Play_Stop_Audio()
    {
    }

    /// <summary>
    /// With an empty path it only clears the thumbnails. Otherwise it gathers files that match five
    /// resource-supplied patterns and adds one thumbnail per file that loads. It then shows the
    /// first image.
    /// </summary>
    public void LoadImages(string path = "")
    {
        Image_Found = false;

        if (string.IsNullOrEmpty(path))
        {
            Panel_ImageShow.Controls.Clear();
            return;
        }

        DirectoryInfo directory = new DirectoryInfo(path);

        FileInfo[] realFiles = directory
         .GetFiles((string)LookupString(116162))
         .Concat(directory.GetFiles((string)LookupString(116176)))
         .Concat(directory.GetFiles((string)LookupString(116190)))
         .Concat(directory.GetFiles((string)LookupString(116204)))
         .Concat(directory.GetFiles((string)LookupString(116220)))
         .ToArray();

        // Old thumbnails are removed before any new ones are added, so a reload never stacks two
        // rows.
        Panel_ImageShow.Controls.Clear();

        if (realFiles.Length == 0)
        {
            return;
        }

        Image_Found = true;
        count = realFiles.Length;

        int left = picture_show_interval;
        int top = y_axis;

        myPicture = new PictureBox[count];
        AllImageFielsNames = new string[count];

        FileInfo[] f = realFiles;
        int shown = 0;

        for (int i = 0; i < f.Length; i++)
        {
            FileInfo file = f[i];
            AllImageFielsNames[shown] = file.FullName;

            // A failed load leaves an empty PictureBox in slot shown, and the next file overwrites
            // both that slot and its path. For example, with 5 files where the second fails, the
            // four good files end up in slots 0 to 3 at lefts 40, 180, 320 and 460.
            AddThumbnail(file.Name, file.FullName, left, top, shown);

            // A file that cannot be decoded gets no thumbnail and no place in the order.
            if (myPicture[shown].Image == null)
            {
                continue;
            }

            shown++;

            left += picture_miss_size + 10;
        }

        if (shown < count)
        {
            // Trims the arrays to the loaded images so that Length matches count, since navigation
            // wraps using myPicture.Length.
            Array.Resize(ref myPicture, shown);
            Array.Resize(ref AllImageFielsNames, shown);
            count = shown;
        }

        if (count == 0)
        {
            Image_Found = false;
            return;
        }

        picture_left = 0;
        x_axis = 0;
        x_interval = 0;

        DrawImageSlideShows();
    }

    /// <summary>
    /// The PictureBox is created before Image.FromFile runs, so a file that throws still leaves a
    /// box whose Image is null, and the caller checks for that. The swallowed exception also keeps
    /// a failed box out of the panel.
    /// </summary>
    private void AddThumbnail(string str, string path, int left, int top, int i)
    {
        try
        {
            myPicture[i] = new PictureBox();
            myPicture[i].Image = Image.FromFile(path);
            myPicture[i].BackColor = Color.Black;
            myPicture[i].Location = new Point(left, top);
            myPicture[i].Size = new Size(picture_miss_size - 30, picture_miss_height - 60);
            myPicture[i].BorderStyle = BorderStyle.None;
            myPicture[i].SizeMode = PictureBoxSizeMode.StretchImage;

            Panel_ImageShow.Controls.Add(myPicture[i]);
        }
        catch
        {
        }
    }

    /// <summary>
    /// Changes the timer only when its state differs, so repeated calls have no effect.
    /// Start_Stop_Timer_2 follows the same rule.
    /// </summary>
    public void Start_Stop_Timer_1(bool StartStatus)
    {
        if (StartStatus == true)
        {
            if (Timer1.Enabled == false)
            {
                Timer1.Enabled = true;
                Timer1.Start();
            }
        }
        else
        {
            if (Timer1.Enabled == true)
            {
                Timer1.Enabled = false;
                Timer1.Stop();
            }
        }
    }

    public void Start_Stop_Timer_2(bool StartStatus)
    {
        if (StartStatus == true)
        {
            if (Timer2.Enabled == false)
            {
                Timer2.Enabled = true;
                Timer2.Start();
            }
        }
        else
        {
            if (Timer2.Enabled == true)
            {
                Timer2.Enabled = false;
                Timer2.Stop();
            }
        }
    }

    /// <summary>
    /// A FixedSingle border marks the enlarged thumbnail. The 20-pixel shift is applied only when
    /// that border changes, so calling this again does not drift the positions. The selected
    /// thumbnail becomes 140×130 and the others 110×90.
    /// </summary>
    public void HighlightCurrentImage()
    {
        for (int i = 0; i <= myPicture.Length - 1; i++)
        {
            if (i == picture_left)
            {
                if (myPicture[i].BorderStyle != BorderStyle.FixedSingle)
                {
                    myPicture[i].Left = myPicture[i].Left - 20;
                }

                myPicture[i].Size = new Size(picture_miss_size + 10, picture_miss_height);
                myPicture[i].BorderStyle = BorderStyle.FixedSingle;
            }
            else
            {
                if (myPicture[i].BorderStyle == BorderStyle.FixedSingle)
                {
                    myPicture[i].Left = myPicture[i].Left + 20;
                }

                myPicture[i].Size = new Size(picture_miss_size - 20, picture_miss_height - 40);
                myPicture[i].BorderStyle = BorderStyle.None;
            }
        }
    }

    private void ShowPreviousImage()
    {
        if (Image_Found == false)
        {
            return;
        }

        if (picture_left == 0)
        {
            picture_left = myPicture.Length - 1;
        }
        else
        {
            picture_left--;
        }

        DrawImageSlideShows();
    }

    private void ShowNextImage()
    {
        if (Image_Found == false)
        {
            return;
        }

        // Resets the large picture to the corner before the next animation sets its start
        // position.
        Panel_ShowPicture.Location = new Point(0, 0);

        if (picture_left == myPicture.Length - 1)
        {
            picture_left = 0;
        }
        else
        {
            picture_left++;
        }

        DrawImageSlideShows();
    }

    /// <summary>
    /// When Timer1 is off, the image and highlight are updated with no animation. When it is on,
    /// Timer1 is paused while Timer2 animates, and the animation methods restart Timer1 when they
    /// finish.
    /// </summary>
    public void DrawImageSlideShows()
    {
        if (Image_Found == false)
        {
            return;
        }

        ShowImageFile(AllImageFielsNames[picture_left]);
        HighlightCurrentImage();

        if (Timer1.Enabled == false)
        {
            return;
        }

        Start_Stop_Timer_1(false);
        Start_Stop_Timer_2(true);

        move_to_right = -picturePanel.Width;
        move_to_left = picturePanel.Width;
        wipe_down_point = -picturePanel.Height;
        wipe_up_point = picturePanel.Height;

        int widthParts = 108;
        int heightParts = 294;

        if (slideShowStatus == 0)
        {
            slideShowStatus = 1;
        }
        else
        {
            slideShowStatus = 0;
        }

        colourMorph_Counter2 = 0;
        colourMorph_Counter1 = 100;

        block_width = Panel_ShowPicture.Image.Width / widthParts;
        block_height = Panel_ShowPicture.Image.Height / heightParts;

        if (slideShowStatus == 0)
        {
            Panel_ShowPicture.Width = 100;
            Panel_ShowPicture.Height = 100;
            Panel_ShowPicture.Left = picturePanel.Width / 2;
            // With a height of 618 this gives Top = 618 / 294 = 2. The first SlideInFromRight tick
            // restores the full width and height.
            Panel_ShowPicture.Top = picturePanel.Height / heightParts;
        }
        else
        {
            Panel_ShowPicture.Width = picturePanel.Width;
            Panel_ShowPicture.Height = picturePanel.Height;
        }

        if (slideShowStatus == 6)
        {
            block_width = Panel_ShowPicture.Image.Width / widthParts;
            block_height = Panel_ShowPicture.Image.Height / heightParts;
            block_x = 0;
            block_y = Panel_ShowPicture.Image.Height / heightParts;
        }
        else if (slideShowStatus == 8)
        {
            block_width = Panel_ShowPicture.Image.Height / heightParts;
            block_height = Panel_ShowPicture.Image.Width / widthParts;
            block_x = 0;
            block_y = 0;
        }

        ShowImageFile(AllImageFielsNames[picture_left]);
    }

    /// <summary>
    /// The old image is disposed only after the new one is assigned, so the PictureBox never holds
    /// a disposed image. Image.FromFile keeps the file open until then.
    /// </summary>
    private void ShowImageFile(string path)
    {
        Image previous = Panel_ShowPicture.Image;
        Panel_ShowPicture.Image = Image.FromFile(path);
        if (previous != null)
        {
            previous.Dispose();
        }
    }

    #region ıtems

    /// <summary>
    /// Runs on each Timer2 tick. Any other status only restores full size and restarts Timer1.
    /// Exceptions are swallowed, so a failed frame leaves the timers as they were.
    /// </summary>
    public void drawAnimation()
    {
        try
        {
            int SwipeStatus = slideShowStatus;

            if (SwipeStatus == 0)
            {
                SlideInFromRight();
            }
            else if (SwipeStatus == 1)
            {
                SlideInFromTop();
            }
            else
            {
                Panel_ShowPicture.Width = picturePanel.Width;
                Panel_ShowPicture.Height = picturePanel.Height;

                Timer1.Enabled = true;
                Timer1.Start();
            }
        }
        catch (Exception)
        {
        }
    }

    private void SlideInFromRight()
    {
        Panel_ShowPicture.Invalidate();

        // Moves 100 pixels per tick from the panel width. With a width of 857, Left goes 857, 757,
        // … 157, 57, and 57 ≤ 100 snaps it to 0 and swaps the timers back.
        if (move_to_left <= 100)
        {
            Panel_ShowPicture.Left = 0;
            move_to_left = 0;

            Start_Stop_Timer_1(true);
            Start_Stop_Timer_2(false);
        }
        else
        {
            Panel_ShowPicture.Left = move_to_left;
            move_to_left -= 100;
        }

        Panel_ShowPicture.Width = picturePanel.Width;
        Panel_ShowPicture.Height = picturePanel.Height;
    }

    private void SlideInFromTop()
    {
        Panel_ShowPicture.Invalidate();

        // Starts at minus the panel height and moves down 100 per tick. With a height of 618, Top
        // goes -618, … -118, and then -18 ≥ -30 snaps it to 0.
        if (wipe_down_point + 60 >= 30)
        {
            Panel_ShowPicture.Top = 0;

            Start_Stop_Timer_1(true);
            Start_Stop_Timer_2(false);
        }
        else
        {
            Panel_ShowPicture.Top = wipe_down_point;
            wipe_down_point += 100;
        }

        Panel_ShowPicture.Width = picturePanel.Width;
        Panel_ShowPicture.Height = picturePanel.Height;
    }

    #endregion

    /// <summary>
    /// Redraws the image into a new bitmap with its alpha scaled by opacity: 1 leaves alpha
    /// unchanged and 0 makes the image fully transparent. The caller owns the returned bitmap.
    /// </summary>
    public static Bitmap PictuerBoxFadeIn(Image img, int opacity)
    {
        Bitmap bitmap = new Bitmap(img.Width, img.Height);

        Graphics g = Graphics.FromImage(bitmap);
        ColorMatrix matrix = new ColorMatrix();

        matrix.Matrix33 = opacity;

        ImageAttributes att = new ImageAttributes();

        att.SetColorMatrix(matrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

        g.DrawImage(img, new Rectangle(0, 0, bitmap.Width, bitmap.Height), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, att);

        g.Dispose();

        return bitmap;
    }

    /// <summary>
    /// Looks up a resource string by its integer id. It supplies the file patterns and the control
    /// names.
    /// </summary>
    internal static object LookupString(int a)
    {
        return Resources2.StringResources.GetString(a);
    }

    /// <summary>
    /// components owns both timers, so disposing it stops them along with the control.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.picturePlay = new System.Windows.Forms.Panel();
        this.picNext = new System.Windows.Forms.PictureBox();
        this.picPrevious = new System.Windows.Forms.PictureBox();
        this.picPlay = new System.Windows.Forms.PictureBox();
        this.picPause = new System.Windows.Forms.PictureBox();
        this.picStop = new System.Windows.Forms.PictureBox();
        this.Panel_ImageShow = new System.Windows.Forms.Panel();
        this.picturePanel = new System.Windows.Forms.Panel();
        this.Panel_ShowPicture = new System.Windows.Forms.PictureBox();
        this.Timer1 = new System.Windows.Forms.Timer(this.components);
        this.Timer2 = new System.Windows.Forms.Timer(this.components);
        this.picturePlay.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picNext)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picPrevious)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picPlay)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picPause)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.picStop)).BeginInit();
        this.picturePanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.Panel_ShowPicture)).BeginInit();
        this.SuspendLayout();
        //
        // picturePlay
        //
        this.picturePlay.BackColor = System.Drawing.Color.Beige;
        this.picturePlay.Controls.Add(this.picNext);
        this.picturePlay.Controls.Add(this.picPrevious);
        this.picturePlay.Controls.Add(this.picPlay);
        this.picturePlay.Controls.Add(this.picPause);
        this.picturePlay.Controls.Add(this.picStop);
        this.picturePlay.Controls.Add(this.Panel_ImageShow);
        this.picturePlay.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.picturePlay.Location = new System.Drawing.Point(0, 618);
        this.picturePlay.Name = (string)LookupString(116252);
        this.picturePlay.Size = new System.Drawing.Size(857, 249);
        this.picturePlay.TabIndex = 132;
        this.picturePlay.Visible = false;
        //
        // picNext
        //
        this.picNext.Location = new System.Drawing.Point(635, 198);
        this.picNext.Name = (string)LookupString(116278);
        this.picNext.Size = new System.Drawing.Size(31, 39);
        this.picNext.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.picNext.TabIndex = 18;
        this.picNext.TabStop = false;
        this.picNext.Click += new System.EventHandler(this.picNext_Click);
        //
        // picPrevious
        //
        this.picPrevious.Location = new System.Drawing.Point(504, 187);
        this.picPrevious.Name = (string)LookupString(116308);
        this.picPrevious.Size = new System.Drawing.Size(52, 54);
        this.picPrevious.TabIndex = 17;
        this.picPrevious.TabStop = false;
        this.picPrevious.Click += new System.EventHandler(this.picPrevious_Click);
        //
        // picPlay
        //
        this.picPlay.Location = new System.Drawing.Point(443, 187);
        this.picPlay.Name = (string)LookupString(116326);
        this.picPlay.Size = new System.Drawing.Size(55, 54);
        this.picPlay.TabIndex = 16;
        this.picPlay.TabStop = false;
        this.picPlay.Click += new System.EventHandler(this.picPlay_Click);
        //
        // picPause
        //
        this.picPause.Location = new System.Drawing.Point(388, 188);
        this.picPause.Name = (string)LookupString(116344);
        this.picPause.Size = new System.Drawing.Size(49, 54);
        this.picPause.TabIndex = 15;
        this.picPause.TabStop = false;
        this.picPause.Click += new System.EventHandler(this.picPause_Click);
        //
        // picStop
        //
        this.picStop.Location = new System.Drawing.Point(300, 183);
        this.picStop.Name = (string)LookupString(116370);
        this.picStop.Size = new System.Drawing.Size(70, 65);
        this.picStop.TabIndex = 14;
        this.picStop.TabStop = false;
        this.picStop.Click += new System.EventHandler(this.picStop_Click);
        //
        // Panel_ImageShow
        //
        this.Panel_ImageShow.AutoScroll = true;
        this.Panel_ImageShow.BackColor = System.Drawing.Color.WhiteSmoke;
        this.Panel_ImageShow.Dock = System.Windows.Forms.DockStyle.Top;
        this.Panel_ImageShow.Location = new System.Drawing.Point(0, 0);
        this.Panel_ImageShow.Name = (string)LookupString(116398);
        this.Panel_ImageShow.Size = new System.Drawing.Size(857, 182);
        this.Panel_ImageShow.TabIndex = 5;
        this.Panel_ImageShow.Visible = false;
        //
        // picturePanel
        //
        this.picturePanel.BackColor = System.Drawing.Color.White;
        this.picturePanel.Controls.Add(this.Panel_ShowPicture);
        this.picturePanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.picturePanel.Location = new System.Drawing.Point(0, 0);
        this.picturePanel.Name = (string)LookupString(116418);
        this.picturePanel.Size = new System.Drawing.Size(857, 618);
        this.picturePanel.TabIndex = 133;
        //
        // Panel_ShowPicture
        //
        this.Panel_ShowPicture.BackColor = System.Drawing.Color.White;
        this.Panel_ShowPicture.Location = new System.Drawing.Point(0, 0);
        this.Panel_ShowPicture.Name = (string)LookupString(116434);
        this.Panel_ShowPicture.Size = new System.Drawing.Size(854, 612);
        this.Panel_ShowPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.Panel_ShowPicture.TabIndex = 3;
        this.Panel_ShowPicture.TabStop = false;
        this.Panel_ShowPicture.WaitOnLoad = true;
        //
        // Timer1
        //
        this.Timer1.Interval = 5000;
        this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
        //
        // Timer2
        //
        this.Timer2.Tick += new System.EventHandler(this.Timer2_Tick);
        //
        // MiveZaSliderShow
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.picturePanel);
        this.Controls.Add(this.picturePlay);
        this.Name = "MiveZaSliderShow";
        this.Size = new System.Drawing.Size(857, 867);
        this.Load += new System.EventHandler(this.MiveZaSliderShow_Load);
        this.picturePlay.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.picNext)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picPrevious)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picPlay)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picPause)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.picStop)).EndInit();
        this.picturePanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.Panel_ShowPicture)).EndInit();
        this.ResumeLayout(false);
    }

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Panel picturePlay;
    private System.Windows.Forms.PictureBox picPrevious;
    private System.Windows.Forms.PictureBox picPause;
    private System.Windows.Forms.PictureBox picStop;
    private System.Windows.Forms.Panel Panel_ImageShow;
    private System.Windows.Forms.Panel picturePanel;
    private System.Windows.Forms.Timer Timer1;
    private System.Windows.Forms.Timer Timer2;
    /// <summary>
    /// The large picture. ShowImageFile replaces its Image, and the animations move it within
    /// picturePanel.
    /// </summary>
    private System.Windows.Forms.PictureBox Panel_ShowPicture;
    private System.Windows.Forms.PictureBox picNext;
    public System.Windows.Forms.PictureBox picPlay;
}
