/*
 * Exposes client input and cursor settings through a COM object it holds, and falls back to fixed
 * defaults when there is none. Each property reads or writes the same-named setting on the
 * object's ClientSettings whenever the held reference is non-null. Otherwise getters return
 * constants and setters do nothing. Dispose releases the COM reference, and from then on every
 * property behaves as in the no-object case.
 */
using System.Runtime.InteropServices;

namespace Sellalor.Elvovik
{
    public class ClientSettings : IClientSettings, System.IDisposable
    {
        /// <summary>
        /// Null when the constructor received null or after Dispose; every property checks it
        /// before touching the COM object.
        /// </summary>
        private IVirtualUI _virtualUi;

        /// <summary>
        /// Dispose releases this same reference, so passing an object here hands its release over
        /// to this wrapper.
        /// </summary>
        public ClientSettings(IVirtualUI virtualUI)
        {
            _virtualUi = virtualUI;
        }

        public void Dispose()
        {
            // ReleaseComObject decrements the runtime callable wrapper's reference count; nulling
            // the field afterwards makes a repeated Dispose skip the release.
            if (_virtualUi != null)
                Marshal.ReleaseComObject(_virtualUi);
            _virtualUi = null;
        }

        public MouseMoveGestureStyle MouseMoveGestureStyle
        {
            get
            {
                if (_virtualUi != null)
                {
                    return _virtualUi.ClientSettings.MouseMoveGestureStyle;
                }
                else
                {
                    // Without an object the getters return: absolute style here, move action,
                    // visible cursor, wheel step 120 and wheel direction 1.
                    return MouseMoveGestureStyle.MM_STYLE_ABSOLUTE;
                }
            }
            set
            {
                // A value set without an object is dropped, so a later get returns the default
                // rather than what was assigned.
                if (_virtualUi != null)
                    _virtualUi.ClientSettings.MouseMoveGestureStyle = value;
            }
        }

        public MouseMoveGestureAction MouseMoveGestureAction
        {
            get
            {
                if (_virtualUi != null)
                {
                    return _virtualUi.ClientSettings.MouseMoveGestureAction;
                }
                else
                {
                    return MouseMoveGestureAction.MM_ACTION_MOVE;
                }
            }
            set
            {
                if (_virtualUi != null)
                    _virtualUi.ClientSettings.MouseMoveGestureAction = value;
            }
        }

        public bool CursorVisible
        {
            get
            {
                if (_virtualUi != null)
                {
                    return _virtualUi.ClientSettings.CursorVisible;
                }
                else
                {
                    return true;
                }
            }
            set
            {
                if (_virtualUi != null)
                    _virtualUi.ClientSettings.CursorVisible = value;
            }
        }

        public int MouseWheelStepValue
        {
            get
            {
                if (_virtualUi != null)
                {
                    return _virtualUi.ClientSettings.MouseWheelStepValue;
                }
                else
                {
                    return 120;
                }
            }
            set
            {
                if (_virtualUi != null)
                    _virtualUi.ClientSettings.MouseWheelStepValue = value;
            }
        }

        public int MouseWheelDirection
        {
            get
            {
                if (_virtualUi != null)
                {
                    return _virtualUi.ClientSettings.MouseWheelDirection;
                }
                else
                {
                    return 1;
                }
            }
            set
            {
                // No range check is applied; the value goes to the COM object as given.
                if (_virtualUi != null)
                    _virtualUi.ClientSettings.MouseWheelDirection = value;
            }
        }
    }
}
