/*
 * Event data in which a handler can set Directory and set Handled to show it supplied one.
 */
namespace Sellalor.Elvovik {
    using System;

    public class GetUploadDirEventArgs : EventArgs {

        #region Properties

        public string Directory { get; set; }

        public bool Handled { get; set; }

        #endregion

        public GetUploadDirEventArgs() {

        }


    }
}
