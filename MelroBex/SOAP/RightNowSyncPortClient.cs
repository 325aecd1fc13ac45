namespace MelroBex.SOAP {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RightNowSyncPortClient : System.ServiceModel.ClientBase<RightNowSyncPort>, RightNowSyncPort {
        public RightNowSyncPortClient() {
        }
        
        public RightNowSyncPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RightNowSyncPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RightNowSyncPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RightNowSyncPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroBex.SOAP.SendIncidentResponseResponse MelroBex.SOAP.RightNowSyncPort.SendIncidentResponse(MelroBex.SOAP.SendIncidentResponseRequest request) {
            return base.Channel.SendIncidentResponse(request);
        }
        
        public MelroBex.SOAP.APIAccessResponseHeaderType SendIncidentResponse(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, MelroBex.SOAP.IncidentResponse IncidentResponse, out MelroBex.SOAP.Incident Incident) {
            MelroBex.SOAP.SendIncidentResponseRequest inValue = new MelroBex.SOAP.SendIncidentResponseRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.IncidentResponse = IncidentResponse;
            MelroBex.SOAP.SendIncidentResponseResponse retVal = ((MelroBex.SOAP.RightNowSyncPort)(this)).SendIncidentResponse(inValue);
            Incident = retVal.Incident;
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroBex.SOAP.SendIncidentResponseResponse> MelroBex.SOAP.RightNowSyncPort.SendIncidentResponseAsync(MelroBex.SOAP.SendIncidentResponseRequest request) {
            return base.Channel.SendIncidentResponseAsync(request);
        }
        
        public System.Threading.Tasks.Task<MelroBex.SOAP.SendIncidentResponseResponse> SendIncidentResponseAsync(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, MelroBex.SOAP.IncidentResponse IncidentResponse) {
            MelroBex.SOAP.SendIncidentResponseRequest inValue = new MelroBex.SOAP.SendIncidentResponseRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.IncidentResponse = IncidentResponse;
            return ((MelroBex.SOAP.RightNowSyncPort)(this)).SendIncidentResponseAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroBex.SOAP.CreateResponse MelroBex.SOAP.RightNowSyncPort.Create(MelroBex.SOAP.CreateRequest request) {
            return base.Channel.Create(request);
        }
        
        public MelroBex.SOAP.APIAccessResponseHeaderType Create(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, MelroBex.SOAP.RNObject[] RNObjects, MelroBex.SOAP.CreateProcessingOptions ProcessingOptions, out MelroBex.SOAP.RNObject[] RNObjectsResult) {
            MelroBex.SOAP.CreateRequest inValue = new MelroBex.SOAP.CreateRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.RNObjects = RNObjects;
            inValue.ProcessingOptions = ProcessingOptions;
            MelroBex.SOAP.CreateResponse retVal = ((MelroBex.SOAP.RightNowSyncPort)(this)).Create(inValue);
            RNObjectsResult = retVal.RNObjectsResult;
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroBex.SOAP.CreateResponse> MelroBex.SOAP.RightNowSyncPort.CreateAsync(MelroBex.SOAP.CreateRequest request) {
            return base.Channel.CreateAsync(request);
        }
        
        public System.Threading.Tasks.Task<MelroBex.SOAP.CreateResponse> CreateAsync(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, MelroBex.SOAP.RNObject[] RNObjects, MelroBex.SOAP.CreateProcessingOptions ProcessingOptions) {
            MelroBex.SOAP.CreateRequest inValue = new MelroBex.SOAP.CreateRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.RNObjects = RNObjects;
            inValue.ProcessingOptions = ProcessingOptions;
            return ((MelroBex.SOAP.RightNowSyncPort)(this)).CreateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroBex.SOAP.GetResponse MelroBex.SOAP.RightNowSyncPort.Get(MelroBex.SOAP.GetRequest request) {
            return base.Channel.Get(request);
        }
        
        public MelroBex.SOAP.APIAccessResponseHeaderType Get(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, MelroBex.SOAP.RNObject[] RNObjects, MelroBex.SOAP.GetProcessingOptions ProcessingOptions, out MelroBex.SOAP.RNObject[] RNObjectsResult) {
            MelroBex.SOAP.GetRequest inValue = new MelroBex.SOAP.GetRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.RNObjects = RNObjects;
            inValue.ProcessingOptions = ProcessingOptions;
            MelroBex.SOAP.GetResponse retVal = ((MelroBex.SOAP.RightNowSyncPort)(this)).Get(inValue);
            RNObjectsResult = retVal.RNObjectsResult;
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroBex.SOAP.GetResponse> MelroBex.SOAP.RightNowSyncPort.GetAsync(MelroBex.SOAP.GetRequest request) {
            return base.Channel.GetAsync(request);
        }
        
        public System.Threading.Tasks.Task<MelroBex.SOAP.GetResponse> GetAsync(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, MelroBex.SOAP.RNObject[] RNObjects, MelroBex.SOAP.GetProcessingOptions ProcessingOptions) {
            MelroBex.SOAP.GetRequest inValue = new MelroBex.SOAP.GetRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.RNObjects = RNObjects;
            inValue.ProcessingOptions = ProcessingOptions;
            return ((MelroBex.SOAP.RightNowSyncPort)(this)).GetAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroBex.SOAP.UpdateResponse MelroBex.SOAP.RightNowSyncPort.Update(MelroBex.SOAP.UpdateRequest request) {
            return base.Channel.Update(request);
        }
        
        public MelroBex.SOAP.APIAccessResponseHeaderType Update(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, MelroBex.SOAP.RNObject[] RNObjects, MelroBex.SOAP.UpdateProcessingOptions ProcessingOptions) {
            MelroBex.SOAP.UpdateRequest inValue = new MelroBex.SOAP.UpdateRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.RNObjects = RNObjects;
            inValue.ProcessingOptions = ProcessingOptions;
            return ((MelroBex.SOAP.RightNowSyncPort)(this)).Update(inValue).APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroBex.SOAP.UpdateResponse> MelroBex.SOAP.RightNowSyncPort.UpdateAsync(MelroBex.SOAP.UpdateRequest request) {
            return base.Channel.UpdateAsync(request);
        }
        
        public System.Threading.Tasks.Task<MelroBex.SOAP.UpdateResponse> UpdateAsync(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, MelroBex.SOAP.RNObject[] RNObjects, MelroBex.SOAP.UpdateProcessingOptions ProcessingOptions) {
            MelroBex.SOAP.UpdateRequest inValue = new MelroBex.SOAP.UpdateRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.RNObjects = RNObjects;
            inValue.ProcessingOptions = ProcessingOptions;
            return ((MelroBex.SOAP.RightNowSyncPort)(this)).UpdateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroBex.SOAP.DestroyResponse MelroBex.SOAP.RightNowSyncPort.Destroy(MelroBex.SOAP.DestroyRequest request) {
            return base.Channel.Destroy(request);
        }
        
        public MelroBex.SOAP.APIAccessResponseHeaderType Destroy(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, MelroBex.SOAP.RNObject[] RNObjects, MelroBex.SOAP.DestroyProcessingOptions ProcessingOptions) {
            MelroBex.SOAP.DestroyRequest inValue = new MelroBex.SOAP.DestroyRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.RNObjects = RNObjects;
            inValue.ProcessingOptions = ProcessingOptions;
            return ((MelroBex.SOAP.RightNowSyncPort)(this)).Destroy(inValue).APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroBex.SOAP.DestroyResponse> MelroBex.SOAP.RightNowSyncPort.DestroyAsync(MelroBex.SOAP.DestroyRequest request) {
            return base.Channel.DestroyAsync(request);
        }
        
        public System.Threading.Tasks.Task<MelroBex.SOAP.DestroyResponse> DestroyAsync(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, MelroBex.SOAP.RNObject[] RNObjects, MelroBex.SOAP.DestroyProcessingOptions ProcessingOptions) {
            MelroBex.SOAP.DestroyRequest inValue = new MelroBex.SOAP.DestroyRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.RNObjects = RNObjects;
            inValue.ProcessingOptions = ProcessingOptions;
            return ((MelroBex.SOAP.RightNowSyncPort)(this)).DestroyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroBex.SOAP.QueryObjectsResponse MelroBex.SOAP.RightNowSyncPort.QueryObjects(MelroBex.SOAP.QueryObjectsRequest request) {
            return base.Channel.QueryObjects(request);
        }
        
        public MelroBex.SOAP.APIAccessResponseHeaderType QueryObjects(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, string Query, MelroBex.SOAP.RNObject[] ObjectTemplates, int PageSize, out MelroBex.SOAP.QueryResultData[] Result) {
            MelroBex.SOAP.QueryObjectsRequest inValue = new MelroBex.SOAP.QueryObjectsRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.Query = Query;
            inValue.ObjectTemplates = ObjectTemplates;
            inValue.PageSize = PageSize;
            MelroBex.SOAP.QueryObjectsResponse retVal = ((MelroBex.SOAP.RightNowSyncPort)(this)).QueryObjects(inValue);
            Result = retVal.Result;
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroBex.SOAP.QueryObjectsResponse> MelroBex.SOAP.RightNowSyncPort.QueryObjectsAsync(MelroBex.SOAP.QueryObjectsRequest request) {
            return base.Channel.QueryObjectsAsync(request);
        }
        
        public System.Threading.Tasks.Task<MelroBex.SOAP.QueryObjectsResponse> QueryObjectsAsync(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, string Query, MelroBex.SOAP.RNObject[] ObjectTemplates, int PageSize) {
            MelroBex.SOAP.QueryObjectsRequest inValue = new MelroBex.SOAP.QueryObjectsRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.Query = Query;
            inValue.ObjectTemplates = ObjectTemplates;
            inValue.PageSize = PageSize;
            return ((MelroBex.SOAP.RightNowSyncPort)(this)).QueryObjectsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroBex.SOAP.QueryCSVResponse MelroBex.SOAP.RightNowSyncPort.QueryCSV(MelroBex.SOAP.QueryCSVRequest request) {
            return base.Channel.QueryCSV(request);
        }
        
        public MelroBex.SOAP.APIAccessResponseHeaderType QueryCSV(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, string Query, int PageSize, string Delimiter, bool ReturnRawResult, bool DisableMTOM, out MelroBex.SOAP.CSVTableSet CSVTableSet, out byte[] FileData) {
            MelroBex.SOAP.QueryCSVRequest inValue = new MelroBex.SOAP.QueryCSVRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.Query = Query;
            inValue.PageSize = PageSize;
            inValue.Delimiter = Delimiter;
            inValue.ReturnRawResult = ReturnRawResult;
            inValue.DisableMTOM = DisableMTOM;
            MelroBex.SOAP.QueryCSVResponse retVal = ((MelroBex.SOAP.RightNowSyncPort)(this)).QueryCSV(inValue);
            CSVTableSet = retVal.CSVTableSet;
            FileData = retVal.FileData;
            return retVal.APIAccessResponseHeader;
        }
        
        public System.Threading.Tasks.Task<MelroBex.SOAP.QueryCSVResponse> QueryCSVAsync(MelroBex.SOAP.QueryCSVRequest request) {
            return base.Channel.QueryCSVAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroBex.SOAP.ExecuteMarketingFlowResponse MelroBex.SOAP.RightNowSyncPort.ExecuteMarketingFlow(MelroBex.SOAP.ExecuteMarketingFlowRequest request) {
            return base.Channel.ExecuteMarketingFlow(request);
        }
        
        public MelroBex.SOAP.APIAccessResponseHeaderType ExecuteMarketingFlow(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, MelroBex.SOAP.NamedID Contact, MelroBex.SOAP.NamedID Campaign, MelroBex.SOAP.NamedID Flow, string EntryPoint) {
            MelroBex.SOAP.ExecuteMarketingFlowRequest inValue = new MelroBex.SOAP.ExecuteMarketingFlowRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.Contact = Contact;
            inValue.Campaign = Campaign;
            inValue.Flow = Flow;
            inValue.EntryPoint = EntryPoint;
            return ((MelroBex.SOAP.RightNowSyncPort)(this)).ExecuteMarketingFlow(inValue).APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroBex.SOAP.ExecuteMarketingFlowResponse> MelroBex.SOAP.RightNowSyncPort.ExecuteMarketingFlowAsync(MelroBex.SOAP.ExecuteMarketingFlowRequest request) {
            return base.Channel.ExecuteMarketingFlowAsync(request);
        }
        
        public System.Threading.Tasks.Task<MelroBex.SOAP.ExecuteMarketingFlowResponse> ExecuteMarketingFlowAsync(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, MelroBex.SOAP.NamedID Contact, MelroBex.SOAP.NamedID Campaign, MelroBex.SOAP.NamedID Flow, string EntryPoint) {
            MelroBex.SOAP.ExecuteMarketingFlowRequest inValue = new MelroBex.SOAP.ExecuteMarketingFlowRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.Contact = Contact;
            inValue.Campaign = Campaign;
            inValue.Flow = Flow;
            inValue.EntryPoint = EntryPoint;
            return ((MelroBex.SOAP.RightNowSyncPort)(this)).ExecuteMarketingFlowAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroBex.SOAP.GetFileDataResponse MelroBex.SOAP.RightNowSyncPort.GetFileData(MelroBex.SOAP.GetFileDataRequest request) {
            return base.Channel.GetFileData(request);
        }
        
        public MelroBex.SOAP.APIAccessResponseHeaderType GetFileData(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, MelroBex.SOAP.RNObject RNObject, MelroBex.SOAP.ID FileID, bool DisableMTOM, out byte[] FileData) {
            MelroBex.SOAP.GetFileDataRequest inValue = new MelroBex.SOAP.GetFileDataRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.RNObject = RNObject;
            inValue.FileID = FileID;
            inValue.DisableMTOM = DisableMTOM;
            MelroBex.SOAP.GetFileDataResponse retVal = ((MelroBex.SOAP.RightNowSyncPort)(this)).GetFileData(inValue);
            FileData = retVal.FileData;
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroBex.SOAP.GetFileDataResponse> MelroBex.SOAP.RightNowSyncPort.GetFileDataAsync(MelroBex.SOAP.GetFileDataRequest request) {
            return base.Channel.GetFileDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<MelroBex.SOAP.GetFileDataResponse> GetFileDataAsync(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, MelroBex.SOAP.RNObject RNObject, MelroBex.SOAP.ID FileID, bool DisableMTOM) {
            MelroBex.SOAP.GetFileDataRequest inValue = new MelroBex.SOAP.GetFileDataRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.RNObject = RNObject;
            inValue.FileID = FileID;
            inValue.DisableMTOM = DisableMTOM;
            return ((MelroBex.SOAP.RightNowSyncPort)(this)).GetFileDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroBex.SOAP.ResetContactPasswordResponse MelroBex.SOAP.RightNowSyncPort.ResetContactPassword(MelroBex.SOAP.ResetContactPasswordRequest request) {
            return base.Channel.ResetContactPassword(request);
        }
        
        public MelroBex.SOAP.APIAccessResponseHeaderType ResetContactPassword(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, MelroBex.SOAP.ID ContactID) {
            MelroBex.SOAP.ResetContactPasswordRequest inValue = new MelroBex.SOAP.ResetContactPasswordRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.ContactID = ContactID;
            return ((MelroBex.SOAP.RightNowSyncPort)(this)).ResetContactPassword(inValue).APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroBex.SOAP.ResetContactPasswordResponse> MelroBex.SOAP.RightNowSyncPort.ResetContactPasswordAsync(MelroBex.SOAP.ResetContactPasswordRequest request) {
            return base.Channel.ResetContactPasswordAsync(request);
        }
        
        public System.Threading.Tasks.Task<MelroBex.SOAP.ResetContactPasswordResponse> ResetContactPasswordAsync(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, MelroBex.SOAP.ID ContactID) {
            MelroBex.SOAP.ResetContactPasswordRequest inValue = new MelroBex.SOAP.ResetContactPasswordRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.ContactID = ContactID;
            return ((MelroBex.SOAP.RightNowSyncPort)(this)).ResetContactPasswordAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroBex.SOAP.SendMailingToContactResponse MelroBex.SOAP.RightNowSyncPort.SendMailingToContact(MelroBex.SOAP.SendMailingToContactRequest request) {
            return base.Channel.SendMailingToContact(request);
        }
        
        public MelroBex.SOAP.APIAccessResponseHeaderType SendMailingToContact(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, MelroBex.SOAP.NamedID Contact, MelroBex.SOAP.NamedID Mailing, System.Nullable<System.DateTime> ScheduledTime, MelroBex.SOAP.NamedID Incident, MelroBex.SOAP.NamedID Opportunity, MelroBex.SOAP.NamedID Chat) {
            MelroBex.SOAP.SendMailingToContactRequest inValue = new MelroBex.SOAP.SendMailingToContactRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.Contact = Contact;
            inValue.Mailing = Mailing;
            inValue.ScheduledTime = ScheduledTime;
            inValue.Incident = Incident;
            inValue.Opportunity = Opportunity;
            inValue.Chat = Chat;
            return ((MelroBex.SOAP.RightNowSyncPort)(this)).SendMailingToContact(inValue).APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroBex.SOAP.SendMailingToContactResponse> MelroBex.SOAP.RightNowSyncPort.SendMailingToContactAsync(MelroBex.SOAP.SendMailingToContactRequest request) {
            return base.Channel.SendMailingToContactAsync(request);
        }
        
        public System.Threading.Tasks.Task<MelroBex.SOAP.SendMailingToContactResponse> SendMailingToContactAsync(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, MelroBex.SOAP.NamedID Contact, MelroBex.SOAP.NamedID Mailing, System.Nullable<System.DateTime> ScheduledTime, MelroBex.SOAP.NamedID Incident, MelroBex.SOAP.NamedID Opportunity, MelroBex.SOAP.NamedID Chat) {
            MelroBex.SOAP.SendMailingToContactRequest inValue = new MelroBex.SOAP.SendMailingToContactRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.Contact = Contact;
            inValue.Mailing = Mailing;
            inValue.ScheduledTime = ScheduledTime;
            inValue.Incident = Incident;
            inValue.Opportunity = Opportunity;
            inValue.Chat = Chat;
            return ((MelroBex.SOAP.RightNowSyncPort)(this)).SendMailingToContactAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroBex.SOAP.TransferSubObjectsResponse MelroBex.SOAP.RightNowSyncPort.TransferSubObjects(MelroBex.SOAP.TransferSubObjectsRequest request) {
            return base.Channel.TransferSubObjects(request);
        }
        
        public MelroBex.SOAP.APIAccessResponseHeaderType TransferSubObjects(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, MelroBex.SOAP.RNObject DestinationRNObject, MelroBex.SOAP.RNObject[] SourceRNObjects) {
            MelroBex.SOAP.TransferSubObjectsRequest inValue = new MelroBex.SOAP.TransferSubObjectsRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.DestinationRNObject = DestinationRNObject;
            inValue.SourceRNObjects = SourceRNObjects;
            return ((MelroBex.SOAP.RightNowSyncPort)(this)).TransferSubObjects(inValue).APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroBex.SOAP.TransferSubObjectsResponse> MelroBex.SOAP.RightNowSyncPort.TransferSubObjectsAsync(MelroBex.SOAP.TransferSubObjectsRequest request) {
            return base.Channel.TransferSubObjectsAsync(request);
        }
        
        public System.Threading.Tasks.Task<MelroBex.SOAP.TransferSubObjectsResponse> TransferSubObjectsAsync(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, MelroBex.SOAP.RNObject DestinationRNObject, MelroBex.SOAP.RNObject[] SourceRNObjects) {
            MelroBex.SOAP.TransferSubObjectsRequest inValue = new MelroBex.SOAP.TransferSubObjectsRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.DestinationRNObject = DestinationRNObject;
            inValue.SourceRNObjects = SourceRNObjects;
            return ((MelroBex.SOAP.RightNowSyncPort)(this)).TransferSubObjectsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroBex.SOAP.BatchResponse MelroBex.SOAP.RightNowSyncPort.Batch(MelroBex.SOAP.BatchRequest request) {
            return base.Channel.Batch(request);
        }
        
        public MelroBex.SOAP.APIAccessResponseHeaderType Batch(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, MelroBex.SOAP.BatchRequestItem[] BatchRequestItem, out MelroBex.SOAP.BatchResponseItem[] BatchResponseItem) {
            MelroBex.SOAP.BatchRequest inValue = new MelroBex.SOAP.BatchRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.BatchRequestItem = BatchRequestItem;
            MelroBex.SOAP.BatchResponse retVal = ((MelroBex.SOAP.RightNowSyncPort)(this)).Batch(inValue);
            BatchResponseItem = retVal.BatchResponseItem;
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroBex.SOAP.BatchResponse> MelroBex.SOAP.RightNowSyncPort.BatchAsync(MelroBex.SOAP.BatchRequest request) {
            return base.Channel.BatchAsync(request);
        }
        
        public System.Threading.Tasks.Task<MelroBex.SOAP.BatchResponse> BatchAsync(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, MelroBex.SOAP.BatchRequestItem[] BatchRequestItem) {
            MelroBex.SOAP.BatchRequest inValue = new MelroBex.SOAP.BatchRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.BatchRequestItem = BatchRequestItem;
            return ((MelroBex.SOAP.RightNowSyncPort)(this)).BatchAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroBex.SOAP.GetMetaDataResponse MelroBex.SOAP.RightNowSyncPort.GetMetaData(MelroBex.SOAP.GetMetaDataRequest request) {
            return base.Channel.GetMetaData(request);
        }
        
        public MelroBex.SOAP.APIAccessResponseHeaderType GetMetaData(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, out MelroBex.SOAP.MetaDataClass[] MetaDataClass) {
            MelroBex.SOAP.GetMetaDataRequest inValue = new MelroBex.SOAP.GetMetaDataRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            MelroBex.SOAP.GetMetaDataResponse retVal = ((MelroBex.SOAP.RightNowSyncPort)(this)).GetMetaData(inValue);
            MetaDataClass = retVal.MetaDataClass;
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroBex.SOAP.GetMetaDataResponse> MelroBex.SOAP.RightNowSyncPort.GetMetaDataAsync(MelroBex.SOAP.GetMetaDataRequest request) {
            return base.Channel.GetMetaDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<MelroBex.SOAP.GetMetaDataResponse> GetMetaDataAsync(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader) {
            MelroBex.SOAP.GetMetaDataRequest inValue = new MelroBex.SOAP.GetMetaDataRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            return ((MelroBex.SOAP.RightNowSyncPort)(this)).GetMetaDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroBex.SOAP.GetMetaDataForClassResponse MelroBex.SOAP.RightNowSyncPort.GetMetaDataForClass(MelroBex.SOAP.GetMetaDataForClassRequest request) {
            return base.Channel.GetMetaDataForClass(request);
        }
        
        public MelroBex.SOAP.APIAccessResponseHeaderType GetMetaDataForClass(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, string[] ClassName, MelroBex.SOAP.RNObjectType[] QualifiedClassName, string[] MetaDataLink, out MelroBex.SOAP.MetaDataClass[] MetaDataClass) {
            MelroBex.SOAP.GetMetaDataForClassRequest inValue = new MelroBex.SOAP.GetMetaDataForClassRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.ClassName = ClassName;
            inValue.QualifiedClassName = QualifiedClassName;
            inValue.MetaDataLink = MetaDataLink;
            MelroBex.SOAP.GetMetaDataForClassResponse retVal = ((MelroBex.SOAP.RightNowSyncPort)(this)).GetMetaDataForClass(inValue);
            MetaDataClass = retVal.MetaDataClass;
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroBex.SOAP.GetMetaDataForClassResponse> MelroBex.SOAP.RightNowSyncPort.GetMetaDataForClassAsync(MelroBex.SOAP.GetMetaDataForClassRequest request) {
            return base.Channel.GetMetaDataForClassAsync(request);
        }
        
        public System.Threading.Tasks.Task<MelroBex.SOAP.GetMetaDataForClassResponse> GetMetaDataForClassAsync(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, string[] ClassName, MelroBex.SOAP.RNObjectType[] QualifiedClassName, string[] MetaDataLink) {
            MelroBex.SOAP.GetMetaDataForClassRequest inValue = new MelroBex.SOAP.GetMetaDataForClassRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.ClassName = ClassName;
            inValue.QualifiedClassName = QualifiedClassName;
            inValue.MetaDataLink = MetaDataLink;
            return ((MelroBex.SOAP.RightNowSyncPort)(this)).GetMetaDataForClassAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroBex.SOAP.GetMetaDataForOperationResponse MelroBex.SOAP.RightNowSyncPort.GetMetaDataForOperation(MelroBex.SOAP.GetMetaDataForOperationRequest request) {
            return base.Channel.GetMetaDataForOperation(request);
        }
        
        public MelroBex.SOAP.APIAccessResponseHeaderType GetMetaDataForOperation(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, string[] Operation, string[] ClassName, MelroBex.SOAP.RNObjectType[] QualifiedClassName, out MelroBex.SOAP.MetaDataClassOperation[] MetaDataClassOperation) {
            MelroBex.SOAP.GetMetaDataForOperationRequest inValue = new MelroBex.SOAP.GetMetaDataForOperationRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.Operation = Operation;
            inValue.ClassName = ClassName;
            inValue.QualifiedClassName = QualifiedClassName;
            MelroBex.SOAP.GetMetaDataForOperationResponse retVal = ((MelroBex.SOAP.RightNowSyncPort)(this)).GetMetaDataForOperation(inValue);
            MetaDataClassOperation = retVal.MetaDataClassOperation;
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroBex.SOAP.GetMetaDataForOperationResponse> MelroBex.SOAP.RightNowSyncPort.GetMetaDataForOperationAsync(MelroBex.SOAP.GetMetaDataForOperationRequest request) {
            return base.Channel.GetMetaDataForOperationAsync(request);
        }
        
        public System.Threading.Tasks.Task<MelroBex.SOAP.GetMetaDataForOperationResponse> GetMetaDataForOperationAsync(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, string[] Operation, string[] ClassName, MelroBex.SOAP.RNObjectType[] QualifiedClassName) {
            MelroBex.SOAP.GetMetaDataForOperationRequest inValue = new MelroBex.SOAP.GetMetaDataForOperationRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.Operation = Operation;
            inValue.ClassName = ClassName;
            inValue.QualifiedClassName = QualifiedClassName;
            return ((MelroBex.SOAP.RightNowSyncPort)(this)).GetMetaDataForOperationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroBex.SOAP.GetMetaDataLastChangeTimeResponse MelroBex.SOAP.RightNowSyncPort.GetMetaDataLastChangeTime(MelroBex.SOAP.GetMetaDataLastChangeTimeRequest request) {
            return base.Channel.GetMetaDataLastChangeTime(request);
        }
        
        public MelroBex.SOAP.APIAccessResponseHeaderType GetMetaDataLastChangeTime(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, out System.DateTime LastChangeDateTime) {
            MelroBex.SOAP.GetMetaDataLastChangeTimeRequest inValue = new MelroBex.SOAP.GetMetaDataLastChangeTimeRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            MelroBex.SOAP.GetMetaDataLastChangeTimeResponse retVal = ((MelroBex.SOAP.RightNowSyncPort)(this)).GetMetaDataLastChangeTime(inValue);
            LastChangeDateTime = retVal.LastChangeDateTime;
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroBex.SOAP.GetMetaDataLastChangeTimeResponse> MelroBex.SOAP.RightNowSyncPort.GetMetaDataLastChangeTimeAsync(MelroBex.SOAP.GetMetaDataLastChangeTimeRequest request) {
            return base.Channel.GetMetaDataLastChangeTimeAsync(request);
        }
        
        public System.Threading.Tasks.Task<MelroBex.SOAP.GetMetaDataLastChangeTimeResponse> GetMetaDataLastChangeTimeAsync(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader) {
            MelroBex.SOAP.GetMetaDataLastChangeTimeRequest inValue = new MelroBex.SOAP.GetMetaDataLastChangeTimeRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            return ((MelroBex.SOAP.RightNowSyncPort)(this)).GetMetaDataLastChangeTimeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroBex.SOAP.GetPrimaryClassNamesResponse MelroBex.SOAP.RightNowSyncPort.GetPrimaryClassNames(MelroBex.SOAP.GetPrimaryClassNamesRequest request) {
            return base.Channel.GetPrimaryClassNames(request);
        }
        
        public MelroBex.SOAP.APIAccessResponseHeaderType GetPrimaryClassNames(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, out MelroBex.SOAP.RNObjectType[] PrimaryClassName) {
            MelroBex.SOAP.GetPrimaryClassNamesRequest inValue = new MelroBex.SOAP.GetPrimaryClassNamesRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            MelroBex.SOAP.GetPrimaryClassNamesResponse retVal = ((MelroBex.SOAP.RightNowSyncPort)(this)).GetPrimaryClassNames(inValue);
            PrimaryClassName = retVal.PrimaryClassName;
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroBex.SOAP.GetPrimaryClassNamesResponse> MelroBex.SOAP.RightNowSyncPort.GetPrimaryClassNamesAsync(MelroBex.SOAP.GetPrimaryClassNamesRequest request) {
            return base.Channel.GetPrimaryClassNamesAsync(request);
        }
        
        public System.Threading.Tasks.Task<MelroBex.SOAP.GetPrimaryClassNamesResponse> GetPrimaryClassNamesAsync(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader) {
            MelroBex.SOAP.GetPrimaryClassNamesRequest inValue = new MelroBex.SOAP.GetPrimaryClassNamesRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            return ((MelroBex.SOAP.RightNowSyncPort)(this)).GetPrimaryClassNamesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroBex.SOAP.GetValuesForNamedIDResponse MelroBex.SOAP.RightNowSyncPort.GetValuesForNamedID(MelroBex.SOAP.GetValuesForNamedIDRequest request) {
            return base.Channel.GetValuesForNamedID(request);
        }
        
        public MelroBex.SOAP.APIAccessResponseHeaderType GetValuesForNamedID(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, string PackageName, string FieldName, out MelroBex.SOAP.NamedID[] Entry) {
            MelroBex.SOAP.GetValuesForNamedIDRequest inValue = new MelroBex.SOAP.GetValuesForNamedIDRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.PackageName = PackageName;
            inValue.FieldName = FieldName;
            MelroBex.SOAP.GetValuesForNamedIDResponse retVal = ((MelroBex.SOAP.RightNowSyncPort)(this)).GetValuesForNamedID(inValue);
            Entry = retVal.Entry;
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroBex.SOAP.GetValuesForNamedIDResponse> MelroBex.SOAP.RightNowSyncPort.GetValuesForNamedIDAsync(MelroBex.SOAP.GetValuesForNamedIDRequest request) {
            return base.Channel.GetValuesForNamedIDAsync(request);
        }
        
        public System.Threading.Tasks.Task<MelroBex.SOAP.GetValuesForNamedIDResponse> GetValuesForNamedIDAsync(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, string PackageName, string FieldName) {
            MelroBex.SOAP.GetValuesForNamedIDRequest inValue = new MelroBex.SOAP.GetValuesForNamedIDRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.PackageName = PackageName;
            inValue.FieldName = FieldName;
            return ((MelroBex.SOAP.RightNowSyncPort)(this)).GetValuesForNamedIDAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroBex.SOAP.GetValuesForNamedIDHierarchyResponse MelroBex.SOAP.RightNowSyncPort.GetValuesForNamedIDHierarchy(MelroBex.SOAP.GetValuesForNamedIDHierarchyRequest request) {
            return base.Channel.GetValuesForNamedIDHierarchy(request);
        }
        
        public MelroBex.SOAP.APIAccessResponseHeaderType GetValuesForNamedIDHierarchy(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, string FieldName, out MelroBex.SOAP.NamedIDWithParent[] Entry) {
            MelroBex.SOAP.GetValuesForNamedIDHierarchyRequest inValue = new MelroBex.SOAP.GetValuesForNamedIDHierarchyRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.FieldName = FieldName;
            MelroBex.SOAP.GetValuesForNamedIDHierarchyResponse retVal = ((MelroBex.SOAP.RightNowSyncPort)(this)).GetValuesForNamedIDHierarchy(inValue);
            Entry = retVal.Entry;
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroBex.SOAP.GetValuesForNamedIDHierarchyResponse> MelroBex.SOAP.RightNowSyncPort.GetValuesForNamedIDHierarchyAsync(MelroBex.SOAP.GetValuesForNamedIDHierarchyRequest request) {
            return base.Channel.GetValuesForNamedIDHierarchyAsync(request);
        }
        
        public System.Threading.Tasks.Task<MelroBex.SOAP.GetValuesForNamedIDHierarchyResponse> GetValuesForNamedIDHierarchyAsync(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, string FieldName) {
            MelroBex.SOAP.GetValuesForNamedIDHierarchyRequest inValue = new MelroBex.SOAP.GetValuesForNamedIDHierarchyRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.FieldName = FieldName;
            return ((MelroBex.SOAP.RightNowSyncPort)(this)).GetValuesForNamedIDHierarchyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroBex.SOAP.GetSubscribableObjectsResponse MelroBex.SOAP.RightNowSyncPort.GetSubscribableObjects(MelroBex.SOAP.GetSubscribableObjectsRequest request) {
            return base.Channel.GetSubscribableObjects(request);
        }
        
        public MelroBex.SOAP.APIAccessResponseHeaderType GetSubscribableObjects(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, out MelroBex.SOAP.SubscribableObject[] SubscribableObjects) {
            MelroBex.SOAP.GetSubscribableObjectsRequest inValue = new MelroBex.SOAP.GetSubscribableObjectsRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            MelroBex.SOAP.GetSubscribableObjectsResponse retVal = ((MelroBex.SOAP.RightNowSyncPort)(this)).GetSubscribableObjects(inValue);
            SubscribableObjects = retVal.SubscribableObjects;
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroBex.SOAP.GetSubscribableObjectsResponse> MelroBex.SOAP.RightNowSyncPort.GetSubscribableObjectsAsync(MelroBex.SOAP.GetSubscribableObjectsRequest request) {
            return base.Channel.GetSubscribableObjectsAsync(request);
        }
        
        public System.Threading.Tasks.Task<MelroBex.SOAP.GetSubscribableObjectsResponse> GetSubscribableObjectsAsync(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader) {
            MelroBex.SOAP.GetSubscribableObjectsRequest inValue = new MelroBex.SOAP.GetSubscribableObjectsRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            return ((MelroBex.SOAP.RightNowSyncPort)(this)).GetSubscribableObjectsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroBex.SOAP.ConvertGenericToObjectResponse MelroBex.SOAP.RightNowSyncPort.ConvertGenericToObject(MelroBex.SOAP.ConvertGenericToObjectRequest request) {
            return base.Channel.ConvertGenericToObject(request);
        }
        
        public MelroBex.SOAP.APIAccessResponseHeaderType ConvertGenericToObject(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, MelroBex.SOAP.RNObject[] RNObjects, out MelroBex.SOAP.RNObject[] RNObjectsResult) {
            MelroBex.SOAP.ConvertGenericToObjectRequest inValue = new MelroBex.SOAP.ConvertGenericToObjectRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.RNObjects = RNObjects;
            MelroBex.SOAP.ConvertGenericToObjectResponse retVal = ((MelroBex.SOAP.RightNowSyncPort)(this)).ConvertGenericToObject(inValue);
            RNObjectsResult = retVal.RNObjectsResult;
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroBex.SOAP.ConvertGenericToObjectResponse> MelroBex.SOAP.RightNowSyncPort.ConvertGenericToObjectAsync(MelroBex.SOAP.ConvertGenericToObjectRequest request) {
            return base.Channel.ConvertGenericToObjectAsync(request);
        }
        
        public System.Threading.Tasks.Task<MelroBex.SOAP.ConvertGenericToObjectResponse> ConvertGenericToObjectAsync(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, MelroBex.SOAP.RNObject[] RNObjects) {
            MelroBex.SOAP.ConvertGenericToObjectRequest inValue = new MelroBex.SOAP.ConvertGenericToObjectRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.RNObjects = RNObjects;
            return ((MelroBex.SOAP.RightNowSyncPort)(this)).ConvertGenericToObjectAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MelroBex.SOAP.ConvertObjectToGenericResponse MelroBex.SOAP.RightNowSyncPort.ConvertObjectToGeneric(MelroBex.SOAP.ConvertObjectToGenericRequest request) {
            return base.Channel.ConvertObjectToGeneric(request);
        }
        
        public MelroBex.SOAP.APIAccessResponseHeaderType ConvertObjectToGeneric(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, MelroBex.SOAP.RNObject[] RNObjects, out MelroBex.SOAP.RNObject[] RNObjectsResult) {
            MelroBex.SOAP.ConvertObjectToGenericRequest inValue = new MelroBex.SOAP.ConvertObjectToGenericRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.RNObjects = RNObjects;
            MelroBex.SOAP.ConvertObjectToGenericResponse retVal = ((MelroBex.SOAP.RightNowSyncPort)(this)).ConvertObjectToGeneric(inValue);
            RNObjectsResult = retVal.RNObjectsResult;
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MelroBex.SOAP.ConvertObjectToGenericResponse> MelroBex.SOAP.RightNowSyncPort.ConvertObjectToGenericAsync(MelroBex.SOAP.ConvertObjectToGenericRequest request) {
            return base.Channel.ConvertObjectToGenericAsync(request);
        }
        
        public System.Threading.Tasks.Task<MelroBex.SOAP.ConvertObjectToGenericResponse> ConvertObjectToGenericAsync(MelroBex.SOAP.ClientInfoHeader ClientInfoHeader, MelroBex.SOAP.APIAccessRequestHeader APIAccessRequestHeader, MelroBex.SOAP.RNObject[] RNObjects) {
            MelroBex.SOAP.ConvertObjectToGenericRequest inValue = new MelroBex.SOAP.ConvertObjectToGenericRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.RNObjects = RNObjects;
            return ((MelroBex.SOAP.RightNowSyncPort)(this)).ConvertObjectToGenericAsync(inValue);
        }
    }
}
