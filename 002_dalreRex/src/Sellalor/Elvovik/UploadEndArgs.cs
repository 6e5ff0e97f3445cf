namespace Sellalor.Elvovik {
    using System;

    public class UploadEndArgs : EventArgs {

        /// <summary>
        /// Path of the uploaded file on this machine.
        /// </summary>
        public string Filename { get; set; }

        public UploadEndArgs() {

        }
    }
}
