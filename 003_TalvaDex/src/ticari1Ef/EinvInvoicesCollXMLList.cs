namespace TalvaDex.ticari1Ef {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://ticari1_webs")]
    public partial class EinvInvoicesCollXMLList {
        
        private string invoiceXmlField;
        
        private System.Nullable<double> rowNoField;
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string invoiceXml {
            get {
                return this.invoiceXmlField;
            }
            set {
                this.invoiceXmlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> rowNo {
            get {
                return this.rowNoField;
            }
            set {
                this.rowNoField = value;
            }
        }
    }
}
