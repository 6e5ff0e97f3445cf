using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace dalreRex.TekKartServiceRef {
	[DataContract(Name = nameof(UyeIsYeriBilgiler), Namespace = "http://schemas.datacontract.org/2004/07/AppWcfService")]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	public class UyeIsYeriBilgiler : IExtensibleDataObject, INotifyPropertyChanged {
		[NonSerialized]
		private ExtensionDataObject extensionDataField;

		[OptionalField(VersionAdded = 1)]
		private SonAlisverisListe[] SonAlisverisListeField;

		[OptionalField(VersionAdded = 1)]
		private string hataField;

		[OptionalField(VersionAdded = 1)]
		private İndirimListe[] indirimListeField;

		[BrowsableAttribute(false)]
		public ExtensionDataObject ExtensionData {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return extensionDataField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				extensionDataField = value;
			}
		}

		[DataMember]
		public SonAlisverisListe[] SonAlisverisListe {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return SonAlisverisListeField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				if ((ReferenceEquals(SonAlisverisListeField, value) != true)) {
					SonAlisverisListeField = value;
					RaisePropertyChanged("SonAlisverisListe");
				}
			}
		}

		[DataMember]
		public string hata {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return hataField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				if ((object.ReferenceEquals(hataField, value) != true)) {
					hataField = value;
					RaisePropertyChanged("hata");
				}
			}
		}

		[DataMember()]
		public İndirimListe[] indirimListe {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return indirimListeField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				if ((ReferenceEquals(indirimListeField, value) != true)) {
					indirimListeField = value;
					RaisePropertyChanged("indirimListe");
				}
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName) {
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[DataContract(Name = nameof(AlisverisIptalEt), Namespace = "http://schemas.datacontract.org/2004/07/AppWcfService")]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	public class AlisverisIptalEt : IExtensibleDataObject, INotifyPropertyChanged {
		[NonSerialized]
		private ExtensionDataObject extensionDataField;

		[OptionalField(VersionAdded = 1)]
		private string hataField;

		[BrowsableAttribute(false)]
		public ExtensionDataObject ExtensionData {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return extensionDataField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				extensionDataField = value;
			}
		}

		[DataMember]
		public string hata {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return hataField;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				if ((object.ReferenceEquals(hataField, value) != true)) {
					hataField = value;
					RaisePropertyChanged("hata");
				}
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected void RaisePropertyChanged(string propertyName) {
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null)) {
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
