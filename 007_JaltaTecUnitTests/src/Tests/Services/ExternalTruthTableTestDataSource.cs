/*
 * Supplies a fixed table of nine ExternalTruthTableTest rows as a report data source under the
 * "Unit Test" category. The source is offered only to report definitions that have no data sources
 * or filters yet. The rows mix set, null and empty values so that report behaviour can be checked
 * against a known table. Name is null once and empty twice, and Age, DateOfBirth and IsMarried are
 * null in some rows. City and Pincode are set in every row.
 */
using System;
using System.Runtime.Serialization;
using TorveNor;
using TorveNor.Design.Report;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.ServiceLayer.Utilities;

namespace JaltaTec.UnitTests.Tests.Services
{
    [AutoRegisterReportElement("External Truth Table Test Data Source", "Unit Test")]
    public class ExternalTruthTableTestDataSource : ObjectCustomDataSource<ExternalTruthTableTest>
    {
        public ExternalTruthTableTestDataSource()
        {
            // The Name set here matches the display name given in the registration attribute.
            Name = "External Truth Table Test Data Source";   
        }

        public override bool Applies(ReportDefinition definition)
        {
            // The source is excluded whenever HasDataSourcesOrFilters is true, so it applies only
            // to a definition that starts empty.
            return !definition.HasDataSourcesOrFilters();
        }

        public override object[] GetObjectsForReport()
        {              
            // A new array of new objects is built on each call, so changes made to one report's
            // rows do not reach later calls.
            return new ExternalTruthTableTest[] {
            new ExternalTruthTableTest() { 
                // Across the rows, one name appears twice, Age 45 occurs three times and Age 43
                // twice. The string.Empty and "" entries hold the same empty value, which gives
                // repeated values alongside the nulls.
                Name = "Simon Cowell", 
                Age = 43,
                DateOfBirth = new DateTime(1982, 5, 23),
                IsMarried = false,
                City = "Lambeth",
                Pincode = 799101
            },
            new ExternalTruthTableTest() { 
                Name = "John", 
                Age = null, 
                DateOfBirth = null,
                IsMarried = null,
                City = "Miami Florida",
                Pincode = 33101
            }, 
            new ExternalTruthTableTest() { 
                Name = null, 
                Age = 45, 
                DateOfBirth = null,
                IsMarried = true,
                City = "Alwar",
                Pincode = 301001
            },
            new ExternalTruthTableTest() {
                Name = "Leo Tolstoy",
                Age = 45, 
                DateOfBirth = new DateTime(1985, 5, 23),
                IsMarried = true,
                City = "Bazargate",
                Pincode = 400001
            },
            new ExternalTruthTableTest() { 
                Name = string.Empty, 
                Age = 43, 
                DateOfBirth = new DateTime(1982,5,23),
                IsMarried = false, 
                City = "Chamarbaug", 
                Pincode = 649101,
            },
            new ExternalTruthTableTest() { 
                Name = "", 
                Age = null, 
                DateOfBirth = new DateTime(1822,3,12), 
                IsMarried = true, 
                City = "Sydney", 
                Pincode = 400017,
            },
            new ExternalTruthTableTest() { 
                Name = "Glenn Maxwell", 
                Age = 102, 
                DateOfBirth = null,
                IsMarried = null,
                City = "Launceston",
                Pincode = 465101,
            },
            new ExternalTruthTableTest() { 
                Name = "John", 
                Age = 45, 
                DateOfBirth = new DateTime(1997,4,17), 
                IsMarried = true, 
                City = "Manchester",
                Pincode = 400058,
            },
            new ExternalTruthTableTest() { 
                Name = "Benjamin", 
                Age = 52,
                DateOfBirth = new DateTime(1982, 5, 23), 
                IsMarried = true, 
                City = "New York", 
                Pincode = 623901,
            }
            };
        }
    }

    /// <summary>
    /// Each property is marked DataMember, so DataContractSerializer includes it. Age, DateOfBirth,
    /// IsMarried and Pincode are nullable value types, so a row can hold null in any column.
    /// </summary>
    [DataContract]
    public class ExternalTruthTableTest 
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public int? Age { get; set; }
        [DataMember]
        public DateTime? DateOfBirth { get; set; }
        [DataMember]
        public bool? IsMarried { get; set; }
        [DataMember]
        public string City { get; set; }
        [DataMember]
        public int? Pincode { get; set; }
    }
   }
