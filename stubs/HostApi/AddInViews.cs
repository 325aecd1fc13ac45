// Stand-in for the agent desktop's add-in API (the host program that loads the add-in). Only the
// members the add-in calls are declared; the host's own side is in Host.cs.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.ServiceModel;
using System.Windows.Forms;
using RightNow.AddIns.Common;

namespace RightNow.AddIns.AddInViews
{
    public enum ConnectServiceType
    {
        Soap
    }

    public enum ChatEngagementRole
    {
        Agent,
        EndUser
    }

    public interface IGlobalContext
    {
        string InterfaceURL { get; }
        string ProfileName { get; }
        bool IIConnectEnabled { get; }
        int AccountId { get; }

        void LogMessage(string message);
        IList<IOptlistItem> GetOptlist(int optlistId);
        string GetInterfaceServiceUrl(ConnectServiceType serviceType);
        void PrepareConnectSession(ChannelFactory channelFactory);
    }

    public interface IOptlistItem
    {
        int? ID { get; }
        string Label { get; }
    }

    public interface ICfVal
    {
        int CfId { get; }
        int? ValInt { get; set; }
    }

    public interface IIncident
    {
        int ID { get; }
        string RefNo { get; }
        string Subject { get; }
        int? LangID { get; set; }
        IList<ICfVal> CustomField { get; }
    }

    public interface IContact
    {
        int ID { get; }
    }

    public interface IChat
    {
        int IId { get; set; }
    }

    public interface IChatSender
    {
        ChatEngagementRole Role { get; }
        string DisplayName { get; }
    }

    public interface IChatMessage
    {
        string Body { get; }
        IChatSender Sender { get; }
        DateTime PostTime { get; }
        bool IsRichText { get; }
    }

    public class ChatMessagePostedEventArgs : EventArgs
    {
        public ChatMessagePostedEventArgs(IChatMessage message)
        {
            Message = message;
        }

        public IChatMessage Message { get; }
    }

    public interface IRecordContext
    {
        event CancelEventHandler Closing;

        object GetWorkspaceRecord(WorkspaceRecordType recordType);
        void RefreshWorkspace();
    }

    public interface IChatRecordContext : IRecordContext
    {
        event EventHandler<ChatMessagePostedEventArgs> MessagePosted;
        event EventHandler Concluded;

        IList<IChatMessage> GetMessages();
        void PostMessage(string message);
        void PostMessage(string message, bool isRichText);
    }

    public interface IAddInControl
    {
        Control GetControl();
    }

    public interface IWorkspaceComponent2 : IAddInControl
    {
        bool ReadOnly { get; set; }
        void RuleActionInvoked(string actionName);
        string RuleConditionInvoked(string conditionName);
    }

    public interface IWorkspaceComponentFactory2
    {
        Image Image16 { get; }
        string Text { get; }
        string Tooltip { get; }

        bool Initialize(IGlobalContext globalContext);
        IWorkspaceComponent2 CreateControl(bool inDesignMode, IRecordContext recordContext);
    }
}

namespace RightNow.AddIns.Common
{
    public enum WorkspaceRecordType
    {
        Incident,
        Contact,
        Chat
    }

    /// <summary>
    /// Marks a property the host fills from the site's server configuration; the host sets the
    /// declared default where the site has no value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ServerConfigPropertyAttribute : Attribute
    {
        public ServerConfigPropertyAttribute(string defaultValue)
        {
            DefaultValue = defaultValue;
        }

        public string DefaultValue { get; }
    }
}
