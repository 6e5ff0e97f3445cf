using System;
using System.Runtime.Serialization;

namespace dalreRex.TekKartServiceRef
{
    // Data contracts of the loyalty-card service replies. Each holds the members the till reads;
    // members the service sends beyond those are kept in ExtensionData.

    [DataContract(Name = "AlisverisBilgi", Namespace = "http://schemas.datacontract.org/2004/07/AppWcfService")]
    [Serializable]
    public class AlisverisBilgi : IExtensibleDataObject
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return extensionDataField; } set { extensionDataField = value; } }

        [DataMember] public string hata { get; set; }
        [DataMember] public string gsm { get; set; }
        [DataMember] public string ad { get; set; }
        [DataMember] public string soyad { get; set; }
        [DataMember] public bool uyeMi { get; set; }
        [DataMember] public double puan { get; set; }
        [DataMember] public double alisverisTutar { get; set; }
        [DataMember] public string Messages { get; set; }
        [DataMember] public string Baslik { get; set; }
        [DataMember] public string Adi { get; set; }
        [DataMember] public string Soyadi { get; set; }
        [DataMember] public bool Talep { get; set; }
        [DataMember] public double Puan { get; set; }
        [DataMember] public double Harca { get; set; }
    }

    [DataContract(Name = "AlisverisSon", Namespace = "http://schemas.datacontract.org/2004/07/AppWcfService")]
    [Serializable]
    public class AlisverisSon : IExtensibleDataObject
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return extensionDataField; } set { extensionDataField = value; } }

        [DataMember] public string Messages { get; set; }
    }

    [DataContract(Name = "Giris", Namespace = "http://schemas.datacontract.org/2004/07/AppWcfService")]
    [Serializable]
    public class Giris : IExtensibleDataObject
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return extensionDataField; } set { extensionDataField = value; } }

        [DataMember] public string Messages { get; set; }
        [DataMember] public İndirimListe[] Indirimler { get; set; }
    }

    /// <summary>One discount rate the card offers: Deger is the percentage.</summary>
    [DataContract(Name = "İndirimListe", Namespace = "http://schemas.datacontract.org/2004/07/AppWcfService")]
    [Serializable]
    public class İndirimListe : IExtensibleDataObject
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return extensionDataField; } set { extensionDataField = value; } }

        [DataMember] public int id { get; set; }
        [DataMember] public int Id { get; set; }
        [DataMember] public double Deger { get; set; }
    }

    [DataContract(Name = "SifreGonder", Namespace = "http://schemas.datacontract.org/2004/07/AppWcfService")]
    [Serializable]
    public class SifreGonder : IExtensibleDataObject
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return extensionDataField; } set { extensionDataField = value; } }

        [DataMember] public string hata { get; set; }
        [DataMember] public string ex { get; set; }
    }

    [DataContract(Name = "SmsOnayKoduDogrulama", Namespace = "http://schemas.datacontract.org/2004/07/AppWcfService")]
    [Serializable]
    public class SmsOnayKoduDogrulama : IExtensibleDataObject
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return extensionDataField; } set { extensionDataField = value; } }

        [DataMember] public string hata { get; set; }
        [DataMember] public string ex { get; set; }
    }

    [DataContract(Name = "ConSifrele", Namespace = "http://schemas.datacontract.org/2004/07/AppWcfService")]
    [Serializable]
    public class ConSifrele : IExtensibleDataObject
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return extensionDataField; } set { extensionDataField = value; } }
    }

    [DataContract(Name = "AlisverisSmsOnay", Namespace = "http://schemas.datacontract.org/2004/07/AppWcfService")]
    [Serializable]
    public class AlisverisSmsOnay : IExtensibleDataObject
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return extensionDataField; } set { extensionDataField = value; } }
    }

    [DataContract(Name = "Bilgi", Namespace = "http://schemas.datacontract.org/2004/07/AppWcfService")]
    [Serializable]
    public class Bilgi : IExtensibleDataObject
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return extensionDataField; } set { extensionDataField = value; } }
    }

    [DataContract(Name = "SektorIndirim", Namespace = "http://schemas.datacontract.org/2004/07/AppWcfService")]
    [Serializable]
    public class SektorIndirim : IExtensibleDataObject
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return extensionDataField; } set { extensionDataField = value; } }
    }

    [DataContract(Name = "TekkartYBakiye", Namespace = "http://schemas.datacontract.org/2004/07/AppWcfService")]
    [Serializable]
    public class TekkartYBakiye : IExtensibleDataObject
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return extensionDataField; } set { extensionDataField = value; } }
    }

    [DataContract(Name = "TekkartYAlisverisIsle", Namespace = "http://schemas.datacontract.org/2004/07/AppWcfService")]
    [Serializable]
    public class TekkartYAlisverisIsle : IExtensibleDataObject
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return extensionDataField; } set { extensionDataField = value; } }
    }

    [DataContract(Name = "PnrDogrulama", Namespace = "http://schemas.datacontract.org/2004/07/AppWcfService")]
    [Serializable]
    public class PnrDogrulama : IExtensibleDataObject
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return extensionDataField; } set { extensionDataField = value; } }
    }

    [DataContract(Name = "UyeEkle", Namespace = "http://schemas.datacontract.org/2004/07/AppWcfService")]
    [Serializable]
    public class UyeEkle : IExtensibleDataObject
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return extensionDataField; } set { extensionDataField = value; } }
    }

    [DataContract(Name = "SonAlisverisListe", Namespace = "http://schemas.datacontract.org/2004/07/AppWcfService")]
    [Serializable]
    public class SonAlisverisListe : IExtensibleDataObject
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;
        public ExtensionDataObject ExtensionData { get { return extensionDataField; } set { extensionDataField = value; } }
    }
}
