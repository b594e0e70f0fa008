namespace CYVATEC.DrabeNor.WPF.SoapHubServiceClient {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AgileProjectStatus", Namespace="http://schemas.datacontract.org/2004/07/zalteRel.AgileCore")]
    public enum AgileProjectStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Open = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Closed = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AgileTaskStatus", Namespace="http://schemas.datacontract.org/2004/07/zalteRel.AgileCore")]
    public enum AgileTaskStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Preprocessing = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Preprocessed = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PostEditing = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Postprocessing = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Postprocessed = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Closed = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 6,
    }
}
