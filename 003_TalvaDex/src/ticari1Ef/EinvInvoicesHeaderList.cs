namespace TalvaDex.ticari1Ef {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://ticari1_webs")]
    public partial class EinvInvoicesHeaderList {
        
        private System.Nullable<double> allow_amountField;
        
        private string doc_commercial_scenario_deny_reasonField;
        
        private string doc_commercial_scenario_messageField;
        
        private string doc_commercial_scenario_responseField;
        
        private string doc_curr_codeField;
        
        private System.Nullable<System.DateTime> doc_gtb_fiili_ihracat_tarihiField;
        
        private string doc_gtb_gcb_tescilnoField;
        
        private string doc_gtb_ref_noField;
        
        private string doc_identifierField;
        
        private System.Nullable<System.DateTime> doc_issue_dateField;
        
        private string doc_issue_timeField;
        
        private string doc_numberField;
        
        private string doc_profileField;
        
        private System.Nullable<System.DateTime> doc_record_dateField;
        
        private string doc_sender_receiver_cityField;
        
        private string doc_sender_receiver_countryField;
        
        private string doc_sender_receiver_countyField;
        
        private string doc_sender_receiver_identifierField;
        
        private string doc_sender_receiver_nameField;
        
        private string doc_sender_receiver_taxField;
        
        private string doc_statusField;
        
        private string doc_type_codeField;
        
        private string doc_type_nameField;
        
        private string doc_uuidField;
        
        private System.Nullable<double> line_ext_amountField;
        
        private System.Nullable<double> pay_amountField;
        
        private System.Nullable<double> tax_exc_amountField;
        
        private System.Nullable<double> tax_inc_amountField;
        
        private System.Nullable<double> taxamountField;
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> allow_amount {
            get {
                return this.allow_amountField;
            }
            set {
                this.allow_amountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_commercial_scenario_deny_reason {
            get {
                return this.doc_commercial_scenario_deny_reasonField;
            }
            set {
                this.doc_commercial_scenario_deny_reasonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_commercial_scenario_message {
            get {
                return this.doc_commercial_scenario_messageField;
            }
            set {
                this.doc_commercial_scenario_messageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_commercial_scenario_response {
            get {
                return this.doc_commercial_scenario_responseField;
            }
            set {
                this.doc_commercial_scenario_responseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_curr_code {
            get {
                return this.doc_curr_codeField;
            }
            set {
                this.doc_curr_codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> doc_gtb_fiili_ihracat_tarihi {
            get {
                return this.doc_gtb_fiili_ihracat_tarihiField;
            }
            set {
                this.doc_gtb_fiili_ihracat_tarihiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_gtb_gcb_tescilno {
            get {
                return this.doc_gtb_gcb_tescilnoField;
            }
            set {
                this.doc_gtb_gcb_tescilnoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_gtb_ref_no {
            get {
                return this.doc_gtb_ref_noField;
            }
            set {
                this.doc_gtb_ref_noField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_identifier {
            get {
                return this.doc_identifierField;
            }
            set {
                this.doc_identifierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> doc_issue_date {
            get {
                return this.doc_issue_dateField;
            }
            set {
                this.doc_issue_dateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_issue_time {
            get {
                return this.doc_issue_timeField;
            }
            set {
                this.doc_issue_timeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_number {
            get {
                return this.doc_numberField;
            }
            set {
                this.doc_numberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_profile {
            get {
                return this.doc_profileField;
            }
            set {
                this.doc_profileField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> doc_record_date {
            get {
                return this.doc_record_dateField;
            }
            set {
                this.doc_record_dateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_sender_receiver_city {
            get {
                return this.doc_sender_receiver_cityField;
            }
            set {
                this.doc_sender_receiver_cityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_sender_receiver_country {
            get {
                return this.doc_sender_receiver_countryField;
            }
            set {
                this.doc_sender_receiver_countryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_sender_receiver_county {
            get {
                return this.doc_sender_receiver_countyField;
            }
            set {
                this.doc_sender_receiver_countyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_sender_receiver_identifier {
            get {
                return this.doc_sender_receiver_identifierField;
            }
            set {
                this.doc_sender_receiver_identifierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_sender_receiver_name {
            get {
                return this.doc_sender_receiver_nameField;
            }
            set {
                this.doc_sender_receiver_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_sender_receiver_tax {
            get {
                return this.doc_sender_receiver_taxField;
            }
            set {
                this.doc_sender_receiver_taxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_status {
            get {
                return this.doc_statusField;
            }
            set {
                this.doc_statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_type_code {
            get {
                return this.doc_type_codeField;
            }
            set {
                this.doc_type_codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_type_name {
            get {
                return this.doc_type_nameField;
            }
            set {
                this.doc_type_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_uuid {
            get {
                return this.doc_uuidField;
            }
            set {
                this.doc_uuidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> line_ext_amount {
            get {
                return this.line_ext_amountField;
            }
            set {
                this.line_ext_amountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> pay_amount {
            get {
                return this.pay_amountField;
            }
            set {
                this.pay_amountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> tax_exc_amount {
            get {
                return this.tax_exc_amountField;
            }
            set {
                this.tax_exc_amountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> tax_inc_amount {
            get {
                return this.tax_inc_amountField;
            }
            set {
                this.tax_inc_amountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> taxamount {
            get {
                return this.taxamountField;
            }
            set {
                this.taxamountField = value;
            }
        }
    }
}
