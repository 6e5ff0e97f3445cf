namespace dalreRex.TekKartServiceRef {
    using System.Runtime.Serialization;
    using System;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="UyeKayit", Namespace="http://schemas.datacontract.org/2004/07/AppWcfService")]
    [SerializableAttribute()]
    public class UyeKayit : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private string adField;
        
        [OptionalFieldAttribute()]
        private bool avantajField;
        
        [OptionalFieldAttribute()]
        private string gsmField;
        
        [OptionalFieldAttribute()]
        private string hataField;
        
        [OptionalFieldAttribute()]
        private int sektorIDField;
        
        [OptionalFieldAttribute()]
        private string soyadField;
        
        [OptionalFieldAttribute()]
        private double tutarField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get {
                return this.extensionDataField;
            }
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string ad {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get {
                return this.adField;
            }
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.adField, value) != true)) {
                    this.adField = value;
                    this.RaisePropertyChanged("ad");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool avantaj {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get {
                return this.avantajField;
            }
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set {
                if ((this.avantajField.Equals(value) != true)) {
                    this.avantajField = value;
                    this.RaisePropertyChanged("avantaj");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string gsm {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get {
                return this.gsmField;
            }
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.gsmField, value) != true)) {
                    this.gsmField = value;
                    this.RaisePropertyChanged("gsm");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string hata {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get {
                return this.hataField;
            }
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.hataField, value) != true)) {
                    this.hataField = value;
                    this.RaisePropertyChanged("hata");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int sektorID {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get {
                return this.sektorIDField;
            }
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set {
                if ((this.sektorIDField.Equals(value) != true)) {
                    this.sektorIDField = value;
                    this.RaisePropertyChanged("sektorID");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string soyad {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get {
                return this.soyadField;
            }
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set {
                if ((object.ReferenceEquals(this.soyadField, value) != true)) {
                    this.soyadField = value;
                    this.RaisePropertyChanged("soyad");
                }
            }
        }
        
        [DataMemberAttribute()]
        public double tutar {
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            get {
                return this.tutarField;
            }
            [MethodImplAttribute(MethodImplOptions.NoInlining)]
            set {
                if ((this.tutarField.Equals(value) != true)) {
                    this.tutarField = value;
                    this.RaisePropertyChanged("tutar");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string ex { get; set; }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
