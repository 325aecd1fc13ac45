// Stand-in for the agent desktop's Connect SOAP server: a WCF service on 127.0.0.1 that keeps
// incidents (with their threads, language and custom fields), standard texts, custom field
// metadata and generic objects in memory, and answers the operations the add-in calls: Create,
// Get, Update, Destroy, Batch, QueryObjects (the standard-text query) and GetMetaDataForClass.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Text.RegularExpressions;
using MelroBex.SOAP;

namespace StandIns
{
    /// <summary>The operations of the Connect service that the stand-in answers, with the proxy's messages.</summary>
    [ServiceContract(Namespace = "urn:wsdl.ws.rightnow.com/v1_4")]
    public interface IConnectOperations
    {
        [OperationContract(Action = "Create", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        CreateResponse Create(CreateRequest request);

        [OperationContract(Action = "Get", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        GetResponse Get(GetRequest request);

        [OperationContract(Action = "Update", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        UpdateResponse Update(UpdateRequest request);

        [OperationContract(Action = "Destroy", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        DestroyResponse Destroy(DestroyRequest request);

        [OperationContract(Action = "Batch", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        BatchResponse Batch(BatchRequest request);

        [OperationContract(Action = "QueryObjects", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        QueryObjectsResponse QueryObjects(QueryObjectsRequest request);

        [OperationContract(Action = "GetMetaDataForClass", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        GetMetaDataForClassResponse GetMetaDataForClass(GetMetaDataForClassRequest request);
    }

    public class StoredIncident
    {
        public long ID;
        public string RefNo;
        public long? AssignedAccountId;
        public long? ContactId;
        public NamedID Language;
        public List<Thread> Threads = new List<Thread>();
        /// <summary>Values by column name, as sent: a string, an integer or a NamedID.</summary>
        public Dictionary<string, object> CustomFields = new Dictionary<string, object>();
    }

    /// <summary>
    /// No credentials or session header are read from any call, unlike the Connect service, which
    /// refuses calls that are not authenticated.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, UseSynchronizationContext = false, IncludeExceptionDetailInFaults = true)]
    public class ConnectServer : IConnectOperations, IDisposable
    {
        static readonly Regex StandardTextQuery = new Regex(@"^SELECT StandardContent FROM StandardContent SC WHERE SC\.HotKey = '((?:[^'\\]|\\.)*)';$");

        readonly ServiceHost _host;
        long _lastId;
        long _lastThreadId;

        public ConnectServer(int port = 0)
        {
            Url = "http://127.0.0.1:" + (port > 0 ? port : FreePort()) + "/services/soap/connect/soap";
            _host = new ServiceHost(this);
            _host.AddServiceEndpoint(typeof(IConnectOperations), new BasicHttpBinding { MaxReceivedMessageSize = 1048576 }, Url);
            _host.Open();
        }

        public string Url { get; }
        public Dictionary<long, StoredIncident> Incidents { get; } = new Dictionary<long, StoredIncident>();
        /// <summary>Standard text by hotkey.</summary>
        public Dictionary<string, string> StandardTexts { get; } = new Dictionary<string, string>();
        /// <summary>Attributes by class name, for example "IncidentCustomFieldsc".</summary>
        public Dictionary<string, MetaDataAttribute[]> MetaData { get; } = new Dictionary<string, MetaDataAttribute[]>();
        public List<GenericObject> GenericObjects { get; } = new List<GenericObject>();
        /// <summary>IDs of incidents the session may read but not change; an update to one is refused.</summary>
        public HashSet<long> ReadOnly { get; } = new HashSet<long>();

        /// <summary>Adds an incident; without a reference number it gets one of the form yyMMdd-000000.</summary>
        public StoredIncident AddIncident(string refNo = null)
        {
            lock (this)
            {
                long id = ++_lastId;
                var incident = new StoredIncident { ID = id, RefNo = refNo ?? DateTime.UtcNow.ToString("yyMMdd") + "-" + id.ToString("D6") };
                Incidents[id] = incident;
                return incident;
            }
        }

        public CreateResponse Create(CreateRequest request)
        {
            return new CreateResponse { RNObjectsResult = CreateObjects(request.RNObjects) };
        }

        /// <summary>
        /// Only the ID, the reference number as LookupName and, when the template asks, the threads
        /// come back, whatever else the template names; the Connect service returns the fields the
        /// template sets.
        /// </summary>
        public GetResponse Get(GetRequest request)
        {
            lock (this)
            {
                // Threads come back only when the template holds a (possibly empty) thread list.
                return new GetResponse
                {
                    RNObjectsResult = request.RNObjects.Select(template =>
                    {
                        StoredIncident stored = Find(template);
                        return (RNObject)new Incident
                        {
                            ID = new ID { id = stored.ID, idSpecified = true },
                            LookupName = stored.RefNo,
                            Threads = ((Incident)template).Threads == null ? null : stored.Threads.ToArray()
                        };
                    }).ToArray()
                };
            }
        }

        public UpdateResponse Update(UpdateRequest request)
        {
            lock (this)
            {
                foreach (Incident incident in request.RNObjects)
                {
                    StoredIncident stored = Find(incident);
                    if (ReadOnly.Contains(stored.ID))
                    {
                        throw new FaultException("Incident " + stored.RefNo + " is read-only");
                    }
                    Apply(stored, incident);
                }
            }
            return new UpdateResponse();
        }

        public DestroyResponse Destroy(DestroyRequest request)
        {
            lock (this)
            {
                foreach (RNObject incident in request.RNObjects)
                {
                    Incidents.Remove(Find(incident).ID);
                }
            }
            return new DestroyResponse();
        }

        /// <summary>
        /// Every item is taken to be a create message and every BatchResponseItem comes back empty;
        /// the Connect service also runs get, update, destroy and query items in a batch and
        /// returns each item's results.
        /// </summary>
        public BatchResponse Batch(BatchRequest request)
        {
            return new BatchResponse
            {
                BatchResponseItem = request.BatchRequestItem.Select(item =>
                {
                    CreateObjects(((CreateMsg)item.Item).RNObjects);
                    return new BatchResponseItem();
                }).ToArray()
            };
        }

        /// <summary>
        /// Only a hotkey lookup written exactly as StandardTextQuery expects is understood, and any
        /// other query faults, unlike the Connect service, which runs general ROQL queries.
        /// </summary>
        public QueryObjectsResponse QueryObjects(QueryObjectsRequest request)
        {
            Match match = StandardTextQuery.Match(request.Query);
            if (!match.Success)
            {
                throw new FaultException("Unsupported query: " + request.Query);
            }

            string hotkey = Regex.Replace(match.Groups[1].Value, @"\\(.)", "$1");
            string text;
            RNObject[] found;
            lock (this)
            {
                found = StandardTexts.TryGetValue(hotkey, out text)
                    ? new RNObject[] { new StandardContent { ContentValues = new[] { new StandardContentContentValue { Value = text } } } }
                    : new RNObject[0];
            }
            return new QueryObjectsResponse { Result = new[] { new QueryResultData { RNObjectsResult = found } } };
        }

        public GetMetaDataForClassResponse GetMetaDataForClass(GetMetaDataForClassRequest request)
        {
            return new GetMetaDataForClassResponse
            {
                MetaDataClass = request.ClassName.Select(name =>
                {
                    MetaDataAttribute[] attributes;
                    if (!MetaData.TryGetValue(name, out attributes))
                    {
                        throw new FaultException("Unknown class: " + name);
                    }
                    return new MetaDataClass { Attributes = attributes };
                }).ToArray()
            };
        }

        public void Dispose()
        {
            _host.Close();
        }

        /// <summary>A port on 127.0.0.1 that no one listens on.</summary>
        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Only GenericObject and Incident are handled and any other object fails the cast, whereas
        /// the Connect service creates its other object types too.
        /// </summary>
        RNObject[] CreateObjects(RNObject[] objects)
        {
            lock (this)
            {
                return objects.Select(o =>
                {
                    var generic = o as GenericObject;
                    if (generic != null)
                    {
                        generic.ID = new ID { id = ++_lastId, idSpecified = true };
                        GenericObjects.Add(generic);
                        return new GenericObject { ID = generic.ID, ObjectType = generic.ObjectType };
                    }

                    var incident = (Incident)o;
                    StoredIncident stored = AddIncident();
                    stored.AssignedAccountId = incident.AssignedTo?.Account?.ID?.id;
                    stored.ContactId = incident.PrimaryContact?.Contact?.ID?.id;
                    Apply(stored, incident);
                    return (RNObject)new Incident { ID = new ID { id = stored.ID, idSpecified = true } };
                }).ToArray();
            }
        }

        /// <summary>An incident by its ID, or by its reference number (LookupName) when the ID is empty.</summary>
        StoredIncident Find(RNObject template)
        {
            StoredIncident stored;
            if (template.ID != null && template.ID.idSpecified)
            {
                Incidents.TryGetValue(template.ID.id, out stored);
            }
            else
            {
                stored = Incidents.Values.FirstOrDefault(i => i.RefNo == template.LookupName);
            }

            if (stored == null)
            {
                throw new FaultException("No such incident: " + (template.LookupName ?? template.ID?.id.ToString()));
            }
            return stored;
        }

        /// <summary>Adds the threads and sets the language and the custom fields (package "c") that the update holds.</summary>
        void Apply(StoredIncident stored, Incident incident)
        {
            foreach (Thread thread in incident.Threads ?? new Thread[0])
            {
                thread.ID = new ID { id = ++_lastThreadId, idSpecified = true };
                stored.Threads.Add(thread);
            }

            if (incident.Language != null)
            {
                stored.Language = incident.Language;
            }

            foreach (GenericField package in incident.CustomFields?.GenericFields ?? new GenericField[0])
            {
                foreach (GenericField field in ((GenericObject)package.DataValue.Items[0]).GenericFields)
                {
                    stored.CustomFields[field.name] = field.DataValue.Items[0];
                }
            }
        }
    }
}
