/*
 * Event data for a browser resize: a width, a height and a flag for a maximized resize, all
 * settable.
 */
namespace Sellalor.Elvovik {
    using System;

    public class BrowserResizeEventArgs : EventArgs {

        #region Properties
        public int Width { get; set; }

        public int Height { get; set; }

        public bool ResizeMaximized { get; set; }

        #endregion

        public BrowserResizeEventArgs() {
        }

    }
}
