/*
 * Forwards mouse, cursor and wheel settings to the ClientSettings member of an IVirtualUI object
 * supplied to the constructor, which it treats as a COM object. Each property getter and setter
 * first checks the stored reference. When it is null (none was passed, or after Dispose), getters
 * return fixed defaults and setters do nothing. Dispose releases the reference and clears it, so
 * later property calls fall back to those defaults.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Sellalor.Elvovik;

namespace Sellalor.Elvovik
{
    public class ClientSettings : IClientSettings, IDisposable
    {
        /// <summary>
        /// Null means there is no backing object; every member checks this field before using it.
        /// </summary>
        private IVirtualUI m_virtualUI;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ClientSettings(IVirtualUI virtualUI)
        {
            // A null argument is accepted without error and makes every property use its fallback.
            m_virtualUI = virtualUI;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose()
        {
            // Without this check, ReleaseComObject would be handed null, which it rejects with an
            // exception.
            if (m_virtualUI != null)
            {
                Marshal.ReleaseComObject(m_virtualUI);
            }
            // Clearing the field makes a second Dispose do nothing and keeps properties away from
            // the released object.
            m_virtualUI = null;
        }

        public MouseMoveGestureStyle MouseMoveGestureStyle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (m_virtualUI != null)
                {
                    // ClientSettings is read again from m_virtualUI on every access, so nothing is
                    // cached here.
                    return m_virtualUI.ClientSettings.MouseMoveGestureStyle;
                }
                return MouseMoveGestureStyle.MM_STYLE_ABSOLUTE;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // With no backing object the value is dropped silently: setting a value and then
                // reading it returns the fallback instead.
                if (m_virtualUI != null)
                {
                    m_virtualUI.ClientSettings.MouseMoveGestureStyle = value;
                }
            }
        }

        public MouseMoveGestureAction MouseMoveGestureAction
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (m_virtualUI != null)
                {
                    return m_virtualUI.ClientSettings.MouseMoveGestureAction;
                }
                return MouseMoveGestureAction.MM_ACTION_MOVE;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (m_virtualUI != null)
                {
                    m_virtualUI.ClientSettings.MouseMoveGestureAction = value;
                }
            }
        }

        public bool CursorVisible
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (m_virtualUI != null)
                {
                    return m_virtualUI.ClientSettings.CursorVisible;
                }
                return true;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (m_virtualUI != null)
                {
                    m_virtualUI.ClientSettings.CursorVisible = value;
                }
            }
        }

        public int MouseWheelStepValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (m_virtualUI != null)
                {
                    return m_virtualUI.ClientSettings.MouseWheelStepValue;
                }
                // Fallback used only when there is no backing object.
                return 120;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (m_virtualUI != null)
                {
                    m_virtualUI.ClientSettings.MouseWheelStepValue = value;
                }
            }
        }

        public int MouseWheelDirection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (m_virtualUI != null)
                {
                    return m_virtualUI.ClientSettings.MouseWheelDirection;
                }
                return 1;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (m_virtualUI != null)
                {
                    m_virtualUI.ClientSettings.MouseWheelDirection = value;
                }
            }
        }
    }
}
