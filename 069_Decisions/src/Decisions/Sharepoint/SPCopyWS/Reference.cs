using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Decisions.Sharepoint.SPCopyWS
{
    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.17929")]
    [XmlType(Namespace = "http://schemas.microsoft.com/sharepoint/soap/")]
    public enum CopyErrorCode
    {
        Success = 0,
        DestinationInvalid = 1,
        DestinationMWS = 2,
        SourceInvalid = 3,
        DestinationCheckedOut = 4,
        InvalidUrl = 5,
        Unknown = 6,
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void CopyIntoItemsCompletedEventHandler(object sender, CopyIntoItemsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void CopyIntoItemsLocalCompletedEventHandler(object sender, CopyIntoItemsLocalCompletedEventArgs e);

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.17929")]
    [XmlType(Namespace = "http://schemas.microsoft.com/sharepoint/soap/")]
    public enum FieldType
    {
        Invalid = 0,
        Integer = 1,
        Text = 2,
        Note = 3,
        DateTime = 4,
        Counter = 5,
        Choice = 6,
        Lookup = 7,
        Boolean = 8,
        Number = 9,
        Currency = 10,
        URL = 11,
        Computed = 12,
        Threading = 13,
        Guid = 14,
        MultiChoice = 15,
        GridChoice = 16,
        Calculated = 17,
        File = 18,
        Attachments = 19,
        User = 20,
        Recurrence = 21,
        CrossProjectLink = 22,
        ModStat = 23,
        AllDayEvent = 24,
        Error = 25,
    }

    [GeneratedCode("System.Web.Services", "4.0.30319.17929")]
    public delegate void GetItemCompletedEventHandler(object sender, GetItemCompletedEventArgs e);
}
