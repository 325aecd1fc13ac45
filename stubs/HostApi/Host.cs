// Stand-in for the agent desktop's own side of the add-in API: the global context, a chat
// workspace with its incident, contact and chat, and the records they hold. Used by the example
// and the tests in place of the host program.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.ServiceModel;
using RightNow.AddIns.AddInViews;
using RightNow.AddIns.Common;

namespace RightNow.AddIns.Host
{
    public class GlobalContext : IGlobalContext
    {
        public Dictionary<int, IList<IOptlistItem>> Optlists { get; } = new Dictionary<int, IList<IOptlistItem>>();
        public List<string> Log { get; } = new List<string>();
        public string SoapUrl { get; set; }
        public string InterfaceURL { get; set; }
        public string ProfileName { get; set; }
        public bool IIConnectEnabled { get; set; } = true;
        public int AccountId { get; set; }

        public void LogMessage(string message)
        {
            lock (Log)
            {
                Log.Add(message);
            }
            Console.WriteLine(message);
        }

        public IList<IOptlistItem> GetOptlist(int optlistId)
        {
            IList<IOptlistItem> items;
            return Optlists.TryGetValue(optlistId, out items) ? items : new List<IOptlistItem>();
        }

        public string GetInterfaceServiceUrl(ConnectServiceType serviceType)
        {
            return SoapUrl;
        }

        /// <summary>
        /// The agent's session needs no credentials of the add-in's own; the factory, already
        /// addressed to SoapUrl, is set to reach it over plain HTTP, which the Connect stand-in serves.
        /// </summary>
        public void PrepareConnectSession(ChannelFactory channelFactory)
        {
            channelFactory.Endpoint.Binding = new BasicHttpBinding { MaxReceivedMessageSize = 1048576 };
        }
    }

    /// <summary>
    /// What the desktop does before Initialize where the site configures nothing: each
    /// [ServerConfigProperty] property of the add-in gets its declared default.
    /// </summary>
    public static class ServerConfiguration
    {
        public static void ApplyDefaults(object addIn)
        {
            foreach (PropertyInfo property in addIn.GetType().GetProperties())
            {
                var setting = (ServerConfigPropertyAttribute)Attribute.GetCustomAttribute(property, typeof(ServerConfigPropertyAttribute));
                if (setting != null)
                {
                    property.SetValue(addIn, Convert.ChangeType(setting.DefaultValue, property.PropertyType));
                }
            }
        }
    }

    /// <summary>
    /// A chat workspace. A posted message is kept and comes back through MessagePosted as the
    /// agent's, as the host echoes what an add-in posts.
    /// </summary>
    public class ChatRecordContext : IChatRecordContext
    {
        public ChatRecordContext(Incident incident, Contact contact, Chat chat)
        {
            Incident = incident;
            Contact = contact;
            Chat = chat;
        }

        public Incident Incident { get; }
        public Contact Contact { get; }
        public Chat Chat { get; }
        public List<IChatMessage> Messages { get; } = new List<IChatMessage>();

        public event CancelEventHandler Closing;
        public event EventHandler<ChatMessagePostedEventArgs> MessagePosted;
        public event EventHandler Concluded;

        public object GetWorkspaceRecord(WorkspaceRecordType recordType)
        {
            switch (recordType)
            {
                case WorkspaceRecordType.Incident: return Incident;
                case WorkspaceRecordType.Contact: return Contact;
                default: return Chat;
            }
        }

        public void RefreshWorkspace()
        {
        }

        public IList<IChatMessage> GetMessages()
        {
            return Messages.ToArray();
        }

        public void PostMessage(string message)
        {
            PostMessage(message, false);
        }

        public void PostMessage(string message, bool isRichText)
        {
            var posted = new ChatMessage(message, new ChatSender(ChatEngagementRole.Agent, "Agent"), DateTime.UtcNow, isRichText);
            Messages.Add(posted);
            MessagePosted?.Invoke(this, new ChatMessagePostedEventArgs(posted));
        }
    }

    public class Incident : IIncident
    {
        public int ID { get; set; }
        public string RefNo { get; set; }
        public string Subject { get; set; }
        public int? LangID { get; set; }
        public IList<ICfVal> CustomField { get; } = new List<ICfVal>();
    }

    public class CfVal : ICfVal
    {
        public CfVal(int cfId, int? valInt)
        {
            CfId = cfId;
            ValInt = valInt;
        }

        public int CfId { get; }
        public int? ValInt { get; set; }
    }

    public class Contact : IContact
    {
        public int ID { get; set; }
    }

    public class Chat : IChat
    {
        public int IId { get; set; }
    }

    public class OptlistItem : IOptlistItem
    {
        public OptlistItem(int? id, string label)
        {
            ID = id;
            Label = label;
        }

        public int? ID { get; }
        public string Label { get; }
    }

    public class ChatSender : IChatSender
    {
        public ChatSender(ChatEngagementRole role, string displayName)
        {
            Role = role;
            DisplayName = displayName;
        }

        public ChatEngagementRole Role { get; }
        public string DisplayName { get; }
    }

    public class ChatMessage : IChatMessage
    {
        public ChatMessage(string body, IChatSender sender, DateTime postTime, bool isRichText)
        {
            Body = body;
            Sender = sender;
            PostTime = postTime;
            IsRichText = isRichText;
        }

        public string Body { get; }
        public IChatSender Sender { get; }
        public DateTime PostTime { get; }
        public bool IsRichText { get; }
    }
}
