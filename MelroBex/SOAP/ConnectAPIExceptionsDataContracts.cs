namespace MelroBex.SOAP {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:faults.ws.rightnow.com/v1_4")]
    public partial class APIAccessErrorFaultType : RNFault {
        
        private long nextRequestAfterField;
        
        private string tokenField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long NextRequestAfter {
            get {
                return this.nextRequestAfterField;
            }
            set {
                this.nextRequestAfterField = value;
                this.RaisePropertyChanged("NextRequestAfter");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
                this.RaisePropertyChanged("Token");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnexpectedErrorFaultType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(APIAccessErrorFaultType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServerErrorFaultType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestErrorFaultDetailType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestErrorFaultType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:faults.ws.rightnow.com/v1_4")]
    public partial class RNFault : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ExceptionCode exceptionCodeField;
        
        private string exceptionMessageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ExceptionCode exceptionCode {
            get {
                return this.exceptionCodeField;
            }
            set {
                this.exceptionCodeField = value;
                this.RaisePropertyChanged("exceptionCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string exceptionMessage {
            get {
                return this.exceptionMessageField;
            }
            set {
                this.exceptionMessageField = value;
                this.RaisePropertyChanged("exceptionMessage");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:nullfields.ws.rightnow.com/v1_4")]
    public partial class IncidentResponseNullFields : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool fileAttachmentsField;
        
        public IncidentResponseNullFields() {
            this.fileAttachmentsField = false;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool FileAttachments {
            get {
                return this.fileAttachmentsField;
            }
            set {
                this.fileAttachmentsField = value;
                this.RaisePropertyChanged("FileAttachments");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:nullfields.ws.rightnow.com/v1_4")]
    public partial class MailMessageRecipientsNullFields : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool emailUsersField;
        
        public MailMessageRecipientsNullFields() {
            this.emailUsersField = false;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool EmailUsers {
            get {
                return this.emailUsersField;
            }
            set {
                this.emailUsersField = value;
                this.RaisePropertyChanged("EmailUsers");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:objects.ws.rightnow.com/v1_4")]
    public partial class MailMessageRecipients : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string[] emailAddressesField;
        
        private RNObject[] emailUsersField;
        
        private MailMessageRecipientsNullFields validNullFieldsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EmailAddresses", Order=0)]
        public string[] EmailAddresses {
            get {
                return this.emailAddressesField;
            }
            set {
                this.emailAddressesField = value;
                this.RaisePropertyChanged("EmailAddresses");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EmailUsers", IsNullable=true, Order=1)]
        public RNObject[] EmailUsers {
            get {
                return this.emailUsersField;
            }
            set {
                this.emailUsersField = value;
                this.RaisePropertyChanged("EmailUsers");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public MailMessageRecipientsNullFields ValidNullFields {
            get {
                return this.validNullFieldsField;
            }
            set {
                this.validNullFieldsField = value;
                this.RaisePropertyChanged("ValidNullFields");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
