namespace Sellalor.Elvovik {
    using System;

    public class ReceiveMessageArgs : EventArgs {

        /// <summary>
        /// The text the browser posted.
        /// </summary>
        public string Data { get; set; }

        public ReceiveMessageArgs() {

        }
    }
}
