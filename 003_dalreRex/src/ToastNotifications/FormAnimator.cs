/*
 * Plays a native window animation on a form as it loads, changes visibility or closes. The
 * constructor hooks those three form events. Each handler ORs the method and direction bits with a
 * show flag (131072) or a hide flag (65536), then passes the result and Duration to
 * NativeMethods.AnimateWindow.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using Win32Interop;

namespace ToastNotifications
{
	public sealed class FormAnimator
	{
		/// <summary>
		/// Members are OR'd with the direction and show/hide bits, so the nonzero ones must stay
		/// distinct bits; Roll (0) adds none.
		/// </summary>
		public enum AnimationMethod
		{
			Roll,
			Center = 16,
			Slide = 262144,
			Fade = 524288
		}

		[Flags]
		public enum AnimationDirection
		{
			Right = 1,
			Left = 2,
			Down = 4,
			Up = 8
		}

		private readonly Form form;

		private AnimationMethod method;

		private AnimationDirection direction;

		private int duration;

		public AnimationMethod Method
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return method;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				method = value;
			}
		}

		public AnimationDirection Direction
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return direction;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				direction = value;
			}
		}

		public int Duration
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return duration;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				duration = value;
			}
		}

		public Form Form
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return form;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FormAnimator(Form form)
		{
			this.form = form;
			this.form.Load += OnLoad;
			this.form.VisibleChanged += OnVisibleChanged;
			this.form.Closing += OnClosing;
			duration = 250;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnLoad(object sender, EventArgs e)
		{
			// Animates unless the form is an MDI child using Fade; an MDI child with any other
			// method still animates here.
			if (form.MdiParent == null || method != AnimationMethod.Fade)
			{
				NativeMethods.AnimateWindow(form.Handle, duration, 131072 | (int)method | (int)direction);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnVisibleChanged(object sender, EventArgs e)
		{
			if (form.MdiParent != null)
			{
				return;
			}
			// For example, Slide with Down gives 262144 | 4 = 262148, and becoming visible adds
			// 131072, for 393220.
			int flags = (int)method | (int)direction;
			if (form.Visible)
			{
				flags |= 131072;
			}
			else
			{
				flags |= 65536;
			}
			NativeMethods.AnimateWindow(form.Handle, duration, flags);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnClosing(object sender, CancelEventArgs e)
		{
			// If a handler that ran earlier cancelled the close, the form stays open, so no hide
			// animation plays.
			if (e.Cancel)
			{
				return;
			}
			if (form.MdiParent == null || method != AnimationMethod.Fade)
			{
				NativeMethods.AnimateWindow(form.Handle, duration, 65536 | (int)method | (int)direction);
			}
		}
	}
}
