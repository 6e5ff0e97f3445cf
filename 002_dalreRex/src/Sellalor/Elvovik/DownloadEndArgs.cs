/*
 * Event data carrying one settable Filename string for a download-end notification.
 */
namespace Sellalor.Elvovik {
    using System;

    public class DownloadEndArgs : EventArgs {

        #region Properties

        public string Filename { get; set; }

        #endregion

        public DownloadEndArgs() {

        }


    }
}
