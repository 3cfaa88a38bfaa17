// The service class of the SharePoint Copy web service (copy.asmx) and the results of its
// asynchronous calls, which the delegates of Reference.cs name.
using System;
using System.ComponentModel;
using System.Web.Services.Protocols;

namespace Decisions.Sharepoint.SPCopyWS
{
    /// <summary>The client of a site's copy.asmx (its address and credentials are set by the caller).</summary>
    [System.Web.Services.WebServiceBinding(Name = "CopySoap", Namespace = "http://schemas.microsoft.com/sharepoint/soap/")]
    public partial class Copy : SoapHttpClientProtocol
    {
    }

    /// <summary>The outcome of an asynchronous CopyIntoItems call.</summary>
    public partial class CopyIntoItemsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal CopyIntoItemsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public uint Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (uint)results[0];
            }
        }
    }

    /// <summary>The outcome of an asynchronous CopyIntoItemsLocal call.</summary>
    public partial class CopyIntoItemsLocalCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal CopyIntoItemsLocalCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public uint Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (uint)results[0];
            }
        }
    }

    /// <summary>The outcome of an asynchronous GetItem call.</summary>
    public partial class GetItemCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetItemCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public uint Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                return (uint)results[0];
            }
        }
    }
}
