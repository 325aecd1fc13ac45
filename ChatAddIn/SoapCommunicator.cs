using MelroBex.SOAP;
using RightNow.AddIns.AddInViews;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ChatAddIn.Properties;
using SOAP = MelroBex.SOAP;

namespace ChatAddIn
{
    /// <summary>
    /// Wraps the SOAP calls for the temporary incident and for moving its content to the real
    /// incident. An instance holds both incident IDs, so one instance has to serve the whole chat.
    /// </summary>
    public class SoapCommunicator : MelroBex.SoapManager
    {
        private static string _clientInfoText = "Lingo Bridge Chat ";

        // Incident Reference Numbers
        private string _almetraIncRefNo = "";
        /// <summary>
        /// -1 means "not created yet"; CreateSystemThread also reads -1 as "use the temporary
        /// incident".
        /// </summary>
        private long _almetraIncID = -1;
        private string _oscIncRefNo = "";
        private long _oscIncID = -1;

        /// <summary>
        /// SOAP Communications Constructor
        /// </summary>
        /// <param name="gc">Global Context</param>
        /// <param name="login">SOAP login credentials</param>
        /// <param name="incidentRefNo">Current OSC incident reference number.</param>
        public SoapCommunicator(IGlobalContext gc, string login, string incidentRefNo) : 
            base(gc, login)
        {
            _oscIncRefNo = incidentRefNo;
        }

        /// <summary>
        /// Creates a ALMETRA Incident. Called by Launcher.CreateWSControl
        /// </summary>
        public void CreateIncident(int agentID, IContact contact)
        {
            // Basic Incident Template
            Incident incTemplate = 
                new Incident { 
                    AssignedTo = new GroupAccount {
                        Account = new NamedIDHierarchy { 
                            ID = new ID { 
                                id = agentID, 
                                idSpecified = true 
                            }
                        }
                    }
                };

            incTemplate.PrimaryContact = new IncidentContact();
            incTemplate.PrimaryContact.Contact = CreateNamedID(contact.ID);

            RNObject[] inc = new RNObject[] { incTemplate };

            try
            {
                // Create incident and attain IDs
                _clientInfoHeader.AppID = _clientInfoText + "Create Incident";
                // Create returns only the ID, so a second Get call below is needed to read the
                // reference number.
                _client.Create(_clientInfoHeader,
                    _apiHeader, inc,
                    _createOptions,
                    out RNObject[] result);

                // Store IDs
                _almetraIncID = result[0].ID.id;

                // Create and run Get to attain the reference number
                Incident getIncTemplate = GetIncidentTemplate(_almetraIncID);
                RNObject[] incTemplateArray = new RNObject[] { getIncTemplate };
                _clientInfoHeader.AppID = _clientInfoText + "Get Incident";
                _client.Get(_clientInfoHeader,
                    _apiHeader,
                    incTemplateArray,
                    _getOptions,
                    out RNObject[] incIdResult);

                // Get the Reference Number
                _almetraIncRefNo = incIdResult[0].LookupName;
                
                // Check
                if (_almetraIncID < 0 || Equals(_almetraIncRefNo, null))
                    throw new Exception(); // catch will handle below.

                // Reached only when the ID is non-negative and a reference number came back.
                _gc.LogMessage(Resources.logPrefix + "Created temporary incident.");
            }
            catch
            {
                // Every failure above, including the empty throw, is replaced by this message, so
                // the original exception text is lost; the hint depends on whether agent or
                // configured credentials were used.
                string authMode = "";
                if (_usingAgentCredentials)
                    authMode = "your agent credentials. Please verify that your profile has SOAP permissions or " +
                        "set the 'Site_OscSoapLogin' Server Configuration Property, ";
                else
                    authMode = "the credentials in your 'Site_OscSoapLogin' Server Configuration Property. " +
                        "Please verify that the credentials are valid and the account has SOAP permissions, ";

                throw new Exception("Could not create an incident with SOAP using " + authMode + "or contact " +
                    "your Lingo Bridge Representative for assistance.\n");
            }
        }

        /// <summary>
        /// tid is the thread entry type and must be 1 to 7. When translated is false, a hidden span
        /// with a new GUID is appended so the new thread can be found again, and that thread is
        /// returned. When translated is true the method returns null. It also returns null when the
        /// update fails.
        /// </summary>
        public SOAP.Thread CreateSystemThread(int tid, string text, bool translated, bool isHtml, long incId = -1)
        {
            // -1 is the default for incId and selects the temporary incident.
            if (incId == -1)
                incId = _almetraIncID;

            Incident incidentTemplate = GetIncidentTemplate(incId);
            
            // Checked after the template is built but before any network call.
            if (tid < 1 || tid > 7)
                throw new Exception("Invalid thread type. Please contact your Lingo Bridge representative.");

            string contentType = "text/plain";
            if (isHtml)
                contentType = "text/html";

            string markerId = "";
            string msgText = "";

            // Generate identifier for finding newly created thread w/ threadsync true.
            if (translated)
                msgText = text;
            else
            {
                // Update results do not hold the new thread's ID, so this GUID is the only way to
                // pick the new thread out of the incident's threads.
                markerId = Guid.NewGuid().ToString();
                string marker = "<span id=\"" + markerId + "\"></span>";
                msgText = text + marker;
            }

            // Write system thread to incident
            SOAP.Thread incTemplateThread = new SOAP.Thread
            { 
                ContentType = CreateNamedID(contentType),
                EntryType = CreateNamedID(tid),
                action = ActionEnum.add,
                actionSpecified = true,
                Text = msgText
            };
            incidentTemplate.Threads = new SOAP.Thread[] { incTemplateThread };
            RNObject[] inc = new RNObject[] { incidentTemplate };

            _clientInfoHeader.AppID = _clientInfoText + "Create Thread";

            try
            {
                _client.Update(_clientInfoHeader,
                    _apiHeader,
                    inc,
                    _updateOptions);

                _gc.LogMessage(Resources.logPrefix + "Created system thread.");
            }
            catch (Exception e)
            {
                _gc.LogMessage(Resources.logPrefix + " System thread creation failed: " + e.Message);
                MessageBox.Show("Unable to create system thread. " + Resources.contactAlmetra);
                return null;
            }

            // Can't just query the id from update results since it's not generated yet.
            // Have to search for a thread with matching text.
            if (translated)
                return null;
            else
            {
                var threadList = GetSystemThreads();
                foreach (SOAP.Thread thread in threadList)
                    if (thread.Text.Contains(markerId))
                        return thread;

                // Throws rather than returning null, so callers can tell a missing match from a
                // failed update.
                throw new Exception("Unable to match message with created system thread.");
            }
        }

        /// <summary>
        /// On failure this logs, shows a message and returns an empty list instead of throwing.
        /// </summary>
        public List<SOAP.Thread> GetSystemThreads()
        {
            List<SOAP.Thread> threadList = new List<SOAP.Thread>();

            // Following query doesn't attain ALL the threads of an incident,
            // Just those with threadSync = true.
            Incident incTemplate = GetIncidentTemplate(_almetraIncID);

            // Empty response object lands all results in response object.
            incTemplate.Threads = new SOAP.Thread[] { };

            RNObject[] incTemplateArray = new RNObject[] { incTemplate };

            try
            {
                // Retrieve incident
                _clientInfoHeader.AppID = _clientInfoText + "Get Threads";
                _client.Get(_clientInfoHeader,
                    _apiHeader,
                    incTemplateArray,
                    _getOptions,
                    out RNObject[] result);

                // The Get call fills the template's empty Threads array, which is why it was set
                // to an empty array before the call.
                incTemplate = (Incident)result[0];

                for (int i = 0; i < incTemplate.Threads.Count(); i++)
                {
                    threadList.Add(incTemplate.Threads[i]);
                }

                _gc.LogMessage(Resources.logPrefix + "Got system threads.");
            }
            catch (Exception e)
            {
                _gc.LogMessage(Resources.logPrefix + "Could not retrieve system threads: " + e.Message);
                MessageBox.Show("Error: Could not retrieve system threads. " + Resources.contactAlmetra);
            }

            return threadList;
        }

        /// <summary>
        /// Order matters: the real incident's ID must be resolved before anything is written to it,
        /// and the temporary incident is destroyed only after the transcript and LNThreads are
        /// written. If any step throws, the later steps are skipped, the temporary incident is left
        /// in place and its reference number is shown to the agent.
        /// </summary>
        public void TransferContentToOscIncident(ChatAttributes attributes, List<MessageObject> messages)
        {
            try
            {
                // Finds the real incident by reference number; the temporary incident's ID only
                // seeds the template and is replaced next.
                GetOSCIncID();
                CreateTranscriptPrivateNote(messages);
                CreateLNThreads(attributes, messages);
                DestroyIncident(_almetraIncID);
                UpdateLnStatus("Translated Chat Conversation", _oscIncID, _oscIncRefNo);
                _gc.LogMessage(Resources.logPrefix + "Finalized transcripts.");
            }
            catch (Exception e)
            {
                _gc.LogMessage(Resources.logPrefix + "Transcript finalization failed: " + e.Message);
                MessageBox.Show(
                    "Could not finish creating OSC incident: "
                    + e.Message + "\n" + Resources.contactAlmetra
                    + "\n\nThe translations will still be available to "
                    + "view in a dedicated incident, Reference Number: " + _almetraIncRefNo);
            }
        }

        #region Private Functions
        /// <summary>
        /// Retrieves the incident ID from the current incident in the OSC workspace
        /// This incident reference number is stored by the SoapCommunicator constructor.
        /// </summary>
        public void GetOSCIncID()
        {
            Incident incTemplate = GetIncidentTemplate(_almetraIncID);

            // An empty ID with LookupName set makes the Get match by reference number instead of
            // by ID.
            incTemplate.ID = new ID();
            incTemplate.LookupName = _oscIncRefNo;
            RNObject[] result = new RNObject[] { incTemplate };

            _clientInfoHeader.AppID = _clientInfoText + "Get Incident Id";
            _client.Get(_clientInfoHeader, 
                _apiHeader, 
                result, 
                _getOptions, 
                out RNObject[] incResult);

            incTemplate = (Incident)incResult[0];

            _oscIncID = incTemplate.ID.id;
        }

        /// <summary>
        /// Creates thread in OSC incident containing the transcript of the chat
        /// </summary>
        private void CreateTranscriptPrivateNote(List<MessageObject> messages)
        {
            Incident incTemplate = GetIncidentTemplate(_oscIncID);

            // The result is thrown away.
            GetSystemThreads(); // Ensure list is updated.

            // Write chat transcript to incident
            SOAP.Thread incTemplateThread = new SOAP.Thread
            {
                ContentType = CreateNamedID("text/html"),
                EntryType = CreateNamedID(1), // initialReply
                action = ActionEnum.add,
                actionSpecified = true
            };

            // Each message adds "Name: text<br>" in agent language with spans removed, so the GUID
            // markers do not reach the transcript. An empty list leaves Text null.
            foreach (MessageObject message in messages)
                incTemplateThread.Text += message.Name + ": " + Miscellaneous.RemoveSpans(message.AgentLangMessage) + "<br>";

            incTemplate.Threads = new SOAP.Thread[] { incTemplateThread };

            RNObject[] inc = new RNObject[] { incTemplate };

            _clientInfoHeader.AppID = _clientInfoText + "Merge Incidents";
            try
            {
                _client.Update(_clientInfoHeader,
                    _apiHeader,
                    inc,
                    _updateOptions);
            }
            catch (Exception e)
            {
                // Rethrown so the transfer stops before the temporary incident is destroyed.
                _gc.LogMessage(Resources.logPrefix + " Transcript creation failed: " + e.Message);
                throw new Exception("Unable to save translation transcript.");
            }
        }

        /// <summary>
        /// Creates LNThread objects for reporting.
        /// </summary>
        /// <param name="attributes">Add-In attributes</param>
        /// <param name="messages">List of messages</param>
        private void CreateLNThreads(ChatAttributes attributes, List<MessageObject> messages)
        {
            // create batch request items
            List<BatchRequestItem> batchRequestItems = new List<BatchRequestItem>();

            // batch create LNThreads
            foreach (MessageObject message in messages)
            {
                // disregard non-translated messages
                if (message.translatedMessage == null || message.translatedMessage.Length <= 0)
                    continue;
                
                GenericObject genObj = new GenericObject
                {
                    ObjectType = new RNObjectType
                    {
                        TypeName = "LNThread",
                        Namespace = "landatro"
                    }
                };

                // Must be hardcoded since it doesn't require translation.
                const int statusSet_systemValue = 3;

                var genFields = new List<GenericField>
                {
                    CreateGenericField(name: "contentType"
                                     , items_itemType: ItemsChoiceType.IntegerValue
                                     , item_value: statusSet_systemValue),

                    // Stores id value of OSC incident.
                    CreateGenericField(name: "incidentID",
                                     items_itemType: ItemsChoiceType.NamedIDValue,
                                     item_value: CreateNamedID((int)_oscIncID)),

                    // Stores project ID of the chat analysis project that that the customer message was originally submitted to.
                    CreateGenericField(name: "sourceLNProjectID",
                                     items_itemType: ItemsChoiceType.IntegerValue,
                                     item_value: attributes.rnResponseProjectId),

                    // Stores system comments, title : value, title : value
                    CreateGenericField(name: "statusMessage",
                                     items_itemType: ItemsChoiceType.StringValue,
                                     item_value: "Chat Message Translation"),

                    // Stores the plain-text version of the translated message.
                    CreateGenericField(name: "text",
                                     items_itemType: ItemsChoiceType.StringValue,
                                     item_value: message.translatedMessage),

                    // One of the list values that were bulk imported through the admin interface.
                    CreateGenericField(name: "threadType",
                                     items_itemType: ItemsChoiceType.IntegerValue,
                                     item_value: message.threadType),

                    // Stores the translationID returned in the translate() call initiation response
                    CreateGenericField(name: "translationID",
                                     items_itemType: ItemsChoiceType.IntegerValue,
                                     item_value: message.translationID),

                    // Stores the word count of the translated text, including nested-content counts.
                    CreateGenericField(name: "wordCount",
                                     items_itemType: ItemsChoiceType.IntegerValue,
                                     item_value: message.wordCount)
                };

                genObj.GenericFields = genFields.ToArray();
                // Each record is its own create item, all sent in one Batch call.
                batchRequestItems.Add(new BatchRequestItem
                {
                    Item = new CreateMsg
                    {
                        ProcessingOptions = _createOptions,
                        RNObjects = new RNObject[] { genObj }
                    }
                });
            }

            // Execute
            if (batchRequestItems.Count > 0)
            {
                _clientInfoHeader.AppID = _clientInfoText + "Create LNThreads";
                try
                {
                    // The batch results are not checked, so a failure inside a single item is not
                    // reported; a failure of the whole call stops the transfer.
                    _client.Batch(_clientInfoHeader, _apiHeader, batchRequestItems.ToArray(), out BatchResponseItem[] results);
                }
                catch (Exception e)
                {
                    _gc.LogMessage(Resources.logPrefix + "Batch LNThread creation failed: " + e.Message);
                    throw new Exception("LNThread creation failed. Translation reports may be incomplete.");
                }
            }
        }

        /// <summary>
        /// Destroys the incident with the given id.
        /// </summary>
        /// <param name="id">id of incident to destroy</param>
        public void DestroyIncident(long id)
        {
            Incident incTemplate = GetIncidentTemplate(id);

            RNObject[] inc = new RNObject[] { incTemplate };

            _clientInfoHeader.AppID = _clientInfoText + "Delete ALMETRA Incident";
            try
            {
                _client.Destroy(_clientInfoHeader,
                    _apiHeader,
                    inc,
                    _destroyOptions);
            }
            catch
            {
                // Rethrown so TransferContentToOscIncident stops before the status update and
                // shows the agent the temporary reference number.
                throw new Exception("Failed to delete Lingo Bridge incident.");
            }
        }
        #endregion

        /// <summary>
        /// Temporary incident ID's.
        /// </summary>
        public int AlmetraIncID { get { return Convert.ToInt32(_almetraIncID); } }
    }
}
