namespace MelroBex.SOAP {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendIncidentResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class SendIncidentResponseRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.ClientInfoHeader ClientInfoHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        public MelroBex.SOAP.IncidentResponse IncidentResponse;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendIncidentResponseResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class SendIncidentResponseResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessResponseHeaderType APIAccessResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        public MelroBex.SOAP.Incident Incident;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Create", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class CreateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.ClientInfoHeader ClientInfoHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RNObjects")]
        public MelroBex.SOAP.RNObject[] RNObjects;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=1)]
        public MelroBex.SOAP.CreateProcessingOptions ProcessingOptions;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class CreateResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessResponseHeaderType APIAccessResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RNObjectsResult")]
        public MelroBex.SOAP.RNObject[] RNObjectsResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Get", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class GetRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.ClientInfoHeader ClientInfoHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RNObjects")]
        public MelroBex.SOAP.RNObject[] RNObjects;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=1)]
        public MelroBex.SOAP.GetProcessingOptions ProcessingOptions;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class GetResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessResponseHeaderType APIAccessResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RNObjectsResult")]
        public MelroBex.SOAP.RNObject[] RNObjectsResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Update", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class UpdateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.ClientInfoHeader ClientInfoHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RNObjects")]
        public MelroBex.SOAP.RNObject[] RNObjects;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=1)]
        public MelroBex.SOAP.UpdateProcessingOptions ProcessingOptions;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class UpdateResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessResponseHeaderType APIAccessResponseHeader;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Destroy", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class DestroyRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.ClientInfoHeader ClientInfoHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RNObjects")]
        public MelroBex.SOAP.RNObject[] RNObjects;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=1)]
        public MelroBex.SOAP.DestroyProcessingOptions ProcessingOptions;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DestroyResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class DestroyResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessResponseHeaderType APIAccessResponseHeader;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="QueryObjects", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class QueryObjectsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.ClientInfoHeader ClientInfoHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        public string Query;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("ObjectTemplates")]
        public MelroBex.SOAP.RNObject[] ObjectTemplates;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=2)]
        public int PageSize;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="QueryObjectsResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class QueryObjectsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessResponseHeaderType APIAccessResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Result")]
        public MelroBex.SOAP.QueryResultData[] Result;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="QueryCSV", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class QueryCSVRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.ClientInfoHeader ClientInfoHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        public string Query;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=1)]
        public int PageSize;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=2)]
        public string Delimiter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=3)]
        public bool ReturnRawResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=4)]
        public bool DisableMTOM;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="QueryCSVResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class QueryCSVResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessResponseHeaderType APIAccessResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        public MelroBex.SOAP.CSVTableSet CSVTableSet;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=1)]
        public byte[] FileData;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExecuteMarketingFlow", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class ExecuteMarketingFlowRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.ClientInfoHeader ClientInfoHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        public MelroBex.SOAP.NamedID Contact;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=1)]
        public MelroBex.SOAP.NamedID Campaign;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=2)]
        public MelroBex.SOAP.NamedID Flow;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=3)]
        public string EntryPoint;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExecuteMarketingFlowResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class ExecuteMarketingFlowResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessResponseHeaderType APIAccessResponseHeader;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFileData", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class GetFileDataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.ClientInfoHeader ClientInfoHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        public MelroBex.SOAP.RNObject RNObject;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=1)]
        public MelroBex.SOAP.ID FileID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=2)]
        public bool DisableMTOM;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFileDataResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class GetFileDataResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessResponseHeaderType APIAccessResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        public byte[] FileData;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ResetContactPassword", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class ResetContactPasswordRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.ClientInfoHeader ClientInfoHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        public MelroBex.SOAP.ID ContactID;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ResetContactPasswordResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class ResetContactPasswordResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessResponseHeaderType APIAccessResponseHeader;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendMailingToContact", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class SendMailingToContactRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.ClientInfoHeader ClientInfoHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        public MelroBex.SOAP.NamedID Contact;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=1)]
        public MelroBex.SOAP.NamedID Mailing;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=2)]
        public System.Nullable<System.DateTime> ScheduledTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=3)]
        public MelroBex.SOAP.NamedID Incident;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=4)]
        public MelroBex.SOAP.NamedID Opportunity;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=5)]
        public MelroBex.SOAP.NamedID Chat;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendMailingToContactResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class SendMailingToContactResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessResponseHeaderType APIAccessResponseHeader;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransferSubObjects", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class TransferSubObjectsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.ClientInfoHeader ClientInfoHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        public MelroBex.SOAP.RNObject DestinationRNObject;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("SourceRNObjects")]
        public MelroBex.SOAP.RNObject[] SourceRNObjects;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TransferSubObjectsResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class TransferSubObjectsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessResponseHeaderType APIAccessResponseHeader;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Batch", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class BatchRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.ClientInfoHeader ClientInfoHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("BatchRequestItem")]
        public MelroBex.SOAP.BatchRequestItem[] BatchRequestItem;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BatchResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class BatchResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessResponseHeaderType APIAccessResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("BatchResponseItem")]
        public MelroBex.SOAP.BatchResponseItem[] BatchResponseItem;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMetaData", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class GetMetaDataRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.ClientInfoHeader ClientInfoHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMetaDataResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class GetMetaDataResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessResponseHeaderType APIAccessResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MetaDataClass")]
        public MelroBex.SOAP.MetaDataClass[] MetaDataClass;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMetaDataForClass", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class GetMetaDataForClassRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.ClientInfoHeader ClientInfoHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ClassName")]
        public string[] ClassName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("QualifiedClassName")]
        public MelroBex.SOAP.RNObjectType[] QualifiedClassName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("MetaDataLink")]
        public string[] MetaDataLink;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMetaDataForClassResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class GetMetaDataForClassResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessResponseHeaderType APIAccessResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MetaDataClass")]
        public MelroBex.SOAP.MetaDataClass[] MetaDataClass;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMetaDataForOperation", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class GetMetaDataForOperationRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.ClientInfoHeader ClientInfoHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Operation")]
        public string[] Operation;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("ClassName")]
        public string[] ClassName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("QualifiedClassName")]
        public MelroBex.SOAP.RNObjectType[] QualifiedClassName;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMetaDataForOperationResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class GetMetaDataForOperationResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessResponseHeaderType APIAccessResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MetaDataClassOperation")]
        public MelroBex.SOAP.MetaDataClassOperation[] MetaDataClassOperation;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMetaDataLastChangeTime", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class GetMetaDataLastChangeTimeRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.ClientInfoHeader ClientInfoHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMetaDataLastChangeTimeResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class GetMetaDataLastChangeTimeResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessResponseHeaderType APIAccessResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        public System.DateTime LastChangeDateTime;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPrimaryClassNames", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class GetPrimaryClassNamesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.ClientInfoHeader ClientInfoHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPrimaryClassNamesResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class GetPrimaryClassNamesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessResponseHeaderType APIAccessResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("PrimaryClassName")]
        public MelroBex.SOAP.RNObjectType[] PrimaryClassName;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetValuesForNamedID", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class GetValuesForNamedIDRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.ClientInfoHeader ClientInfoHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        public string PackageName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=1)]
        public string FieldName;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetValuesForNamedIDResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class GetValuesForNamedIDResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessResponseHeaderType APIAccessResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Entry")]
        public MelroBex.SOAP.NamedID[] Entry;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetValuesForNamedIDHierarchy", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class GetValuesForNamedIDHierarchyRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.ClientInfoHeader ClientInfoHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        public string FieldName;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetValuesForNamedIDHierarchyResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class GetValuesForNamedIDHierarchyResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessResponseHeaderType APIAccessResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Entry")]
        public MelroBex.SOAP.NamedIDWithParent[] Entry;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSubscribableObjects", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class GetSubscribableObjectsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.ClientInfoHeader ClientInfoHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSubscribableObjectsResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class GetSubscribableObjectsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessResponseHeaderType APIAccessResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SubscribableObjects")]
        public MelroBex.SOAP.SubscribableObject[] SubscribableObjects;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConvertGenericToObject", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class ConvertGenericToObjectRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.ClientInfoHeader ClientInfoHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RNObjects")]
        public MelroBex.SOAP.RNObject[] RNObjects;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConvertGenericToObjectResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class ConvertGenericToObjectResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessResponseHeaderType APIAccessResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RNObjectsResult")]
        public MelroBex.SOAP.RNObject[] RNObjectsResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConvertObjectToGeneric", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class ConvertObjectToGenericRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.ClientInfoHeader ClientInfoHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RNObjects")]
        public MelroBex.SOAP.RNObject[] RNObjects;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConvertObjectToGenericResponse", WrapperNamespace="urn:messages.ws.rightnow.com/v1_4", IsWrapped=true)]
    public partial class ConvertObjectToGenericResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4")]
        public MelroBex.SOAP.APIAccessResponseHeaderType APIAccessResponseHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:messages.ws.rightnow.com/v1_4", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("RNObjectsResult")]
        public MelroBex.SOAP.RNObject[] RNObjectsResult;
    }
}
