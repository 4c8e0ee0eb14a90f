namespace GardeVo.Dravario24WebAPI_Sandbox {
    using System.Xml.Serialization;
    using System.Diagnostics;
    using GardeVo.Dravario24WebAPI;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DRAVARIO24WebapiBinding", Namespace="https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1")]
    public class DRAVARIO24WebapiService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback getVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback createShipmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteShipmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMyShipmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMyShipmentsCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPostalCodeServicesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTrackAndTraceInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback bookCourierOperationCompleted;
        
        private System.Threading.SendOrPostCallback cancelCourierBookingOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLabelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPnpOperationCompleted;
        
        private System.Threading.SendOrPostCallback getShipmentScanOperationCompleted;
        
        private System.Threading.SendOrPostCallback createShipmentOperationCompleted;

        private System.Threading.SendOrPostCallback deleteShipmentOperationCompleted;
        
        /// <remarks/>
        protected override System.Net.WebRequest GetWebRequest(System.Uri uri)
        {
            System.Net.WebRequest req = base.GetWebRequest(uri);
            if (Properties.Settings.Default.SoapCustomHeaderName != null && Properties.Settings.Default.SoapCustomHeaderValue != null &&
                Properties.Settings.Default.SoapCustomHeaderName.Length > 0 && Properties.Settings.Default.SoapCustomHeaderValue.Length > 0)
            {
                req.Headers.Add(Properties.Settings.Default.SoapCustomHeaderName, Properties.Settings.Default.SoapCustomHeaderValue);
            }
            return req;
        }

        /// <remarks/>
        public DRAVARIO24WebapiService() {
            this.Url = global::GardeVo.Properties.Settings.Default.GardeVo_Dravario24WebAPI_Sandbox_DRAVARIO24WebapiService;
        }
        
        /// <remarks/>
        public event getVersionCompletedEventHandler getVersionCompleted;
        
        /// <remarks/>
        public event createShipmentsCompletedEventHandler createShipmentsCompleted;
        
        /// <remarks/>
        public event deleteShipmentsCompletedEventHandler deleteShipmentsCompleted;
        
        /// <remarks/>
        public event getMyShipmentsCompletedEventHandler getMyShipmentsCompleted;
        
        /// <remarks/>
        public event getMyShipmentsCountCompletedEventHandler getMyShipmentsCountCompleted;
        
        /// <remarks/>
        public event getPostalCodeServicesCompletedEventHandler getPostalCodeServicesCompleted;
        
        /// <remarks/>
        public event getTrackAndTraceInfoCompletedEventHandler getTrackAndTraceInfoCompleted;
        
        /// <remarks/>
        public event bookCourierCompletedEventHandler bookCourierCompleted;
        
        /// <remarks/>
        public event cancelCourierBookingCompletedEventHandler cancelCourierBookingCompleted;
        
        /// <remarks/>
        public event getLabelsCompletedEventHandler getLabelsCompleted;
        
        /// <remarks/>
        public event getPnpCompletedEventHandler getPnpCompleted;
        
        /// <remarks/>
        public event getShipmentScanCompletedEventHandler getShipmentScanCompleted;
        
        /// <remarks/>
        public event createShipmentCompletedEventHandler createShipmentCompleted;

        /// <remarks/>
        public event deleteShipmentCompletedEventHandler deleteShipmentCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1#getVersion", RequestNamespace="https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1", ResponseNamespace="https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string getVersion() {
            object[] results = this.Invoke("getVersion", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetVersion(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getVersion", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getVersionAsync() {
            this.getVersionAsync(null);
        }
        
        /// <remarks/>
        public void getVersionAsync(object userState) {
            if ((this.getVersionOperationCompleted == null)) {
                this.getVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVersionOperationCompleted);
            }
            this.InvokeAsync("getVersion", new object[0], this.getVersionOperationCompleted, userState);
        }
        
        private void OngetVersionOperationCompleted(object arg) {
            if ((this.getVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getVersionCompleted(this, new getVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1#createShipments", RequestNamespace="https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1", ResponseNamespace="https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ShipmentBasicData[] createShipments([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] AuthData authData, [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] ShipmentFullData[] shipments) {
            object[] results = this.Invoke("createShipments", new object[] {
                        authData,
                        shipments});
            return ((ShipmentBasicData[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateShipments(AuthData authData, ShipmentFullData[] shipments, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createShipments", new object[] {
                        authData,
                        shipments}, callback, asyncState);
        }
        
        /// <remarks/>
        public ShipmentBasicData[] EndcreateShipments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ShipmentBasicData[])(results[0]));
        }
        
        /// <remarks/>
        public void createShipmentsAsync(AuthData authData, ShipmentFullData[] shipments) {
            this.createShipmentsAsync(authData, shipments, null);
        }
        
        /// <remarks/>
        public void createShipmentsAsync(AuthData authData, ShipmentFullData[] shipments, object userState) {
            if ((this.createShipmentsOperationCompleted == null)) {
                this.createShipmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateShipmentsOperationCompleted);
            }
            this.InvokeAsync("createShipments", new object[] {
                        authData,
                        shipments}, this.createShipmentsOperationCompleted, userState);
        }
        
        private void OncreateShipmentsOperationCompleted(object arg) {
            if ((this.createShipmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createShipmentsCompleted(this, new createShipmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1#deleteShipments", RequestNamespace="https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1", ResponseNamespace="https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public DeleteNotification[] deleteShipments([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] AuthData authData, [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] shipments) {
            object[] results = this.Invoke("deleteShipments", new object[] {
                        authData,
                        shipments});
            return ((DeleteNotification[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindeleteShipments(AuthData authData, string[] shipments, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteShipments", new object[] {
                        authData,
                        shipments}, callback, asyncState);
        }
        
        /// <remarks/>
        public DeleteNotification[] EnddeleteShipments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DeleteNotification[])(results[0]));
        }
        
        /// <remarks/>
        public void deleteShipmentsAsync(AuthData authData, string[] shipments) {
            this.deleteShipmentsAsync(authData, shipments, null);
        }
        
        /// <remarks/>
        public void deleteShipmentsAsync(AuthData authData, string[] shipments, object userState) {
            if ((this.deleteShipmentsOperationCompleted == null)) {
                this.deleteShipmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteShipmentsOperationCompleted);
            }
            this.InvokeAsync("deleteShipments", new object[] {
                        authData,
                        shipments}, this.deleteShipmentsOperationCompleted, userState);
        }
        
        private void OndeleteShipmentsOperationCompleted(object arg) {
            if ((this.deleteShipmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteShipmentsCompleted(this, new deleteShipmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1#getMyShipments", RequestNamespace="https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1", ResponseNamespace="https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ShipmentBasicData[] getMyShipments([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] AuthData authData, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string createdFrom, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string createdTo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] System.Nullable<int> offset) {
            object[] results = this.Invoke("getMyShipments", new object[] {
                        authData,
                        createdFrom,
                        createdTo,
                        offset});
            return ((ShipmentBasicData[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetMyShipments(AuthData authData, string createdFrom, string createdTo, System.Nullable<int> offset, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMyShipments", new object[] {
                        authData,
                        createdFrom,
                        createdTo,
                        offset}, callback, asyncState);
        }
        
        /// <remarks/>
        public ShipmentBasicData[] EndgetMyShipments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ShipmentBasicData[])(results[0]));
        }
        
        /// <remarks/>
        public void getMyShipmentsAsync(AuthData authData, string createdFrom, string createdTo, System.Nullable<int> offset) {
            this.getMyShipmentsAsync(authData, createdFrom, createdTo, offset, null);
        }
        
        /// <remarks/>
        public void getMyShipmentsAsync(AuthData authData, string createdFrom, string createdTo, System.Nullable<int> offset, object userState) {
            if ((this.getMyShipmentsOperationCompleted == null)) {
                this.getMyShipmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMyShipmentsOperationCompleted);
            }
            this.InvokeAsync("getMyShipments", new object[] {
                        authData,
                        createdFrom,
                        createdTo,
                        offset}, this.getMyShipmentsOperationCompleted, userState);
        }
        
        private void OngetMyShipmentsOperationCompleted(object arg) {
            if ((this.getMyShipmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMyShipmentsCompleted(this, new getMyShipmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1#getMyShipmentsCount", RequestNamespace="https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1", ResponseNamespace="https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int getMyShipmentsCount([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] AuthData authData, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string createdFrom, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string createdTo) {
            object[] results = this.Invoke("getMyShipmentsCount", new object[] {
                        authData,
                        createdFrom,
                        createdTo});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetMyShipmentsCount(AuthData authData, string createdFrom, string createdTo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMyShipmentsCount", new object[] {
                        authData,
                        createdFrom,
                        createdTo}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndgetMyShipmentsCount(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void getMyShipmentsCountAsync(AuthData authData, string createdFrom, string createdTo) {
            this.getMyShipmentsCountAsync(authData, createdFrom, createdTo, null);
        }
        
        /// <remarks/>
        public void getMyShipmentsCountAsync(AuthData authData, string createdFrom, string createdTo, object userState) {
            if ((this.getMyShipmentsCountOperationCompleted == null)) {
                this.getMyShipmentsCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMyShipmentsCountOperationCompleted);
            }
            this.InvokeAsync("getMyShipmentsCount", new object[] {
                        authData,
                        createdFrom,
                        createdTo}, this.getMyShipmentsCountOperationCompleted, userState);
        }
        
        private void OngetMyShipmentsCountOperationCompleted(object arg) {
            if ((this.getMyShipmentsCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMyShipmentsCountCompleted(this, new getMyShipmentsCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1#getPostalCodeServices", RequestNamespace="https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1", ResponseNamespace="https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PostalCodeServicesResponse getPostalCodeServices([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] AuthData authData, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string postCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pickupDate) {
            object[] results = this.Invoke("getPostalCodeServices", new object[] {
                        authData,
                        postCode,
                        pickupDate});
            return ((PostalCodeServicesResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetPostalCodeServices(AuthData authData, string postCode, string pickupDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPostalCodeServices", new object[] {
                        authData,
                        postCode,
                        pickupDate}, callback, asyncState);
        }
        
        /// <remarks/>
        public PostalCodeServicesResponse EndgetPostalCodeServices(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PostalCodeServicesResponse)(results[0]));
        }
        
        /// <remarks/>
        public void getPostalCodeServicesAsync(AuthData authData, string postCode, string pickupDate) {
            this.getPostalCodeServicesAsync(authData, postCode, pickupDate, null);
        }
        
        /// <remarks/>
        public void getPostalCodeServicesAsync(AuthData authData, string postCode, string pickupDate, object userState) {
            if ((this.getPostalCodeServicesOperationCompleted == null)) {
                this.getPostalCodeServicesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPostalCodeServicesOperationCompleted);
            }
            this.InvokeAsync("getPostalCodeServices", new object[] {
                        authData,
                        postCode,
                        pickupDate}, this.getPostalCodeServicesOperationCompleted, userState);
        }
        
        private void OngetPostalCodeServicesOperationCompleted(object arg) {
            if ((this.getPostalCodeServicesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPostalCodeServicesCompleted(this, new getPostalCodeServicesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1#getTrackAndTraceInfo", RequestNamespace="https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1", ResponseNamespace="https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TrackAndTraceResponse getTrackAndTraceInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] AuthData authData, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string shipmentId) {
            object[] results = this.Invoke("getTrackAndTraceInfo", new object[] {
                        authData,
                        shipmentId});
            return ((TrackAndTraceResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetTrackAndTraceInfo(AuthData authData, string shipmentId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTrackAndTraceInfo", new object[] {
                        authData,
                        shipmentId}, callback, asyncState);
        }
        
        /// <remarks/>
        public TrackAndTraceResponse EndgetTrackAndTraceInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TrackAndTraceResponse)(results[0]));
        }
        
        /// <remarks/>
        public void getTrackAndTraceInfoAsync(AuthData authData, string shipmentId) {
            this.getTrackAndTraceInfoAsync(authData, shipmentId, null);
        }
        
        /// <remarks/>
        public void getTrackAndTraceInfoAsync(AuthData authData, string shipmentId, object userState) {
            if ((this.getTrackAndTraceInfoOperationCompleted == null)) {
                this.getTrackAndTraceInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTrackAndTraceInfoOperationCompleted);
            }
            this.InvokeAsync("getTrackAndTraceInfo", new object[] {
                        authData,
                        shipmentId}, this.getTrackAndTraceInfoOperationCompleted, userState);
        }
        
        private void OngetTrackAndTraceInfoOperationCompleted(object arg) {
            if ((this.getTrackAndTraceInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTrackAndTraceInfoCompleted(this, new getTrackAndTraceInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1#bookCourier", RequestNamespace="https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1", ResponseNamespace="https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] bookCourier([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] AuthData authData, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pickupDate, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pickupTimeFrom, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pickupTimeTo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string additionalInfo, [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] shipmentIdList, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] ShipmentOrderInfo shipmentOrderInfo) {
            object[] results = this.Invoke("bookCourier", new object[] {
                        authData,
                        pickupDate,
                        pickupTimeFrom,
                        pickupTimeTo,
                        additionalInfo,
                        shipmentIdList,
                        shipmentOrderInfo});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginbookCourier(AuthData authData, string pickupDate, string pickupTimeFrom, string pickupTimeTo, string additionalInfo, string[] shipmentIdList, ShipmentOrderInfo shipmentOrderInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("bookCourier", new object[] {
                        authData,
                        pickupDate,
                        pickupTimeFrom,
                        pickupTimeTo,
                        additionalInfo,
                        shipmentIdList,
                        shipmentOrderInfo}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndbookCourier(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void bookCourierAsync(AuthData authData, string pickupDate, string pickupTimeFrom, string pickupTimeTo, string additionalInfo, string[] shipmentIdList, ShipmentOrderInfo shipmentOrderInfo) {
            this.bookCourierAsync(authData, pickupDate, pickupTimeFrom, pickupTimeTo, additionalInfo, shipmentIdList, shipmentOrderInfo, null);
        }
        
        /// <remarks/>
        public void bookCourierAsync(AuthData authData, string pickupDate, string pickupTimeFrom, string pickupTimeTo, string additionalInfo, string[] shipmentIdList, ShipmentOrderInfo shipmentOrderInfo, object userState) {
            if ((this.bookCourierOperationCompleted == null)) {
                this.bookCourierOperationCompleted = new System.Threading.SendOrPostCallback(this.OnbookCourierOperationCompleted);
            }
            this.InvokeAsync("bookCourier", new object[] {
                        authData,
                        pickupDate,
                        pickupTimeFrom,
                        pickupTimeTo,
                        additionalInfo,
                        shipmentIdList,
                        shipmentOrderInfo}, this.bookCourierOperationCompleted, userState);
        }
        
        private void OnbookCourierOperationCompleted(object arg) {
            if ((this.bookCourierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bookCourierCompleted(this, new bookCourierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1#cancelCourierBooking", RequestNamespace="https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1", ResponseNamespace="https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public DeleteNotification[] cancelCourierBooking([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] AuthData authData, [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] string[] orders) {
            object[] results = this.Invoke("cancelCourierBooking", new object[] {
                        authData,
                        orders});
            return ((DeleteNotification[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincancelCourierBooking(AuthData authData, string[] orders, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("cancelCourierBooking", new object[] {
                        authData,
                        orders}, callback, asyncState);
        }
        
        /// <remarks/>
        public DeleteNotification[] EndcancelCourierBooking(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DeleteNotification[])(results[0]));
        }
        
        /// <remarks/>
        public void cancelCourierBookingAsync(AuthData authData, string[] orders) {
            this.cancelCourierBookingAsync(authData, orders, null);
        }
        
        /// <remarks/>
        public void cancelCourierBookingAsync(AuthData authData, string[] orders, object userState) {
            if ((this.cancelCourierBookingOperationCompleted == null)) {
                this.cancelCourierBookingOperationCompleted = new System.Threading.SendOrPostCallback(this.OncancelCourierBookingOperationCompleted);
            }
            this.InvokeAsync("cancelCourierBooking", new object[] {
                        authData,
                        orders}, this.cancelCourierBookingOperationCompleted, userState);
        }
        
        private void OncancelCourierBookingOperationCompleted(object arg) {
            if ((this.cancelCourierBookingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cancelCourierBookingCompleted(this, new cancelCourierBookingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1#getLabels", RequestNamespace="https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1", ResponseNamespace="https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ItemToPrintResponse[] getLabels([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] AuthData authData, [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)] ItemToPrint[] itemsToPrint) {
            object[] results = this.Invoke("getLabels", new object[] {
                        authData,
                        itemsToPrint});
            return ((ItemToPrintResponse[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetLabels(AuthData authData, ItemToPrint[] itemsToPrint, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLabels", new object[] {
                        authData,
                        itemsToPrint}, callback, asyncState);
        }
        
        /// <remarks/>
        public ItemToPrintResponse[] EndgetLabels(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ItemToPrintResponse[])(results[0]));
        }
        
        /// <remarks/>
        public void getLabelsAsync(AuthData authData, ItemToPrint[] itemsToPrint) {
            this.getLabelsAsync(authData, itemsToPrint, null);
        }
        
        /// <remarks/>
        public void getLabelsAsync(AuthData authData, ItemToPrint[] itemsToPrint, object userState) {
            if ((this.getLabelsOperationCompleted == null)) {
                this.getLabelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLabelsOperationCompleted);
            }
            this.InvokeAsync("getLabels", new object[] {
                        authData,
                        itemsToPrint}, this.getLabelsOperationCompleted, userState);
        }
        
        private void OngetLabelsOperationCompleted(object arg) {
            if ((this.getLabelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLabelsCompleted(this, new getLabelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1#getPnp", RequestNamespace="https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1", ResponseNamespace="https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PnpResponse getPnp([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] PnpRequest pnpRequest) {
            object[] results = this.Invoke("getPnp", new object[] {
                        pnpRequest});
            return ((PnpResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetPnp(PnpRequest pnpRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPnp", new object[] {
                        pnpRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public PnpResponse EndgetPnp(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PnpResponse)(results[0]));
        }
        
        /// <remarks/>
        public void getPnpAsync(PnpRequest pnpRequest) {
            this.getPnpAsync(pnpRequest, null);
        }
        
        /// <remarks/>
        public void getPnpAsync(PnpRequest pnpRequest, object userState) {
            if ((this.getPnpOperationCompleted == null)) {
                this.getPnpOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPnpOperationCompleted);
            }
            this.InvokeAsync("getPnp", new object[] {
                        pnpRequest}, this.getPnpOperationCompleted, userState);
        }
        
        private void OngetPnpOperationCompleted(object arg) {
            if ((this.getPnpCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPnpCompleted(this, new getPnpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1#getShipmentScan", RequestNamespace="https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1", ResponseNamespace="https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ScanToPrintResponse getShipmentScan([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] AuthData authData, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string shipmentId) {
            object[] results = this.Invoke("getShipmentScan", new object[] {
                        authData,
                        shipmentId});
            return ((ScanToPrintResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetShipmentScan(AuthData authData, string shipmentId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getShipmentScan", new object[] {
                        authData,
                        shipmentId}, callback, asyncState);
        }
        
        /// <remarks/>
        public ScanToPrintResponse EndgetShipmentScan(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ScanToPrintResponse)(results[0]));
        }
        
        /// <remarks/>
        public void getShipmentScanAsync(AuthData authData, string shipmentId) {
            this.getShipmentScanAsync(authData, shipmentId, null);
        }
        
        /// <remarks/>
        public void getShipmentScanAsync(AuthData authData, string shipmentId, object userState) {
            if ((this.getShipmentScanOperationCompleted == null)) {
                this.getShipmentScanOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetShipmentScanOperationCompleted);
            }
            this.InvokeAsync("getShipmentScan", new object[] {
                        authData,
                        shipmentId}, this.getShipmentScanOperationCompleted, userState);
        }
        
        private void OngetShipmentScanOperationCompleted(object arg) {
            if ((this.getShipmentScanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getShipmentScanCompleted(this, new getShipmentScanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1#createShipment", RequestNamespace="https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1", ResponseNamespace="https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CreateShipmentResponse createShipment([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] AuthData authData, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] CreateShipmentRequest shipment) {
            object[] results = this.Invoke("createShipment", new object[] {
                        authData,
                        shipment});
            return ((CreateShipmentResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegincreateShipment(AuthData authData, CreateShipmentRequest shipment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createShipment", new object[] {
                        authData,
                        shipment}, callback, asyncState);
        }
        
        /// <remarks/>
        public CreateShipmentResponse EndcreateShipment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CreateShipmentResponse)(results[0]));
        }
        
        /// <remarks/>
        public void createShipmentAsync(AuthData authData, CreateShipmentRequest shipment) {
            this.createShipmentAsync(authData, shipment, null);
        }
        
        /// <remarks/>
        public void createShipmentAsync(AuthData authData, CreateShipmentRequest shipment, object userState) {
            if ((this.createShipmentOperationCompleted == null)) {
                this.createShipmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateShipmentOperationCompleted);
            }
            this.InvokeAsync("createShipment", new object[] {
                        authData,
                        shipment}, this.createShipmentOperationCompleted, userState);
        }
        
        private void OncreateShipmentOperationCompleted(object arg) {
            if ((this.createShipmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createShipmentCompleted(this, new createShipmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1#deleteShipment", RequestNamespace="https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1", ResponseNamespace="https://sandbox.dravario24.com.pl/webapi2/provider/service.html?ws=1", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeleteShipmentResponse deleteShipment([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] AuthData authData, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] DeleteShipmentRequest shipment) {
            object[] results = this.Invoke("deleteShipment", new object[] {
                        authData,
                        shipment});
            return ((DeleteShipmentResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindeleteShipment(AuthData authData, DeleteShipmentRequest shipment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteShipment", new object[] {
                        authData,
                        shipment}, callback, asyncState);
        }
        
        /// <remarks/>
        public DeleteShipmentResponse EnddeleteShipment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DeleteShipmentResponse)(results[0]));
        }
        
        /// <remarks/>
        public void deleteShipmentAsync(AuthData authData, DeleteShipmentRequest shipment) {
            this.deleteShipmentAsync(authData, shipment, null);
        }
        
        /// <remarks/>
        public void deleteShipmentAsync(AuthData authData, DeleteShipmentRequest shipment, object userState) {
            if ((this.deleteShipmentOperationCompleted == null)) {
                this.deleteShipmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteShipmentOperationCompleted);
            }
            this.InvokeAsync("deleteShipment", new object[] {
                        authData,
                        shipment}, this.deleteShipmentOperationCompleted, userState);
        }
        
        private void OndeleteShipmentOperationCompleted(object arg) {
            if ((this.deleteShipmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteShipmentCompleted(this, new deleteShipmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
