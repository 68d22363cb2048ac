namespace TalvaDex.ticari1Ef {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://ticari1_webs")]
    public partial class EinvGetForexList {
        
        private object[] creditNotesField;
        
        private EinvCreditNotesList creditNotesListField;
        
        private string err_detailField;
        
        private string resp_codeField;
        
        private string resp_msgField;
        
        private System.Nullable<bool> resp_statusField;
        
        private System.Nullable<double> resp_total_pageField;
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public object[] CreditNotes {
            get {
                return this.creditNotesField;
            }
            set {
                this.creditNotesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public EinvCreditNotesList CreditNotesList {
            get {
                return this.creditNotesListField;
            }
            set {
                this.creditNotesListField = value;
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
        
        /// <remarks/>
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
}
