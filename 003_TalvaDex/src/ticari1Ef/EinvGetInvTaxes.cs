namespace TalvaDex.ticari1Ef {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://ticari1_webs")]
    public partial class EinvGetInvTaxes {
        
        private System.Nullable<double> doc_tax_noField;
        
        private System.Nullable<double> tax_amountField;
        
        private string tax_amount_currField;
        
        private string tax_exemption_codeField;
        
        private string tax_exemption_reasonField;
        
        private System.Nullable<double> tax_percentField;
        
        private string tax_schema_codeField;
        
        private string tax_schema_nameField;
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> doc_tax_no {
            get {
                return this.doc_tax_noField;
            }
            set {
                this.doc_tax_noField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> tax_amount {
            get {
                return this.tax_amountField;
            }
            set {
                this.tax_amountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string tax_amount_curr {
            get {
                return this.tax_amount_currField;
            }
            set {
                this.tax_amount_currField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string tax_exemption_code {
            get {
                return this.tax_exemption_codeField;
            }
            set {
                this.tax_exemption_codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string tax_exemption_reason {
            get {
                return this.tax_exemption_reasonField;
            }
            set {
                this.tax_exemption_reasonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> tax_percent {
            get {
                return this.tax_percentField;
            }
            set {
                this.tax_percentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string tax_schema_code {
            get {
                return this.tax_schema_codeField;
            }
            set {
                this.tax_schema_codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string tax_schema_name {
            get {
                return this.tax_schema_nameField;
            }
            set {
                this.tax_schema_nameField = value;
            }
        }
    }
}
