#pragma warning disable 1591

namespace CYVATEC.DrabeNor.WPF.TransSBService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransSBServiceSaveList", Namespace="http://schemas.datacontract.org/2004/07/zalteRel.BaseEntity")]
    [System.SerializableAttribute()]
    public partial class TransSBServiceSaveList : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SrcLangCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SrcTextField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TgtLangCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TgtTextField;
        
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
        public string SrcLangCode {
            get {
                return this.SrcLangCodeField;
            }
            set {
                this.SrcLangCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SrcText {
            get {
                return this.SrcTextField;
            }
            set {
                this.SrcTextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TgtLangCode {
            get {
                return this.TgtLangCodeField;
            }
            set {
                this.TgtLangCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TgtText {
            get {
                return this.TgtTextField;
            }
            set {
                this.TgtTextField = value;
            }
        }
    }
}

#pragma warning restore 1591
