/*
 * Wraps a virtual UI object and forwards each browser query to the object returned by its
 * BrowserInfo property, cast to IBrowserInfo. The only state is the virtualUI reference, which
 * every member checks for null first. While it is set, reads, writes and cookie calls go straight
 * through. Once Dispose has released and cleared it, getters return fixed defaults (0, "" or
 * PORTRAIT), and setters and SetCookie do nothing. The same BrowserInfo value is never kept
 * between calls, so each member fetches it afresh.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Sellalor.Elvovik
{
  /// <summary>
  /// Implements IBrowserInfo itself, so callers can use it wherever the forwarded object's
  /// interface is expected while it absorbs the disposed case.
  /// </summary>
  public class BrowserInfo : IBrowserInfo, IDisposable
  {
    /// <summary>
    /// Null after Dispose, or when null was passed to the constructor; both cases behave the same
    /// in every member.
    /// </summary>
    private IVirtualUI virtualUI;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public BrowserInfo(IVirtualUI virtualUI)
    {
      // No null check here: a null argument yields an instance that acts as if already disposed.
      this.virtualUI = virtualUI;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Dispose()
    {
      // A second Dispose call finds null and skips the release, so repeated disposal is harmless.
      bool flag = this.virtualUI != null;
      if (flag)
        Marshal.ReleaseComObject(this.virtualUI);
      // Cleared after the release so later member calls take the default branch instead of using a
      // released COM wrapper.
      this.virtualUI = null;
    }

    public int ViewWidth
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get
      {
        bool flag = this.virtualUI != null;
        if (!flag)
          return 0;
        // BrowserInfo is read and cast on every access. An InvalidCastException results if the
        // returned object does not implement IBrowserInfo.
        return ((IBrowserInfo) this.virtualUI.BrowserInfo).ViewWidth;
      }
      // When detached, the assigned width is dropped without error and a later read returns 0.
      [MethodImpl(MethodImplOptions.NoInlining)] set
      {
        bool flag = this.virtualUI != null;
        if (!flag)
          return;
        ((IBrowserInfo) this.virtualUI.BrowserInfo).ViewWidth = value;
      }
    }

    public int ViewHeight
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get
      {
        bool flag = this.virtualUI != null;
        if (!flag)
          return 0;
        return ((IBrowserInfo) this.virtualUI.BrowserInfo).ViewHeight;
      }
      [MethodImpl(MethodImplOptions.NoInlining)] set
      {
        bool flag = this.virtualUI != null;
        if (!flag)
          return;
        ((IBrowserInfo) this.virtualUI.BrowserInfo).ViewHeight = value;
      }
    }

    /// <summary>
    /// Read-only, unlike ViewWidth and ViewHeight; the browser and screen sizes can only be
    /// queried.
    /// </summary>
    public int BrowserWidth
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get
      {
        bool flag = this.virtualUI != null;
        if (!flag)
          return 0;
        return ((IBrowserInfo) this.virtualUI.BrowserInfo).BrowserWidth;
      }
    }

    public int BrowserHeight
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get
      {
        bool flag = this.virtualUI != null;
        if (!flag)
          return 0;
        return ((IBrowserInfo) this.virtualUI.BrowserInfo).BrowserHeight;
      }
    }

    public int ScreenWidth
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get
      {
        bool flag = this.virtualUI != null;
        if (!flag)
          return 0;
        return ((IBrowserInfo) this.virtualUI.BrowserInfo).ScreenWidth;
      }
    }

    public int ScreenHeight
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get
      {
        bool flag = this.virtualUI != null;
        if (!flag)
          return 0;
        return ((IBrowserInfo) this.virtualUI.BrowserInfo).ScreenHeight;
      }
    }

    /// <summary>
    /// The "" fallback applies only when detached; while attached, whatever the forwarded property
    /// returns is passed back unchanged.
    /// </summary>
    public string Username
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get
      {
        bool flag = this.virtualUI != null;
        if (!flag)
          return "";
        return ((IBrowserInfo) this.virtualUI.BrowserInfo).Username;
      }
    }

    public string IPAddress
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get
      {
        bool flag = this.virtualUI != null;
        if (!flag)
          return "";
        return ((IBrowserInfo) this.virtualUI.BrowserInfo).IPAddress;
      }
    }

    public string UserAgent
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get
      {
        bool flag = this.virtualUI != null;
        if (!flag)
          return "";
        return ((IBrowserInfo) this.virtualUI.BrowserInfo).UserAgent;
      }
    }

    public string UniqueBrowserId
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get
      {
        bool flag = this.virtualUI != null;
        if (!flag)
          return "";
        return ((IBrowserInfo) this.virtualUI.BrowserInfo).UniqueBrowserId;
      }
    }

    public string Location
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get
      {
        bool flag = this.virtualUI != null;
        if (!flag)
          return "";
        return ((IBrowserInfo) this.virtualUI.BrowserInfo).Location;
      }
    }

    /// <summary>
    /// One of three writable properties, with ViewWidth and ViewHeight; a write while detached is
    /// lost and a read gives "".
    /// </summary>
    public string CustomData
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get
      {
        bool flag = this.virtualUI != null;
        if (!flag)
          return "";
        return ((IBrowserInfo) this.virtualUI.BrowserInfo).CustomData;
      }
      [MethodImpl(MethodImplOptions.NoInlining)] set
      {
        bool flag = this.virtualUI != null;
        if (!flag)
          return;
        ((IBrowserInfo) this.virtualUI.BrowserInfo).CustomData = value;
      }
    }

    public int ScreenResolution
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get
      {
        bool flag = this.virtualUI != null;
        if (!flag)
          return 0;
        return ((IBrowserInfo) this.virtualUI.BrowserInfo).ScreenResolution;
      }
    }

    /// <summary>
    /// PORTRAIT doubles as the detached default, so a caller cannot tell a detached wrapper from a
    /// portrait browser by this value alone.
    /// </summary>
    public BrowserOrientation Orientation
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get
      {
        bool flag = this.virtualUI != null;
        if (!flag)
          return BrowserOrientation.PORTRAIT;
        return ((IBrowserInfo) this.virtualUI.BrowserInfo).Orientation;
      }
    }

    /// <summary>
    /// Name is forwarded as given; when detached the result is "" whatever the name.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public string GetCookie(string Name)
    {
      bool flag = this.virtualUI != null;
      if (!flag)
        return "";
      return ((IBrowserInfo) this.virtualUI.BrowserInfo).GetCookie(Name);
    }

    /// <summary>
    /// All three strings go through unchanged. When detached the cookie is not set and nothing
    /// signals that.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetCookie(string Name, string Value, string Expires)
    {
      bool flag = this.virtualUI != null;
      if (!flag)
        return;
      ((IBrowserInfo) this.virtualUI.BrowserInfo).SetCookie(Name, Value, Expires);
    }

    public string SelectedRule
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get
      {
        bool flag = this.virtualUI != null;
        if (!flag)
          return "";
        return ((IBrowserInfo) this.virtualUI.BrowserInfo).SelectedRule;
      }
    }

    public string ExtraData
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get
      {
        bool flag = this.virtualUI != null;
        if (!flag)
          return "";
        return ((IBrowserInfo) this.virtualUI.BrowserInfo).ExtraData;
      }
    }

    /// <summary>
    /// Looks up one named value through the forwarded object; returns "" when detached, like the
    /// ExtraData property.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public string GetExtraDataValue(string Name)
    {
      bool flag = this.virtualUI != null;
      if (!flag)
        return "";
      return ((IBrowserInfo) this.virtualUI.BrowserInfo).GetExtraDataValue(Name);
    }
  }
}
