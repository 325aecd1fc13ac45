namespace MelroBex.SOAP {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:wsdl.ws.rightnow.com/v1_4", ConfigurationName="MelroBex.SOAP.RightNowFedAuthSyncPort")]
    public interface RightNowFedAuthSyncPort {
        
        [System.ServiceModel.OperationContractAttribute(Action="SendIncidentResponse", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroBex.SOAP.SendIncidentResponseResponse SendIncidentResponse(MelroBex.SOAP.SendIncidentResponseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SendIncidentResponse", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroBex.SOAP.SendIncidentResponseResponse> SendIncidentResponseAsync(MelroBex.SOAP.SendIncidentResponseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroBex.SOAP.CreateResponse Create(MelroBex.SOAP.CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Create", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroBex.SOAP.CreateResponse> CreateAsync(MelroBex.SOAP.CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroBex.SOAP.GetResponse Get(MelroBex.SOAP.GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Get", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroBex.SOAP.GetResponse> GetAsync(MelroBex.SOAP.GetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroBex.SOAP.UpdateResponse Update(MelroBex.SOAP.UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Update", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroBex.SOAP.UpdateResponse> UpdateAsync(MelroBex.SOAP.UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Destroy", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroBex.SOAP.DestroyResponse Destroy(MelroBex.SOAP.DestroyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Destroy", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroBex.SOAP.DestroyResponse> DestroyAsync(MelroBex.SOAP.DestroyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="QueryObjects", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroBex.SOAP.QueryObjectsResponse QueryObjects(MelroBex.SOAP.QueryObjectsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="QueryObjects", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroBex.SOAP.QueryObjectsResponse> QueryObjectsAsync(MelroBex.SOAP.QueryObjectsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="QueryCSV", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroBex.SOAP.QueryCSVResponse QueryCSV(MelroBex.SOAP.QueryCSVRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="QueryCSV", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroBex.SOAP.QueryCSVResponse> QueryCSVAsync(MelroBex.SOAP.QueryCSVRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ExecuteMarketingFlow", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroBex.SOAP.ExecuteMarketingFlowResponse ExecuteMarketingFlow(MelroBex.SOAP.ExecuteMarketingFlowRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ExecuteMarketingFlow", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroBex.SOAP.ExecuteMarketingFlowResponse> ExecuteMarketingFlowAsync(MelroBex.SOAP.ExecuteMarketingFlowRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetFileData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroBex.SOAP.GetFileDataResponse GetFileData(MelroBex.SOAP.GetFileDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetFileData", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroBex.SOAP.GetFileDataResponse> GetFileDataAsync(MelroBex.SOAP.GetFileDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ResetContactPassword", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroBex.SOAP.ResetContactPasswordResponse ResetContactPassword(MelroBex.SOAP.ResetContactPasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ResetContactPassword", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroBex.SOAP.ResetContactPasswordResponse> ResetContactPasswordAsync(MelroBex.SOAP.ResetContactPasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SendMailingToContact", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroBex.SOAP.SendMailingToContactResponse SendMailingToContact(MelroBex.SOAP.SendMailingToContactRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SendMailingToContact", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroBex.SOAP.SendMailingToContactResponse> SendMailingToContactAsync(MelroBex.SOAP.SendMailingToContactRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="TransferSubObjects", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroBex.SOAP.TransferSubObjectsResponse TransferSubObjects(MelroBex.SOAP.TransferSubObjectsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="TransferSubObjects", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroBex.SOAP.TransferSubObjectsResponse> TransferSubObjectsAsync(MelroBex.SOAP.TransferSubObjectsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Batch", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroBex.SOAP.BatchResponse Batch(MelroBex.SOAP.BatchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="Batch", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroBex.SOAP.BatchResponse> BatchAsync(MelroBex.SOAP.BatchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetMetaData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroBex.SOAP.GetMetaDataResponse GetMetaData(MelroBex.SOAP.GetMetaDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetMetaData", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroBex.SOAP.GetMetaDataResponse> GetMetaDataAsync(MelroBex.SOAP.GetMetaDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetMetaDataForClass", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroBex.SOAP.GetMetaDataForClassResponse GetMetaDataForClass(MelroBex.SOAP.GetMetaDataForClassRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetMetaDataForClass", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroBex.SOAP.GetMetaDataForClassResponse> GetMetaDataForClassAsync(MelroBex.SOAP.GetMetaDataForClassRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetMetaDataForOperation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroBex.SOAP.GetMetaDataForOperationResponse GetMetaDataForOperation(MelroBex.SOAP.GetMetaDataForOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetMetaDataForOperation", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroBex.SOAP.GetMetaDataForOperationResponse> GetMetaDataForOperationAsync(MelroBex.SOAP.GetMetaDataForOperationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetMetaDataLastChangeTime", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroBex.SOAP.GetMetaDataLastChangeTimeResponse GetMetaDataLastChangeTime(MelroBex.SOAP.GetMetaDataLastChangeTimeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetMetaDataLastChangeTime", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroBex.SOAP.GetMetaDataLastChangeTimeResponse> GetMetaDataLastChangeTimeAsync(MelroBex.SOAP.GetMetaDataLastChangeTimeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetPrimaryClassNames", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroBex.SOAP.GetPrimaryClassNamesResponse GetPrimaryClassNames(MelroBex.SOAP.GetPrimaryClassNamesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetPrimaryClassNames", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroBex.SOAP.GetPrimaryClassNamesResponse> GetPrimaryClassNamesAsync(MelroBex.SOAP.GetPrimaryClassNamesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetValuesForNamedID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroBex.SOAP.GetValuesForNamedIDResponse GetValuesForNamedID(MelroBex.SOAP.GetValuesForNamedIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetValuesForNamedID", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroBex.SOAP.GetValuesForNamedIDResponse> GetValuesForNamedIDAsync(MelroBex.SOAP.GetValuesForNamedIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetValuesForNamedIDHierarchy", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroBex.SOAP.GetValuesForNamedIDHierarchyResponse GetValuesForNamedIDHierarchy(MelroBex.SOAP.GetValuesForNamedIDHierarchyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetValuesForNamedIDHierarchy", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroBex.SOAP.GetValuesForNamedIDHierarchyResponse> GetValuesForNamedIDHierarchyAsync(MelroBex.SOAP.GetValuesForNamedIDHierarchyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetSubscribableObjects", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroBex.SOAP.GetSubscribableObjectsResponse GetSubscribableObjects(MelroBex.SOAP.GetSubscribableObjectsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetSubscribableObjects", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroBex.SOAP.GetSubscribableObjectsResponse> GetSubscribableObjectsAsync(MelroBex.SOAP.GetSubscribableObjectsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ConvertGenericToObject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroBex.SOAP.ConvertGenericToObjectResponse ConvertGenericToObject(MelroBex.SOAP.ConvertGenericToObjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ConvertGenericToObject", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroBex.SOAP.ConvertGenericToObjectResponse> ConvertGenericToObjectAsync(MelroBex.SOAP.ConvertGenericToObjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ConvertObjectToGeneric", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MelroBex.SOAP.ConvertObjectToGenericResponse ConvertObjectToGeneric(MelroBex.SOAP.ConvertObjectToGenericRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ConvertObjectToGeneric", ReplyAction="*")]
        System.Threading.Tasks.Task<MelroBex.SOAP.ConvertObjectToGenericResponse> ConvertObjectToGenericAsync(MelroBex.SOAP.ConvertObjectToGenericRequest request);
    }
}
