// The service class of the SharePoint Lists web service (Lists.asmx) and the results of its
// asynchronous calls, which the delegates of Reference.cs name.
using System;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Xml;

namespace Decisions.Sharepoint.SPListsWS
{
    /// <summary>The client of a site's Lists.asmx (its address and credentials are set by the caller).</summary>
    [System.Web.Services.WebServiceBinding(Name = "ListsSoap", Namespace = "http://schemas.microsoft.com/sharepoint/soap/")]
    public partial class Lists : SoapHttpClientProtocol
    {
    }

    /// <summary>The outcome of an asynchronous AddAttachment call.</summary>
    public partial class AddAttachmentCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// The values the call gave back, as an untyped array; Result reads only its first element.
        /// </summary>
        private readonly object[] results;

        /// <summary>
        /// Internal, so only this assembly creates it; the exception, cancelled flag and user state
        /// go to AsyncCompletedEventArgs, which exposes them as Error, Cancelled and UserState.
        /// </summary>
        internal AddAttachmentCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                // Throws before the array is read when the call failed or was cancelled: a
                // TargetInvocationException wrapping Error, or InvalidOperationException when
                // Cancelled.
                RaiseExceptionIfNecessary();
                // The first result cast to string; a null entry gives a null string, a value of
                // another type throws InvalidCastException.
                return (string)results[0];
            }
        }
    }

    /// <summary>The outcome of an asynchronous AddDiscussionBoardItem call.</summary>
    public partial class AddDiscussionBoardItemCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Set once in the constructor and never replaced, as in every completed-event class here.
        /// </summary>
        private readonly object[] results;

        internal AddDiscussionBoardItemCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public XmlNode Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                // Returns results[0] as an XmlNode only after the error and cancel check; a null
                // entry comes back as null.
                return (XmlNode)results[0];
            }
        }
    }

    /// <summary>The outcome of an asynchronous AddList call.</summary>
    public partial class AddListCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the raw results; only index 0 is ever read.
        /// </summary>
        private readonly object[] results;

        internal AddListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public XmlNode Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                // Reading Result on a failed or cancelled call rethrows instead of returning the
                // node.
                return (XmlNode)results[0];
            }
        }
    }

    /// <summary>The outcome of an asynchronous AddListFromFeature call.</summary>
    public partial class AddListFromFeatureCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// The raw results of the call, kept as the untyped array the constructor received.
        /// </summary>
        private readonly object[] results;

        internal AddListFromFeatureCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public XmlNode Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                // Checks Error and Cancelled first, then casts the first result to XmlNode.
                return (XmlNode)results[0];
            }
        }
    }

    /// <summary>The outcome of an asynchronous AddWikiPage call.</summary>
    public partial class AddWikiPageCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Only the first element of this array is exposed, through Result.
        /// </summary>
        private readonly object[] results;

        internal AddWikiPageCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public XmlNode Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                // A failed or cancelled call throws here; otherwise the first result is cast to
                // XmlNode.
                return (XmlNode)results[0];
            }
        }
    }

    /// <summary>The outcome of an asynchronous ApplyContentTypeToList call.</summary>
    public partial class ApplyContentTypeToListCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Stored as given; nothing here checks its length before Result indexes it.
        /// </summary>
        private readonly object[] results;

        internal ApplyContentTypeToListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public XmlNode Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                // The error and cancel check runs before the cast, so a failed call surfaces as an
                // exception when Result is read.
                return (XmlNode)results[0];
            }
        }
    }

    /// <summary>The outcome of an asynchronous CheckInFile call.</summary>
    public partial class CheckInFileCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// The raw results; Result unboxes the first as a bool.
        /// </summary>
        private readonly object[] results;

        internal CheckInFileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public bool Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                // Unboxing: a null entry throws NullReferenceException, a non-bool value throws
                // InvalidCastException.
                return (bool)results[0];
            }
        }
    }

    /// <summary>The outcome of an asynchronous CheckOutFile call.</summary>
    public partial class CheckOutFileCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// The raw results, read only through Result.
        /// </summary>
        private readonly object[] results;

        internal CheckOutFileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public bool Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                // Rethrows a failed or cancelled call, then unboxes results[0] as a bool, so a
                // null entry throws rather than reading false.
                return (bool)results[0];
            }
        }
    }

    /// <summary>The outcome of an asynchronous CreateContentType call.</summary>
    public partial class CreateContentTypeCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// The raw results; the first element is read as a string.
        /// </summary>
        private readonly object[] results;

        internal CreateContentTypeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                // After the error and cancel check, gives the first result as a string, or null if
                // that entry is null.
                return (string)results[0];
            }
        }
    }

    /// <summary>The outcome of an asynchronous DeleteContentType call.</summary>
    public partial class DeleteContentTypeCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// The raw results array.
        /// </summary>
        private readonly object[] results;

        internal DeleteContentTypeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public XmlNode Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                // Throws for a failed or cancelled call, otherwise casts the first result to
                // XmlNode.
                return (XmlNode)results[0];
            }
        }
    }

    /// <summary>The outcome of an asynchronous DeleteContentTypeXmlDocument call.</summary>
    public partial class DeleteContentTypeXmlDocumentCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the call's results unchanged.
        /// </summary>
        private readonly object[] results;

        internal DeleteContentTypeXmlDocumentCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public XmlNode Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                // The error and cancel check comes first, so the cast only runs for a call that
                // completed.
                return (XmlNode)results[0];
            }
        }
    }

    /// <summary>The outcome of an asynchronous GetAttachmentCollection call.</summary>
    public partial class GetAttachmentCollectionCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Raw results; Result reads only the first.
        /// </summary>
        private readonly object[] results;

        internal GetAttachmentCollectionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public XmlNode Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                // Casts results[0] to XmlNode after RaiseExceptionIfNecessary.
                return (XmlNode)results[0];
            }
        }
    }

    /// <summary>The outcome of an asynchronous GetListAndView call.</summary>
    public partial class GetListAndViewCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// The results passed to the constructor.
        /// </summary>
        private readonly object[] results;

        internal GetListAndViewCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public XmlNode Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                // A failed or cancelled call throws here instead of returning a node.
                return (XmlNode)results[0];
            }
        }
    }

    /// <summary>The outcome of an asynchronous GetListCollection call.</summary>
    public partial class GetListCollectionCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Raw results of the call.
        /// </summary>
        private readonly object[] results;

        internal GetListCollectionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public XmlNode Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                // Returns the first result as an XmlNode once the call is known to have completed
                // without error.
                return (XmlNode)results[0];
            }
        }
    }

    /// <summary>The outcome of an asynchronous GetList call.</summary>
    public partial class GetListCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Raw results; index 0 holds the value.
        /// </summary>
        private readonly object[] results;

        internal GetListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public XmlNode Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                // The error and cancel check comes first, then the cast to XmlNode.
                return (XmlNode)results[0];
            }
        }
    }

    /// <summary>The outcome of an asynchronous GetListContentType call.</summary>
    public partial class GetListContentTypeCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Results as received.
        /// </summary>
        private readonly object[] results;

        internal GetListContentTypeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public XmlNode Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                // Throws for an error or cancel; otherwise returns results[0] as an XmlNode.
                return (XmlNode)results[0];
            }
        }
    }

    /// <summary>The outcome of an asynchronous GetListContentTypesAndProperties call.</summary>
    public partial class GetListContentTypesAndPropertiesCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Raw results.
        /// </summary>
        private readonly object[] results;

        internal GetListContentTypesAndPropertiesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public XmlNode Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                // After the error and cancel check, the first result as an XmlNode.
                return (XmlNode)results[0];
            }
        }
    }

    /// <summary>The outcome of an asynchronous GetListContentTypes call.</summary>
    public partial class GetListContentTypesCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Raw results of the call.
        /// </summary>
        private readonly object[] results;

        internal GetListContentTypesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public XmlNode Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                // Reading this on a cancelled call throws InvalidOperationException.
                return (XmlNode)results[0];
            }
        }
    }

    /// <summary>The outcome of an asynchronous GetListItemChanges call.</summary>
    public partial class GetListItemChangesCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Raw results.
        /// </summary>
        private readonly object[] results;

        internal GetListItemChangesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public XmlNode Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                // Throws on error or cancel, then casts results[0] to XmlNode.
                return (XmlNode)results[0];
            }
        }
    }

    /// <summary>The outcome of an asynchronous GetListItemChangesSinceToken call.</summary>
    public partial class GetListItemChangesSinceTokenCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Raw results.
        /// </summary>
        private readonly object[] results;

        internal GetListItemChangesSinceTokenCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public XmlNode Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                // The first result as an XmlNode, available only when the call completed.
                return (XmlNode)results[0];
            }
        }
    }

    /// <summary>The outcome of an asynchronous GetListItemChangesWithKnowledge call.</summary>
    public partial class GetListItemChangesWithKnowledgeCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Raw results.
        /// </summary>
        private readonly object[] results;

        internal GetListItemChangesWithKnowledgeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public XmlNode Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                // The error and cancel check precedes the cast of results[0].
                return (XmlNode)results[0];
            }
        }
    }

    /// <summary>The outcome of an asynchronous GetListItems call.</summary>
    public partial class GetListItemsCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Raw results of the call.
        /// </summary>
        private readonly object[] results;

        internal GetListItemsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public XmlNode Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                // A failed call surfaces here as a TargetInvocationException wrapping Error;
                // otherwise results[0] is returned as an XmlNode.
                return (XmlNode)results[0];
            }
        }
    }

    /// <summary>The outcome of an asynchronous GetVersionCollection call.</summary>
    public partial class GetVersionCollectionCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Raw results.
        /// </summary>
        private readonly object[] results;

        internal GetVersionCollectionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public XmlNode Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                // Casts results[0] to XmlNode after the error and cancel check.
                return (XmlNode)results[0];
            }
        }
    }

    /// <summary>The outcome of an asynchronous UndoCheckOut call.</summary>
    public partial class UndoCheckOutCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Raw results; the first is a boxed bool.
        /// </summary>
        private readonly object[] results;

        internal UndoCheckOutCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public bool Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                // Unboxes the first result after the check, so a null entry throws
                // NullReferenceException rather than reading false.
                return (bool)results[0];
            }
        }
    }

    /// <summary>The outcome of an asynchronous UpdateContentType call.</summary>
    public partial class UpdateContentTypeCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Raw results.
        /// </summary>
        private readonly object[] results;

        internal UpdateContentTypeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public XmlNode Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                // Throws on error or cancel, then returns results[0] as an XmlNode.
                return (XmlNode)results[0];
            }
        }
    }

    /// <summary>The outcome of an asynchronous UpdateContentTypeXmlDocument call.</summary>
    public partial class UpdateContentTypeXmlDocumentCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Raw results.
        /// </summary>
        private readonly object[] results;

        internal UpdateContentTypeXmlDocumentCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public XmlNode Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                // The first result as an XmlNode after the error and cancel check.
                return (XmlNode)results[0];
            }
        }
    }

    /// <summary>The outcome of an asynchronous UpdateContentTypesXmlDocument call.</summary>
    public partial class UpdateContentTypesXmlDocumentCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Raw results.
        /// </summary>
        private readonly object[] results;

        internal UpdateContentTypesXmlDocumentCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public XmlNode Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                // The check runs before the cast, as in the other Result getters.
                return (XmlNode)results[0];
            }
        }
    }

    /// <summary>The outcome of an asynchronous UpdateList call.</summary>
    public partial class UpdateListCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Raw results.
        /// </summary>
        private readonly object[] results;

        internal UpdateListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public XmlNode Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                // Throws on error or cancel; otherwise the first result as an XmlNode.
                return (XmlNode)results[0];
            }
        }
    }

    /// <summary>The outcome of an asynchronous UpdateListItems call.</summary>
    public partial class UpdateListItemsCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Raw results of the call.
        /// </summary>
        private readonly object[] results;

        internal UpdateListItemsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public XmlNode Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                // Returns results[0] as an XmlNode only when the call neither failed nor was
                // cancelled.
                return (XmlNode)results[0];
            }
        }
    }

    /// <summary>The outcome of an asynchronous UpdateListItemsWithKnowledge call.</summary>
    public partial class UpdateListItemsWithKnowledgeCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Raw results.
        /// </summary>
        private readonly object[] results;

        internal UpdateListItemsWithKnowledgeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public XmlNode Result
        {
            get
            {
                RaiseExceptionIfNecessary();
                // After the error and cancel check, the first result cast to XmlNode.
                return (XmlNode)results[0];
            }
        }
    }
}
