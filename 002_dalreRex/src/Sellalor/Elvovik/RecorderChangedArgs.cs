namespace Sellalor.Elvovik {
    using System;

    public class RecorderChangedArgs : EventArgs {

        public RecorderChangedArgs() {

        }
    }
}
