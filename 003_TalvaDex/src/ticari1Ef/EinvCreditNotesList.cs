namespace TalvaDex.ticari1Ef {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://ticari1_webs")]
    public partial class EinvCreditNotesList {
        
        private System.Nullable<System.DateTime> doc_issue_dateField;
        
        private string doc_numberField;
        
        private string doc_receiver_cityField;
        
        private string doc_receiver_countryField;
        
        private string doc_receiver_countyField;
        
        private string doc_receiver_nameField;
        
        private string doc_receiver_taxField;
        
        private System.Nullable<System.DateTime> doc_record_dateField;
        
        private string doc_source_currField;
        
        private string doc_status_codeField;
        
        private string doc_status_detailField;
        
        private string doc_target_currField;
        
        private string doc_typeField;
        
        private string doc_uuidField;
        
        private System.Nullable<double> exchange_rateField;
        
        private System.Nullable<double> line_ext_amountField;
        
        private string mny_bring_reasonField;
        
        private string mny_origin_countryField;
        
        private System.Nullable<double> pay_amountField;
        
        private string statistic_noField;
        
        private System.Nullable<double> tax_amountField;
        
        private System.Nullable<double> tax_exc_amountField;
        
        private System.Nullable<double> tax_inc_amountField;
        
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
        public string doc_receiver_city {
            get {
                return this.doc_receiver_cityField;
            }
            set {
                this.doc_receiver_cityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_receiver_country {
            get {
                return this.doc_receiver_countryField;
            }
            set {
                this.doc_receiver_countryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_receiver_county {
            get {
                return this.doc_receiver_countyField;
            }
            set {
                this.doc_receiver_countyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_receiver_name {
            get {
                return this.doc_receiver_nameField;
            }
            set {
                this.doc_receiver_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_receiver_tax {
            get {
                return this.doc_receiver_taxField;
            }
            set {
                this.doc_receiver_taxField = value;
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
        public string doc_source_curr {
            get {
                return this.doc_source_currField;
            }
            set {
                this.doc_source_currField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_status_code {
            get {
                return this.doc_status_codeField;
            }
            set {
                this.doc_status_codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_status_detail {
            get {
                return this.doc_status_detailField;
            }
            set {
                this.doc_status_detailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_target_curr {
            get {
                return this.doc_target_currField;
            }
            set {
                this.doc_target_currField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_type {
            get {
                return this.doc_typeField;
            }
            set {
                this.doc_typeField = value;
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
        public System.Nullable<double> exchange_rate {
            get {
                return this.exchange_rateField;
            }
            set {
                this.exchange_rateField = value;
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
        public string mny_bring_reason {
            get {
                return this.mny_bring_reasonField;
            }
            set {
                this.mny_bring_reasonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string mny_origin_country {
            get {
                return this.mny_origin_countryField;
            }
            set {
                this.mny_origin_countryField = value;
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
        public string statistic_no {
            get {
                return this.statistic_noField;
            }
            set {
                this.statistic_noField = value;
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
    }
}
