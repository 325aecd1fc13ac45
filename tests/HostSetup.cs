using System.Collections.Generic;
using ChatAddIn;
using RightNow.AddIns.AddInViews;
using RightNow.AddIns.Host;

namespace Tests
{
    /// <summary>
    /// A desktop as the add-in finds it: languages English (1), German (2), French (3) and Japanese
    /// (4), an incident menu field "Customer Language" (id 10) with the same options, an agent
    /// (account 7) and a chat workspace on incident 5, "240101-000001".
    /// </summary>
    public class HostSetup
    {
        public const int LanguageFieldId = 10;
        public const string LanguageField = "Customer Language";

        public GlobalContext Global = new GlobalContext { AccountId = 7, InterfaceURL = "http://127.0.0.1/site", ProfileName = "Agents", SoapUrl = "http://127.0.0.1:9/soap" };
        public Incident Incident = new Incident { ID = 5, RefNo = "240101-000001", Subject = "Chat Session", LangID = 2 };
        public Contact Contact = new Contact { ID = 3 };
        public Chat Chat = new Chat();
        public ChatRecordContext Record;

        public HostSetup()
        {
            var languages = new List<IOptlistItem> { new OptlistItem(1, "English"), new OptlistItem(2, "German"), new OptlistItem(3, "French"), new OptlistItem(4, "Japanese") };
            Global.Optlists[22] = languages;
            Global.Optlists[92] = new List<IOptlistItem> { new OptlistItem(LanguageFieldId, LanguageField), new OptlistItem(11, "ln_status") };
            Global.Optlists[50331648 + LanguageFieldId] = languages;
            Global.Optlists[4] = new List<IOptlistItem> { new OptlistItem(7, "Alice Agent") };
            Incident.CustomField.Add(new CfVal(LanguageFieldId, 2));
            Record = new ChatRecordContext(Incident, Contact, Chat);
        }

        /// <summary>The chat's attributes as Launcher.CreateWSControl makes them, with the default settings.</summary>
        public ChatAttributes Attributes(SoapCommunicator soap, bool sendAsHtml = true)
        {
            return new ChatAttributes(Record, Global, soap, false, sendAsHtml, "machine", false, "1", "default", "Black", "DimGray", 1, "Flag a poor translation");
        }
    }
}
