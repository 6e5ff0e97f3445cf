namespace PrireRio
{
  /// <summary>
  /// One entry of the colour ramp in Gradient; the fields are in the blue, green, red order in
  /// which the 24bpp builders write them.
  /// </summary>
  public struct RGBQuad
  {
    public byte rgbBlue;
    public byte rgbGreen;
    public byte rgbRed;
  }
}
