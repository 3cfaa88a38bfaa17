/*
 * ORM entity holding the data behind the Type A report source; Initialize seeds two rows when its
 * table is empty, so reports built on it have known content.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer;

namespace JaltaTec.UnitTests.Tests.Design.Reporting
{
    [DataContract, ORMEntity]
    public class ReportTestORMTypeA : BaseORMEntity, IInitializable
    {
        [ORMPrimaryKeyField, DataMember] public string Id { get; set; }
        [ORMField, DataMember] public string FirstField { get; set; }
        [ORMField, DataMember] public string AdditionalField { get; set; }
        
        public void Initialize()
        {
            ORM<ReportTestORMTypeA> orm = new ORM<ReportTestORMTypeA>();
            // Seeding only an empty table keeps repeated initialization from adding duplicate
            // rows; fresh GUIDs give each row a unique Id.
            if (orm.GetCount(false) == 0)
            {
                // These FirstField values match those seeded by ReportTestORMTypeB, which lets the
                // data sources join the two tables on first_field.
                orm.Store(new ReportTestORMTypeA()
                {
                    Id = Guid.NewGuid().ToString(), FirstField = "I am from A", AdditionalField = "I am from A"
                });
                orm.Store(new ReportTestORMTypeA()
                {
                    Id = Guid.NewGuid().ToString(), FirstField = "I am also from A",
                    AdditionalField = "I am also from A"
                });
            }
        }
    }
}
