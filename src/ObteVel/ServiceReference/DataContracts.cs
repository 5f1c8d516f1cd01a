/*
 * Declares the client-side data contract types that DataContractSerializer maps to and from
 * IWelranoWcfService messages. Each type's wire name and XML namespace come from its DataContract
 * attribute, so those strings have to match the service's for a reply to be read into these types.
 * Several types declare no members here, and every member that is declared is a string.
 */
namespace ObteVel.ServiceReference {
    // Data contracts of IWelranoWcfService, with the members that the pages read.
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CompositeType", Namespace="http://schemas.datacontract.org/2004/07/WelranoWcfService")]
    public partial class CompositeType : object {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Age", Namespace="http://schemas.datacontract.org/2004/07/WelranoWcfService")]
    public partial class Age : object {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Gender", Namespace="http://schemas.datacontract.org/2004/07/WelranoWcfService")]
    public partial class Gender : object {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CampaignType", Namespace="http://schemas.datacontract.org/2004/07/WelranoWcfService")]
    public partial class CampaignType : object {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Campaign", Namespace="http://schemas.datacontract.org/2004/07/WelranoWcfService")]
    public partial class Campaign : object {
        /// <summary>
        /// DataMember is given no Name, so the property name is the element name on the wire.
        /// Renaming the property would leave it unfilled when the service replies.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Label { get; set; }
        
        /// <summary>
        /// When a reply omits this element, the property stays null, because DataMember's
        /// IsRequired defaults to false and the serializer does not fail on a missing optional
        /// member.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CampaignGroup", Namespace="http://schemas.datacontract.org/2004/07/WelranoWcfService")]
    public partial class CampaignGroup : object {
        /// <summary>
        /// This type has the same Label and Value shape as Campaign but a different contract name,
        /// so the two are not interchangeable in a message.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Label { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Song", Namespace="http://schemas.datacontract.org/2004/07/WelranoWcfService")]
    public partial class Song : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Label { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CampaignLead", Namespace="http://schemas.datacontract.org/2004/07/WelranoWcfService")]
    public partial class CampaignLead : object {
        /// <summary>
        /// These members have no Order, so DataContractSerializer expects them in alphabetical
        /// order: Amount, Campaign, Guid, Lead. Elements that arrive out of that order may be left
        /// unread.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Campaign { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lead { get; set; }
        
        /// <summary>
        /// Amount is carried as text. Any parsing or number formatting is left to whoever reads it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Amount { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Guid { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CaseInfo", Namespace="http://schemas.datacontract.org/2004/07/WelranoWcfService")]
    public partial class CaseInfo : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Guid { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Country", Namespace="http://schemas.datacontract.org/2004/07/WelranoWcfService")]
    public partial class Country : object {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Province", Namespace="http://schemas.datacontract.org/2004/07/WelranoWcfService")]
    public partial class Province : object {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="District", Namespace="http://schemas.datacontract.org/2004/07/WelranoWcfService")]
    public partial class District : object {
    }
}
