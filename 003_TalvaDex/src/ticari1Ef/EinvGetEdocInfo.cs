namespace TalvaDex.ticari1Ef {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://ticari1_webs")]
    public partial class EinvGetEdocInfo {
        
        private string doc_approve_statusField;
        
        private string doc_deny_reasonField;
        
        private string doc_earchive_cancelDateField;
        
        private string doc_earchive_cancelDetailField;
        
        private string doc_earchive_statusField;
        
        private string doc_einv_typeField;
        
        private string doc_err_detailField;
        
        private string doc_identifierField;
        
        private string doc_issue_dateField;
        
        private string doc_numberField;
        
        private string doc_profileField;
        
        private string doc_receiver_nameField;
        
        private string doc_receiver_taxField;
        
        private string doc_ref_idField;
        
        private string doc_respond_dateField;
        
        private string doc_respond_statusField;
        
        private string doc_response_codeField;
        
        private string doc_response_msgField;
        
        private string doc_sender_nameField;
        
        private string doc_sender_taxField;
        
        private string doc_status_codeField;
        
        private string doc_status_detailField;
        
        private string doc_uuidField;
        
        private string err_detailField;
        
        private string resp_codeField;
        
        private string resp_msgField;
        
        private System.Nullable<bool> resp_statusField;
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_approve_status {
            get {
                return this.doc_approve_statusField;
            }
            set {
                this.doc_approve_statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_deny_reason {
            get {
                return this.doc_deny_reasonField;
            }
            set {
                this.doc_deny_reasonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_earchive_cancelDate {
            get {
                return this.doc_earchive_cancelDateField;
            }
            set {
                this.doc_earchive_cancelDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_earchive_cancelDetail {
            get {
                return this.doc_earchive_cancelDetailField;
            }
            set {
                this.doc_earchive_cancelDetailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_earchive_status {
            get {
                return this.doc_earchive_statusField;
            }
            set {
                this.doc_earchive_statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_einv_type {
            get {
                return this.doc_einv_typeField;
            }
            set {
                this.doc_einv_typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_err_detail {
            get {
                return this.doc_err_detailField;
            }
            set {
                this.doc_err_detailField = value;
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
        public string doc_issue_date {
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
        public string doc_ref_id {
            get {
                return this.doc_ref_idField;
            }
            set {
                this.doc_ref_idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_respond_date {
            get {
                return this.doc_respond_dateField;
            }
            set {
                this.doc_respond_dateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_respond_status {
            get {
                return this.doc_respond_statusField;
            }
            set {
                this.doc_respond_statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_response_code {
            get {
                return this.doc_response_codeField;
            }
            set {
                this.doc_response_codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_response_msg {
            get {
                return this.doc_response_msgField;
            }
            set {
                this.doc_response_msgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_sender_name {
            get {
                return this.doc_sender_nameField;
            }
            set {
                this.doc_sender_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_sender_tax {
            get {
                return this.doc_sender_taxField;
            }
            set {
                this.doc_sender_taxField = value;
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
        public string err_detail {
            get {
                return this.err_detailField;
            }
            set {
                this.err_detailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string resp_code {
            get {
                return this.resp_codeField;
            }
            set {
                this.resp_codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string resp_msg {
            get {
                return this.resp_msgField;
            }
            set {
                this.resp_msgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<bool> resp_status {
            get {
                return this.resp_statusField;
            }
            set {
                this.resp_statusField = value;
            }
        }
    }
}
