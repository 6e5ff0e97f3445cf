/*
 * Holds the data for one notification: three text values, an icon, a color and a duration, each in
 * a private field behind a plain get/set property. Values are given all at once through the full
 * constructor or set one by one after the empty one.
 */
using System.Runtime.CompilerServices;
using System.Drawing;

namespace Mpi.Edge.ShopFlagNotifier
{
	public class NotificationInfo
	{
		private string _title;

		private string _roInfo;

		private string _updated;

		private Image _icon;

		private Color _color;

		private int _duration;

		public string Title
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _title;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_title = value;
			}
		}

		public string RoInfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _roInfo;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_roInfo = value;
			}
		}

		public string Updated
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _updated;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_updated = value;
			}
		}

		public Image Icon
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _icon;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_icon = value;
			}
		}

		public Color Color
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _color;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_color = value;
			}
		}

		public int Duration
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _duration;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_duration = value;
			}
		}

		/// <summary>
		/// Assigns through the property setters with no checks, so null strings or a null icon are
		/// stored as passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public NotificationInfo(string title, string roInfo, string updated, Image icon, Color color, int duration)
		{
			Title = title;
			RoInfo = roInfo;
			Updated = updated;
			Icon = icon;
			Color = color;
			Duration = duration;
		}

		/// <summary>
		/// Leaves every field at its default: null strings and icon, an empty Color and a Duration
		/// of 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public NotificationInfo()
		{
		}
	}
}
