namespace Sellalor.Elvovik {
    using System;

    public class CloseArgs : EventArgs {

        public CloseArgs() {

        }
    }
}
