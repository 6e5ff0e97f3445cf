/*
 * Runs an image slideshow inside a user control. On Load, if the configured folder exists, its
 * gif, jpg, jpeg, png and bmp files are read into a thumbnail strip and the first one is shown
 * full size in SliderPicture. The previous and next buttons step a shared current index with
 * wrap-around. Play starts tmrTiming, whose tick advances to the next image. While playing, each
 * image change stops tmrTiming and starts tmrTiming2 to run a transition step by step; the step
 * that finishes restarts tmrTiming and stops tmrTiming2. Most entry points return early until
 * ImagesLoaded is set.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace InitialCore
{
    public partial class MiveZaSliderShow : UserControl
    {
        /// <summary>
        /// Full paths of the loaded images, in the same order and with the same indexes as the
        /// NewPictureBox thumbnails.
        /// </summary>
        public string[] AllImageFielsNames;
        /// <summary>
        /// Index of the image on show, into both AllImageFielsNames and NewPictureBox; the
        /// navigation methods keep it between 0 and the image count minus 1.
        /// </summary>
        private int Disppaly_ControlNumber;
        private int ChangeCounter;
        private int ControlCounter;
        /// <summary>
        /// Origin of the first thumbnail inside TimeImages; later thumbnails move right from here
        /// and share the same Y.
        /// </summary>
        private int TimingwithScroller_XCoordinate;
        private int TimingwithScroller_YCoordinate;
        /// <summary>
        /// Base thumbnail cell size; thumbnails are spaced by this width plus 10, which is 140
        /// pixels with the default of 130.
        /// </summary>
        private int FirstPicture_XL_Position;
        private int FirstPicture_YT_Position;
        private int ImagesCount;
        private PictureBox[] NewPictureBox;
        /// <summary>
        /// Set only after a folder load builds at least one thumbnail; it guards the navigation,
        /// play and timer paths against empty arrays.
        /// </summary>
        private bool ImagesLoaded;
        private Random RandomClass;
        /// <summary>
        /// Picks the transition for the next image change; DrawImageSlideShows flips it between 0
        /// and 1 before each animated change.
        /// </summary>
        private int ShowingtheFirstAnimationChoice;
        /// <summary>
        /// Per-tick position counters for the slide transitions; DrawImageSlideShows seeds them
        /// from the panel size, and each step moves its counter by 100.
        /// </summary>
        private int XL_XLCoordinate;
        private int YT_Coordinate_Up_Value;
        /// <summary>
        /// Growth factor per tick in PictureBoxMaximum; HeightToWightRatio below is the multiple of
        /// the panel size at which growth stops.
        /// </summary>
        private double WithtoHeightRatio;
        private int HeightToWightRatio;
        /// <summary>
        /// Step counter for FadeInPicture; it rises by 10 a tick, and at 90 or more the fade hands
        /// control back to tmrTiming.
        /// </summary>
        private int Fade_Opacity_Value;
        /// <summary>
        /// Alpha used by the drawing steps; it falls each tick, and once it reaches 0 the step
        /// resets it to 100 and hands control back to tmrTiming.
        /// </summary>
        private int Color_Alpha_Value;
        private int XL_Finish_Value;
        private int YT_Coordinate_Down_Value;
        private Pen drawingPens;
        private string imageFolder;
        /// <summary>
        /// Rectangle (position and size) that the bar-drawing steps grow and move across the image.
        /// </summary>
        private int Timing_Pic_XL;
        private int Timing_Pic_YT;
        private int Timing_Pic_Weight;
        private int Timing_Pic_Height;
        private bool autoDispay;

        public MiveZaSliderShow()
        {
            AllImageFielsNames = null;
            Disppaly_ControlNumber = 0;
            ChangeCounter = 0;
            ControlCounter = 0;
            TimingwithScroller_XCoordinate = 40;
            TimingwithScroller_YCoordinate = 10;
            FirstPicture_XL_Position = 130;
            FirstPicture_YT_Position = 130;
            ImagesCount = 0;
            ImagesLoaded = false;
            RandomClass = new Random();
            ShowingtheFirstAnimationChoice = 1;
            XL_XLCoordinate = 0;
            YT_Coordinate_Up_Value = 0;
            WithtoHeightRatio = 1.25;
            HeightToWightRatio = 2;
            Fade_Opacity_Value = 0;
            Color_Alpha_Value = 100;
            XL_Finish_Value = 0;
            YT_Coordinate_Down_Value = 0;
            drawingPens = new Pen(Color.Black, 1f);
            imageFolder = "";
            Timing_Pic_XL = 0;
            Timing_Pic_YT = 0;
            Timing_Pic_Weight = 0;
            Timing_Pic_Height = 0;
            autoDispay = false;

            // Fields are set before InitializeComponent, so the Load handler wired there sees the
            // defaults.
            InitializeComponent();
        }

        /// <summary>
        /// Load handler: resets both timers and the loaded flag, then loads from ImageFolder if
        /// that directory exists; otherwise nothing is shown.
        /// </summary>
        private void markSettings__ValueChanged(object sender, EventArgs e)
        {
            DoubleBuffered = true;
            // Both timers are stopped first, so no tick can run against thumbnails that LoadImages
            // is about to replace.
            Start_Stop_Timer_1(false);
            Start_Stop_Timer_2(false);
            ImagesLoaded = false;

            string A_1 = imageFolder;
            switch (Directory.Exists(A_1))
            {
                case true:
                    LoadImages(A_1);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Setting this only stores the path; images are read on Load or by an explicit LoadImages
        /// call.
        /// </summary>
        public string ImageFolder
        {
            get
            {
                return imageFolder;
            }
            set
            {
                imageFolder = value;
            }
        }

        /// <summary>
        /// Stops playback and both timers, zeroes the counters, and calls LoadImages with an empty
        /// path, which clears the thumbnails and leaves ImagesLoaded false.
        /// </summary>
        private void Close_Slider_Shows(object sender, EventArgs e)
        {
            autoDispay = false;
            Play_Stop_Audio();
            Start_Stop_Timer_1(false);
            Start_Stop_Timer_2(false);

            Disppaly_ControlNumber = 0;
            ChangeCounter = 0;
            ControlCounter = 0;
            ImagesCount = 0;

            LoadImages("");
        }

        private void prevbtn_Click(object sender, EventArgs e)
        {
            Current_Image_Controler();
        }

        /// <summary>
        /// Toggles playback, keyed on whether tmrTiming is running.
        /// </summary>
        public void picPlay_Click(object sender, EventArgs e)
        {
            if (!ImagesLoaded)
            {
                return;
            }

            // During a transition tmrTiming is off and tmrTiming2 is on, so a click in that window
            // takes the start branch.
            var AudioItstheStopWatchstop = tmrTiming.Enabled;

            switch (AudioItstheStopWatchstop)
            {
                case false:
                    Start_Stop_Timer_1(true);
                    autoDispay = true;
                    Play_Stop_Audio();
                    break;
                // Stopping turns off both timers, so a transition in progress halts where it is.
                case true:
                    autoDispay = false;
                    Play_Stop_Audio();
                    Start_Stop_Timer_1(false);
                    Start_Stop_Timer_2(false);
                    break;
            }
        }

        private void nextbtn_Click(object sender, EventArgs e)
        {
            Next_Image_Controler();
        }

        /// <summary>
        /// Runs at the 5000 ms interval set in the designer; each tick advances one image, which
        /// may start a transition on tmrTiming2.
        /// </summary>
        private void tmrTiming_Tick(object sender, EventArgs e)
        {
            if (ImagesLoaded)
            {
                Next_Image_Controler();
            }
        }

        /// <summary>
        /// tmrTiming2 has no interval set, so it ticks at the Timer default of 100 ms; each tick
        /// runs one transition step.
        /// </summary>
        private void tmrTiming2_Tick(object sender, EventArgs e)
        {
            drawAnimation();
        }

        private void btnAutoPlay_Click(object sender, EventArgs e)
        {
            var ItstheStopWatchstop = autoDispay;
            switch (ItstheStopWatchstop)
            {
                case true:
                    autoDispay = false;
                    break;
                default:
                    autoDispay = true;
                    break;
            }

            Play_Stop_Audio();
        }

        public void Play_Stop_Audio()
        {

        }


        /// <summary>
        /// Rebuilds the thumbnail strip from a folder and shows the first image. The flag is
        /// cleared first, so ticks and clicks during the load return early. With an empty path, or
        /// a folder without matching files, the strip is emptied and the flag stays false; in the
        /// no-files case the old arrays and ImagesCount are left as they were.
        /// </summary>
        public void LoadImages(string path = "")
        {
            ImagesLoaded = false;

            if (string.IsNullOrEmpty(path))
            {
                TimeImages.Controls.Clear();
                return;
            }

            DirectoryInfo dir = new DirectoryInfo(path);


            // Files are grouped by pattern, so all gifs come first, then jpgs, jpegs, pngs and
            // bmps; the index order used for navigation follows this order.
            FileInfo[] images = dir.GetFiles("*.gif")
            .Concat(dir.GetFiles("*.jpg"))
            .Concat(dir.GetFiles("*.jpeg"))
            .Concat(dir.GetFiles("*.png"))
            .Concat(dir.GetFiles("*.bmp"))
            .ToArray();

            TimeImages.Controls.Clear();

            if (images.Length == 0)
            {
                return;
            }

            ImagesCount = images.Length;

            // Thumbnails are placed along one row: with the defaults, index 0 is at x 40, index 1
            // at 180 and index 2 at 320, all at y 10.
            var TimingwithScroller_XCoordinateChanging = TimingwithScroller_XCoordinate;

            var TimingwithScroller_YCoordinateChanging = TimingwithScroller_YCoordinate;

            NewPictureBox = new PictureBox[ImagesCount];
            AllImageFielsNames = new string[ImagesCount];

            var FileArray = 0;

            foreach (FileInfo finfo in images)
            {
                AllImageFielsNames[FileArray] = finfo.FullName;

                // Image.FromFile throws for a file it cannot decode, and nothing in this loop
                // catches it, so the load stops with ImagesLoaded still false.
                CreateNewControlWithNewPictures(finfo.Name, finfo.FullName, TimingwithScroller_XCoordinateChanging, TimingwithScroller_YCoordinateChanging, FileArray);
                TimingwithScroller_XCoordinateChanging = TimingwithScroller_XCoordinateChanging + FirstPicture_XL_Position + 10;

                FileArray++;
            }

            ImagesLoaded = true;

            // The index is reset before drawing so it can't point past the end of the new,
            // possibly shorter, arrays.
            Disppaly_ControlNumber = 0;
            ChangeCounter = 0;
            ControlCounter = 0;

            DrawImageSlideShows();
        }

        /// <summary>
        /// Creates thumbnail number ArryaCounter at the given position and adds it to TimeImages;
        /// NewPictureBox must already be allocated with room for that index.
        /// </summary>
        private void CreateNewControlWithNewPictures(string ControlName, string img, int xL, int yT, int ArryaCounter)
        {
            NewPictureBox[ArryaCounter] = new PictureBox();

            NewPictureBox[ArryaCounter].Image = Image.FromFile(img);

            NewPictureBox[ArryaCounter].BackColor = Color.Black;

            NewPictureBox[ArryaCounter].Location = new Point(xL, yT);

            // Initial thumbnail size is 100 by 70 with the defaults; HighlightCurrentImage resizes
            // every thumbnail on the first draw.
            NewPictureBox[ArryaCounter].Size = new Size(FirstPicture_XL_Position - 30, FirstPicture_YT_Position - 60);

            NewPictureBox[ArryaCounter].BorderStyle = BorderStyle.None;

            NewPictureBox[ArryaCounter].SizeMode = PictureBoxSizeMode.StretchImage;

            TimeImages.Controls.Add(NewPictureBox[ArryaCounter]);
        }

        /// <summary>
        /// Starts or stops tmrTiming only when its state differs from the request, so repeated
        /// calls with the same value do nothing.
        /// </summary>
        public void Start_Stop_Timer_1(bool StartStatus)
        {
            var itstheStopWatch = tmrTiming.Enabled;

            switch (StartStatus)
            {
                case true:
                    if (!itstheStopWatch)
                    {
                        tmrTiming.Enabled = true;
                        tmrTiming.Start();
                    }
                    break;
                default:
                    if (itstheStopWatch)
                    {
                        tmrTiming.Enabled = false;
                        tmrTiming.Stop();
                    }
                    break;
            }
        }

        public void Start_Stop_Timer_2(bool StartStatus)
        {
            var itstheStopWatch = tmrTiming2.Enabled;

            switch (StartStatus)
            {
                case true:
                    if (!itstheStopWatch)
                    {
                        tmrTiming2.Enabled = true;
                        tmrTiming2.Start();
                    }
                    break;
                default:
                    if (itstheStopWatch)
                    {
                        tmrTiming2.Enabled = false;
                        tmrTiming2.Stop();
                    }
                    break;
            }
        }

        /// <summary>
        /// Lays out the strip so the current thumbnail stands out. With the defaults, the current
        /// one is 140 by 130 with a border and moved 20 pixels left; the rest are 110 by 90. For
        /// index 1 current, it sits at x 160 while index 2 stays at 320. Top is never changed.
        /// </summary>
        public void HighlightCurrentImage()
        {
            int Counter_Working = 0;
            var Condion = true;

            for (Counter_Working = 0; Counter_Working <= NewPictureBox.Length - 1; Counter_Working++)
            {
                Condion = Counter_Working == Disppaly_ControlNumber;

                switch (Condion)
                {
                    case true:
                        NewPictureBox[Counter_Working].Left = TimingwithScroller_XCoordinate + Counter_Working * (FirstPicture_XL_Position + 10) - 20;
                        NewPictureBox[Counter_Working].Size = new Size(FirstPicture_XL_Position + 10, FirstPicture_YT_Position);
                        NewPictureBox[Counter_Working].BorderStyle = BorderStyle.FixedSingle;
                        break;
                    default:
                        NewPictureBox[Counter_Working].Left = TimingwithScroller_XCoordinate + Counter_Working * (FirstPicture_XL_Position + 10);
                        NewPictureBox[Counter_Working].Size = new Size(FirstPicture_XL_Position - 20, FirstPicture_YT_Position - 40);
                        NewPictureBox[Counter_Working].BorderStyle = BorderStyle.None;
                        break;
                }
            }
        }

        /// <summary>
        /// Steps back one image, wrapping from the first to the last; with 5 images, index 0
        /// becomes 4.
        /// </summary>
        private void Current_Image_Controler()
        {
            if (!ImagesLoaded)
            {
                return;
            }

            switch (Disppaly_ControlNumber)
            {
                case 0:
                    {
                        Disppaly_ControlNumber = NewPictureBox.Length - 1;
                        break;
                    }

                default:
                    Disppaly_ControlNumber--;
                    break;
            }

            DrawImageSlideShows();
        }

        /// <summary>
        /// Steps forward one image, wrapping from the last to 0.
        /// </summary>
        private void Next_Image_Controler()
        {
            if (!ImagesLoaded)
            {
                return;
            }

            // The position is reset first because the transitions leave SliderPicture shifted or
            // resized.
            SliderPicture.Location = new Point(0, 0);

            var itstheStopWatch = Disppaly_ControlNumber == NewPictureBox.Length - 1;

            switch (itstheStopWatch)
            {
                case true:
                    Disppaly_ControlNumber = 0;
                    break;
                default:
                    Disppaly_ControlNumber++;
                    break;
            }

            DrawImageSlideShows();
        }

        /// <summary>
        /// Shows the current image and updates the strip. If tmrTiming is not running (manual
        /// browsing) it stops there. Otherwise it hands control from tmrTiming to tmrTiming2 and
        /// prepares the next transition: the start positions are one panel width or height off
        /// screen, and the choice flips between 0 and 1.
        /// </summary>
        public void DrawImageSlideShows()
        {
            var ControlheightRatio = 294;
            var MinColorNumberValue = 108;
            var ISitonTheStart = false;

            if (!ImagesLoaded)
            {
                return;
            }

            ShowImageFile(AllImageFielsNames[Disppaly_ControlNumber]);

            HighlightCurrentImage();

            // Manual navigation never animates; only a change made while tmrTiming runs gets a
            // transition.
            if (!tmrTiming.Enabled)
            {
                return;
            }

            // Timer order matters: tmrTiming stays off until the transition's last step restarts
            // it, so the next 5 second wait starts after the image is in place.
            Start_Stop_Timer_1(false);
            Start_Stop_Timer_2(true);

            // Start values for the slides, seeded from the live panel size: a width of 857 gives
            // -857 and 857.
            XL_XLCoordinate = -SliderPanel.Width;
            XL_Finish_Value = SliderPanel.Width;
            YT_Coordinate_Up_Value = -SliderPanel.Height;
            YT_Coordinate_Down_Value = SliderPanel.Height;

            switch (ShowingtheFirstAnimationChoice == 0)
            {
                case true:
                    ShowingtheFirstAnimationChoice = 1;
                    break;
                default:
                    ShowingtheFirstAnimationChoice = 0;
                    break;
            }

            Fade_Opacity_Value = 0;
            Color_Alpha_Value = 100;

            // Integer division: a 1080 by 588 image gives a bar width of 10 and height of 2. The
            // image is non-null here because ShowImageFile has just set it.
            Timing_Pic_Weight = SliderPicture.Image.Width / MinColorNumberValue;
            Timing_Pic_Height = SliderPicture.Image.Height / ControlheightRatio;

            ISitonTheStart = ShowingtheFirstAnimationChoice == 0;

            // Choice 0 starts from a 100 by 100 box near the top center; the first slide-in step
            // resizes it to the panel. Choice 1 starts at full panel size.
            switch (ISitonTheStart)
            {
                case true:
                    SliderPicture.Width = 100;
                    SliderPicture.Height = 100;
                    SliderPicture.Left = SliderPanel.Width / 2;
                    SliderPicture.Top = SliderPanel.Height / ControlheightRatio;
                    break;
                default:
                    SliderPicture.Width = SliderPanel.Width;
                    SliderPicture.Height = SliderPanel.Height;
                    break;
            }

            switch (ShowingtheFirstAnimationChoice)
            {
                case 6:
                    Timing_Pic_Weight = SliderPicture.Image.Width / MinColorNumberValue;
                    Timing_Pic_Height = SliderPicture.Image.Height / ControlheightRatio;
                    Timing_Pic_XL = 0;
                    Timing_Pic_YT = SliderPicture.Image.Height / ControlheightRatio;
                    break;
                case 8:
                    Timing_Pic_Weight = SliderPicture.Image.Height / ControlheightRatio;
                    Timing_Pic_Height = SliderPicture.Image.Width / MinColorNumberValue;
                    Timing_Pic_XL = 0;
                    Timing_Pic_YT = 0;
                    break;
            }

            ShowImageFile(AllImageFielsNames[Disppaly_ControlNumber]);
        }

        /// <summary>
        /// Sets the new image before disposing the old one, so SliderPicture never holds a disposed
        /// image.
        /// </summary>
        private void ShowImageFile(string path)
        {
            Image previous = SliderPicture.Image;
            SliderPicture.Image = Image.FromFile(path);
            if (previous != null)
            {
                previous.Dispose();
            }
        }

        /// <summary>
        /// Grows SliderPicture by 1.25 each tick until either side reaches twice the panel, then
        /// snaps it to the panel and hands control back to tmrTiming. Trace: a Top of 2 becomes -28
        /// on the first tick; from the second tick on, Top is at or below 0, so the box is set to
        /// 0,0 and then to Top -30.
        /// </summary>
        private void PictureBoxMaximum()
        {
            var LeftMove = 40;
            var TopMove = 30;

            var itstheStopWatch = SliderPicture.Width < HeightToWightRatio * SliderPanel.Width
                && SliderPicture.Height < HeightToWightRatio * SliderPanel.Height;

            switch (itstheStopWatch)
            {
                case true:
                    // Convert.ToInt32 rounds, so 125 times 1.25, which is 156.25, becomes 156.
                    SliderPicture.Width = Convert.ToInt32(SliderPicture.Width * WithtoHeightRatio);
                    SliderPicture.Height = Convert.ToInt32(SliderPicture.Height * WithtoHeightRatio);
                    SliderPicture.Left = SliderPicture.Left - LeftMove;

                    if (SliderPicture.Top <= 0)
                    {
                        SliderPicture.Left = 0;
                        SliderPicture.Top = 0;
                    }

                    SliderPicture.Top = SliderPicture.Top - TopMove;
                    SliderPicture.SizeMode = PictureBoxSizeMode.StretchImage;
                    break;
                default:
                    SliderPicture.Width = SliderPanel.Width;
                    SliderPicture.Height = SliderPanel.Height;
                    Start_Stop_Timer_1(true);
                    Start_Stop_Timer_2(false);
                    break;
            }
        }

        /// <summary>
        /// Slides SliderPicture in from the left by 100 pixels a tick. With a width of 857 it is
        /// placed at -857, -757 and so on to 43; the next tick sees X at 10 or more and snaps Left
        /// to 0.
        /// </summary>
        private void PicMoveToLeftXL()
        {
            SliderPicture.Invalidate();

            Point CurrentLocation = SliderPicture.Location;

            switch (CurrentLocation.X >= 10)
            {
                case true:
                    SliderPicture.Left = 0;
                    Start_Stop_Timer_1(true);
                    Start_Stop_Timer_2(false);
                    break;
                default:
                    SliderPicture.Left = XL_XLCoordinate;
                    XL_XLCoordinate = XL_XLCoordinate + 100;
                    break;
            }

            SliderPicture.Width = SliderPanel.Width;
            SliderPicture.Height = SliderPanel.Height;
        }

        /// <summary>
        /// Fade step: once the counter reaches 90 it hands control back but still draws this tick.
        /// Each tick washes the image with translucent white, then replaces it with a new bitmap
        /// from PictuerBoxFadeIn.
        /// </summary>
        private void FadeInPicture()
        {
            switch (Fade_Opacity_Value >= 90)
            {
                case true:
                    Start_Stop_Timer_1(true);
                    Start_Stop_Timer_2(false);
                    Fade_Opacity_Value = 100;
                    break;
            }

            var Graphic = Graphics.FromImage(SliderPicture.Image);

            Graphic.FillRectangle(new SolidBrush(Color.FromArgb(58, Color.White)), 0, 0, SliderPicture.Image.Width, SliderPicture.Image.Height);

            Fade_Opacity_Value = Fade_Opacity_Value + 10;

            SliderPicture.Image = PictuerBoxFadeIn(SliderPicture.Image, Fade_Opacity_Value);
        }

        /// <summary>
        /// Slides the picture in from the right. With a width of 857, Left steps 857, 757 and so on
        /// down to 157; then the counter is 57, which is 100 or less, so Left snaps to 0. That is
        /// nine ticks, about 0.9 seconds at 100 ms.
        /// </summary>
        private void Timing_Pictures_First_Animation()
        {
            SliderPicture.Invalidate();

            var itstheStopWatch = XL_Finish_Value <= 100;

            switch (itstheStopWatch)
            {
                case true:
                    SliderPicture.Left = 0;
                    XL_Finish_Value = 0;
                    Start_Stop_Timer_1(true);
                    Start_Stop_Timer_2(false);
                    break;
                default:
                    SliderPicture.Left = XL_Finish_Value;
                    XL_Finish_Value = XL_Finish_Value - 100;
                    break;
            }

            // Each tick resets the size to the panel, which undoes the 100 by 100 start box set
            // for this choice.
            SliderPicture.Width = SliderPanel.Width;
            SliderPicture.Height = SliderPanel.Height;
        }

        /// <summary>
        /// Drops the picture in from above, 100 pixels a tick.
        /// </summary>
        private void TimmingAnimation_Picture_First_Animation()
        {
            SliderPicture.Invalidate();

            // Same as Top at or above -30. For a height of 618, Top steps -618 to -118; at -18 the
            // test holds and Top snaps to 0.
            var itstheStopWatch = YT_Coordinate_Up_Value + 60 >= 30;

            switch (itstheStopWatch)
            {
                case true:
                    SliderPicture.Top = 0;
                    Start_Stop_Timer_1(true);
                    Start_Stop_Timer_2(false);
                    break;
                default:
                    SliderPicture.Top = YT_Coordinate_Up_Value;
                    YT_Coordinate_Up_Value = YT_Coordinate_Up_Value + 100;
                    break;
            }

            SliderPicture.Width = SliderPanel.Width;
            SliderPicture.Height = SliderPanel.Height;
        }

        /// <summary>
        /// Slides the picture up from below, with Top moving from the panel height toward 0 in
        /// steps of 100.
        /// </summary>
        private void XL_TimingAnimation_Display_spin()
        {
            SliderPicture.Invalidate();

            switch (YT_Coordinate_Down_Value <= 0)
            {
                case true:
                    SliderPicture.Left = 0;
                    XL_Finish_Value = 0;
                    Start_Stop_Timer_1(true);
                    Start_Stop_Timer_2(false);
                    break;
                default:
                    SliderPicture.Top = YT_Coordinate_Down_Value;
                    YT_Coordinate_Down_Value = YT_Coordinate_Down_Value - 100;
                    break;
            }

            SliderPicture.Width = SliderPanel.Width;
            SliderPicture.Height = SliderPanel.Height;
        }

        /// <summary>
        /// Paints a growing vertical bar into the image each tick: it outlines and fills the
        /// Timing_Pic rectangle, then moves it right by its width plus 4. Alpha falls by 10 a tick,
        /// so the handback comes on the eleventh tick.
        /// </summary>
        private void Lines()
        {
            // The reset runs before drawing, so the alpha passed to Color.FromArgb stays between
            // 10 and 100 and never goes negative.
            switch (Color_Alpha_Value <= 0)
            {
                case true:
                    Start_Stop_Timer_1(true);
                    Start_Stop_Timer_2(false);
                    Color_Alpha_Value = 100;
                    break;
            }

            var Graphic_Animation = Graphics.FromImage(SliderPicture.Image);

            Timing_Pic_YT = 0;
            // The bar grows 100 pixels taller each tick; with a starting height of 2 the heights
            // are 102, 202 and so on.
            Timing_Pic_Height = Timing_Pic_Height + 100;

            Graphic_Animation.DrawRectangle(Pens.Black, Timing_Pic_XL, Timing_Pic_YT, Timing_Pic_Weight, Timing_Pic_Height);

            Graphic_Animation.FillRectangle(new SolidBrush(Color.FromArgb(Color_Alpha_Value, Color.White)), Timing_Pic_XL, Timing_Pic_YT, Timing_Pic_Weight - 1, Timing_Pic_Height - 1);

            Color_Alpha_Value = Color_Alpha_Value - 10;

            Timing_Pic_XL = Timing_Pic_XL + Timing_Pic_Weight + 4;

            SliderPicture.Refresh();
        }

        /// <summary>
        /// Horizontal counterpart of Lines: bars widen by 100 and stack downward by their height
        /// plus 4.
        /// </summary>
        private void Lines_2()
        {
            switch (Color_Alpha_Value <= 0)
            {
                case true:
                    Start_Stop_Timer_1(true);
                    Start_Stop_Timer_2(false);
                    Color_Alpha_Value = 100;
                    break;
            }

            Timing_Pic_XL = 0;
            Timing_Pic_Weight = Timing_Pic_Weight + 100;

            var Graphic_Animation = Graphics.FromImage(SliderPicture.Image);

            Graphic_Animation.DrawRectangle(Pens.Black, Timing_Pic_XL, Timing_Pic_YT, Timing_Pic_Weight, Timing_Pic_Height);

            Graphic_Animation.FillRectangle(new SolidBrush(Color.FromArgb(Color_Alpha_Value, Color.White)), Timing_Pic_XL, Timing_Pic_YT, Timing_Pic_Weight - 1, Timing_Pic_Height - 1);

            Color_Alpha_Value = Color_Alpha_Value - 10;

            Timing_Pic_YT = Timing_Pic_YT + Timing_Pic_Height + 4;

            SliderPicture.Refresh();
        }

        /// <summary>
        /// Fills one white rectangle of random size and place each tick. Random.Next upper bounds
        /// are exclusive, so x and y fall in 10 to 599. Alpha falls by 5, so the handback comes
        /// after 20 ticks.
        /// </summary>
        private void RandomXL()
        {
            switch (Color_Alpha_Value <= 0)
            {
                case true:
                    Start_Stop_Timer_1(true);
                    Start_Stop_Timer_2(false);
                    Color_Alpha_Value = 100;
                    break;
            }

            var Graphic = Graphics.FromImage(SliderPicture.Image);

            Timing_Pic_XL = 0;
            Timing_Pic_Weight = Timing_Pic_Weight + 100;

            Graphic.FillRectangle(new SolidBrush(Color.FromArgb(Color_Alpha_Value, Color.White)),
                RandomClass.Next(10, 600),
                RandomClass.Next(10, 600),
                RandomClass.Next(100, 600),
                RandomClass.Next(60, 400));

            Color_Alpha_Value = Color_Alpha_Value - 5;

            Timing_Pic_YT = Timing_Pic_YT + Timing_Pic_Height + 4;

            SliderPicture.Refresh();
        }

        /// <summary>
        /// Draws the caption text once per tick at a random point, in a random color at the current
        /// alpha, which steps down by 5 and stays between 5 and 100.
        /// </summary>
        private void TimingArrows()
        {
            switch (Color_Alpha_Value <= 0)
            {
                case true:
                    Start_Stop_Timer_1(true);
                    Start_Stop_Timer_2(false);
                    Color_Alpha_Value = 100;
                    break;
            }

            var Graphic2 = Graphics.FromImage(SliderPicture.Image);

            string L_8 = "Random orc images";

            var fF_9 = new Font("Arial", 86f);

            // Random.Next(256) gives 0 to 255, the full range each RGB channel of Color.FromArgb
            // accepts.
            var bD_10 = new SolidBrush(Color.FromArgb(Color_Alpha_Value,
                Color.FromArgb(RandomClass.Next(256), RandomClass.Next(256), RandomClass.Next(256))));

            float f6 = RandomClass.Next(600);
            float f7 = RandomClass.Next(400);

            Graphic2.DrawString(L_8, fF_9, bD_10, f6, f7);

            Color_Alpha_Value = Color_Alpha_Value - 5;

            SliderPicture.Refresh();
        }

        /// <summary>
        /// Each tick paints a random white rectangle and then a random colored ellipse; a pie from
        /// 0 with a 360 degree sweep is a full ellipse.
        /// </summary>
        private void TimingCircle()
        {
            switch (Color_Alpha_Value <= 0)
            {
                case true:
                    Start_Stop_Timer_1(true);
                    Start_Stop_Timer_2(false);
                    Color_Alpha_Value = 100;
                    break;
            }

            var Graphic_Animation = Graphics.FromImage(SliderPicture.Image);

            Timing_Pic_XL = 0;
            Timing_Pic_Weight = Timing_Pic_Weight + 100;

            Graphic_Animation.FillRectangle(new SolidBrush(Color.FromArgb(Color_Alpha_Value, Color.White)),
                RandomClass.Next(10, 600),
                RandomClass.Next(10, 600),
                RandomClass.Next(400, 800),
                RandomClass.Next(60, 400));

            Graphic_Animation.FillPie(
                new SolidBrush(Color.FromArgb(Color_Alpha_Value,
                Color.FromArgb(RandomClass.Next(256), RandomClass.Next(256), RandomClass.Next(256)))),
                RandomClass.Next(600),
                RandomClass.Next(400),
                RandomClass.Next(400, 800),
                RandomClass.Next(400), 0, 360);

            Color_Alpha_Value = Color_Alpha_Value - 5;

            Timing_Pic_YT = Timing_Pic_YT + Timing_Pic_Height + 4;

            SliderPicture.Refresh();
        }

        /// <summary>
        /// Runs one step of the transition chosen by ShowingtheFirstAnimationChoice: 0 slides in
        /// from the right, 1 drops in from above, and any other value restores full size and starts
        /// tmrTiming.
        /// </summary>
        public void drawAnimation()
        {
            // Any exception in a step is caught and discarded, so tmrTiming2 keeps ticking and the
            // step is tried again on the next tick.
            try
            {
                var AnimaionDestion = ShowingtheFirstAnimationChoice;

                switch (AnimaionDestion)
                {
                    case 0:
                        {
                            Timing_Pictures_First_Animation();
                            break;
                        }
                    case 1:
                        {
                            TimmingAnimation_Picture_First_Animation();
                            break;
                        }
                    default:
                        {
                            SliderPicture.Width = SliderPanel.Width;
                            SliderPicture.Height = SliderPanel.Height;
                            tmrTiming.Enabled = true;
                            tmrTiming.Start();
                            break;
                        }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns a new bitmap of the same size with the image drawn through a color matrix; the
        /// caller owns the result, and the source image is left as it was.
        /// </summary>
        public static Bitmap PictuerBoxFadeIn(Image img, int opacity)
        {
            var BackGoundColoringWork = new Bitmap(img.Width, img.Height);
            var ImageColoringWork = Graphics.FromImage(BackGoundColoringWork);

            ImageAttributes imageAttr = new ImageAttributes();

            ColorMatrix ColorMatrixTask = new ColorMatrix();

            // Matrix33 scales each pixel's alpha, so opacity is a multiplier rather than a
            // percentage: 0 makes the copy fully transparent and 1 keeps the source alpha.
            ColorMatrixTask.Matrix33 = opacity;
            imageAttr.SetColorMatrix(ColorMatrixTask, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
            ImageColoringWork.DrawImage(img, new Rectangle(0, 0, BackGoundColoringWork.Width, BackGoundColoringWork.Height), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, imageAttr);
            ImageColoringWork.Dispose();

            return BackGoundColoringWork;
        }
    }
}
