/*
 * Renders two-colour gradient bitmaps in the pattern chosen by GradientStyle. GetPattern first
 * fills the 256-entry Colors table with a straight blend from BeginColor to EndColor. It then
 * calls the generator that Style selects. That generator writes a fixed-size 24-bit pattern pixel
 * by pixel through a locked buffer, indexing the table with a distance or coordinate kept within
 * 0..255. The pattern is then stretched onto a new bitmap of GradientSize and disposed. Colors and
 * FPattern are shared instance state, so GetPattern calls on one instance must not overlap.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace PrireRio
{
  /// <summary>
  /// Gradient styles (patterns)
  /// </summary>
  public enum GradientStyle
  {
    gsArrowD,
    gsArrowL,
    gsArrowR,
    gsArrowU,
    gsButterfly,
    gsDiagonalLB,
    gsDiagonalLF,
    gsDiagonalRB,
    gsDiagonalRF,
    gsDiamond,
    gsLinearH,
    gsLinearV,
    gsRadialB,
    gsRadialBL,
    gsRadialBR,
    gsRadialC,
    gsRadialL,
    gsRadialR,
    gsRadialT,
    gsRadialTL,
    gsRadialTR,
    gsReflectedH,
    gsReflectedV
  };

  public class Gradient : IDisposable
  {
    /// <summary>
    /// Blend table: entry 0 is BeginColor and entry 255 is EndColor, refilled by ColorPrepare on
    /// every GetPattern call. Every generator reads it with an index computed per pixel, so each
    /// formula must stay within 0..255.
    /// </summary>
    private RGBQuad[] Colors = new RGBQuad[256];
    /// <summary>
    /// Side length read only by RadialCentral, which builds an (s+2)-pixel square. The farthest
    /// corner's distance must round to at most 255: with 360 it is sqrt(181²+180²) ≈ 255.3, which
    /// rounds to 255, while a larger value would index past the table.
    /// </summary>
    private int s = 360;
    /// <summary>
    /// Holds the pattern produced during a GetPattern call, which replaces it and disposes it
    /// before returning.
    /// </summary>
    private Bitmap FPattern;


    public Gradient()
    {
      // Output defaults to 10×10 pixels.
      GradientSize = new System.Drawing.Size(10, 10);
      FPattern = new System.Drawing.Bitmap(GradientSize.Width, GradientSize.Height);
    }
    /// <summary>
    /// Selects the generator GetPattern runs; left unset it is gsArrowD, the enum's zero value.
    /// </summary>
    public GradientStyle Style { get; set; }
    /// <summary>
    /// Size of the bitmap GetPattern returns; the pattern is stretched to fit, so both dimensions
    /// must be positive for the Bitmap constructor.
    /// </summary>
    public Size GradientSize { get; set; }
    /// <summary>
    /// Colour at table index 0; only R, G and B are read, alpha is ignored. Left unset it is
    /// Color.Empty, whose components are all zero.
    /// </summary>
    public Color BeginColor { get; set; }
    /// <summary>
    /// Colour at table index 255, blended the same way.
    /// </summary>
    public Color EndColor { get; set; }


    /// <summary>
    /// A second call finds FPattern null and releases nothing more.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    /// <summary>
    /// On the finalizer path (disposing false) nothing is touched, since other managed objects may
    /// already be finalized.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if(disposing && FPattern != null)
      {
        FPattern.Dispose();
        FPattern = null;
      }
    }

    /// <summary>
    /// Runs only when Dispose was never called, and releases nothing managed.
    /// </summary>
    ~Gradient()
    {
      Dispose(false);
    }
    /// <summary>
    /// Builds the colour table, renders the Style pattern at its own fixed size and returns a new
    /// GradientSize bitmap that the caller owns and must dispose. Because the pattern is stretched,
    /// a 128×129 gsDiagonalLF pattern drawn to 10×10 keeps its diagonal, only shrunk.
    /// </summary>
    public Bitmap GetPattern()
    {
      // Must run before the generator, which reads Colors.
      ColorPrepare(this.BeginColor, this.EndColor);
      switch(this.Style)
      {
        case GradientStyle.gsArrowD:
          FPattern = ArrowDown();
          break;
        case GradientStyle.gsArrowL:
          FPattern = ArrowLeft();
          break;
        case GradientStyle.gsArrowR:
          FPattern = ArrowRight();
          break;
        case GradientStyle.gsArrowU:
          FPattern = ArrowUp();
          break;
        case GradientStyle.gsButterfly:
          FPattern = Butterfly();
          break;
        case GradientStyle.gsDiagonalLB:
          FPattern = DiagonalLinearBackward();
          break;
        case GradientStyle.gsDiagonalLF:
          FPattern = DiagonalLinearForward();
          break;
        case GradientStyle.gsDiagonalRB:
          FPattern = DiagonalReflectedBackward();
          break;
        case GradientStyle.gsDiagonalRF:
          FPattern = DiagonalReflectedForward();
          break;
        case GradientStyle.gsDiamond:
          FPattern = Diamond();
          break;
        case GradientStyle.gsLinearH:
          FPattern = LinearHorizontal();
          break;
        case GradientStyle.gsLinearV:
          FPattern = LinearVertical();
          break;
        case GradientStyle.gsRadialB:
          FPattern = RadialBottom();
          break;
        case GradientStyle.gsRadialBL:
          FPattern = RadialBottomLeft();
          break;
        case GradientStyle.gsRadialBR:
          FPattern = RadialBottomRight();
          break;
        case GradientStyle.gsRadialC:
          FPattern = RadialCentral();
          break;
        case GradientStyle.gsRadialL:
          FPattern = RadialLeft();
          break;
        case GradientStyle.gsRadialR:
          FPattern = RadialRight();
          break;
        case GradientStyle.gsRadialT:
          FPattern = RadialTop();
          break;
        case GradientStyle.gsRadialTL:
          FPattern = RadialTopLeft();
          break;
        case GradientStyle.gsRadialTR:
          FPattern = RadialTopRight();
          break;
        case GradientStyle.gsReflectedH:
          FPattern = ReflectedHorizontal();
          break;
        case GradientStyle.gsReflectedV:
          FPattern = ReflectedVertical();
          break;
      }
      Bitmap BMP = new Bitmap(GradientSize.Width, GradientSize.Height);
      Graphics G= Graphics.FromImage(BMP);
      // Stretches the whole pattern over the whole output; a 256×129 arrow drawn to 10×10 is
      // compressed about 25.6× across and 12.9× down.
      G.DrawImage(FPattern,
        new Rectangle(0,0,BMP.Width,BMP.Height),
        new Rectangle(0,0,FPattern.Width,FPattern.Height),
        GraphicsUnit.Pixel);
      G.Dispose();
      // The pattern was only needed for this draw; the returned BMP does not depend on it.
      FPattern.Dispose();
      return BMP;
    }
    /// <summary>
    /// Fills Colors with a linear blend: entry i = start + i·(end−start)/255 per channel, using
    /// integer division that truncates toward zero. Example: start R 200 and end R 100 give a delta
    /// of −100; for i=128, −12800/255 → −50, so R = 150. Entries 0 and 255 equal the two colours
    /// exactly, and no value leaves 0..255.
    /// </summary>
    protected void ColorPrepare(Color cStart, Color cEnd)
    {
      int R1=(int)cEnd.R-(int)cStart.R;
      int G1=(int)cEnd.G-(int)cStart.G;
      int B1=(int)cEnd.B-(int)cStart.B;
      for(int i=0;i<256;i++)
      {
        Colors[i].rgbRed=(byte)((int)cStart.R+((i*R1)/255));
        Colors[i].rgbGreen=(byte)((int)cStart.G+((i*G1)/255));
        Colors[i].rgbBlue=(byte)((int)cStart.B+((i*B1)/255));
      }
    }
    // Arrows
    protected unsafe Bitmap ArrowUp()
    {
      // 256×129 pattern. Each row writes 127 pixels with index 255−(w+h), then 127 more with w−h,
      // packed back to back. The top-left pixel gets 255, and index 0 falls where h=128 and w=128
      // start the second run on the bottom row.
      Bitmap B=new Bitmap(256,129);
      // Locking as Format24bppRgb gives 3 bytes per pixel even though the new Bitmap has its own
      // default format, so the loops can write byte triples directly.
      BitmapData Data=B.LockBits(
        new Rectangle(0,0,B.Width,B.Height),
        ImageLockMode.ReadWrite,PixelFormat.Format24bppRgb);
      int indent = Data.Stride;
      IntPtr Scan0 = Data.Scan0;
      byte* p = (byte*)(void*)Scan0;
      // Stride minus a full row's bytes, plus 6 for the two pixels per row the loops skip (254 of
      // 256 written), carries p from the end of the written run to the start of the next row.
      int offset=indent-B.Width*3+6;
      for(int h=0;h<129;h++)
      {
        for(int w=0;w<127;w++)
        {
          int d=255-(w+h);
          // Bytes go blue, green, red, the in-memory order of Format24bppRgb.
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        for(int w=128;w<255;w++)
        {
          int d=(w-h);
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        p+=offset;
      }
      // Copies the written buffer back into the bitmap; the pattern is only usable after this.
      B.UnlockBits( Data );
      return B;
    }
    /// <summary>
    /// Same 256×129 layout as ArrowUp, mirrored vertically. The left run uses 127+(h−w) (1..255)
    /// and the right run w+h−128 (0..254), so index 0 lands on the top row where the second run
    /// starts and 255 at the bottom-left pixel.
    /// </summary>
    protected unsafe Bitmap ArrowDown()
    {
      Bitmap B=new Bitmap(256,129);
      BitmapData Data=B.LockBits(
        new Rectangle(0,0,B.Width,B.Height),
        ImageLockMode.ReadWrite,PixelFormat.Format24bppRgb);
      int indent = Data.Stride;
      IntPtr Scan0 = Data.Scan0;
      byte* p = (byte*)(void*)Scan0;
      int offset=indent-B.Width*3+6;
      for(int h=0;h<129;h++)
      {
        for(int w=0;w<127;w++)
        {
          int d=127+(h-w);
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        for(int w=128;w<255;w++)
        {
          int d=w+h-128;
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        p+=offset;
      }
      B.UnlockBits( Data );
      return B;
    }
    /// <summary>
    /// 129×256 pattern written in two bands of rows, each row writing 128 of its 129 pixels. The
    /// first 127 rows use 255−(w+h) (2..255). The second loop's h starts at 128 but its rows follow
    /// directly and use h−w (1..255), so its first row ends at 128−127 = 1, the lowest index, on
    /// the right edge.
    /// </summary>
    protected unsafe Bitmap ArrowLeft()
    {
      Bitmap B=new Bitmap(129,256);
      BitmapData Data=B.LockBits(
        new Rectangle(0,0,B.Width,B.Height),
        ImageLockMode.ReadWrite,PixelFormat.Format24bppRgb);
      int indent = Data.Stride;
      IntPtr Scan0 = Data.Scan0;
      byte* p = (byte*)(void*)Scan0;
      // 129 pixels are 387 bytes, padded to a stride of 388; writing 128 pixels (384 bytes) plus
      // this offset of 388−387+3 = 4 lands on the next row.
      int offset=indent-B.Width*3+3;
      for(int h=0;h<127;h++)
      {
        for(int w=0;w<128;w++)
        {
          int d=255-(w+h);
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        p+=offset;
      }
      for(int h=128;h<256;h++)
      {
        for(int w=0;w<128;w++)
        {
          int d=h-w;
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        p+=offset;
      }
      B.UnlockBits( Data );
      return B;
    }
    /// <summary>
    /// Horizontal mirror of ArrowLeft. The first band uses w−h+127 (1..254) and the second w+h−128
    /// (0..255), so the lowest indices sit at the left edge near the middle rows; the second band's
    /// first pixel gives 0+128−128 = 0.
    /// </summary>
    protected unsafe Bitmap ArrowRight()
    {
      Bitmap B=new Bitmap(129,256);
      BitmapData Data=B.LockBits(
        new Rectangle(0,0,B.Width,B.Height),
        ImageLockMode.ReadWrite,PixelFormat.Format24bppRgb);
      int indent = Data.Stride;
      IntPtr Scan0 = Data.Scan0;
      byte* p = (byte*)(void*)Scan0;
      int offset=indent-B.Width*3+3;
      for(int h=0;h<127;h++)
      {
        for(int w=0;w<128;w++)
        {
          int d=w-h+127;
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        p+=offset;
      }
      for(int h=128;h<256;h++)
      {
        for(int w=0;w<128;w++)
        {
          int d=w+h-128;
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        p+=offset;
      }
      B.UnlockBits( Data );
      return B;
    }
    // Diamond
    protected unsafe Bitmap Diamond()
    {
      // 256×256 pattern in four quadrants, 127 pixels across and 127 or 128 rows down, with
      // formulas that lower the index toward the centre: 255−(w+h), w−h, h−w and w+h−255. The
      // top-left pixel and the bottom-left pixel (h=255, w=0) reach 255, and the last quadrant's
      // first pixel (h=128, w=128) gets 1.
      Bitmap B=new Bitmap(256,256);
      BitmapData Data=B.LockBits(
        new Rectangle(0,0,B.Width,B.Height),
        ImageLockMode.ReadWrite,PixelFormat.Format24bppRgb);
      int indent = Data.Stride;
      IntPtr Scan0 = Data.Scan0;
      byte* p = (byte*)(void*)Scan0;
      int offset=indent-B.Width*3+6;
      for(int h=0;h<127;h++)
      {
        for(int w=0;w<127;w++)
        {
          int d=255-(w+h);
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        for(int w=128;w<255;w++)
        {
          int d=w-h;
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        p+=offset;
      }
      for(int h=128;h<256;h++)
      {
        for(int w=0;w<127;w++)
        {
          int d=h-w;
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        for(int w=128;w<255;w++)
        {
          int d=w+h-255;
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        p+=offset;
      }
      B.UnlockBits( Data );
      return B;
    }
    // Central radial
    protected unsafe Bitmap RadialCentral()
    {
      // (s+2)-pixel square in which each index is the rounded Euclidean distance to a centre near
      // (s/2, s/2), so rings spread outward from BeginColor. All s+2 rows are written, each with
      // s/2 pixels on each side of centre (360 of 362), hence +6 in offset.
      Bitmap B=new Bitmap(s+2,s+2);
      BitmapData Data=B.LockBits(
        new Rectangle(0,0,B.Width,B.Height),
        ImageLockMode.ReadWrite,PixelFormat.Format24bppRgb);
      int indent = Data.Stride;
      IntPtr Scan0 = Data.Scan0;
      byte* p = (byte*)(void*)Scan0;
      int offset=indent-B.Width*3+6;
      for(int h=0;h<s+2;h++)
      {
        for(int w=0;w<s/2;w++)
        {
          // Left half measures to column s/2. With s=360, w=0 and h=0 give sqrt(180²+180²) ≈
          // 254.6, which rounds to 255, EndColor.
          int dl=(int)Math.Round(Math.Sqrt(((s/2-w)*(s/2-w))+((s/2-h)*(s/2-h))));
          p[0]=Colors[dl].rgbBlue;
          p[1]=Colors[dl].rgbGreen;
          p[2]=Colors[dl].rgbRed;
          p+=3;
        }
        for(int w=s/2+1;w<s+1;w++)
        {
          // Right half measures from column s/2+1, so its first pixel in row 180 (w=181, h=180) is
          // at distance 0 and takes Colors[0].
          int dl=(int)Math.Round(Math.Sqrt(((w-(s/2+1))*(w-(s/2+1)))+((s/2-h)*(s/2-h))));
          p[0]=Colors[dl].rgbBlue;
          p[1]=Colors[dl].rgbGreen;
          p[2]=Colors[dl].rgbRed;
          p+=3;
        }
        p+=offset;
      }
      B.UnlockBits( Data );
      return B;
    }
    // Butterfly
    protected unsafe Bitmap Butterfly()
    {
      // 256×256 pattern in four quadrants whose indices change along diagonals crossing near the
      // centre: w−h+128, 383−(w+h), w+h−128 and 128+(h−w). Every formula stays within 0..255, and
      // the lowest value, 0, is at the start of the bottom-left quadrant (w=0, h=128).
      Bitmap B=new Bitmap(256,256);
      BitmapData Data=B.LockBits(
        new Rectangle(0,0,B.Width,B.Height),
        ImageLockMode.ReadWrite,PixelFormat.Format24bppRgb);
      int indent = Data.Stride;
      IntPtr Scan0 = Data.Scan0;
      byte* p = (byte*)(void*)Scan0;
      int offset=indent-B.Width*3+6;
      for(int h=0;h<127;h++)
      {
        for(int w=0;w<127;w++)
        {
          int d=w-h+128;
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        for(int w=128;w<255;w++)
        {
          // 383 is 255+128, so the quadrant's first pixel (w=128, h=0) gets 255, falling by one
          // per step right or down.
          int d=383-(w+h);
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        p+=offset;
      }
      for(int h=128;h<256;h++)
      {
        for(int w=0;w<127;w++)
        {
          int d=w+h-128;
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        for(int w=128;w<255;w++)
        {
          int d=128+(h-w);
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        p+=offset;
      }
      B.UnlockBits( Data );
      return B;
    }
    // Diagonal linear
    protected unsafe Bitmap DiagonalLinearBackward()
    {
      // 128×129 pattern; each of the 129 rows writes 127 pixels with index 127+(h−w), rising down
      // and to the left. The top-left pixel gets 127, the end of the first row gets 1 and the
      // start of the last row gets 255.
      Bitmap B=new Bitmap(128,129);
      BitmapData Data=B.LockBits(
        new Rectangle(0,0,B.Width,B.Height),
        ImageLockMode.ReadWrite,PixelFormat.Format24bppRgb);
      int indent = Data.Stride;
      IntPtr Scan0 = Data.Scan0;
      byte* p = (byte*)(void*)Scan0;
      int offset=indent-B.Width*3+3;
      for(int h=0;h<129;h++)
      {
        for(int w=0;w<127;w++)
        {
          int d=127+(h-w);
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        p+=offset;
      }
      B.UnlockBits( Data );
      return B;
    }
    protected unsafe Bitmap DiagonalLinearForward()
    {
      // Same size and layout; index w+h rises from 0 at the top-left pixel to 254 at the last
      // written pixel (w=126, h=128).
      Bitmap B=new Bitmap(128,129);
      BitmapData Data=B.LockBits(
        new Rectangle(0,0,B.Width,B.Height),
        ImageLockMode.ReadWrite,PixelFormat.Format24bppRgb);
      int indent = Data.Stride;
      IntPtr Scan0 = Data.Scan0;
      byte* p = (byte*)(void*)Scan0;
      int offset=indent-B.Width*3+3;
      for(int h=0;h<129;h++)
      {
        for(int w=0;w<127;w++)
        {
          int d=w+h;
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        p+=offset;
      }
      B.UnlockBits( Data );
      return B;
    }
    protected unsafe Bitmap DiagonalReflectedBackward()
    {
      // 256×256 pattern with index |w−h|, writing 255 pixels per row. Index is 0 on the diagonal
      // (the else branch takes w equal to h) and rises toward the top-right and bottom-left,
      // reaching 255 at h=255, w=0.
      Bitmap B=new Bitmap(256,256);
      BitmapData Data=B.LockBits(
        new Rectangle(0,0,B.Width,B.Height),
        ImageLockMode.ReadWrite,PixelFormat.Format24bppRgb);
      int indent = Data.Stride;
      IntPtr Scan0 = Data.Scan0;
      byte* p = (byte*)(void*)Scan0;
      int offset=indent-B.Width*3+3;
      for(int h=0;h<256;h++)
      {
        for(int w=0;w<255;w++)
        {
          if (w>h)
          {
            int d=w-h;
            p[0]=Colors[d].rgbBlue;
            p[1]=Colors[d].rgbGreen;
            p[2]=Colors[d].rgbRed;
            p+=3;
          }
          else
          {
            int d=h-w;
            p[0]=Colors[d].rgbBlue;
            p[1]=Colors[d].rgbGreen;
            p[2]=Colors[d].rgbRed;
            p+=3;

          }
        }
        p+=offset;
      }
      B.UnlockBits( Data );
      return B;
    }
    protected unsafe Bitmap DiagonalReflectedForward()
    {
      // Index is |255−(w+h)|: 0 on the anti-diagonal w+h=255, e.g. w=100, h=155, and 255 at the
      // top-left pixel. The branch keeps the subtraction non-negative without Math.Abs.
      Bitmap B=new Bitmap(256,256);
      BitmapData Data=B.LockBits(
        new Rectangle(0,0,B.Width,B.Height),
        ImageLockMode.ReadWrite,PixelFormat.Format24bppRgb);
      int indent = Data.Stride;
      IntPtr Scan0 = Data.Scan0;
      byte* p = (byte*)(void*)Scan0;
      int offset=indent-B.Width*3+3;
      for(int h=0;h<256;h++)
      {
        for(int w=0;w<255;w++)
        {
          if (w+h<255)
          {
            int d=255-(w+h);
            p[0]=Colors[d].rgbBlue;
            p[1]=Colors[d].rgbGreen;
            p[2]=Colors[d].rgbRed;
            p+=3;
          }
          else
          {
            int d=h+w-255;
            p[0]=Colors[d].rgbBlue;
            p[1]=Colors[d].rgbGreen;
            p[2]=Colors[d].rgbRed;
            p+=3;
          }
        }
        p+=offset;
      }
      B.UnlockBits( Data );
      return B;
    }
    // Linear
    protected unsafe Bitmap LinearHorizontal()
    {
      // Every row repeats the same 255 indices, 0 to 254 from left to right, so colour changes
      // only across columns.
      Bitmap B=new Bitmap(256,256);
      BitmapData Data=B.LockBits(
        new Rectangle(0,0,B.Width,B.Height),
        ImageLockMode.ReadWrite,PixelFormat.Format24bppRgb);
      int indent = Data.Stride;
      IntPtr Scan0 = Data.Scan0;
      byte* p = (byte*)(void*)Scan0;
      int offset=indent-B.Width*3+3;
      for(int h=0;h<256;h++)
      {
        for(int w=0;w<255;w++)
        {
          int d=w;
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        p+=offset;
      }
      B.UnlockBits( Data );
      return B;
    }
    protected unsafe Bitmap LinearVertical()
    {
      // Index is the row number, so each row is one colour, from BeginColor at the top to EndColor
      // on row 255.
      Bitmap B=new Bitmap(256,256);
      BitmapData Data=B.LockBits(
        new Rectangle(0,0,B.Width,B.Height),
        ImageLockMode.ReadWrite,PixelFormat.Format24bppRgb);
      int indent = Data.Stride;
      IntPtr Scan0 = Data.Scan0;
      byte* p = (byte*)(void*)Scan0;
      int offset=indent-B.Width*3+3;
      for(int h=0;h<256;h++)
      {
        for(int w=0;w<255;w++)
        {
          int d=h;
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        p+=offset;
      }
      B.UnlockBits( Data );
      return B;
    }
    // Radial
    protected unsafe Bitmap RadialBottom()
    {
      // 362×181 half disc centred on the bottom row. The left 180 pixels measure distance to
      // column 180, the right 180 to column 181, and both measure to row 180. Pixel h=180, w=181
      // therefore gets 0, and the top-left corner gets sqrt(180²+180²) ≈ 254.6 → 255.
      Bitmap B=new Bitmap(362,181);
      BitmapData Data=B.LockBits(
        new Rectangle(0,0,B.Width,B.Height),
        ImageLockMode.ReadWrite,PixelFormat.Format24bppRgb);
      int indent = Data.Stride;
      IntPtr Scan0 = Data.Scan0;
      byte* p = (byte*)(void*)Scan0;
      int offset=indent-B.Width*3+6;
      for(int h=0;h<181;h++)
      {
        for(int w=0;w<180;w++)
        {
          int d=(int)Math.Round(Math.Sqrt(((180-w)*(180-w))+((180-h)*(180-h))));
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        for(int w=181;w<361;w++)
        {
          int d=(int)Math.Round(Math.Sqrt(((w-181)*(w-181))+((180-h)*(180-h))));
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        p+=offset;
      }
      B.UnlockBits( Data );
      return B;
    }
    protected unsafe Bitmap RadialBottomLeft()
    {
      // 181×181 quarter pattern. Index is the rounded distance to the bottom-left pixel: 0 there,
      // and sqrt(179²+180²) ≈ 253.9 → 254 at the top of the last written column.
      Bitmap B=new Bitmap(181,181);
      BitmapData Data=B.LockBits(
        new Rectangle(0,0,B.Width,B.Height),
        ImageLockMode.ReadWrite,PixelFormat.Format24bppRgb);
      int indent = Data.Stride;
      IntPtr Scan0 = Data.Scan0;
      byte* p = (byte*)(void*)Scan0;
      int offset=indent-B.Width*3+3;
      for(int h=0;h<181;h++)
      {
        for(int w=0;w<180;w++)
        {
          int d=(int)Math.Round(Math.Sqrt((w*w)+((180-h)*(180-h))));
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        p+=offset;
      }
      B.UnlockBits( Data );
      return B;
    }
    protected unsafe Bitmap RadialBottomRight()
    {
      // Distance is measured to column 180, one past the 180 written pixels. The bottom row's last
      // written pixel (w=179) therefore gets index 1, and the top-left pixel gets 255.
      Bitmap B=new Bitmap(181,181);
      BitmapData Data=B.LockBits(
        new Rectangle(0,0,B.Width,B.Height),
        ImageLockMode.ReadWrite,PixelFormat.Format24bppRgb);
      int indent = Data.Stride;
      IntPtr Scan0 = Data.Scan0;
      byte* p = (byte*)(void*)Scan0;
      int offset=indent-B.Width*3+3;
      for(int h=0;h<181;h++)
      {
        for(int w=0;w<180;w++)
        {
          int d=(int)Math.Round(Math.Sqrt(((180-w)*(180-w))+((180-h)*(180-h))));
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        p+=offset;
      }
      B.UnlockBits( Data );
      return B;
    }
    protected unsafe Bitmap RadialLeft()
    {
      // 181×362 pattern in two bands of 181 rows, each row writing 180 pixels. The top band
      // measures to (0, 180) and the bottom band to (0, 181), so both reach index 0 at the left
      // edge on the two middle rows.
      Bitmap B=new Bitmap(181,362);
      BitmapData Data=B.LockBits(
        new Rectangle(0,0,B.Width,B.Height),
        ImageLockMode.ReadWrite,PixelFormat.Format24bppRgb);
      int indent = Data.Stride;
      IntPtr Scan0 = Data.Scan0;
      byte* p = (byte*)(void*)Scan0;
      int offset=indent-B.Width*3+3;
      for(int h=0;h<181;h++)
      {
        for(int w=0;w<180;w++)
        {
          int d=(int)Math.Round(Math.Sqrt((w*w)+((180-h)*(180-h))));
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        p+=offset;
      }
      for(int h=181;h<362;h++)
      {
        for(int w=0;w<180;w++)
        {
          int d=(int)Math.Round(Math.Sqrt((w*w)+((h-181)*(h-181))));
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        p+=offset;
      }
      B.UnlockBits( Data );
      return B;
    }
    protected unsafe Bitmap RadialRight()
    {
      // Mirror of RadialLeft with the centre at column 180, just past the written pixels, so the
      // last pixel of each middle row (w=179) gets index 1.
      Bitmap B=new Bitmap(181,362);
      BitmapData Data=B.LockBits(
        new Rectangle(0,0,B.Width,B.Height),
        ImageLockMode.ReadWrite,PixelFormat.Format24bppRgb);
      int indent = Data.Stride;
      IntPtr Scan0 = Data.Scan0;
      byte* p = (byte*)(void*)Scan0;
      int offset=indent-B.Width*3+3;
      for(int h=0;h<181;h++)
      {
        for(int w=0;w<180;w++)
        {
          int d=(int)Math.Round(Math.Sqrt(((180-w)*(180-w))+((180-h)*(180-h))));
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        p+=offset;
      }
      for(int h=181;h<362;h++)
      {
        for(int w=0;w<180;w++)
        {
          int d=(int)Math.Round(Math.Sqrt(((180-w)*(180-w))+((h-181)*(h-181))));
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        p+=offset;
      }
      B.UnlockBits( Data );
      return B;
    }
    protected unsafe Bitmap RadialTop()
    {
      // RadialBottom flipped: the vertical term uses h directly, so the centre sits on row 0
      // between columns 180 and 181, and the bottom-left pixel (w=0, h=180) reaches 255.
      Bitmap B=new Bitmap(362,181);
      BitmapData Data=B.LockBits(
        new Rectangle(0,0,B.Width,B.Height),
        ImageLockMode.ReadWrite,PixelFormat.Format24bppRgb);
      int indent = Data.Stride;
      IntPtr Scan0 = Data.Scan0;
      byte* p = (byte*)(void*)Scan0;
      int offset=indent-B.Width*3+6;
      for(int h=0;h<181;h++)
      {
        for(int w=0;w<180;w++)
        {
          int d=(int)Math.Round(Math.Sqrt(((180-w)*(180-w))+(h*h)));
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        for(int w=181;w<361;w++)
        {
          int d=(int)Math.Round(Math.Sqrt(((w-181)*(w-181))+(h*h)));
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        p+=offset;
      }
      B.UnlockBits( Data );
      return B;
    }
    protected unsafe Bitmap RadialTopLeft()
    {
      // Distance from the top-left pixel, sqrt(w²+h²): 0 at (0,0) and 254 at w=179, h=180.
      Bitmap B=new Bitmap(181,181);
      BitmapData Data=B.LockBits(
        new Rectangle(0,0,B.Width,B.Height),
        ImageLockMode.ReadWrite,PixelFormat.Format24bppRgb);
      int indent = Data.Stride;
      IntPtr Scan0 = Data.Scan0;
      byte* p = (byte*)(void*)Scan0;
      int offset=indent-B.Width*3+3;
      for(int h=0;h<181;h++)
      {
        for(int w=0;w<180;w++)
        {
          int d=(int)Math.Round(Math.Sqrt((w*w)+(h*h)));
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        p+=offset;
      }
      B.UnlockBits( Data );
      return B;
    }
    protected unsafe Bitmap RadialTopRight()
    {
      // Centre at column 180 on row 0: the first row's last written pixel gets index 1, and the
      // bottom-left pixel gets sqrt(180²+180²) → 255.
      Bitmap B=new Bitmap(181,181);
      BitmapData Data=B.LockBits(
        new Rectangle(0,0,B.Width,B.Height),
        ImageLockMode.ReadWrite,PixelFormat.Format24bppRgb);
      int indent = Data.Stride;
      IntPtr Scan0 = Data.Scan0;
      byte* p = (byte*)(void*)Scan0;
      int offset=indent-B.Width*3+3;
      for(int h=0;h<181;h++)
      {
        for(int w=0;w<180;w++)
        {
          int d=(int)Math.Round(Math.Sqrt(((180-w)*(180-w))+(h*h)));
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        p+=offset;
      }
      B.UnlockBits( Data );
      return B;
    }
    // Reflected
    protected unsafe Bitmap ReflectedHorizontal()
    {
      // 512×512 pattern in which each row is one colour, with 511 of 512 pixels written per row.
      // The first 255 rows fall from 255 to 1, then the second loop's 256 rows rise from 0 to 255,
      // so BeginColor lies across the middle and EndColor at the top and bottom.
      Bitmap B=new Bitmap(512,512);
      BitmapData Data=B.LockBits(
        new Rectangle(0,0,B.Width,B.Height),
        ImageLockMode.ReadWrite,PixelFormat.Format24bppRgb);
      int indent = Data.Stride;
      IntPtr Scan0 = Data.Scan0;
      byte* p = (byte*)(void*)Scan0;
      int offset=indent-B.Width*3+3;
      for(int h=0;h<255;h++)
      {
        for(int w=0;w<511;w++)
        {
          int d=255-h;
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        p+=offset;
      }
      for(int h=256;h<512;h++)
      {
        for(int w=0;w<511;w++)
        {
          int d=h-256;
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        p+=offset;
      }
      B.UnlockBits( Data );
      return B;
    }
    protected unsafe Bitmap ReflectedVertical()
    {
      // Column counterpart of ReflectedHorizontal: every row writes 255 pixels falling from 255 to
      // 1, then 256 pixels rising from 0 to 255. Colour therefore depends only on the column and
      // is lowest in the middle.
      Bitmap B=new Bitmap(512,512);
      BitmapData Data=B.LockBits(
        new Rectangle(0,0,B.Width,B.Height),
        ImageLockMode.ReadWrite,PixelFormat.Format24bppRgb);
      int indent = Data.Stride;
      IntPtr Scan0 = Data.Scan0;
      byte* p = (byte*)(void*)Scan0;
      int offset=indent-B.Width*3+3;
      for(int h=0;h<512;h++)
      {
        for(int w=0;w<255;w++)
        {
          int d=255-w;
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        for(int w=255;w<511;w++)
        {
          int d=w-255;
          p[0]=Colors[d].rgbBlue;
          p[1]=Colors[d].rgbGreen;
          p[2]=Colors[d].rgbRed;
          p+=3;
        }
        p+=offset;
      }
      B.UnlockBits( Data );
      return B;
    }
  }
}
