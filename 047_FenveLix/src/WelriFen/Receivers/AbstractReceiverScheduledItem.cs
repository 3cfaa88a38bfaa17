/*
 * Scheduled-item types that link a job schedule to a receiver only by its id string. When the
 * scheduler runs the item, CommonReceiverScheduledItem asks HL7InterfaceService to execute that
 * receiver under the current thread's user context. The items always report themselves as hidden.
 */
using System;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Services.ScheduledJob;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;

namespace WelriFen.Receivers
{
    [Writable]
    public abstract class AbstractReceiverScheduledItem : IScheduledItem
    {
        [WritableValue()]
        private String receiverId;

        /// <summary>
        /// Leaves receiverId null. Only the id-taking constructor validates it.
        /// </summary>
        protected AbstractReceiverScheduledItem() : base()
        {
        }

        protected AbstractReceiverScheduledItem(String receiverId) : base()
        {
            // An empty string is rejected with ArgumentNullException as well as null.
            if (receiverId == null || receiverId.Length == 0)
            {
                throw new ArgumentNullException("receiverId");
            }
            this.ReceiverId = receiverId;
        }

        [System.Runtime.Serialization.DataMember]
        [PropertyHidden()]
        public String ReceiverId
        {
            get
            {
                return this.receiverId;
            }
            set
            {
                this.receiverId = value;
            }
        }

        public abstract void RunScheduledItem();

        /// <summary>
        /// Always true for every receiver scheduled item.
        /// </summary>
        public Boolean IsHidden
        {
            get
            {
                return true;
            }
        }


        public abstract string ShortTypeName { get; }
    }

    public class CommonReceiverScheduledItem : AbstractReceiverScheduledItem
    {

        string shortTypeName;

        public CommonReceiverScheduledItem() : base()
        {

        }

        public CommonReceiverScheduledItem(String receiverId, string shortTypeName = null)
            : base(receiverId)
        {
            // shortTypeName may stay null, because the property below falls back when it is read.
            this.shortTypeName = shortTypeName;
        }

        public override void RunScheduledItem()
        {
            HL7InterfaceService.Instance.ExecuteReceiver(UserContextHolder.GetCurrent(), this.ReceiverId);
        }


        public override string ShortTypeName
        {
            // Reports "n/a" when no short type name was supplied.
            get { return shortTypeName ?? "n/a"; }
        }
    }

}
