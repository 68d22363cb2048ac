namespace TalvaDex.ticari1Ef {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://ticari1_webs")]
    public partial class EinvGetInvOperLogs {
        
        private string doc_log_error_detailField;
        
        private System.Nullable<System.DateTime> doc_log_operation_timeField;
        
        private string doc_log_process_codeField;
        
        private string doc_log_process_detailField;
        
        private System.Nullable<double> doc_log_process_noField;
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_log_error_detail {
            get {
                return this.doc_log_error_detailField;
            }
            set {
                this.doc_log_error_detailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> doc_log_operation_time {
            get {
                return this.doc_log_operation_timeField;
            }
            set {
                this.doc_log_operation_timeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_log_process_code {
            get {
                return this.doc_log_process_codeField;
            }
            set {
                this.doc_log_process_codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_log_process_detail {
            get {
                return this.doc_log_process_detailField;
            }
            set {
                this.doc_log_process_detailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public System.Nullable<double> doc_log_process_no {
            get {
                return this.doc_log_process_noField;
            }
            set {
                this.doc_log_process_noField = value;
            }
        }
    }
}
