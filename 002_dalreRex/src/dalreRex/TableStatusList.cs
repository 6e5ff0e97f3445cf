/*
 * Holds one table's id, name and status picture as a plain data object, with a status image
 * already set from the project resources when it is created.
 */
namespace dalreRex
{
  using System.Diagnostics;
  using System.Drawing;
  using dalreRex.Properties;

  public class TableStatusList
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int idValue;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string nameValue;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Image statusValue;

    /// <summary>
    /// Each instance wraps the resource image in its own new Bitmap, so drawing on or disposing one
    /// instance's status image leaves the others untouched.
    /// </summary>
    public TableStatusList()
    {
      this.status = new Bitmap(Resources.qiUshnTvMvW());
    }

    public int id
    {
      [DebuggerNonUserCode] get
      {
        return idValue;
      }
      [DebuggerNonUserCode] set
      {
        idValue = value;
      }
    }

    public string name
    {
      [DebuggerNonUserCode] get
      {
        return nameValue;
      }
      [DebuggerNonUserCode] set
      {
        nameValue = value;
      }
    }

    /// <summary>
    /// The setter stores the given reference as is, without copying, and accepts null.
    /// </summary>
    public Image status
    {
      [DebuggerNonUserCode] get
      {
        return statusValue;
      }
      [DebuggerNonUserCode] set
      {
        statusValue = value;
      }
    }
  }
}
