using System.Windows;
using System.Windows.Controls;
using System.Runtime.Serialization;
using CYVATEC.DrabeNor.WPF.Enum;
using System.ServiceModel;
using CYVATEC.DrabeNor.WPF.Lib;
namespace CYVATEC.DrabeNor.WPF.LingoDBServerClient
{
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContract(Name = "AgileProjectStatus", Namespace = "http://schemas.datacontract.org/2004/07/zalteRel.AgileCore")]
    public enum AgileProjectStatus
    {
        [System.Runtime.Serialization.EnumMember]
        Open = 0,
        [System.Runtime.Serialization.EnumMember]
        Closed = 1,
        [System.Runtime.Serialization.EnumMember]
        Error = 2
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContract(Name = "AgileTaskStatus", Namespace = "http://schemas.datacontract.org/2004/07/zalteRel.AgileCore")]
    public enum AgileTaskStatus
    {
        [System.Runtime.Serialization.EnumMember]
        Preprocessing = 0,
        [System.Runtime.Serialization.EnumMember]
        Preprocessed = 1,
        [System.Runtime.Serialization.EnumMember]
        PostEditing = 2,
        [System.Runtime.Serialization.EnumMember]
        Postprocessing = 3,
        [System.Runtime.Serialization.EnumMember]
        Postprocessed = 4,
        [System.Runtime.Serialization.EnumMember]
        Closed = 5,
        [System.Runtime.Serialization.EnumMember]
        Error = 6
    }
}
