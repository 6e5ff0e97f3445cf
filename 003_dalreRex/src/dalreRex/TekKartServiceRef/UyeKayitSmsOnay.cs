namespace dalreRex.TekKartServiceRef {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UyeKayitSmsOnay", Namespace="http://schemas.datacontract.org/2004/07/AppWcfService")]
    public class UyeKayitSmsOnay : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> alisverisIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double avantajField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double puanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double tutarField;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> alisverisID {
            get {
                return this.alisverisIDField;
            }
            set {
                if ((this.alisverisIDField.Equals(value) != true)) {
                    this.alisverisIDField = value;
                    this.RaisePropertyChanged("alisverisID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double avantaj {
            get {
                return this.avantajField;
            }
            set {
                if ((this.avantajField.Equals(value) != true)) {
                    this.avantajField = value;
                    this.RaisePropertyChanged("avantaj");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string hata {
            get {
                return this.hataField;
            }
            set {
                if ((object.ReferenceEquals(this.hataField, value) != true)) {
                    this.hataField = value;
                    this.RaisePropertyChanged("hata");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double puan {
            get {
                return this.puanField;
            }
            set {
                if ((this.puanField.Equals(value) != true)) {
                    this.puanField = value;
                    this.RaisePropertyChanged("puan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double tutar {
            get {
                return this.tutarField;
            }
            set {
                if ((this.tutarField.Equals(value) != true)) {
                    this.tutarField = value;
                    this.RaisePropertyChanged("tutar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ex { get; set; }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler b;
                PropertyChanged = this.PropertyChangedField;

                do {
                    b = PropertyChanged;
                    PropertyChanged = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChangedField, System.Delegate.Combine(b, value) as System.ComponentModel.PropertyChangedEventHandler, b);
                } while (PropertyChanged != b);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler b;
                PropertyChanged = this.PropertyChangedField;

                do {
                    b = PropertyChanged;
                    PropertyChanged = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChangedField, System.Delegate.Remove(b, value) as System.ComponentModel.PropertyChangedEventHandler, b);
                } while (PropertyChanged != b);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler PropertyChanged = this.PropertyChangedField;
            if ((PropertyChanged != null)) {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
