/*
 * ORM entity holding the data behind the Type B report source; Initialize stores two rows when its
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
    public class ReportTestORMTypeB : BaseORMEntity, IInitializable
    {
        [ORMPrimaryKeyField, DataMember] public string Id { get; set; }
        [ORMField, DataMember] public string FirstField { get; set; }
        [ORMField, DataMember] public string AdditionalField { get; set; }
        /// <summary>
        /// Initialize never sets ThirdField, so seeded rows leave it null.
        /// </summary>
        [ORMField, DataMember] public string ThirdField { get; set; }

        public void Initialize()
        {
            ORM<ReportTestORMTypeB> orm = new ORM<ReportTestORMTypeB>();
            // Like Type A, seeding only an empty table avoids duplicate rows when Initialize runs
            // again.
            if (orm.GetCount(false) == 0)
            {
                // FirstField reuses Type A's values so rows pair up when joined on first_field,
                // while AdditionalField says B, so joined results show which table each value came
                // from.
                orm.Store(new ReportTestORMTypeB()
                {
                    Id = Guid.NewGuid().ToString(), FirstField = "I am from A", AdditionalField = "I am from B"
                });
                orm.Store(new ReportTestORMTypeB()
                {
                    Id = Guid.NewGuid().ToString(), FirstField = "I am also from A",
                    AdditionalField = "I am also from B"
                });
            }
        }
    }
}
