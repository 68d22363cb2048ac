namespace TalvaDex.ticari1Ef {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="einvoice_con.cfcSoapBinding", Namespace="http://ticari1_webs")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CFCInvocationException))]
    public class Ticari1_eInvoice_Con_Web_Services : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback getForexInfoByUUIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getInvXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCustInvTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDespatchPDFOperationCompleted;
        
        private System.Threading.SendOrPostCallback postInvoiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback userLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback getForexStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback getForexPDFOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDespStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback postForexOperationCompleted;
        
        private System.Threading.SendOrPostCallback postForexDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback getInvPDFOperationCompleted;
        
        private System.Threading.SendOrPostCallback getInvStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback postDespatchOperationCompleted;
        
        private System.Threading.SendOrPostCallback getInvXMLCollOperationCompleted;
        
        private System.Threading.SendOrPostCallback getInvCancelOperationCompleted;
        
        private System.Threading.SendOrPostCallback postInvoiceJsonOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEdocInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getForexInfoListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getInvBasicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getInvListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getForexXMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback getForexHtmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getInvInfoByUUIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getForexCancelOperationCompleted;
        
        private System.Threading.SendOrPostCallback getInvApproveOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        public Ticari1_eInvoice_Con_Web_Services() {
            this.Url = global::TalvaDex.Properties.Settings.Default.TalvaDex_ticari1Ef_Ticari1_eInvoice_Con_Web_Services;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event getForexInfoByUUIDCompletedEventHandler getForexInfoByUUIDCompleted;
        
        public event getInvXMLCompletedEventHandler getInvXMLCompleted;
        
        public event checkServiceCompletedEventHandler checkServiceCompleted;
        
        public event getCustInvTypeCompletedEventHandler getCustInvTypeCompleted;
        
        public event getDespatchPDFCompletedEventHandler getDespatchPDFCompleted;
        
        public event postInvoiceCompletedEventHandler postInvoiceCompleted;
        
        public event userLoginCompletedEventHandler userLoginCompleted;
        
        public event getForexStatusCompletedEventHandler getForexStatusCompleted;
        
        public event getForexPDFCompletedEventHandler getForexPDFCompleted;
        
        public event getDespStatusCompletedEventHandler getDespStatusCompleted;
        
        public event postForexCompletedEventHandler postForexCompleted;
        
        public event postForexDocCompletedEventHandler postForexDocCompleted;
        
        public event getInvPDFCompletedEventHandler getInvPDFCompleted;
        
        public event getInvStatusCompletedEventHandler getInvStatusCompleted;
        
        public event postDespatchCompletedEventHandler postDespatchCompleted;
        
        public event getInvXMLCollCompletedEventHandler getInvXMLCollCompleted;
        
        public event getInvCancelCompletedEventHandler getInvCancelCompleted;
        
        public event postInvoiceJsonCompletedEventHandler postInvoiceJsonCompleted;
        
        public event getEdocInfoCompletedEventHandler getEdocInfoCompleted;
        
        public event getForexInfoListCompletedEventHandler getForexInfoListCompleted;
        
        public event getInvBasicInfoCompletedEventHandler getInvBasicInfoCompleted;
        
        public event getInvListCompletedEventHandler getInvListCompleted;
        
        public event getForexXMLCompletedEventHandler getForexXMLCompleted;
        
        public event getForexHtmlCompletedEventHandler getForexHtmlCompleted;
        
        public event getUserListCompletedEventHandler getUserListCompleted;
        
        public event getInvInfoByUUIDCompletedEventHandler getInvInfoByUUIDCompleted;
        
        public event getForexCancelCompletedEventHandler getForexCancelCompleted;
        
        public event getInvApproveCompletedEventHandler getInvApproveCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ticari1_webs", ResponseNamespace="http://ticari1_webs")]
        [return: System.Xml.Serialization.SoapElementAttribute("getForexInfoByUUIDReturn")]
        public EinvGetForexInfoByUUID getForexInfoByUUID(string username, string password, double customer_id, string customer_vkn, string doc_uuid) {
            object[] results = this.Invoke("getForexInfoByUUID", new object[] {
                        username,
                        password,
                        customer_id,
                        customer_vkn,
                        doc_uuid});
            return ((EinvGetForexInfoByUUID)(results[0]));
        }
        
        public void getForexInfoByUUIDAsync(string username, string password, double customer_id, string customer_vkn, string doc_uuid) {
            this.getForexInfoByUUIDAsync(username, password, customer_id, customer_vkn, doc_uuid, null);
        }
        
        public void getForexInfoByUUIDAsync(string username, string password, double customer_id, string customer_vkn, string doc_uuid, object userState) {
            if ((this.getForexInfoByUUIDOperationCompleted == null)) {
                this.getForexInfoByUUIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetForexInfoByUUIDOperationCompleted);
            }
            this.InvokeAsync("getForexInfoByUUID", new object[] {
                        username,
                        password,
                        customer_id,
                        customer_vkn,
                        doc_uuid}, this.getForexInfoByUUIDOperationCompleted, userState);
        }
        
        private void OngetForexInfoByUUIDOperationCompleted(object arg) {
            if ((this.getForexInfoByUUIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getForexInfoByUUIDCompleted(this, new getForexInfoByUUIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ticari1_webs", ResponseNamespace="http://ticari1_webs")]
        [return: System.Xml.Serialization.SoapElementAttribute("getInvXMLReturn")]
        public EinvGetInvXml getInvXML(string username, string password, double customer_id, string customer_vkn, string doc_response, double doc_type, string software_name, string integ_code) {
            object[] results = this.Invoke("getInvXML", new object[] {
                        username,
                        password,
                        customer_id,
                        customer_vkn,
                        doc_response,
                        doc_type,
                        software_name,
                        integ_code});
            return ((EinvGetInvXml)(results[0]));
        }
        
        public void getInvXMLAsync(string username, string password, double customer_id, string customer_vkn, string doc_response, double doc_type, string software_name, string integ_code) {
            this.getInvXMLAsync(username, password, customer_id, customer_vkn, doc_response, doc_type, software_name, integ_code, null);
        }
        
        public void getInvXMLAsync(string username, string password, double customer_id, string customer_vkn, string doc_response, double doc_type, string software_name, string integ_code, object userState) {
            if ((this.getInvXMLOperationCompleted == null)) {
                this.getInvXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetInvXMLOperationCompleted);
            }
            this.InvokeAsync("getInvXML", new object[] {
                        username,
                        password,
                        customer_id,
                        customer_vkn,
                        doc_response,
                        doc_type,
                        software_name,
                        integ_code}, this.getInvXMLOperationCompleted, userState);
        }
        
        private void OngetInvXMLOperationCompleted(object arg) {
            if ((this.getInvXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getInvXMLCompleted(this, new getInvXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ticari1_webs", ResponseNamespace="http://ticari1_webs")]
        [return: System.Xml.Serialization.SoapElementAttribute("checkServiceReturn")]
        public string checkService() {
            object[] results = this.Invoke("checkService", new object[0]);
            return ((string)(results[0]));
        }
        
        public void checkServiceAsync() {
            this.checkServiceAsync(null);
        }
        
        public void checkServiceAsync(object userState) {
            if ((this.checkServiceOperationCompleted == null)) {
                this.checkServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckServiceOperationCompleted);
            }
            this.InvokeAsync("checkService", new object[0], this.checkServiceOperationCompleted, userState);
        }
        
        private void OncheckServiceOperationCompleted(object arg) {
            if ((this.checkServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkServiceCompleted(this, new checkServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ticari1_webs", ResponseNamespace="http://ticari1_webs")]
        [return: System.Xml.Serialization.SoapElementAttribute("getCustInvTypeReturn")]
        public EinvGetCustType getCustInvType(string username, string password, string customer_vkn) {
            object[] results = this.Invoke("getCustInvType", new object[] {
                        username,
                        password,
                        customer_vkn});
            return ((EinvGetCustType)(results[0]));
        }
        
        public void getCustInvTypeAsync(string username, string password, string customer_vkn) {
            this.getCustInvTypeAsync(username, password, customer_vkn, null);
        }
        
        public void getCustInvTypeAsync(string username, string password, string customer_vkn, object userState) {
            if ((this.getCustInvTypeOperationCompleted == null)) {
                this.getCustInvTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCustInvTypeOperationCompleted);
            }
            this.InvokeAsync("getCustInvType", new object[] {
                        username,
                        password,
                        customer_vkn}, this.getCustInvTypeOperationCompleted, userState);
        }
        
        private void OngetCustInvTypeOperationCompleted(object arg) {
            if ((this.getCustInvTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCustInvTypeCompleted(this, new getCustInvTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ticari1_webs", ResponseNamespace="http://ticari1_webs")]
        [return: System.Xml.Serialization.SoapElementAttribute("getDespatchPDFReturn")]
        public EinvGetDespatchPdf getDespatchPDF(string username, string password, double customer_id, string customer_vkn, string doc_response, double doc_type, string software_name, string integ_code) {
            object[] results = this.Invoke("getDespatchPDF", new object[] {
                        username,
                        password,
                        customer_id,
                        customer_vkn,
                        doc_response,
                        doc_type,
                        software_name,
                        integ_code});
            return ((EinvGetDespatchPdf)(results[0]));
        }
        
        public void getDespatchPDFAsync(string username, string password, double customer_id, string customer_vkn, string doc_response, double doc_type, string software_name, string integ_code) {
            this.getDespatchPDFAsync(username, password, customer_id, customer_vkn, doc_response, doc_type, software_name, integ_code, null);
        }
        
        public void getDespatchPDFAsync(string username, string password, double customer_id, string customer_vkn, string doc_response, double doc_type, string software_name, string integ_code, object userState) {
            if ((this.getDespatchPDFOperationCompleted == null)) {
                this.getDespatchPDFOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDespatchPDFOperationCompleted);
            }
            this.InvokeAsync("getDespatchPDF", new object[] {
                        username,
                        password,
                        customer_id,
                        customer_vkn,
                        doc_response,
                        doc_type,
                        software_name,
                        integ_code}, this.getDespatchPDFOperationCompleted, userState);
        }
        
        private void OngetDespatchPDFOperationCompleted(object arg) {
            if ((this.getDespatchPDFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDespatchPDFCompleted(this, new getDespatchPDFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ticari1_webs", ResponseNamespace="http://ticari1_webs")]
        [return: System.Xml.Serialization.SoapElementAttribute("postInvoiceReturn")]
        public EinvPostInvoice postInvoice(string username, string password, string customer_vkn, double customer_id, string invoice_xml, double earchive_send_type, string ref_doc_id, string integ_code, string software_name, double is_doc_send, string receiver_pk_address, string department_code) {
            object[] results = this.Invoke("postInvoice", new object[] {
                        username,
                        password,
                        customer_vkn,
                        customer_id,
                        invoice_xml,
                        earchive_send_type,
                        ref_doc_id,
                        integ_code,
                        software_name,
                        is_doc_send,
                        receiver_pk_address,
                        department_code});
            return ((EinvPostInvoice)(results[0]));
        }
        
        public void postInvoiceAsync(string username, string password, string customer_vkn, double customer_id, string invoice_xml, double earchive_send_type, string ref_doc_id, string integ_code, string software_name, double is_doc_send, string receiver_pk_address, string department_code) {
            this.postInvoiceAsync(username, password, customer_vkn, customer_id, invoice_xml, earchive_send_type, ref_doc_id, integ_code, software_name, is_doc_send, receiver_pk_address, department_code, null);
        }
        
        public void postInvoiceAsync(string username, string password, string customer_vkn, double customer_id, string invoice_xml, double earchive_send_type, string ref_doc_id, string integ_code, string software_name, double is_doc_send, string receiver_pk_address, string department_code, object userState) {
            if ((this.postInvoiceOperationCompleted == null)) {
                this.postInvoiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpostInvoiceOperationCompleted);
            }
            this.InvokeAsync("postInvoice", new object[] {
                        username,
                        password,
                        customer_vkn,
                        customer_id,
                        invoice_xml,
                        earchive_send_type,
                        ref_doc_id,
                        integ_code,
                        software_name,
                        is_doc_send,
                        receiver_pk_address,
                        department_code}, this.postInvoiceOperationCompleted, userState);
        }
        
        private void OnpostInvoiceOperationCompleted(object arg) {
            if ((this.postInvoiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.postInvoiceCompleted(this, new postInvoiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ticari1_webs", ResponseNamespace="http://ticari1_webs")]
        [return: System.Xml.Serialization.SoapElementAttribute("userLoginReturn")]
        public EinvUserLoginResp userLogin(string username, string password, double customer_id) {
            object[] results = this.Invoke("userLogin", new object[] {
                        username,
                        password,
                        customer_id});
            return ((EinvUserLoginResp)(results[0]));
        }
        
        public void userLoginAsync(string username, string password, double customer_id) {
            this.userLoginAsync(username, password, customer_id, null);
        }
        
        public void userLoginAsync(string username, string password, double customer_id, object userState) {
            if ((this.userLoginOperationCompleted == null)) {
                this.userLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnuserLoginOperationCompleted);
            }
            this.InvokeAsync("userLogin", new object[] {
                        username,
                        password,
                        customer_id}, this.userLoginOperationCompleted, userState);
        }
        
        private void OnuserLoginOperationCompleted(object arg) {
            if ((this.userLoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.userLoginCompleted(this, new userLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ticari1_webs", ResponseNamespace="http://ticari1_webs")]
        [return: System.Xml.Serialization.SoapElementAttribute("getForexStatusReturn")]
        public EinvGetForexStatus getForexStatus(string username, string password, double customer_id, string customer_vkn, string doc_response_id, string doc_uuid, string software_name, string integ_code) {
            object[] results = this.Invoke("getForexStatus", new object[] {
                        username,
                        password,
                        customer_id,
                        customer_vkn,
                        doc_response_id,
                        doc_uuid,
                        software_name,
                        integ_code});
            return ((EinvGetForexStatus)(results[0]));
        }
        
        public void getForexStatusAsync(string username, string password, double customer_id, string customer_vkn, string doc_response_id, string doc_uuid, string software_name, string integ_code) {
            this.getForexStatusAsync(username, password, customer_id, customer_vkn, doc_response_id, doc_uuid, software_name, integ_code, null);
        }
        
        public void getForexStatusAsync(string username, string password, double customer_id, string customer_vkn, string doc_response_id, string doc_uuid, string software_name, string integ_code, object userState) {
            if ((this.getForexStatusOperationCompleted == null)) {
                this.getForexStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetForexStatusOperationCompleted);
            }
            this.InvokeAsync("getForexStatus", new object[] {
                        username,
                        password,
                        customer_id,
                        customer_vkn,
                        doc_response_id,
                        doc_uuid,
                        software_name,
                        integ_code}, this.getForexStatusOperationCompleted, userState);
        }
        
        private void OngetForexStatusOperationCompleted(object arg) {
            if ((this.getForexStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getForexStatusCompleted(this, new getForexStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ticari1_webs", ResponseNamespace="http://ticari1_webs")]
        [return: System.Xml.Serialization.SoapElementAttribute("getForexPDFReturn")]
        public EinvGetForexPdf getForexPDF(string username, string password, double customer_id, string customer_vkn, string doc_response_id, string doc_uuid, string doc_number, string software_name, string integ_code) {
            object[] results = this.Invoke("getForexPDF", new object[] {
                        username,
                        password,
                        customer_id,
                        customer_vkn,
                        doc_response_id,
                        doc_uuid,
                        doc_number,
                        software_name,
                        integ_code});
            return ((EinvGetForexPdf)(results[0]));
        }
        
        public void getForexPDFAsync(string username, string password, double customer_id, string customer_vkn, string doc_response_id, string doc_uuid, string doc_number, string software_name, string integ_code) {
            this.getForexPDFAsync(username, password, customer_id, customer_vkn, doc_response_id, doc_uuid, doc_number, software_name, integ_code, null);
        }
        
        public void getForexPDFAsync(string username, string password, double customer_id, string customer_vkn, string doc_response_id, string doc_uuid, string doc_number, string software_name, string integ_code, object userState) {
            if ((this.getForexPDFOperationCompleted == null)) {
                this.getForexPDFOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetForexPDFOperationCompleted);
            }
            this.InvokeAsync("getForexPDF", new object[] {
                        username,
                        password,
                        customer_id,
                        customer_vkn,
                        doc_response_id,
                        doc_uuid,
                        doc_number,
                        software_name,
                        integ_code}, this.getForexPDFOperationCompleted, userState);
        }
        
        private void OngetForexPDFOperationCompleted(object arg) {
            if ((this.getForexPDFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getForexPDFCompleted(this, new getForexPDFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ticari1_webs", ResponseNamespace="http://ticari1_webs")]
        [return: System.Xml.Serialization.SoapElementAttribute("getDespStatusReturn")]
        public EdespGetDespStatus getDespStatus(string username, string password, string doc_response, double customer_id, string software_name, string integ_code) {
            object[] results = this.Invoke("getDespStatus", new object[] {
                        username,
                        password,
                        doc_response,
                        customer_id,
                        software_name,
                        integ_code});
            return ((EdespGetDespStatus)(results[0]));
        }
        
        public void getDespStatusAsync(string username, string password, string doc_response, double customer_id, string software_name, string integ_code) {
            this.getDespStatusAsync(username, password, doc_response, customer_id, software_name, integ_code, null);
        }
        
        public void getDespStatusAsync(string username, string password, string doc_response, double customer_id, string software_name, string integ_code, object userState) {
            if ((this.getDespStatusOperationCompleted == null)) {
                this.getDespStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDespStatusOperationCompleted);
            }
            this.InvokeAsync("getDespStatus", new object[] {
                        username,
                        password,
                        doc_response,
                        customer_id,
                        software_name,
                        integ_code}, this.getDespStatusOperationCompleted, userState);
        }
        
        private void OngetDespStatusOperationCompleted(object arg) {
            if ((this.getDespStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDespStatusCompleted(this, new getDespStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ticari1_webs", ResponseNamespace="http://ticari1_webs")]
        [return: System.Xml.Serialization.SoapElementAttribute("postForexReturn")]
        public string postForex(string forexData) {
            object[] results = this.Invoke("postForex", new object[] {
                        forexData});
            return ((string)(results[0]));
        }
        
        public void postForexAsync(string forexData) {
            this.postForexAsync(forexData, null);
        }
        
        public void postForexAsync(string forexData, object userState) {
            if ((this.postForexOperationCompleted == null)) {
                this.postForexOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpostForexOperationCompleted);
            }
            this.InvokeAsync("postForex", new object[] {
                        forexData}, this.postForexOperationCompleted, userState);
        }
        
        private void OnpostForexOperationCompleted(object arg) {
            if ((this.postForexCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.postForexCompleted(this, new postForexCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ticari1_webs", ResponseNamespace="http://ticari1_webs")]
        [return: System.Xml.Serialization.SoapElementAttribute("postForexDocReturn")]
        public EinvPostForex postForexDoc(string username, string password, string customer_vkn, double customer_id, string edoc_forex_xml, double send_type, string ref_doc_id, string integ_code, string software_name, string department_code) {
            object[] results = this.Invoke("postForexDoc", new object[] {
                        username,
                        password,
                        customer_vkn,
                        customer_id,
                        edoc_forex_xml,
                        send_type,
                        ref_doc_id,
                        integ_code,
                        software_name,
                        department_code});
            return ((EinvPostForex)(results[0]));
        }
        
        public void postForexDocAsync(string username, string password, string customer_vkn, double customer_id, string edoc_forex_xml, double send_type, string ref_doc_id, string integ_code, string software_name, string department_code) {
            this.postForexDocAsync(username, password, customer_vkn, customer_id, edoc_forex_xml, send_type, ref_doc_id, integ_code, software_name, department_code, null);
        }
        
        public void postForexDocAsync(string username, string password, string customer_vkn, double customer_id, string edoc_forex_xml, double send_type, string ref_doc_id, string integ_code, string software_name, string department_code, object userState) {
            if ((this.postForexDocOperationCompleted == null)) {
                this.postForexDocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpostForexDocOperationCompleted);
            }
            this.InvokeAsync("postForexDoc", new object[] {
                        username,
                        password,
                        customer_vkn,
                        customer_id,
                        edoc_forex_xml,
                        send_type,
                        ref_doc_id,
                        integ_code,
                        software_name,
                        department_code}, this.postForexDocOperationCompleted, userState);
        }
        
        private void OnpostForexDocOperationCompleted(object arg) {
            if ((this.postForexDocCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.postForexDocCompleted(this, new postForexDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ticari1_webs", ResponseNamespace="http://ticari1_webs")]
        [return: System.Xml.Serialization.SoapElementAttribute("getInvPDFReturn")]
        public EinvGetInvPdf getInvPDF(string username, string password, double customer_id, string customer_vkn, string doc_response, double doc_type, string software_name, string integ_code, string doc_number) {
            object[] results = this.Invoke("getInvPDF", new object[] {
                        username,
                        password,
                        customer_id,
                        customer_vkn,
                        doc_response,
                        doc_type,
                        software_name,
                        integ_code,
                        doc_number});
            return ((EinvGetInvPdf)(results[0]));
        }
        
        public void getInvPDFAsync(string username, string password, double customer_id, string customer_vkn, string doc_response, double doc_type, string software_name, string integ_code, string doc_number) {
            this.getInvPDFAsync(username, password, customer_id, customer_vkn, doc_response, doc_type, software_name, integ_code, doc_number, null);
        }
        
        public void getInvPDFAsync(string username, string password, double customer_id, string customer_vkn, string doc_response, double doc_type, string software_name, string integ_code, string doc_number, object userState) {
            if ((this.getInvPDFOperationCompleted == null)) {
                this.getInvPDFOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetInvPDFOperationCompleted);
            }
            this.InvokeAsync("getInvPDF", new object[] {
                        username,
                        password,
                        customer_id,
                        customer_vkn,
                        doc_response,
                        doc_type,
                        software_name,
                        integ_code,
                        doc_number}, this.getInvPDFOperationCompleted, userState);
        }
        
        private void OngetInvPDFOperationCompleted(object arg) {
            if ((this.getInvPDFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getInvPDFCompleted(this, new getInvPDFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ticari1_webs", ResponseNamespace="http://ticari1_webs")]
        [return: System.Xml.Serialization.SoapElementAttribute("getInvStatusReturn")]
        public EinvGetInvStatus getInvStatus(string username, string password, string doc_response, double customer_id, string software_name, string integ_code) {
            object[] results = this.Invoke("getInvStatus", new object[] {
                        username,
                        password,
                        doc_response,
                        customer_id,
                        software_name,
                        integ_code});
            return ((EinvGetInvStatus)(results[0]));
        }
        
        public void getInvStatusAsync(string username, string password, string doc_response, double customer_id, string software_name, string integ_code) {
            this.getInvStatusAsync(username, password, doc_response, customer_id, software_name, integ_code, null);
        }
        
        public void getInvStatusAsync(string username, string password, string doc_response, double customer_id, string software_name, string integ_code, object userState) {
            if ((this.getInvStatusOperationCompleted == null)) {
                this.getInvStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetInvStatusOperationCompleted);
            }
            this.InvokeAsync("getInvStatus", new object[] {
                        username,
                        password,
                        doc_response,
                        customer_id,
                        software_name,
                        integ_code}, this.getInvStatusOperationCompleted, userState);
        }
        
        private void OngetInvStatusOperationCompleted(object arg) {
            if ((this.getInvStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getInvStatusCompleted(this, new getInvStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ticari1_webs", ResponseNamespace="http://ticari1_webs")]
        [return: System.Xml.Serialization.SoapElementAttribute("postDespatchReturn")]
        public EinvPostDespatch postDespatch(string username, string password, string customer_vkn, double customer_id, string despatch_xml, double doc_despatch_type, string ref_despatch_id, string integ_code, string software_name, string receiver_pk_address, string department_code) {
            object[] results = this.Invoke("postDespatch", new object[] {
                        username,
                        password,
                        customer_vkn,
                        customer_id,
                        despatch_xml,
                        doc_despatch_type,
                        ref_despatch_id,
                        integ_code,
                        software_name,
                        receiver_pk_address,
                        department_code});
            return ((EinvPostDespatch)(results[0]));
        }
        
        public void postDespatchAsync(string username, string password, string customer_vkn, double customer_id, string despatch_xml, double doc_despatch_type, string ref_despatch_id, string integ_code, string software_name, string receiver_pk_address, string department_code) {
            this.postDespatchAsync(username, password, customer_vkn, customer_id, despatch_xml, doc_despatch_type, ref_despatch_id, integ_code, software_name, receiver_pk_address, department_code, null);
        }
        
        public void postDespatchAsync(string username, string password, string customer_vkn, double customer_id, string despatch_xml, double doc_despatch_type, string ref_despatch_id, string integ_code, string software_name, string receiver_pk_address, string department_code, object userState) {
            if ((this.postDespatchOperationCompleted == null)) {
                this.postDespatchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpostDespatchOperationCompleted);
            }
            this.InvokeAsync("postDespatch", new object[] {
                        username,
                        password,
                        customer_vkn,
                        customer_id,
                        despatch_xml,
                        doc_despatch_type,
                        ref_despatch_id,
                        integ_code,
                        software_name,
                        receiver_pk_address,
                        department_code}, this.postDespatchOperationCompleted, userState);
        }
        
        private void OnpostDespatchOperationCompleted(object arg) {
            if ((this.postDespatchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.postDespatchCompleted(this, new postDespatchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ticari1_webs", ResponseNamespace="http://ticari1_webs")]
        [return: System.Xml.Serialization.SoapElementAttribute("getInvXMLCollReturn")]
        public EinvGetInvXmlColl getInvXMLColl(string username, string password, double customer_id, string customer_vkn, System.DateTime doc_start_date, System.DateTime doc_finish_date, double doc_type, string software_name, string integ_code) {
            object[] results = this.Invoke("getInvXMLColl", new object[] {
                        username,
                        password,
                        customer_id,
                        customer_vkn,
                        doc_start_date,
                        doc_finish_date,
                        doc_type,
                        software_name,
                        integ_code});
            return ((EinvGetInvXmlColl)(results[0]));
        }
        
        public void getInvXMLCollAsync(string username, string password, double customer_id, string customer_vkn, System.DateTime doc_start_date, System.DateTime doc_finish_date, double doc_type, string software_name, string integ_code) {
            this.getInvXMLCollAsync(username, password, customer_id, customer_vkn, doc_start_date, doc_finish_date, doc_type, software_name, integ_code, null);
        }
        
        public void getInvXMLCollAsync(string username, string password, double customer_id, string customer_vkn, System.DateTime doc_start_date, System.DateTime doc_finish_date, double doc_type, string software_name, string integ_code, object userState) {
            if ((this.getInvXMLCollOperationCompleted == null)) {
                this.getInvXMLCollOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetInvXMLCollOperationCompleted);
            }
            this.InvokeAsync("getInvXMLColl", new object[] {
                        username,
                        password,
                        customer_id,
                        customer_vkn,
                        doc_start_date,
                        doc_finish_date,
                        doc_type,
                        software_name,
                        integ_code}, this.getInvXMLCollOperationCompleted, userState);
        }
        
        private void OngetInvXMLCollOperationCompleted(object arg) {
            if ((this.getInvXMLCollCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getInvXMLCollCompleted(this, new getInvXMLCollCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ticari1_webs", ResponseNamespace="http://ticari1_webs")]
        [return: System.Xml.Serialization.SoapElementAttribute("getInvCancelReturn")]
        public EinvGetInvCancel getInvCancel(string username, string password, double customer_id, string doc_response, string doc_cancel_date, string doc_cancel_detail, string software_name, string integ_code) {
            object[] results = this.Invoke("getInvCancel", new object[] {
                        username,
                        password,
                        customer_id,
                        doc_response,
                        doc_cancel_date,
                        doc_cancel_detail,
                        software_name,
                        integ_code});
            return ((EinvGetInvCancel)(results[0]));
        }
        
        public void getInvCancelAsync(string username, string password, double customer_id, string doc_response, string doc_cancel_date, string doc_cancel_detail, string software_name, string integ_code) {
            this.getInvCancelAsync(username, password, customer_id, doc_response, doc_cancel_date, doc_cancel_detail, software_name, integ_code, null);
        }
        
        public void getInvCancelAsync(string username, string password, double customer_id, string doc_response, string doc_cancel_date, string doc_cancel_detail, string software_name, string integ_code, object userState) {
            if ((this.getInvCancelOperationCompleted == null)) {
                this.getInvCancelOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetInvCancelOperationCompleted);
            }
            this.InvokeAsync("getInvCancel", new object[] {
                        username,
                        password,
                        customer_id,
                        doc_response,
                        doc_cancel_date,
                        doc_cancel_detail,
                        software_name,
                        integ_code}, this.getInvCancelOperationCompleted, userState);
        }
        
        private void OngetInvCancelOperationCompleted(object arg) {
            if ((this.getInvCancelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getInvCancelCompleted(this, new getInvCancelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ticari1_webs", ResponseNamespace="http://ticari1_webs")]
        [return: System.Xml.Serialization.SoapElementAttribute("postInvoiceJsonReturn")]
        public string postInvoiceJson(string invoiceData) {
            object[] results = this.Invoke("postInvoiceJson", new object[] {
                        invoiceData});
            return ((string)(results[0]));
        }
        
        public void postInvoiceJsonAsync(string invoiceData) {
            this.postInvoiceJsonAsync(invoiceData, null);
        }
        
        public void postInvoiceJsonAsync(string invoiceData, object userState) {
            if ((this.postInvoiceJsonOperationCompleted == null)) {
                this.postInvoiceJsonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpostInvoiceJsonOperationCompleted);
            }
            this.InvokeAsync("postInvoiceJson", new object[] {
                        invoiceData}, this.postInvoiceJsonOperationCompleted, userState);
        }
        
        private void OnpostInvoiceJsonOperationCompleted(object arg) {
            if ((this.postInvoiceJsonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.postInvoiceJsonCompleted(this, new postInvoiceJsonCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ticari1_webs", ResponseNamespace="http://ticari1_webs")]
        [return: System.Xml.Serialization.SoapElementAttribute("getEdocInfoReturn")]
        public EinvGetEdocInfo getEdocInfo(string username, string password, double customer_id, string doc_uuid, string doc_identifier, string ref_doc_id, double doc_type) {
            object[] results = this.Invoke("getEdocInfo", new object[] {
                        username,
                        password,
                        customer_id,
                        doc_uuid,
                        doc_identifier,
                        ref_doc_id,
                        doc_type});
            return ((EinvGetEdocInfo)(results[0]));
        }
        
        public void getEdocInfoAsync(string username, string password, double customer_id, string doc_uuid, string doc_identifier, string ref_doc_id, double doc_type) {
            this.getEdocInfoAsync(username, password, customer_id, doc_uuid, doc_identifier, ref_doc_id, doc_type, null);
        }
        
        public void getEdocInfoAsync(string username, string password, double customer_id, string doc_uuid, string doc_identifier, string ref_doc_id, double doc_type, object userState) {
            if ((this.getEdocInfoOperationCompleted == null)) {
                this.getEdocInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEdocInfoOperationCompleted);
            }
            this.InvokeAsync("getEdocInfo", new object[] {
                        username,
                        password,
                        customer_id,
                        doc_uuid,
                        doc_identifier,
                        ref_doc_id,
                        doc_type}, this.getEdocInfoOperationCompleted, userState);
        }
        
        private void OngetEdocInfoOperationCompleted(object arg) {
            if ((this.getEdocInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEdocInfoCompleted(this, new getEdocInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ticari1_webs", ResponseNamespace="http://ticari1_webs")]
        [return: System.Xml.Serialization.SoapElementAttribute("getForexInfoListReturn")]
        public EinvGetForexList getForexInfoList(string username, string password, string customer_vkn, double customer_id, System.DateTime doc_start_date, System.DateTime doc_finish_date, double doc_page_no, string integ_code, string software_name, string department_code) {
            object[] results = this.Invoke("getForexInfoList", new object[] {
                        username,
                        password,
                        customer_vkn,
                        customer_id,
                        doc_start_date,
                        doc_finish_date,
                        doc_page_no,
                        integ_code,
                        software_name,
                        department_code});
            return ((EinvGetForexList)(results[0]));
        }
        
        public void getForexInfoListAsync(string username, string password, string customer_vkn, double customer_id, System.DateTime doc_start_date, System.DateTime doc_finish_date, double doc_page_no, string integ_code, string software_name, string department_code) {
            this.getForexInfoListAsync(username, password, customer_vkn, customer_id, doc_start_date, doc_finish_date, doc_page_no, integ_code, software_name, department_code, null);
        }
        
        public void getForexInfoListAsync(string username, string password, string customer_vkn, double customer_id, System.DateTime doc_start_date, System.DateTime doc_finish_date, double doc_page_no, string integ_code, string software_name, string department_code, object userState) {
            if ((this.getForexInfoListOperationCompleted == null)) {
                this.getForexInfoListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetForexInfoListOperationCompleted);
            }
            this.InvokeAsync("getForexInfoList", new object[] {
                        username,
                        password,
                        customer_vkn,
                        customer_id,
                        doc_start_date,
                        doc_finish_date,
                        doc_page_no,
                        integ_code,
                        software_name,
                        department_code}, this.getForexInfoListOperationCompleted, userState);
        }
        
        private void OngetForexInfoListOperationCompleted(object arg) {
            if ((this.getForexInfoListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getForexInfoListCompleted(this, new getForexInfoListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ticari1_webs", ResponseNamespace="http://ticari1_webs")]
        [return: System.Xml.Serialization.SoapElementAttribute("getInvBasicInfoReturn")]
        public EinvGetInvBaseInfo getInvBasicInfo(string username, string password, string customer_vkn, double customer_id, string integ_code, string software_name, System.DateTime doc_start_date, System.DateTime doc_finish_date, double doc_page_no, string doc_einv_type, string sender_vkn, double doc_inout_type) {
            object[] results = this.Invoke("getInvBasicInfo", new object[] {
                        username,
                        password,
                        customer_vkn,
                        customer_id,
                        integ_code,
                        software_name,
                        doc_start_date,
                        doc_finish_date,
                        doc_page_no,
                        doc_einv_type,
                        sender_vkn,
                        doc_inout_type});
            return ((EinvGetInvBaseInfo)(results[0]));
        }
        
        public void getInvBasicInfoAsync(string username, string password, string customer_vkn, double customer_id, string integ_code, string software_name, System.DateTime doc_start_date, System.DateTime doc_finish_date, double doc_page_no, string doc_einv_type, string sender_vkn, double doc_inout_type) {
            this.getInvBasicInfoAsync(username, password, customer_vkn, customer_id, integ_code, software_name, doc_start_date, doc_finish_date, doc_page_no, doc_einv_type, sender_vkn, doc_inout_type, null);
        }
        
        public void getInvBasicInfoAsync(string username, string password, string customer_vkn, double customer_id, string integ_code, string software_name, System.DateTime doc_start_date, System.DateTime doc_finish_date, double doc_page_no, string doc_einv_type, string sender_vkn, double doc_inout_type, object userState) {
            if ((this.getInvBasicInfoOperationCompleted == null)) {
                this.getInvBasicInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetInvBasicInfoOperationCompleted);
            }
            this.InvokeAsync("getInvBasicInfo", new object[] {
                        username,
                        password,
                        customer_vkn,
                        customer_id,
                        integ_code,
                        software_name,
                        doc_start_date,
                        doc_finish_date,
                        doc_page_no,
                        doc_einv_type,
                        sender_vkn,
                        doc_inout_type}, this.getInvBasicInfoOperationCompleted, userState);
        }
        
        private void OngetInvBasicInfoOperationCompleted(object arg) {
            if ((this.getInvBasicInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getInvBasicInfoCompleted(this, new getInvBasicInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ticari1_webs", ResponseNamespace="http://ticari1_webs")]
        [return: System.Xml.Serialization.SoapElementAttribute("getInvListReturn")]
        public EinvGetInvList getInvList(string username, string password, double customer_id, string integ_code, string software_name, System.DateTime doc_start_date, System.DateTime doc_finish_date, double doc_page_no, double doc_einv_type, double doc_in_out_type) {
            object[] results = this.Invoke("getInvList", new object[] {
                        username,
                        password,
                        customer_id,
                        integ_code,
                        software_name,
                        doc_start_date,
                        doc_finish_date,
                        doc_page_no,
                        doc_einv_type,
                        doc_in_out_type});
            return ((EinvGetInvList)(results[0]));
        }
        
        public void getInvListAsync(string username, string password, double customer_id, string integ_code, string software_name, System.DateTime doc_start_date, System.DateTime doc_finish_date, double doc_page_no, double doc_einv_type, double doc_in_out_type) {
            this.getInvListAsync(username, password, customer_id, integ_code, software_name, doc_start_date, doc_finish_date, doc_page_no, doc_einv_type, doc_in_out_type, null);
        }
        
        public void getInvListAsync(string username, string password, double customer_id, string integ_code, string software_name, System.DateTime doc_start_date, System.DateTime doc_finish_date, double doc_page_no, double doc_einv_type, double doc_in_out_type, object userState) {
            if ((this.getInvListOperationCompleted == null)) {
                this.getInvListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetInvListOperationCompleted);
            }
            this.InvokeAsync("getInvList", new object[] {
                        username,
                        password,
                        customer_id,
                        integ_code,
                        software_name,
                        doc_start_date,
                        doc_finish_date,
                        doc_page_no,
                        doc_einv_type,
                        doc_in_out_type}, this.getInvListOperationCompleted, userState);
        }
        
        private void OngetInvListOperationCompleted(object arg) {
            if ((this.getInvListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getInvListCompleted(this, new getInvListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ticari1_webs", ResponseNamespace="http://ticari1_webs")]
        [return: System.Xml.Serialization.SoapElementAttribute("getForexXMLReturn")]
        public EinvGetForexXml getForexXML(string username, string password, double customer_id, string customer_vkn, string doc_response_id, string doc_number, string doc_uuid, string software_name, string integ_code) {
            object[] results = this.Invoke("getForexXML", new object[] {
                        username,
                        password,
                        customer_id,
                        customer_vkn,
                        doc_response_id,
                        doc_number,
                        doc_uuid,
                        software_name,
                        integ_code});
            return ((EinvGetForexXml)(results[0]));
        }
        
        public void getForexXMLAsync(string username, string password, double customer_id, string customer_vkn, string doc_response_id, string doc_number, string doc_uuid, string software_name, string integ_code) {
            this.getForexXMLAsync(username, password, customer_id, customer_vkn, doc_response_id, doc_number, doc_uuid, software_name, integ_code, null);
        }
        
        public void getForexXMLAsync(string username, string password, double customer_id, string customer_vkn, string doc_response_id, string doc_number, string doc_uuid, string software_name, string integ_code, object userState) {
            if ((this.getForexXMLOperationCompleted == null)) {
                this.getForexXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetForexXMLOperationCompleted);
            }
            this.InvokeAsync("getForexXML", new object[] {
                        username,
                        password,
                        customer_id,
                        customer_vkn,
                        doc_response_id,
                        doc_number,
                        doc_uuid,
                        software_name,
                        integ_code}, this.getForexXMLOperationCompleted, userState);
        }
        
        private void OngetForexXMLOperationCompleted(object arg) {
            if ((this.getForexXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getForexXMLCompleted(this, new getForexXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ticari1_webs", ResponseNamespace="http://ticari1_webs")]
        [return: System.Xml.Serialization.SoapElementAttribute("getForexHtmlReturn")]
        public EinvGetForexHtml getForexHtml(string username, string password, double customer_id, string customer_vkn, string doc_response_id, string doc_uuid, string doc_number, string software_name, string integ_code) {
            object[] results = this.Invoke("getForexHtml", new object[] {
                        username,
                        password,
                        customer_id,
                        customer_vkn,
                        doc_response_id,
                        doc_uuid,
                        doc_number,
                        software_name,
                        integ_code});
            return ((EinvGetForexHtml)(results[0]));
        }
        
        public void getForexHtmlAsync(string username, string password, double customer_id, string customer_vkn, string doc_response_id, string doc_uuid, string doc_number, string software_name, string integ_code) {
            this.getForexHtmlAsync(username, password, customer_id, customer_vkn, doc_response_id, doc_uuid, doc_number, software_name, integ_code, null);
        }
        
        public void getForexHtmlAsync(string username, string password, double customer_id, string customer_vkn, string doc_response_id, string doc_uuid, string doc_number, string software_name, string integ_code, object userState) {
            if ((this.getForexHtmlOperationCompleted == null)) {
                this.getForexHtmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetForexHtmlOperationCompleted);
            }
            this.InvokeAsync("getForexHtml", new object[] {
                        username,
                        password,
                        customer_id,
                        customer_vkn,
                        doc_response_id,
                        doc_uuid,
                        doc_number,
                        software_name,
                        integ_code}, this.getForexHtmlOperationCompleted, userState);
        }
        
        private void OngetForexHtmlOperationCompleted(object arg) {
            if ((this.getForexHtmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getForexHtmlCompleted(this, new getForexHtmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ticari1_webs", ResponseNamespace="http://ticari1_webs")]
        [return: System.Xml.Serialization.SoapElementAttribute("getUserListReturn")]
        public EinvGetUserList getUserList(string username, string password, double page_no, string customer_vkn) {
            object[] results = this.Invoke("getUserList", new object[] {
                        username,
                        password,
                        page_no,
                        customer_vkn});
            return ((EinvGetUserList)(results[0]));
        }
        
        public void getUserListAsync(string username, string password, double page_no, string customer_vkn) {
            this.getUserListAsync(username, password, page_no, customer_vkn, null);
        }
        
        public void getUserListAsync(string username, string password, double page_no, string customer_vkn, object userState) {
            if ((this.getUserListOperationCompleted == null)) {
                this.getUserListOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserListOperationCompleted);
            }
            this.InvokeAsync("getUserList", new object[] {
                        username,
                        password,
                        page_no,
                        customer_vkn}, this.getUserListOperationCompleted, userState);
        }
        
        private void OngetUserListOperationCompleted(object arg) {
            if ((this.getUserListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserListCompleted(this, new getUserListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ticari1_webs", ResponseNamespace="http://ticari1_webs")]
        [return: System.Xml.Serialization.SoapElementAttribute("getInvInfoByUUIDReturn")]
        public EinvGetInvInfoByUUID getInvInfoByUUID(string username, string password, string doc_uuid, double customer_id) {
            object[] results = this.Invoke("getInvInfoByUUID", new object[] {
                        username,
                        password,
                        doc_uuid,
                        customer_id});
            return ((EinvGetInvInfoByUUID)(results[0]));
        }
        
        public void getInvInfoByUUIDAsync(string username, string password, string doc_uuid, double customer_id) {
            this.getInvInfoByUUIDAsync(username, password, doc_uuid, customer_id, null);
        }
        
        public void getInvInfoByUUIDAsync(string username, string password, string doc_uuid, double customer_id, object userState) {
            if ((this.getInvInfoByUUIDOperationCompleted == null)) {
                this.getInvInfoByUUIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetInvInfoByUUIDOperationCompleted);
            }
            this.InvokeAsync("getInvInfoByUUID", new object[] {
                        username,
                        password,
                        doc_uuid,
                        customer_id}, this.getInvInfoByUUIDOperationCompleted, userState);
        }
        
        private void OngetInvInfoByUUIDOperationCompleted(object arg) {
            if ((this.getInvInfoByUUIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getInvInfoByUUIDCompleted(this, new getInvInfoByUUIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ticari1_webs", ResponseNamespace="http://ticari1_webs")]
        [return: System.Xml.Serialization.SoapElementAttribute("getForexCancelReturn")]
        public EinvGetForexCancel getForexCancel(string username, string password, double customer_id, string doc_response_id, string doc_cancel_date, string doc_cancel_detail, string software_name, string integ_code) {
            object[] results = this.Invoke("getForexCancel", new object[] {
                        username,
                        password,
                        customer_id,
                        doc_response_id,
                        doc_cancel_date,
                        doc_cancel_detail,
                        software_name,
                        integ_code});
            return ((EinvGetForexCancel)(results[0]));
        }
        
        public void getForexCancelAsync(string username, string password, double customer_id, string doc_response_id, string doc_cancel_date, string doc_cancel_detail, string software_name, string integ_code) {
            this.getForexCancelAsync(username, password, customer_id, doc_response_id, doc_cancel_date, doc_cancel_detail, software_name, integ_code, null);
        }
        
        public void getForexCancelAsync(string username, string password, double customer_id, string doc_response_id, string doc_cancel_date, string doc_cancel_detail, string software_name, string integ_code, object userState) {
            if ((this.getForexCancelOperationCompleted == null)) {
                this.getForexCancelOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetForexCancelOperationCompleted);
            }
            this.InvokeAsync("getForexCancel", new object[] {
                        username,
                        password,
                        customer_id,
                        doc_response_id,
                        doc_cancel_date,
                        doc_cancel_detail,
                        software_name,
                        integ_code}, this.getForexCancelOperationCompleted, userState);
        }
        
        private void OngetForexCancelOperationCompleted(object arg) {
            if ((this.getForexCancelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getForexCancelCompleted(this, new getForexCancelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://ticari1_webs", ResponseNamespace="http://ticari1_webs")]
        [return: System.Xml.Serialization.SoapElementAttribute("getInvApproveReturn")]
        public EinvGetInvApprove getInvApprove(string username, string password, double customer_id, string customer_vkn, string doc_response, string doc_is_approve, System.DateTime doc_approve_date, string doc_deny_detail, string software_name, string integ_code) {
            object[] results = this.Invoke("getInvApprove", new object[] {
                        username,
                        password,
                        customer_id,
                        customer_vkn,
                        doc_response,
                        doc_is_approve,
                        doc_approve_date,
                        doc_deny_detail,
                        software_name,
                        integ_code});
            return ((EinvGetInvApprove)(results[0]));
        }
        
        public void getInvApproveAsync(string username, string password, double customer_id, string customer_vkn, string doc_response, string doc_is_approve, System.DateTime doc_approve_date, string doc_deny_detail, string software_name, string integ_code) {
            this.getInvApproveAsync(username, password, customer_id, customer_vkn, doc_response, doc_is_approve, doc_approve_date, doc_deny_detail, software_name, integ_code, null);
        }
        
        public void getInvApproveAsync(string username, string password, double customer_id, string customer_vkn, string doc_response, string doc_is_approve, System.DateTime doc_approve_date, string doc_deny_detail, string software_name, string integ_code, object userState) {
            if ((this.getInvApproveOperationCompleted == null)) {
                this.getInvApproveOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetInvApproveOperationCompleted);
            }
            this.InvokeAsync("getInvApprove", new object[] {
                        username,
                        password,
                        customer_id,
                        customer_vkn,
                        doc_response,
                        doc_is_approve,
                        doc_approve_date,
                        doc_deny_detail,
                        software_name,
                        integ_code}, this.getInvApproveOperationCompleted, userState);
        }
        
        private void OngetInvApproveOperationCompleted(object arg) {
            if ((this.getInvApproveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getInvApproveCompleted(this, new getInvApproveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
