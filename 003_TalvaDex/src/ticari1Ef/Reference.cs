namespace TalvaDex.ticari1Ef {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://ticari1_webs")]
    public class EinvGetInvXmlColl {
        
        private object[] invoicesCollXMLField;
        
        private EinvInvoicesCollXMLList invoicesCollXMLListField;
        
        private string err_detailField;
        
        private string resp_codeField;
        
        private string resp_msgField;
        
        private System.Nullable<bool> resp_statusField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public object[] InvoicesCollXML {
            get {
                return this.invoicesCollXMLField;
            }
            set {
                this.invoicesCollXMLField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public EinvInvoicesCollXMLList InvoicesCollXMLList {
            get {
                return this.invoicesCollXMLListField;
            }
            set {
                this.invoicesCollXMLListField = value;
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
    public class EinvPostDespatch {
        
        private string despatch_numberField;
        
        private string err_detailField;
        
        private string resp_codeField;
        
        private string resp_msgField;
        
        private System.Nullable<bool> resp_statusField;
        
        private string response_idField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string despatch_number {
            get {
                return this.despatch_numberField;
            }
            set {
                this.despatch_numberField = value;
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
    public class EinvGetInvStatus {
        
        private string doc_denyReasonField;
        
        private string doc_earchiveCancel_DateField;
        
        private string doc_earchiveCancel_DetailField;
        
        private string doc_earchiveStatusField;
        
        private string doc_einv_TypeField;
        
        private string doc_isApprovedField;
        
        private string doc_response_CodeField;
        
        private string doc_response_MsgField;
        
        private string doc_response_TypeField;
        
        private string doc_status_CodeField;
        
        private string doc_status_DetailField;
        
        private string err_detailField;
        
        private string resp_codeField;
        
        private string resp_msgField;
        
        private System.Nullable<bool> resp_statusField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_denyReason {
            get {
                return this.doc_denyReasonField;
            }
            set {
                this.doc_denyReasonField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_earchiveCancel_Date {
            get {
                return this.doc_earchiveCancel_DateField;
            }
            set {
                this.doc_earchiveCancel_DateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_earchiveCancel_Detail {
            get {
                return this.doc_earchiveCancel_DetailField;
            }
            set {
                this.doc_earchiveCancel_DetailField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_earchiveStatus {
            get {
                return this.doc_earchiveStatusField;
            }
            set {
                this.doc_earchiveStatusField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_einv_Type {
            get {
                return this.doc_einv_TypeField;
            }
            set {
                this.doc_einv_TypeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_isApproved {
            get {
                return this.doc_isApprovedField;
            }
            set {
                this.doc_isApprovedField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_response_Code {
            get {
                return this.doc_response_CodeField;
            }
            set {
                this.doc_response_CodeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_response_Msg {
            get {
                return this.doc_response_MsgField;
            }
            set {
                this.doc_response_MsgField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_response_Type {
            get {
                return this.doc_response_TypeField;
            }
            set {
                this.doc_response_TypeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_status_Code {
            get {
                return this.doc_status_CodeField;
            }
            set {
                this.doc_status_CodeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_status_Detail {
            get {
                return this.doc_status_DetailField;
            }
            set {
                this.doc_status_DetailField = value;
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
    public class EinvGetInvPdf {
        
        private byte[] eDoc_PdfField;
        
        private string err_detailField;
        
        private string resp_codeField;
        
        private string resp_msgField;
        
        private System.Nullable<bool> resp_statusField;
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] eDoc_Pdf {
            get {
                return this.eDoc_PdfField;
            }
            set {
                this.eDoc_PdfField = value;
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
    public class EinvPostForex {
        
        private string edoc_numberField;
        
        private string err_detailField;
        
        private string resp_codeField;
        
        private string resp_msgField;
        
        private System.Nullable<bool> resp_statusField;
        
        private string response_idField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string edoc_number {
            get {
                return this.edoc_numberField;
            }
            set {
                this.edoc_numberField = value;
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
    public class EdespGetDespStatus {
        
        private string doc_gib_status_codeField;
        
        private string doc_gib_status_detailField;
        
        private string doc_in_out_typeField;
        
        private string doc_is_doc_processField;
        
        private string doc_is_edespatch_receiverField;
        
        private string doc_status_codeField;
        
        private string doc_status_detailField;
        
        private string err_detailField;
        
        private string resp_codeField;
        
        private string resp_msgField;
        
        private System.Nullable<bool> resp_statusField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_gib_status_code {
            get {
                return this.doc_gib_status_codeField;
            }
            set {
                this.doc_gib_status_codeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_gib_status_detail {
            get {
                return this.doc_gib_status_detailField;
            }
            set {
                this.doc_gib_status_detailField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_in_out_type {
            get {
                return this.doc_in_out_typeField;
            }
            set {
                this.doc_in_out_typeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_is_doc_process {
            get {
                return this.doc_is_doc_processField;
            }
            set {
                this.doc_is_doc_processField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_is_edespatch_receiver {
            get {
                return this.doc_is_edespatch_receiverField;
            }
            set {
                this.doc_is_edespatch_receiverField = value;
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
    public class EinvGetForexPdf {
        
        private byte[] eDoc_PdfField;
        
        private string err_detailField;
        
        private string resp_codeField;
        
        private string resp_msgField;
        
        private System.Nullable<bool> resp_statusField;
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] eDoc_Pdf {
            get {
                return this.eDoc_PdfField;
            }
            set {
                this.eDoc_PdfField = value;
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
    public class EinvGetForexStatus {
        
        private string doc_isApprovedField;
        
        private string doc_numberField;
        
        private string doc_proc_detailField;
        
        private string doc_profileField;
        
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
        public string doc_isApproved {
            get {
                return this.doc_isApprovedField;
            }
            set {
                this.doc_isApprovedField = value;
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
        public string doc_proc_detail {
            get {
                return this.doc_proc_detailField;
            }
            set {
                this.doc_proc_detailField = value;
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
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://ticari1_webs")]
    public class EinvUserLoginResp {
        
        private string error_codeField;
        
        private string error_detailField;
        
        private System.Nullable<bool> is_successField;
        
        private string user_msgField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string error_code {
            get {
                return this.error_codeField;
            }
            set {
                this.error_codeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string error_detail {
            get {
                return this.error_detailField;
            }
            set {
                this.error_detailField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<bool> is_success {
            get {
                return this.is_successField;
            }
            set {
                this.is_successField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string user_msg {
            get {
                return this.user_msgField;
            }
            set {
                this.user_msgField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://ticari1_webs")]
    public class EinvPostInvoice {
        
        private string err_detailField;
        
        private string invoice_numberField;
        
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
        public string invoice_number {
            get {
                return this.invoice_numberField;
            }
            set {
                this.invoice_numberField = value;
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
    public class EinvGetDespatchPdf {
        
        private byte[] eDoc_PdfField;
        
        private string err_detailField;
        
        private string resp_codeField;
        
        private string resp_msgField;
        
        private System.Nullable<bool> resp_statusField;
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary", IsNullable=true)]
        public byte[] eDoc_Pdf {
            get {
                return this.eDoc_PdfField;
            }
            set {
                this.eDoc_PdfField = value;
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
    public class EinvGetCustType {
        
        private string cust_pk_addressField;
        
        private string cust_titleField;
        
        private string cust_typeField;
        
        private string cust_vknField;
        
        private string err_detailField;
        
        private string resp_codeField;
        
        private string resp_msgField;
        
        private System.Nullable<bool> resp_statusField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string cust_pk_address {
            get {
                return this.cust_pk_addressField;
            }
            set {
                this.cust_pk_addressField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string cust_title {
            get {
                return this.cust_titleField;
            }
            set {
                this.cust_titleField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string cust_type {
            get {
                return this.cust_typeField;
            }
            set {
                this.cust_typeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string cust_vkn {
            get {
                return this.cust_vknField;
            }
            set {
                this.cust_vknField = value;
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
    public class EinvGetInvXml {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getForexInfoByUUIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getForexInfoByUUIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public EinvGetForexInfoByUUID Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((EinvGetForexInfoByUUID)(this.results[0]));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getInvXMLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getInvXMLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public EinvGetInvXml Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((EinvGetInvXml)(this.results[0]));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class checkServiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal checkServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getCustInvTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getCustInvTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public EinvGetCustType Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((EinvGetCustType)(this.results[0]));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getDespatchPDFCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal getDespatchPDFCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public EinvGetDespatchPdf Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((EinvGetDespatchPdf)(this.results[0]));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class postInvoiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal postInvoiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public EinvPostInvoice Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((EinvPostInvoice)(this.results[0]));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class userLoginCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        internal userLoginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public EinvUserLoginResp Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((EinvUserLoginResp)(this.results[0]));
            }
        }
    }
}
