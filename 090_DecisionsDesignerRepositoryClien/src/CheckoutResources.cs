/*
 * Data contract that groups the resources to update, merge and delete during a checkout, each list
 * serialized as an array.
 */
using System.Runtime.Serialization;

namespace Decisions.DesignerRepository.Client
{
    [DataContract()]
    public class CheckoutResources
    {
        [DataMember]
        public ResourceCheckoutInfo[] ToUpdate { get { return toUpdate; } set { toUpdate = value; } }       
        [DataMember]
        public ResourceCheckoutInfo[] ToMerge { get { return toMerge; } set { toMerge = value; } }
        [DataMember]
        public ResourceCheckoutInfo[] ToDelete { get { return toDelete; } set { toDelete = value; } }

        /// <summary>
        /// The backing fields start as empty arrays, so a newly constructed instance returns empty
        /// lists rather than null until a setter assigns something else.
        /// </summary>
        private ResourceCheckoutInfo[] toUpdate = new ResourceCheckoutInfo[]{};
        private ResourceCheckoutInfo[] toMerge = new ResourceCheckoutInfo[]{};
        private ResourceCheckoutInfo[] toDelete = new ResourceCheckoutInfo[]{};
    }
}
