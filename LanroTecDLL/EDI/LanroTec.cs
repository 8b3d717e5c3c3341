namespace LanroTecDLL.EDI {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EdiSoapBinding", Namespace="http://www.eav.nl/Portals/10/XSDs/WS_EDI_Pigs/v2008_2/")]
    public partial class EdiService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public EdiService() {
            this.Url = global::LanroTecDLL.Properties.Settings.Default.LanroTec_EdiService_EdiService;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("soapGetMessageList", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getMessageListResponseContainer", Namespace="http://www.eav.nl/Portals/10/XSDs/WS_EDI_Pigs/v2008_2/")]
        public getMessageListResponseContainer requestMessageList([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.eav.nl/Portals/10/XSDs/WS_EDI_Pigs/v2008_2/")] getMessageListRequestContainer getMessageListRequestContainer) {
            object[] results = this.Invoke("requestMessageList", new object[] {
                        getMessageListRequestContainer});
            return ((getMessageListResponseContainer)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("soapGetMessage", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getMessageResponseContainer", Namespace="http://www.eav.nl/Portals/10/XSDs/WS_EDI_Pigs/v2008_2/")]
        public getMessageResponseContainer requestMessage([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.eav.nl/Portals/10/XSDs/WS_EDI_Pigs/v2008_2/")] getMessageRequestContainer getMessageRequestContainer) {
            object[] results = this.Invoke("requestMessage", new object[] {
                        getMessageRequestContainer});
            return ((getMessageResponseContainer)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("soapPutMessage", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("putMessageResponseContainer", Namespace="http://www.eav.nl/Portals/10/XSDs/WS_EDI_Pigs/v2008_2/")]
        public putMessageResponseContainer putMessage([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.eav.nl/Portals/10/XSDs/WS_EDI_Pigs/v2008_2/")] putMessageRequestContainer putMessageRequestContainer) {
            object[] results = this.Invoke("putMessage", new object[] {
                        putMessageRequestContainer});
            return ((putMessageResponseContainer)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.eav.nl/Portals/10/XSDs/WS_EDI_Pigs/v2008_2/")]
    public class putMessageRequestEdiMessage {
        
        private string messageIdField;
        
        private string descriptionField;
        
        private TypeEdiVersion ediVersionField;
        
        private TypeRelationId relationIdField;
        
        private TypeMessageCode messageCodeField;
        
        private System.DateTime creationDateField;
        
        private System.Nullable<System.DateTime> startDateField;

        private bool startDateFieldSpecified;

        private System.Nullable<System.DateTime> endDateField;

        private bool endDateFieldSpecified;

        private TypeApplicationCode applicationCodeField;
        
        private string messageNumberField;
        
        private string messageContentField;
        
        /// <remarks/>
        public string MessageId {
            get {
                return this.messageIdField;
            }
            set {
                this.messageIdField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public TypeEdiVersion EdiVersion {
            get {
                return this.ediVersionField;
            }
            set {
                this.ediVersionField = value;
            }
        }
        
        /// <remarks/>
        public TypeRelationId RelationId {
            get {
                return this.relationIdField;
            }
            set {
                this.relationIdField = value;
            }
        }
        
        /// <remarks/>
        public TypeMessageCode MessageCode {
            get {
                return this.messageCodeField;
            }
            set {
                this.messageCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CreationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartDateSpecified {
            get {
                return this.startDateFieldSpecified;
            }
            set {
                this.startDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndDateSpecified {
            get {
                return this.endDateFieldSpecified;
            }
            set {
                this.endDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public TypeApplicationCode ApplicationCode {
            get {
                return this.applicationCodeField;
            }
            set {
                this.applicationCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MessageNumber {
            get {
                return this.messageNumberField;
            }
            set {
                this.messageNumberField = value;
            }
        }
        
        /// <remarks/>
        public string MessageContent {
            get {
                return this.messageContentField;
            }
            set {
                this.messageContentField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.eav.nl/Portals/10/XSDs/WS_EDI_Pigs/v2008_2/")]
    public class putMessageResponseContainer {
        
        private putMessageResponse putMessageResponseField;
        
        /// <remarks/>
        public putMessageResponse putMessageResponse {
            get {
                return this.putMessageResponseField;
            }
            set {
                this.putMessageResponseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.eav.nl/Portals/10/XSDs/WS_EDI_Pigs/v2008_2/")]
    public class putMessageResponse {
        
        private TypeStatus statusField;
        
        /// <remarks/>
        public TypeStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.eav.nl/Portals/10/XSDs/WS_EDI_Pigs/v2008_2/")]
    public class getExchangeStatusRequestContainer {
        
        private TypegetExchangeStatusRequest getExchangeStatusRequestField;
        
        /// <remarks/>
        public TypegetExchangeStatusRequest getExchangeStatusRequest {
            get {
                return this.getExchangeStatusRequestField;
            }
            set {
                this.getExchangeStatusRequestField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.eav.nl/Portals/10/XSDs/WS_EDI_Pigs/v2008_2/")]
    public class getExchangeStatusResponseContainer {
        
        private TypegetExchangeStatusResponse getExchangeStatusResponseField;
        
        /// <remarks/>
        public TypegetExchangeStatusResponse getExchangeStatusResponse {
            get {
                return this.getExchangeStatusResponseField;
            }
            set {
                this.getExchangeStatusResponseField = value;
            }
        }
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class requestMessageListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal requestMessageListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public getMessageListResponseContainer Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((getMessageListResponseContainer)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class requestMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal requestMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public getMessageResponseContainer Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((getMessageResponseContainer)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class putMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal putMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public putMessageResponseContainer Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((putMessageResponseContainer)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class requestExchangeStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal requestExchangeStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public getExchangeStatusResponseContainer Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((getExchangeStatusResponseContainer)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.eav.nl/Portals/10/XSDs/WS_EDI_Pigs/v2008_2/")]
    public class getMessageListRequestContainer {
        
        private TypegetMessageListRequest getMessageListRequestField;
        
        /// <remarks/>
        public TypegetMessageListRequest getMessageListRequest {
            get {
                return this.getMessageListRequestField;
            }
            set {
                this.getMessageListRequestField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.eav.nl/Portals/10/XSDs/WS_EDI_Pigs/v2008_2/")]
    public class TypegetMessageListRequest {
        
        private string authenticationtokenField;
        
        private TypeEdiVersion ediVersionField;
        
        private TypeMessageListRequestRelation relationField;
        
        /// <remarks/>
        public string Authenticationtoken {
            get {
                return this.authenticationtokenField;
            }
            set {
                this.authenticationtokenField = value;
            }
        }
        
        /// <remarks/>
        public TypeEdiVersion EdiVersion {
            get {
                return this.ediVersionField;
            }
            set {
                this.ediVersionField = value;
            }
        }
        
        /// <remarks/>
        public TypeMessageListRequestRelation Relation {
            get {
                return this.relationField;
            }
            set {
                this.relationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.eav.nl/Portals/10/XSDs/WS_EDI_Pigs/v2008_2/")]
    public class TypeMessageListRequestRelation {
        
        private TypeRelationId relationIdField;
        
        private System.DateTime fromDateField;
        
        private bool fromDateSpecifiedField;
        
        private System.DateTime toDateField;
        
        private bool toDateSpecifiedField;
        
        /// <remarks/>
        public TypeRelationId RelationId {
            get {
                return this.relationIdField;
            }
            set {
                this.relationIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime FromDate {
            get {
                return this.fromDateField;
            }
            set {
                this.fromDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FromDateSpecified {
            get {
                return this.fromDateSpecifiedField;
            }
            set {
                this.fromDateSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ToDate {
            get {
                return this.toDateField;
            }
            set {
                this.toDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ToDateSpecified {
            get {
                return this.toDateSpecifiedField;
            }
            set {
                this.toDateSpecifiedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.eav.nl/Portals/10/XSDs/WS_EDI_Pigs/v2008_2/")]
    public class TypeRelationId {
        
        private TypeIdentType identTypeField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TypeIdentType IdentType {
            get {
                return this.identTypeField;
            }
            set {
                this.identTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.eav.nl/Portals/10/XSDs/WS_EDI_Pigs/v2008_2/")]
    public class getMessageListResponseContainer {
        
        private TypegetMessageListResponse getMessageListResponseField;
        
        /// <remarks/>
        public TypegetMessageListResponse getMessageListResponse {
            get {
                return this.getMessageListResponseField;
            }
            set {
                this.getMessageListResponseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.eav.nl/Portals/10/XSDs/WS_EDI_Pigs/v2008_2/")]
    public class TypegetMessageListResponse {
        
        private TypeStatus statusField;
        
        private TypeMessageListResponseMessage[] messageListField;
        
        /// <remarks/>
        public TypeStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Message", IsNullable=false)]
        public TypeMessageListResponseMessage[] MessageList {
            get {
                return this.messageListField;
            }
            set {
                this.messageListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.eav.nl/Portals/10/XSDs/WS_EDI_Pigs/v2008_2/")]
    public class TypeMessageListResponseMessage {
        
        private TypeEdiVersion ediVersionField;
        
        private TypeMessageCode messageCodeField;
        
        private TypeRelationId relationIdField;
        
        private System.DateTime creationDateField;
        
        private System.DateTime startDateField;
        
        private System.DateTime endDateField;
        
        private TypeApplicationCode applicationCodeField;
        
        private string messageNumberField;
        
        private string messageIdField;
        
        /// <remarks/>
        public TypeEdiVersion EdiVersion {
            get {
                return this.ediVersionField;
            }
            set {
                this.ediVersionField = value;
            }
        }
        
        /// <remarks/>
        public TypeMessageCode MessageCode {
            get {
                return this.messageCodeField;
            }
            set {
                this.messageCodeField = value;
            }
        }
        
        /// <remarks/>
        public TypeRelationId RelationId {
            get {
                return this.relationIdField;
            }
            set {
                this.relationIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CreationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        /// <remarks/>
        public TypeApplicationCode ApplicationCode {
            get {
                return this.applicationCodeField;
            }
            set {
                this.applicationCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MessageNumber {
            get {
                return this.messageNumberField;
            }
            set {
                this.messageNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MessageId {
            get {
                return this.messageIdField;
            }
            set {
                this.messageIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.eav.nl/Portals/10/XSDs/WS_EDI_Pigs/v2008_2/")]
    public class TypeStatus {
        
        private int statusCodeField;
        
        private string statusTextField;
        
        /// <remarks/>
        public int StatusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
        
        /// <remarks/>
        public string StatusText {
            get {
                return this.statusTextField;
            }
            set {
                this.statusTextField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.eav.nl/Portals/10/XSDs/WS_EDI_Pigs/v2008_2/")]
    public class getMessageRequestContainer {
        
        private getMessageRequest getMessageRequestField;
        
        /// <remarks/>
        public getMessageRequest getMessageRequest {
            get {
                return this.getMessageRequestField;
            }
            set {
                this.getMessageRequestField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.eav.nl/Portals/10/XSDs/WS_EDI_Pigs/v2008_2/")]
    public class getMessageRequest {
        
        private string authenticationtokenField;
        
        private string messageIdField;
        
        /// <remarks/>
        public string Authenticationtoken {
            get {
                return this.authenticationtokenField;
            }
            set {
                this.authenticationtokenField = value;
            }
        }
        
        /// <remarks/>
        public string MessageId {
            get {
                return this.messageIdField;
            }
            set {
                this.messageIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.eav.nl/Portals/10/XSDs/WS_EDI_Pigs/v2008_2/")]
    public class getMessageResponseContainer {
        
        private getMessageResponse getMessageResponseField;
        
        /// <remarks/>
        public getMessageResponse getMessageResponse {
            get {
                return this.getMessageResponseField;
            }
            set {
                this.getMessageResponseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.eav.nl/Portals/10/XSDs/WS_EDI_Pigs/v2008_2/")]
    public class getMessageResponse {
        
        private TypeStatus statusField;
        
        private getMessageResponseEdiMessage ediMessageField;
        
        /// <remarks/>
        public TypeStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public getMessageResponseEdiMessage EdiMessage {
            get {
                return this.ediMessageField;
            }
            set {
                this.ediMessageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.eav.nl/Portals/10/XSDs/WS_EDI_Pigs/v2008_2/")]
    public class getMessageResponseEdiMessage {
        
        private TypeRelationId relationIdField;
        
        private TypeEdiVersion ediVersionField;
        
        private string messageIdField;
        
        private string messageContentField;
        
        /// <remarks/>
        public TypeRelationId RelationId {
            get {
                return this.relationIdField;
            }
            set {
                this.relationIdField = value;
            }
        }
        
        /// <remarks/>
        public TypeEdiVersion EdiVersion {
            get {
                return this.ediVersionField;
            }
            set {
                this.ediVersionField = value;
            }
        }
        
        /// <remarks/>
        public string MessageId {
            get {
                return this.messageIdField;
            }
            set {
                this.messageIdField = value;
            }
        }
        
        /// <remarks/>
        public string MessageContent {
            get {
                return this.messageContentField;
            }
            set {
                this.messageContentField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.eav.nl/Portals/10/XSDs/WS_EDI_Pigs/v2008_2/")]
    public class putMessageRequestContainer {
        
        private putMessageRequest putMessageRequestField;
        
        /// <remarks/>
        public putMessageRequest putMessageRequest {
            get {
                return this.putMessageRequestField;
            }
            set {
                this.putMessageRequestField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.eav.nl/Portals/10/XSDs/WS_EDI_Pigs/v2008_2/")]
    public class putMessageRequest {
        
        private string authenticationtokenField;
        
        private putMessageRequestEdiMessage ediMessageField;
        
        /// <remarks/>
        public string Authenticationtoken {
            get {
                return this.authenticationtokenField;
            }
            set {
                this.authenticationtokenField = value;
            }
        }
        
        /// <remarks/>
        public putMessageRequestEdiMessage EdiMessage {
            get {
                return this.ediMessageField;
            }
            set {
                this.ediMessageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.eav.nl/Portals/10/XSDs/WS_EDI_Pigs/v2008_2/")]
    public class TypegetExchangeStatusRequest {
        
        private string authenticationtokenField;
        
        private TypeEdiVersion ediVersionField;
        
        private TypegetExchangeStatusRequestRelation relationField;
        
        /// <remarks/>
        public string Authenticationtoken {
            get {
                return this.authenticationtokenField;
            }
            set {
                this.authenticationtokenField = value;
            }
        }
        
        /// <remarks/>
        public TypeEdiVersion EdiVersion {
            get {
                return this.ediVersionField;
            }
            set {
                this.ediVersionField = value;
            }
        }
        
        /// <remarks/>
        public TypegetExchangeStatusRequestRelation Relation {
            get {
                return this.relationField;
            }
            set {
                this.relationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.eav.nl/Portals/10/XSDs/WS_EDI_Pigs/v2008_2/")]
    public class TypegetExchangeStatusRequestRelation {
        
        private TypeRelationId relationIdField;
        
        /// <remarks/>
        public TypeRelationId RelationId {
            get {
                return this.relationIdField;
            }
            set {
                this.relationIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.eav.nl/Portals/10/XSDs/WS_EDI_Pigs/v2008_2/")]
    public class TypegetExchangeStatusResponse {
        
        private TypeStatus statusField;
        
        /// <remarks/>
        public TypeStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.eav.nl/Portals/10/XSDs/WS_EDI_Pigs/v2008_2/")]
    public enum TypeIdentType {
        
        /// <remarks/>
        ubnnummer,
        
        /// <remarks/>
        smsid,
        
        /// <remarks/>
        ipgnummer,
        
        /// <remarks/>
        vionrelatienr,
        
        /// <remarks/>
        relatienummer
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.eav.nl/Portals/10/XSDs/WS_EDI_Pigs/v2008_2/")]
    public enum TypeEdiVersion {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("962")]
        Item962,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("981")]
        Item981,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("992")]
        Item992,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("011")]
        Item011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("021")]
        Item021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("022")]
        Item022,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("051")]
        Item051,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("071")]
        Item071,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("072")]
        Item072,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("081")]
        Item081,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("082")]
        Item082,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("111")]
        Item111,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("131")]
        Item131,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("999")]
        Item999
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.eav.nl/Portals/10/XSDs/WS_EDI_Pigs/v2008_2/")]
    public enum TypeMessageCode {
        
        /// <remarks/>
        IRMLD,
        
        /// <remarks/>
        RVLTRA,
        
        /// <remarks/>
        RVVREI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("10")]
        Item10,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("20")]
        Item20,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("29")]
        Item29,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("30")]
        Item30,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("31")]
        Item31,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50")]
        Item50,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60")]
        Item60,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("61")]
        Item61,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("62")]
        Item62,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("70")]
        Item70,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("80")]
        Item80,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("90")]
        Item90,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("100")]
        Item100,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("101")]
        Item101,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("102")]
        Item102,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("110")]
        Item110,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("115")]
        Item115,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("120")]
        Item120,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("130")]
        Item130,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("140")]
        Item140,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("141")]
        Item141,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("150")]
        Item150,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("501")]
        Item501,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("502")]
        Item502,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("503")]
        Item503,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("504")]
        Item504,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("505")]
        Item505,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("506")]
        Item506,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("507")]
        Item507,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("508")]
        Item508,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("509")]
        Item509,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("510")]
        Item510,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("511")]
        Item511,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("512")]
        Item512,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("513")]
        Item513,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("514")]
        Item514,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("515")]
        Item515,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("516")]
        Item516,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("520")]
        Item520,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("601")]
        Item601,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("602")]
        Item602
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.eav.nl/Portals/10/XSDs/WS_EDI_Pigs/v2008_2/")]
    public enum TypeApplicationCode {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0000")]
        Item0000,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1100")]
        Item1100,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1110")]
        Item1110,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1112")]
        Item1112,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1120")]
        Item1120,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1130")]
        Item1130,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1140")]
        Item1140,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1142")]
        Item1142,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1150")]
        Item1150,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1152")]
        Item1152,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1153")]
        Item1153,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1154")]
        Item1154,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1160")]
        Item1160,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1162")]
        Item1162,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1170")]
        Item1170,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1182")]
        Item1182,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1200")]
        Item1200,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1220")]
        Item1220,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1240")]
        Item1240,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1250")]
        Item1250,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1300")]
        Item1300,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1310")]
        Item1310,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1320")]
        Item1320,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1340")]
        Item1340,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1342")]
        Item1342,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1350")]
        Item1350,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1360")]
        Item1360,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1370")]
        Item1370,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1500")]
        Item1500,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1501")]
        Item1501,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1502")]
        Item1502,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1503")]
        Item1503,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1504")]
        Item1504,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1505")]
        Item1505,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1506")]
        Item1506,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1507")]
        Item1507,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1508")]
        Item1508,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1509")]
        Item1509,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1510")]
        Item1510,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1511")]
        Item1511,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1600")]
        Item1600,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1610")]
        Item1610,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1620")]
        Item1620,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1710")]
        Item1710,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1810")]
        Item1810,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1820")]
        Item1820,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1830")]
        Item1830,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1840")]
        Item1840,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1850")]
        Item1850,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2011")]
        Item2011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2012")]
        Item2012,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2021")]
        Item2021,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2022")]
        Item2022,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2023")]
        Item2023,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2031")]
        Item2031,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2100")]
        Item2100,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2101")]
        Item2101,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2110")]
        Item2110,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2120")]
        Item2120,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2130")]
        Item2130,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2140")]
        Item2140,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2150")]
        Item2150,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2160")]
        Item2160,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2301")]
        Item2301,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2310")]
        Item2310,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3110")]
        Item3110,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5010")]
        Item5010,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7010")]
        Item7010,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7011")]
        Item7011,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7012")]
        Item7012,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7013")]
        Item7013,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7014")]
        Item7014,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7015")]
        Item7015,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7100")]
        Item7100,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7200")]
        Item7200,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7300")]
        Item7300,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7310")]
        Item7310,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7320")]
        Item7320,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7330")]
        Item7330,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7340")]
        Item7340,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7341")]
        Item7341
    }
}
