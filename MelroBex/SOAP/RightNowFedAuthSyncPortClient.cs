namespace MelroBex.SOAP {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RightNowFedAuthSyncPortClient : System.ServiceModel.ClientBase<RightNowFedAuthSyncPort>, RightNowFedAuthSyncPort {
        
        public RightNowFedAuthSyncPortClient() {
        }
        
        public RightNowFedAuthSyncPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RightNowFedAuthSyncPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RightNowFedAuthSyncPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RightNowFedAuthSyncPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendIncidentResponseResponse RightNowFedAuthSyncPort.SendIncidentResponse(SendIncidentResponseRequest request) {
            return base.Channel.SendIncidentResponse(request);
        }
        
        public APIAccessResponseHeaderType SendIncidentResponse(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, IncidentResponse IncidentResponse, out Incident Incident) 
        {
            SendIncidentResponseRequest inValue = new SendIncidentResponseRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.IncidentResponse = IncidentResponse;
            SendIncidentResponseResponse retVal = ((RightNowFedAuthSyncPort)(this)).SendIncidentResponse(inValue);
            Incident = retVal.Incident;
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendIncidentResponseResponse> RightNowFedAuthSyncPort.SendIncidentResponseAsync(SendIncidentResponseRequest request) {
            return base.Channel.SendIncidentResponseAsync(request);
        }
        
        public System.Threading.Tasks.Task<SendIncidentResponseResponse> SendIncidentResponseAsync(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, IncidentResponse IncidentResponse) {
            SendIncidentResponseRequest inValue = new SendIncidentResponseRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.IncidentResponse = IncidentResponse;
            return ((RightNowFedAuthSyncPort)(this)).SendIncidentResponseAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateResponse RightNowFedAuthSyncPort.Create(CreateRequest request) {
            return base.Channel.Create(request);
        }
        
        public APIAccessResponseHeaderType Create(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, RNObject[] RNObjects, CreateProcessingOptions ProcessingOptions, out RNObject[] RNObjectsResult) 
        {
            CreateRequest inValue = new CreateRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.RNObjects = RNObjects;
            inValue.ProcessingOptions = ProcessingOptions;
            CreateResponse retVal = ((RightNowFedAuthSyncPort)(this)).Create(inValue);
            RNObjectsResult = retVal.RNObjectsResult;
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CreateResponse> RightNowFedAuthSyncPort.CreateAsync(CreateRequest request) {
            return base.Channel.CreateAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateResponse> CreateAsync(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, RNObject[] RNObjects, CreateProcessingOptions ProcessingOptions) {
            CreateRequest inValue = new CreateRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.RNObjects = RNObjects;
            inValue.ProcessingOptions = ProcessingOptions;
            return ((RightNowFedAuthSyncPort)(this)).CreateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetResponse RightNowFedAuthSyncPort.Get(GetRequest request) {
            return base.Channel.Get(request);
        }
        
        public APIAccessResponseHeaderType Get(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, RNObject[] RNObjects, GetProcessingOptions ProcessingOptions, out RNObject[] RNObjectsResult) 
        {
            GetRequest inValue = new GetRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.RNObjects = RNObjects;
            inValue.ProcessingOptions = ProcessingOptions;
            GetResponse retVal = ((RightNowFedAuthSyncPort)(this)).Get(inValue);
            RNObjectsResult = retVal.RNObjectsResult;
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetResponse> RightNowFedAuthSyncPort.GetAsync(GetRequest request) {
            return base.Channel.GetAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetResponse> GetAsync(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, RNObject[] RNObjects, GetProcessingOptions ProcessingOptions) {
            GetRequest inValue = new GetRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.RNObjects = RNObjects;
            inValue.ProcessingOptions = ProcessingOptions;
            return ((RightNowFedAuthSyncPort)(this)).GetAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateResponse RightNowFedAuthSyncPort.Update(UpdateRequest request) {
            return base.Channel.Update(request);
        }
        
        public APIAccessResponseHeaderType Update(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, RNObject[] RNObjects, UpdateProcessingOptions ProcessingOptions) {
            UpdateRequest inValue = new UpdateRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.RNObjects = RNObjects;
            inValue.ProcessingOptions = ProcessingOptions;
            UpdateResponse retVal = ((RightNowFedAuthSyncPort)(this)).Update(inValue);
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UpdateResponse> RightNowFedAuthSyncPort.UpdateAsync(UpdateRequest request) {
            return base.Channel.UpdateAsync(request);
        }
        
        public System.Threading.Tasks.Task<UpdateResponse> UpdateAsync(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, RNObject[] RNObjects, UpdateProcessingOptions ProcessingOptions) {
            UpdateRequest inValue = new UpdateRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.RNObjects = RNObjects;
            inValue.ProcessingOptions = ProcessingOptions;
            return ((RightNowFedAuthSyncPort)(this)).UpdateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DestroyResponse RightNowFedAuthSyncPort.Destroy(DestroyRequest request) {
            return base.Channel.Destroy(request);
        }
        
        public APIAccessResponseHeaderType Destroy(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, RNObject[] RNObjects, DestroyProcessingOptions ProcessingOptions) {
            DestroyRequest inValue = new DestroyRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.RNObjects = RNObjects;
            inValue.ProcessingOptions = ProcessingOptions;
            DestroyResponse retVal = ((RightNowFedAuthSyncPort)(this)).Destroy(inValue);
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DestroyResponse> RightNowFedAuthSyncPort.DestroyAsync(DestroyRequest request) {
            return base.Channel.DestroyAsync(request);
        }
        
        public System.Threading.Tasks.Task<DestroyResponse> DestroyAsync(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, RNObject[] RNObjects, DestroyProcessingOptions ProcessingOptions) {
            DestroyRequest inValue = new DestroyRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.RNObjects = RNObjects;
            inValue.ProcessingOptions = ProcessingOptions;
            return ((RightNowFedAuthSyncPort)(this)).DestroyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryObjectsResponse RightNowFedAuthSyncPort.QueryObjects(QueryObjectsRequest request) {
            return base.Channel.QueryObjects(request);
        }
        
        public APIAccessResponseHeaderType QueryObjects(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, string Query, RNObject[] ObjectTemplates, int PageSize, out QueryResultData[] Result) 
        {
            QueryObjectsRequest inValue = new QueryObjectsRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.Query = Query;
            inValue.ObjectTemplates = ObjectTemplates;
            inValue.PageSize = PageSize;
            QueryObjectsResponse retVal = ((RightNowFedAuthSyncPort)(this)).QueryObjects(inValue);
            Result = retVal.Result;
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<QueryObjectsResponse> RightNowFedAuthSyncPort.QueryObjectsAsync(QueryObjectsRequest request) {
            return base.Channel.QueryObjectsAsync(request);
        }
        
        public System.Threading.Tasks.Task<QueryObjectsResponse> QueryObjectsAsync(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, string Query, RNObject[] ObjectTemplates, int PageSize) {
            QueryObjectsRequest inValue = new QueryObjectsRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.Query = Query;
            inValue.ObjectTemplates = ObjectTemplates;
            inValue.PageSize = PageSize;
            return ((RightNowFedAuthSyncPort)(this)).QueryObjectsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryCSVResponse RightNowFedAuthSyncPort.QueryCSV(QueryCSVRequest request) {
            return base.Channel.QueryCSV(request);
        }
        
        public APIAccessResponseHeaderType QueryCSV(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, string Query, int PageSize, string Delimiter, bool ReturnRawResult, bool DisableMTOM, out CSVTableSet CSVTableSet, out byte[] FileData) 
        {
            QueryCSVRequest inValue = new QueryCSVRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.Query = Query;
            inValue.PageSize = PageSize;
            inValue.Delimiter = Delimiter;
            inValue.ReturnRawResult = ReturnRawResult;
            inValue.DisableMTOM = DisableMTOM;
            QueryCSVResponse retVal = ((RightNowFedAuthSyncPort)(this)).QueryCSV(inValue);
            CSVTableSet = retVal.CSVTableSet;
            FileData = retVal.FileData;
            return retVal.APIAccessResponseHeader;
        }
        
        public System.Threading.Tasks.Task<QueryCSVResponse> QueryCSVAsync(QueryCSVRequest request) {
            return base.Channel.QueryCSVAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ExecuteMarketingFlowResponse RightNowFedAuthSyncPort.ExecuteMarketingFlow(ExecuteMarketingFlowRequest request) {
            return base.Channel.ExecuteMarketingFlow(request);
        }
        
        public APIAccessResponseHeaderType ExecuteMarketingFlow(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, NamedID Contact, NamedID Campaign, NamedID Flow, string EntryPoint) {
            ExecuteMarketingFlowRequest inValue = new ExecuteMarketingFlowRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.Contact = Contact;
            inValue.Campaign = Campaign;
            inValue.Flow = Flow;
            inValue.EntryPoint = EntryPoint;
            ExecuteMarketingFlowResponse retVal = ((RightNowFedAuthSyncPort)(this)).ExecuteMarketingFlow(inValue);
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ExecuteMarketingFlowResponse> RightNowFedAuthSyncPort.ExecuteMarketingFlowAsync(ExecuteMarketingFlowRequest request) {
            return base.Channel.ExecuteMarketingFlowAsync(request);
        }
        
        public System.Threading.Tasks.Task<ExecuteMarketingFlowResponse> ExecuteMarketingFlowAsync(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, NamedID Contact, NamedID Campaign, NamedID Flow, string EntryPoint) {
            ExecuteMarketingFlowRequest inValue = new ExecuteMarketingFlowRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.Contact = Contact;
            inValue.Campaign = Campaign;
            inValue.Flow = Flow;
            inValue.EntryPoint = EntryPoint;
            return ((RightNowFedAuthSyncPort)(this)).ExecuteMarketingFlowAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetFileDataResponse RightNowFedAuthSyncPort.GetFileData(GetFileDataRequest request) {
            return base.Channel.GetFileData(request);
        }
        
        public APIAccessResponseHeaderType GetFileData(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, RNObject RNObject, ID FileID, bool DisableMTOM, out byte[] FileData) 
        {
            GetFileDataRequest inValue = new GetFileDataRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.RNObject = RNObject;
            inValue.FileID = FileID;
            inValue.DisableMTOM = DisableMTOM;
            GetFileDataResponse retVal = ((RightNowFedAuthSyncPort)(this)).GetFileData(inValue);
            FileData = retVal.FileData;
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetFileDataResponse> RightNowFedAuthSyncPort.GetFileDataAsync(GetFileDataRequest request) {
            return base.Channel.GetFileDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetFileDataResponse> GetFileDataAsync(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, RNObject RNObject, ID FileID, bool DisableMTOM) {
            GetFileDataRequest inValue = new GetFileDataRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.RNObject = RNObject;
            inValue.FileID = FileID;
            inValue.DisableMTOM = DisableMTOM;
            return ((RightNowFedAuthSyncPort)(this)).GetFileDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResetContactPasswordResponse RightNowFedAuthSyncPort.ResetContactPassword(ResetContactPasswordRequest request) {
            return base.Channel.ResetContactPassword(request);
        }
        
        public APIAccessResponseHeaderType ResetContactPassword(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, ID ContactID) {
            ResetContactPasswordRequest inValue = new ResetContactPasswordRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.ContactID = ContactID;
            ResetContactPasswordResponse retVal = ((RightNowFedAuthSyncPort)(this)).ResetContactPassword(inValue);
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ResetContactPasswordResponse> RightNowFedAuthSyncPort.ResetContactPasswordAsync(ResetContactPasswordRequest request) {
            return base.Channel.ResetContactPasswordAsync(request);
        }
        
        public System.Threading.Tasks.Task<ResetContactPasswordResponse> ResetContactPasswordAsync(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, ID ContactID) {
            ResetContactPasswordRequest inValue = new ResetContactPasswordRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.ContactID = ContactID;
            return ((RightNowFedAuthSyncPort)(this)).ResetContactPasswordAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendMailingToContactResponse RightNowFedAuthSyncPort.SendMailingToContact(SendMailingToContactRequest request) {
            return base.Channel.SendMailingToContact(request);
        }
        
        public APIAccessResponseHeaderType SendMailingToContact(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, NamedID Contact, NamedID Mailing, System.Nullable<System.DateTime> ScheduledTime, NamedID Incident, NamedID Opportunity, NamedID Chat) 
        {
            SendMailingToContactRequest inValue = new SendMailingToContactRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.Contact = Contact;
            inValue.Mailing = Mailing;
            inValue.ScheduledTime = ScheduledTime;
            inValue.Incident = Incident;
            inValue.Opportunity = Opportunity;
            inValue.Chat = Chat;
            SendMailingToContactResponse retVal = ((RightNowFedAuthSyncPort)(this)).SendMailingToContact(inValue);
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendMailingToContactResponse> RightNowFedAuthSyncPort.SendMailingToContactAsync(SendMailingToContactRequest request) {
            return base.Channel.SendMailingToContactAsync(request);
        }
        
        public System.Threading.Tasks.Task<SendMailingToContactResponse> SendMailingToContactAsync(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, NamedID Contact, NamedID Mailing, System.Nullable<System.DateTime> ScheduledTime, NamedID Incident, NamedID Opportunity, NamedID Chat) {
            SendMailingToContactRequest inValue = new SendMailingToContactRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.Contact = Contact;
            inValue.Mailing = Mailing;
            inValue.ScheduledTime = ScheduledTime;
            inValue.Incident = Incident;
            inValue.Opportunity = Opportunity;
            inValue.Chat = Chat;
            return ((RightNowFedAuthSyncPort)(this)).SendMailingToContactAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TransferSubObjectsResponse RightNowFedAuthSyncPort.TransferSubObjects(TransferSubObjectsRequest request) {
            return base.Channel.TransferSubObjects(request);
        }
        
        public APIAccessResponseHeaderType TransferSubObjects(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, RNObject DestinationRNObject, RNObject[] SourceRNObjects) {
            TransferSubObjectsRequest inValue = new TransferSubObjectsRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.DestinationRNObject = DestinationRNObject;
            inValue.SourceRNObjects = SourceRNObjects;
            TransferSubObjectsResponse retVal = ((RightNowFedAuthSyncPort)(this)).TransferSubObjects(inValue);
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<TransferSubObjectsResponse> RightNowFedAuthSyncPort.TransferSubObjectsAsync(TransferSubObjectsRequest request) {
            return base.Channel.TransferSubObjectsAsync(request);
        }
        
        public System.Threading.Tasks.Task<TransferSubObjectsResponse> TransferSubObjectsAsync(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, RNObject DestinationRNObject, RNObject[] SourceRNObjects) {
            TransferSubObjectsRequest inValue = new TransferSubObjectsRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.DestinationRNObject = DestinationRNObject;
            inValue.SourceRNObjects = SourceRNObjects;
            return ((RightNowFedAuthSyncPort)(this)).TransferSubObjectsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BatchResponse RightNowFedAuthSyncPort.Batch(BatchRequest request) {
            return base.Channel.Batch(request);
        }
        
        public APIAccessResponseHeaderType Batch(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, BatchRequestItem[] BatchRequestItem, out BatchResponseItem[] BatchResponseItem) 
        {
            BatchRequest inValue = new BatchRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.BatchRequestItem = BatchRequestItem;
            BatchResponse retVal = ((RightNowFedAuthSyncPort)(this)).Batch(inValue);
            BatchResponseItem = retVal.BatchResponseItem;
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BatchResponse> RightNowFedAuthSyncPort.BatchAsync(BatchRequest request) {
            return base.Channel.BatchAsync(request);
        }
        
        public System.Threading.Tasks.Task<BatchResponse> BatchAsync(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, BatchRequestItem[] BatchRequestItem) {
            BatchRequest inValue = new BatchRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.BatchRequestItem = BatchRequestItem;
            return ((RightNowFedAuthSyncPort)(this)).BatchAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMetaDataResponse RightNowFedAuthSyncPort.GetMetaData(GetMetaDataRequest request) {
            return base.Channel.GetMetaData(request);
        }
        
        public APIAccessResponseHeaderType GetMetaData(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, out MetaDataClass[] MetaDataClass) {
            GetMetaDataRequest inValue = new GetMetaDataRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            GetMetaDataResponse retVal = ((RightNowFedAuthSyncPort)(this)).GetMetaData(inValue);
            MetaDataClass = retVal.MetaDataClass;
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetMetaDataResponse> RightNowFedAuthSyncPort.GetMetaDataAsync(GetMetaDataRequest request) {
            return base.Channel.GetMetaDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetMetaDataResponse> GetMetaDataAsync(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader) {
            GetMetaDataRequest inValue = new GetMetaDataRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            return ((RightNowFedAuthSyncPort)(this)).GetMetaDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMetaDataForClassResponse RightNowFedAuthSyncPort.GetMetaDataForClass(GetMetaDataForClassRequest request) {
            return base.Channel.GetMetaDataForClass(request);
        }
        
        public APIAccessResponseHeaderType GetMetaDataForClass(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, string[] ClassName, RNObjectType[] QualifiedClassName, string[] MetaDataLink, out MetaDataClass[] MetaDataClass) 
        {
            GetMetaDataForClassRequest inValue = new GetMetaDataForClassRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.ClassName = ClassName;
            inValue.QualifiedClassName = QualifiedClassName;
            inValue.MetaDataLink = MetaDataLink;
            GetMetaDataForClassResponse retVal = ((RightNowFedAuthSyncPort)(this)).GetMetaDataForClass(inValue);
            MetaDataClass = retVal.MetaDataClass;
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetMetaDataForClassResponse> RightNowFedAuthSyncPort.GetMetaDataForClassAsync(GetMetaDataForClassRequest request) {
            return base.Channel.GetMetaDataForClassAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetMetaDataForClassResponse> GetMetaDataForClassAsync(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, string[] ClassName, RNObjectType[] QualifiedClassName, string[] MetaDataLink) {
            GetMetaDataForClassRequest inValue = new GetMetaDataForClassRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.ClassName = ClassName;
            inValue.QualifiedClassName = QualifiedClassName;
            inValue.MetaDataLink = MetaDataLink;
            return ((RightNowFedAuthSyncPort)(this)).GetMetaDataForClassAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMetaDataForOperationResponse RightNowFedAuthSyncPort.GetMetaDataForOperation(GetMetaDataForOperationRequest request) {
            return base.Channel.GetMetaDataForOperation(request);
        }
        
        public APIAccessResponseHeaderType GetMetaDataForOperation(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, string[] Operation, string[] ClassName, RNObjectType[] QualifiedClassName, out MetaDataClassOperation[] MetaDataClassOperation) 
        {
            GetMetaDataForOperationRequest inValue = new GetMetaDataForOperationRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.Operation = Operation;
            inValue.ClassName = ClassName;
            inValue.QualifiedClassName = QualifiedClassName;
            GetMetaDataForOperationResponse retVal = ((RightNowFedAuthSyncPort)(this)).GetMetaDataForOperation(inValue);
            MetaDataClassOperation = retVal.MetaDataClassOperation;
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetMetaDataForOperationResponse> RightNowFedAuthSyncPort.GetMetaDataForOperationAsync(GetMetaDataForOperationRequest request) {
            return base.Channel.GetMetaDataForOperationAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetMetaDataForOperationResponse> GetMetaDataForOperationAsync(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, string[] Operation, string[] ClassName, RNObjectType[] QualifiedClassName) {
            GetMetaDataForOperationRequest inValue = new GetMetaDataForOperationRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.Operation = Operation;
            inValue.ClassName = ClassName;
            inValue.QualifiedClassName = QualifiedClassName;
            return ((RightNowFedAuthSyncPort)(this)).GetMetaDataForOperationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMetaDataLastChangeTimeResponse RightNowFedAuthSyncPort.GetMetaDataLastChangeTime(GetMetaDataLastChangeTimeRequest request) {
            return base.Channel.GetMetaDataLastChangeTime(request);
        }
        
        public APIAccessResponseHeaderType GetMetaDataLastChangeTime(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, out System.DateTime LastChangeDateTime) {
            GetMetaDataLastChangeTimeRequest inValue = new GetMetaDataLastChangeTimeRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            GetMetaDataLastChangeTimeResponse retVal = ((RightNowFedAuthSyncPort)(this)).GetMetaDataLastChangeTime(inValue);
            LastChangeDateTime = retVal.LastChangeDateTime;
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetMetaDataLastChangeTimeResponse> RightNowFedAuthSyncPort.GetMetaDataLastChangeTimeAsync(GetMetaDataLastChangeTimeRequest request) {
            return base.Channel.GetMetaDataLastChangeTimeAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetMetaDataLastChangeTimeResponse> GetMetaDataLastChangeTimeAsync(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader) {
            GetMetaDataLastChangeTimeRequest inValue = new GetMetaDataLastChangeTimeRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            return ((RightNowFedAuthSyncPort)(this)).GetMetaDataLastChangeTimeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPrimaryClassNamesResponse RightNowFedAuthSyncPort.GetPrimaryClassNames(GetPrimaryClassNamesRequest request) {
            return base.Channel.GetPrimaryClassNames(request);
        }
        
        public APIAccessResponseHeaderType GetPrimaryClassNames(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, out RNObjectType[] PrimaryClassName) {
            GetPrimaryClassNamesRequest inValue = new GetPrimaryClassNamesRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            GetPrimaryClassNamesResponse retVal = ((RightNowFedAuthSyncPort)(this)).GetPrimaryClassNames(inValue);
            PrimaryClassName = retVal.PrimaryClassName;
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetPrimaryClassNamesResponse> RightNowFedAuthSyncPort.GetPrimaryClassNamesAsync(GetPrimaryClassNamesRequest request) {
            return base.Channel.GetPrimaryClassNamesAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetPrimaryClassNamesResponse> GetPrimaryClassNamesAsync(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader) {
            GetPrimaryClassNamesRequest inValue = new GetPrimaryClassNamesRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            return ((RightNowFedAuthSyncPort)(this)).GetPrimaryClassNamesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetValuesForNamedIDResponse RightNowFedAuthSyncPort.GetValuesForNamedID(GetValuesForNamedIDRequest request) {
            return base.Channel.GetValuesForNamedID(request);
        }
        
        public APIAccessResponseHeaderType GetValuesForNamedID(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, string PackageName, string FieldName, out NamedID[] Entry) {
            GetValuesForNamedIDRequest inValue = new GetValuesForNamedIDRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.PackageName = PackageName;
            inValue.FieldName = FieldName;
            GetValuesForNamedIDResponse retVal = ((RightNowFedAuthSyncPort)(this)).GetValuesForNamedID(inValue);
            Entry = retVal.Entry;
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetValuesForNamedIDResponse> RightNowFedAuthSyncPort.GetValuesForNamedIDAsync(GetValuesForNamedIDRequest request) {
            return base.Channel.GetValuesForNamedIDAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetValuesForNamedIDResponse> GetValuesForNamedIDAsync(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, string PackageName, string FieldName) {
            GetValuesForNamedIDRequest inValue = new GetValuesForNamedIDRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.PackageName = PackageName;
            inValue.FieldName = FieldName;
            return ((RightNowFedAuthSyncPort)(this)).GetValuesForNamedIDAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetValuesForNamedIDHierarchyResponse RightNowFedAuthSyncPort.GetValuesForNamedIDHierarchy(GetValuesForNamedIDHierarchyRequest request) {
            return base.Channel.GetValuesForNamedIDHierarchy(request);
        }
        
        public APIAccessResponseHeaderType GetValuesForNamedIDHierarchy(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, string FieldName, out NamedIDWithParent[] Entry) {
            GetValuesForNamedIDHierarchyRequest inValue = new GetValuesForNamedIDHierarchyRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.FieldName = FieldName;
            GetValuesForNamedIDHierarchyResponse retVal = ((RightNowFedAuthSyncPort)(this)).GetValuesForNamedIDHierarchy(inValue);
            Entry = retVal.Entry;
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetValuesForNamedIDHierarchyResponse> RightNowFedAuthSyncPort.GetValuesForNamedIDHierarchyAsync(GetValuesForNamedIDHierarchyRequest request) {
            return base.Channel.GetValuesForNamedIDHierarchyAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetValuesForNamedIDHierarchyResponse> GetValuesForNamedIDHierarchyAsync(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, string FieldName) {
            GetValuesForNamedIDHierarchyRequest inValue = new GetValuesForNamedIDHierarchyRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.FieldName = FieldName;
            return ((RightNowFedAuthSyncPort)(this)).GetValuesForNamedIDHierarchyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ConvertGenericToObjectResponse RightNowFedAuthSyncPort.ConvertGenericToObject(ConvertGenericToObjectRequest request) {
            return base.Channel.ConvertGenericToObject(request);
        }
        
        public APIAccessResponseHeaderType ConvertGenericToObject(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, RNObject[] RNObjects, out RNObject[] RNObjectsResult) {
            ConvertGenericToObjectRequest inValue = new ConvertGenericToObjectRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.RNObjects = RNObjects;
            ConvertGenericToObjectResponse retVal = ((RightNowFedAuthSyncPort)(this)).ConvertGenericToObject(inValue);
            RNObjectsResult = retVal.RNObjectsResult;
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ConvertGenericToObjectResponse> RightNowFedAuthSyncPort.ConvertGenericToObjectAsync(ConvertGenericToObjectRequest request) {
            return base.Channel.ConvertGenericToObjectAsync(request);
        }
        
        public System.Threading.Tasks.Task<ConvertGenericToObjectResponse> ConvertGenericToObjectAsync(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, RNObject[] RNObjects) {
            ConvertGenericToObjectRequest inValue = new ConvertGenericToObjectRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.RNObjects = RNObjects;
            return ((RightNowFedAuthSyncPort)(this)).ConvertGenericToObjectAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ConvertObjectToGenericResponse RightNowFedAuthSyncPort.ConvertObjectToGeneric(ConvertObjectToGenericRequest request) {
            return base.Channel.ConvertObjectToGeneric(request);
        }
        
        public APIAccessResponseHeaderType ConvertObjectToGeneric(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, RNObject[] RNObjects, out RNObject[] RNObjectsResult) {
            ConvertObjectToGenericRequest inValue = new ConvertObjectToGenericRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.RNObjects = RNObjects;
            ConvertObjectToGenericResponse retVal = ((RightNowFedAuthSyncPort)(this)).ConvertObjectToGeneric(inValue);
            RNObjectsResult = retVal.RNObjectsResult;
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ConvertObjectToGenericResponse> RightNowFedAuthSyncPort.ConvertObjectToGenericAsync(ConvertObjectToGenericRequest request) {
            return base.Channel.ConvertObjectToGenericAsync(request);
        }
        
        public System.Threading.Tasks.Task<ConvertObjectToGenericResponse> ConvertObjectToGenericAsync(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, RNObject[] RNObjects) {
            ConvertObjectToGenericRequest inValue = new ConvertObjectToGenericRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            inValue.RNObjects = RNObjects;
            return ((RightNowFedAuthSyncPort)(this)).ConvertObjectToGenericAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSubscribableObjectsResponse RightNowFedAuthSyncPort.GetSubscribableObjects(GetSubscribableObjectsRequest request) {
            return base.Channel.GetSubscribableObjects(request);
        }
        
        public APIAccessResponseHeaderType GetSubscribableObjects(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader, out SubscribableObject[] SubscribableObjects) {
            GetSubscribableObjectsRequest inValue = new GetSubscribableObjectsRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            GetSubscribableObjectsResponse retVal = ((RightNowFedAuthSyncPort)(this)).GetSubscribableObjects(inValue);
            SubscribableObjects = retVal.SubscribableObjects;
            return retVal.APIAccessResponseHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetSubscribableObjectsResponse> RightNowFedAuthSyncPort.GetSubscribableObjectsAsync(GetSubscribableObjectsRequest request) {
            return base.Channel.GetSubscribableObjectsAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetSubscribableObjectsResponse> GetSubscribableObjectsAsync(ClientInfoHeader ClientInfoHeader, APIAccessRequestHeader APIAccessRequestHeader) {
            GetSubscribableObjectsRequest inValue = new GetSubscribableObjectsRequest();
            inValue.ClientInfoHeader = ClientInfoHeader;
            inValue.APIAccessRequestHeader = APIAccessRequestHeader;
            return ((RightNowFedAuthSyncPort)(this)).GetSubscribableObjectsAsync(inValue);
        }
    }
}
