/*
 * Holds two data contracts for a WCF service reply, read and written by DataContractSerializer:
 * Kartlar carries scalar values (gsm, hata, puan, sektorID, tutar) plus an array of KartlarList
 * entries, each with a long id and a string kart. Both classes implement IExtensibleDataObject, so
 * elements in incoming XML that these contracts do not declare are kept in ExtensionData and
 * written out again on re-serialization. Each data member setter raises PropertyChanged only when
 * its change test finds a different value, so listeners such as data bindings see one event per
 * actual change. Warning 1591 (no XML doc comment on a public member) is turned off here and
 * restored after the namespace.
 */
#pragma warning disable 1591

namespace dalreRex.TekKartServiceRef {
    
    /// <summary>
    /// The contract Name and Namespace must match what the service sends, since the serializer maps
    /// elements by them and not by the CLR class name; the class can be renamed only if Name stays
    /// the same.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Kartlar", Namespace="http://schemas.datacontract.org/2004/07/AppWcfService")]
    public class Kartlar : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Left out of [Serializable] binary serialization; unknown contract members travel through
        /// the ExtensionData property instead.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets [Serializable] deserialization accept a stream that lacks this field
        /// instead of failing.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string gsmField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string hataField;
        
        /// <summary>
        /// Stays null when the reply has no list element, so callers must check before iterating.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private KartlarList[] listField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double puanField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int sektorIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double tutarField;
        
        /// <summary>
        /// Unlike the data members, assigning this property raises no PropertyChanged event.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string gsm {
            get {
                return this.gsmField;
            }
            set {
                // Strings are compared by reference, not by content: assigning a different
                // instance with equal text still raises the event, while assigning null over null
                // raises nothing.
                if ((object.ReferenceEquals(this.gsmField, value) != true)) {
                    this.gsmField = value;
                    this.RaisePropertyChanged("gsm");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public KartlarList[] list {
            get {
                return this.listField;
            }
            set {
                // Only assigning a new array raises the event; changing elements of the current
                // array in place notifies nobody.
                if ((object.ReferenceEquals(this.listField, value) != true)) {
                    this.listField = value;
                    this.RaisePropertyChanged("list");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double puan {
            get {
                return this.puanField;
            }
            set {
                // double.Equals treats NaN as equal to NaN, so setting NaN twice in a row raises
                // the event only once.
                if ((this.puanField.Equals(value) != true)) {
                    this.puanField = value;
                    this.RaisePropertyChanged("puan");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int sektorID {
            get {
                return this.sektorIDField;
            }
            set {
                // Ints are compared by value, so rewriting the same sektorID raises no event.
                if ((this.sektorIDField.Equals(value) != true)) {
                    this.sektorIDField = value;
                    this.RaisePropertyChanged("sektorID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The handler is copied to a local first so that a subscriber removing itself on another
        /// thread between the null check and the call cannot cause a NullReferenceException. Being
        /// protected, it can also be called from derived classes.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Describes one entry of Kartlar.list and uses the same contract namespace, so both map to the
    /// same service schema.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="KartlarList", Namespace="http://schemas.datacontract.org/2004/07/AppWcfService")]
    public class KartlarList : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// When the element is missing from the reply, id keeps its default of 0, which callers
        /// cannot tell apart from a real id of 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long idField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string kartField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long id {
            get {
                return this.idField;
            }
            set {
                if ((this.idField.Equals(value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string kart {
            get {
                return this.kartField;
            }
            set {
                // Same reference comparison as the string setters in Kartlar: equal text in a new
                // instance still counts as a change.
                if ((object.ReferenceEquals(this.kartField, value) != true)) {
                    this.kartField = value;
                    this.RaisePropertyChanged("kart");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same copy-then-invoke pattern as in Kartlar; each class keeps its own PropertyChanged
        /// event, so subscribing to a Kartlar does not report changes inside its list entries.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
