using System.Xml.Serialization;

namespace TalvaDex.ticari1Ef {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://ticari1_webs")]
    public class EinvGetForexInfoByUUID {
        
        private System.Nullable<System.DateTime> doc_issue_dateField;
        
        private string doc_numberField;
        
        private string doc_profileField;
        
        private string doc_reference_idField;
        
        private string doc_response_idField;
        
        private string doc_status_codeField;
        
        private string doc_status_detailField;
        
        private string doc_typeField;
        
        private string doc_uuidField;
        
        private string err_detailField;
        
        private string resp_codeField;
        
        private string resp_msgField;
        
        private System.Nullable<bool> resp_statusField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> doc_issue_date {
            get {
                return this.doc_issue_dateField;
            }
            set {
                this.doc_issue_dateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_number {
            get {
                return this.doc_numberField;
            }
            set {
                this.doc_numberField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_profile {
            get {
                return this.doc_profileField;
            }
            set {
                this.doc_profileField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_reference_id {
            get {
                return this.doc_reference_idField;
            }
            set {
                this.doc_reference_idField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_response_id {
            get {
                return this.doc_response_idField;
            }
            set {
                this.doc_response_idField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_status_code {
            get {
                return this.doc_status_codeField;
            }
            set {
                this.doc_status_codeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_status_detail {
            get {
                return this.doc_status_detailField;
            }
            set {
                this.doc_status_detailField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_type {
            get {
                return this.doc_typeField;
            }
            set {
                this.doc_typeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_uuid {
            get {
                return this.doc_uuidField;
            }
            set {
                this.doc_uuidField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string err_detail {
            get {
                return this.err_detailField;
            }
            set {
                this.err_detailField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string resp_code {
            get {
                return this.resp_codeField;
            }
            set {
                this.resp_codeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string resp_msg {
            get {
                return this.resp_msgField;
            }
            set {
                this.resp_msgField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://rpc.xml.coldfusion")]
    public class CFCInvocationException {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://ticari1_webs")]
    public class EinvGetInvApprove {
        
        private string err_detailField;
        
        private string resp_codeField;
        
        private string resp_msgField;
        
        private System.Nullable<bool> resp_statusField;
        
        private string response_idField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string err_detail {
            get {
                return this.err_detailField;
            }
            set {
                this.err_detailField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string resp_code {
            get {
                return this.resp_codeField;
            }
            set {
                this.resp_codeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string resp_msg {
            get {
                return this.resp_msgField;
            }
            set {
                this.resp_msgField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<bool> resp_status {
            get {
                return this.resp_statusField;
            }
            set {
                this.resp_statusField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string response_id {
            get {
                return this.response_idField;
            }
            set {
                this.response_idField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://ticari1_webs")]
    public class EinvGetForexCancel {
        
        private string err_detailField;
        
        private string resp_codeField;
        
        private string resp_msgField;
        
        private System.Nullable<bool> resp_statusField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string err_detail {
            get {
                return this.err_detailField;
            }
            set {
                this.err_detailField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string resp_code {
            get {
                return this.resp_codeField;
            }
            set {
                this.resp_codeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string resp_msg {
            get {
                return this.resp_msgField;
            }
            set {
                this.resp_msgField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://ticari1_webs")]
    public class EinvGetInvInfoByUUID {
        
        private string doc_einv_typeField;
        
        private string doc_identifierField;
        
        private string doc_numberField;
        
        private string doc_receiver_nameField;
        
        private string doc_receiver_taxField;
        
        private string doc_ref_idField;
        
        private string doc_response_codeField;
        
        private string doc_response_msgField;
        
        private string doc_sender_nameField;
        
        private string doc_sender_taxField;
        
        private string doc_status_codeField;
        
        private string doc_status_detailField;
        
        private string err_detailField;
        
        private string resp_codeField;
        
        private string resp_msgField;
        
        private System.Nullable<bool> resp_statusField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_einv_type {
            get {
                return this.doc_einv_typeField;
            }
            set {
                this.doc_einv_typeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_identifier {
            get {
                return this.doc_identifierField;
            }
            set {
                this.doc_identifierField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_number {
            get {
                return this.doc_numberField;
            }
            set {
                this.doc_numberField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_receiver_name {
            get {
                return this.doc_receiver_nameField;
            }
            set {
                this.doc_receiver_nameField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_receiver_tax {
            get {
                return this.doc_receiver_taxField;
            }
            set {
                this.doc_receiver_taxField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_ref_id {
            get {
                return this.doc_ref_idField;
            }
            set {
                this.doc_ref_idField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_response_code {
            get {
                return this.doc_response_codeField;
            }
            set {
                this.doc_response_codeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_response_msg {
            get {
                return this.doc_response_msgField;
            }
            set {
                this.doc_response_msgField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_sender_name {
            get {
                return this.doc_sender_nameField;
            }
            set {
                this.doc_sender_nameField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_sender_tax {
            get {
                return this.doc_sender_taxField;
            }
            set {
                this.doc_sender_taxField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_status_code {
            get {
                return this.doc_status_codeField;
            }
            set {
                this.doc_status_codeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_status_detail {
            get {
                return this.doc_status_detailField;
            }
            set {
                this.doc_status_detailField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string err_detail {
            get {
                return this.err_detailField;
            }
            set {
                this.err_detailField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string resp_code {
            get {
                return this.resp_codeField;
            }
            set {
                this.resp_codeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string resp_msg {
            get {
                return this.resp_msgField;
            }
            set {
                this.resp_msgField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://ticari1_webs")]
    public class EinvGetUserList {
        
        private object[] docUsersField;
        
        private EinvDocUsersList docUsersListField;
        
        private string err_detailField;
        
        private string resp_codeField;
        
        private string resp_msgField;
        
        private System.Nullable<bool> resp_statusField;
        
        private System.Nullable<double> user_countField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public object[] DocUsers {
            get {
                return this.docUsersField;
            }
            set {
                this.docUsersField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public EinvDocUsersList DocUsersList {
            get {
                return this.docUsersListField;
            }
            set {
                this.docUsersListField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string err_detail {
            get {
                return this.err_detailField;
            }
            set {
                this.err_detailField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string resp_code {
            get {
                return this.resp_codeField;
            }
            set {
                this.resp_codeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string resp_msg {
            get {
                return this.resp_msgField;
            }
            set {
                this.resp_msgField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<bool> resp_status {
            get {
                return this.resp_statusField;
            }
            set {
                this.resp_statusField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> user_count {
            get {
                return this.user_countField;
            }
            set {
                this.user_countField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://ticari1_webs")]
    public class EinvDocUsersList {
        
        private string user_acc_typeField;
        
        private string user_aliasField;
        
        private System.Nullable<System.DateTime> user_create_timeField;
        
        private string user_doc_typeField;
        
        private System.Nullable<System.DateTime> user_first_create_timeField;
        
        private string user_identifierField;
        
        private string user_titleField;
        
        private string user_typeField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string user_acc_type {
            get {
                return this.user_acc_typeField;
            }
            set {
                this.user_acc_typeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string user_alias {
            get {
                return this.user_aliasField;
            }
            set {
                this.user_aliasField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> user_create_time {
            get {
                return this.user_create_timeField;
            }
            set {
                this.user_create_timeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string user_doc_type {
            get {
                return this.user_doc_typeField;
            }
            set {
                this.user_doc_typeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> user_first_create_time {
            get {
                return this.user_first_create_timeField;
            }
            set {
                this.user_first_create_timeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string user_identifier {
            get {
                return this.user_identifierField;
            }
            set {
                this.user_identifierField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string user_title {
            get {
                return this.user_titleField;
            }
            set {
                this.user_titleField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string user_type {
            get {
                return this.user_typeField;
            }
            set {
                this.user_typeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://ticari1_webs")]
    public class EinvGetForexHtml {
        
        private string eDoc_HtmlField;
        
        private string err_detailField;
        
        private string resp_codeField;
        
        private string resp_msgField;
        
        private System.Nullable<bool> resp_statusField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string eDoc_Html {
            get {
                return this.eDoc_HtmlField;
            }
            set {
                this.eDoc_HtmlField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string err_detail {
            get {
                return this.err_detailField;
            }
            set {
                this.err_detailField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string resp_code {
            get {
                return this.resp_codeField;
            }
            set {
                this.resp_codeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string resp_msg {
            get {
                return this.resp_msgField;
            }
            set {
                this.resp_msgField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://ticari1_webs")]
    public class EinvGetForexXml {
        
        private string eDoc_XmlField;
        
        private string err_detailField;
        
        private string resp_codeField;
        
        private string resp_msgField;
        
        private System.Nullable<bool> resp_statusField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string eDoc_Xml {
            get {
                return this.eDoc_XmlField;
            }
            set {
                this.eDoc_XmlField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string err_detail {
            get {
                return this.err_detailField;
            }
            set {
                this.err_detailField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string resp_code {
            get {
                return this.resp_codeField;
            }
            set {
                this.resp_codeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string resp_msg {
            get {
                return this.resp_msgField;
            }
            set {
                this.resp_msgField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://ticari1_webs")]
    public class EinvGetInvList {
        
        private object[] invoicesField;
        
        private EinvInvoicesList invoicesListField;
        
        private string err_detailField;
        
        private string resp_codeField;
        
        private string resp_msgField;
        
        private System.Nullable<bool> resp_statusField;
        
        private System.Nullable<double> resp_total_pageField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public object[] Invoices {
            get {
                return this.invoicesField;
            }
            set {
                this.invoicesField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public EinvInvoicesList InvoicesList {
            get {
                return this.invoicesListField;
            }
            set {
                this.invoicesListField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string err_detail {
            get {
                return this.err_detailField;
            }
            set {
                this.err_detailField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string resp_code {
            get {
                return this.resp_codeField;
            }
            set {
                this.resp_codeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string resp_msg {
            get {
                return this.resp_msgField;
            }
            set {
                this.resp_msgField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<bool> resp_status {
            get {
                return this.resp_statusField;
            }
            set {
                this.resp_statusField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> resp_total_page {
            get {
                return this.resp_total_pageField;
            }
            set {
                this.resp_total_pageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://ticari1_webs")]
    public class EinvInvoicesList {
        
        private EinvGetInvExcRates invoicesExcRateListField;
        
        private object[] invoicesExcRatesField;
        
        private EinvGetInvNotes invoicesNoteListField;
        
        private object[] invoicesNotesField;
        
        private EinvGetInvOperLogs invoicesOperLogListField;
        
        private object[] invoicesOperLogsField;
        
        private object[] invoicesTaxesField;
        
        private EinvGetInvTaxes invoicesTaxesListField;
        
        private System.Nullable<double> allow_amountField;
        
        private string doc_commercial_scenario_deny_reasonField;
        
        private string doc_commercial_scenario_messageField;
        
        private string doc_commercial_scenario_responseField;
        
        private string doc_curr_codeField;
        
        private string doc_envelope_identifierField;
        
        private System.Nullable<System.DateTime> doc_gtb_fiili_ihracat_tarihiField;
        
        private string doc_gtb_gcb_tescilnoField;
        
        private string doc_gtb_ref_noField;
        
        private string doc_identifierField;
        
        private System.Nullable<System.DateTime> doc_issue_dateField;
        
        private string doc_numberField;
        
        private string doc_profileField;
        
        private System.Nullable<System.DateTime> doc_record_dateField;
        
        private string doc_sender_receiver_identifierField;
        
        private string doc_sender_receiver_nameField;
        
        private string doc_sender_receiver_taxField;
        
        private string doc_statusField;
        
        private string doc_type_codeField;
        
        private string doc_type_nameField;
        
        private System.Nullable<double> line_ext_amountField;
        
        private System.Nullable<double> pay_amountField;
        
        private System.Nullable<double> tax_exc_amountField;
        
        private System.Nullable<double> tax_inc_amountField;
        
        private System.Nullable<double> taxamountField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public EinvGetInvExcRates InvoicesExcRateList {
            get {
                return this.invoicesExcRateListField;
            }
            set {
                this.invoicesExcRateListField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public object[] InvoicesExcRates {
            get {
                return this.invoicesExcRatesField;
            }
            set {
                this.invoicesExcRatesField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public EinvGetInvNotes InvoicesNoteList {
            get {
                return this.invoicesNoteListField;
            }
            set {
                this.invoicesNoteListField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public object[] InvoicesNotes {
            get {
                return this.invoicesNotesField;
            }
            set {
                this.invoicesNotesField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public EinvGetInvOperLogs InvoicesOperLogList {
            get {
                return this.invoicesOperLogListField;
            }
            set {
                this.invoicesOperLogListField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public object[] InvoicesOperLogs {
            get {
                return this.invoicesOperLogsField;
            }
            set {
                this.invoicesOperLogsField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public object[] InvoicesTaxes {
            get {
                return this.invoicesTaxesField;
            }
            set {
                this.invoicesTaxesField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public EinvGetInvTaxes InvoicesTaxesList {
            get {
                return this.invoicesTaxesListField;
            }
            set {
                this.invoicesTaxesListField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> allow_amount {
            get {
                return this.allow_amountField;
            }
            set {
                this.allow_amountField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_commercial_scenario_deny_reason {
            get {
                return this.doc_commercial_scenario_deny_reasonField;
            }
            set {
                this.doc_commercial_scenario_deny_reasonField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_commercial_scenario_message {
            get {
                return this.doc_commercial_scenario_messageField;
            }
            set {
                this.doc_commercial_scenario_messageField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_commercial_scenario_response {
            get {
                return this.doc_commercial_scenario_responseField;
            }
            set {
                this.doc_commercial_scenario_responseField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_curr_code {
            get {
                return this.doc_curr_codeField;
            }
            set {
                this.doc_curr_codeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_envelope_identifier {
            get {
                return this.doc_envelope_identifierField;
            }
            set {
                this.doc_envelope_identifierField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> doc_gtb_fiili_ihracat_tarihi {
            get {
                return this.doc_gtb_fiili_ihracat_tarihiField;
            }
            set {
                this.doc_gtb_fiili_ihracat_tarihiField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_gtb_gcb_tescilno {
            get {
                return this.doc_gtb_gcb_tescilnoField;
            }
            set {
                this.doc_gtb_gcb_tescilnoField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_gtb_ref_no {
            get {
                return this.doc_gtb_ref_noField;
            }
            set {
                this.doc_gtb_ref_noField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_identifier {
            get {
                return this.doc_identifierField;
            }
            set {
                this.doc_identifierField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> doc_issue_date {
            get {
                return this.doc_issue_dateField;
            }
            set {
                this.doc_issue_dateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_number {
            get {
                return this.doc_numberField;
            }
            set {
                this.doc_numberField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_profile {
            get {
                return this.doc_profileField;
            }
            set {
                this.doc_profileField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> doc_record_date {
            get {
                return this.doc_record_dateField;
            }
            set {
                this.doc_record_dateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_sender_receiver_identifier {
            get {
                return this.doc_sender_receiver_identifierField;
            }
            set {
                this.doc_sender_receiver_identifierField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_sender_receiver_name {
            get {
                return this.doc_sender_receiver_nameField;
            }
            set {
                this.doc_sender_receiver_nameField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_sender_receiver_tax {
            get {
                return this.doc_sender_receiver_taxField;
            }
            set {
                this.doc_sender_receiver_taxField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_status {
            get {
                return this.doc_statusField;
            }
            set {
                this.doc_statusField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_type_code {
            get {
                return this.doc_type_codeField;
            }
            set {
                this.doc_type_codeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_type_name {
            get {
                return this.doc_type_nameField;
            }
            set {
                this.doc_type_nameField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> line_ext_amount {
            get {
                return this.line_ext_amountField;
            }
            set {
                this.line_ext_amountField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> pay_amount {
            get {
                return this.pay_amountField;
            }
            set {
                this.pay_amountField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> tax_exc_amount {
            get {
                return this.tax_exc_amountField;
            }
            set {
                this.tax_exc_amountField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> tax_inc_amount {
            get {
                return this.tax_inc_amountField;
            }
            set {
                this.tax_inc_amountField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://ticari1_webs")]
    public class EinvGetInvExcRates {
        
        private System.Nullable<double> exc_calc_rateField;
        
        private string exc_curr_codeField;
        
        private System.Nullable<double> exc_curr_rate_noField;
        
        private string exc_curr_typeField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> exc_calc_rate {
            get {
                return this.exc_calc_rateField;
            }
            set {
                this.exc_calc_rateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string exc_curr_code {
            get {
                return this.exc_curr_codeField;
            }
            set {
                this.exc_curr_codeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> exc_curr_rate_no {
            get {
                return this.exc_curr_rate_noField;
            }
            set {
                this.exc_curr_rate_noField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string exc_curr_type {
            get {
                return this.exc_curr_typeField;
            }
            set {
                this.exc_curr_typeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://ticari1_webs")]
    public class EinvGetInvNotes {
        
        private string doc_noteField;
        
        private System.Nullable<double> doc_note_noField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_note {
            get {
                return this.doc_noteField;
            }
            set {
                this.doc_noteField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> doc_note_no {
            get {
                return this.doc_note_noField;
            }
            set {
                this.doc_note_noField = value;
            }
        }
    }
}
