// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ServiceCatalog.ServiceCatalogItem.
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.ServiceCatalog
{
    /// <summary>A service users can request, in a catalog category folder (its EntityFolderID); its handler gives its actions.</summary>
    [DataContract]
    public class ServiceCatalogItem : AbstractFolderEntity
    {
        [ORMPrimaryKeyField]
        private string serviceCatalogId;

        [ORMField(typeof(EnumFieldConverter))]
        private ChargeModel chargeModel;

        [ORMField]
        private double serviceCost;

        [ORMField]
        private bool isCostAproximate;

        [ORMField]
        private int expectedDaysToComplete;

        [ORMField]
        private bool canSuggestToUser;

        [ORMField(typeof(ORMXmlSerializedFieldConverter))]
        private object handler;

        [DataMember]
        public string ServiceCatalogId
        {
            get { return serviceCatalogId; }
            set { serviceCatalogId = value; }
        }

        [DataMember]
        public ChargeModel ChargeModel
        {
            get { return chargeModel; }
            set { chargeModel = value; }
        }

        [DataMember]
        public double ServiceCost
        {
            get { return serviceCost; }
            set { serviceCost = value; }
        }

        [DataMember]
        public bool IsCostAproximate
        {
            get { return isCostAproximate; }
            set { isCostAproximate = value; }
        }

        [DataMember]
        public int ExpectedDaysToComplete
        {
            get { return expectedDaysToComplete; }
            set { expectedDaysToComplete = value; }
        }

        [DataMember]
        public bool CanSuggestToUser
        {
            get { return canSuggestToUser; }
            set { canSuggestToUser = value; }
        }

        public IServiceCatalogItemHandler Handler
        {
            get { return handler as IServiceCatalogItemHandler; }
            set { handler = value; }
        }
    }
}
