/*
 * Holds one entry of DescribeGlobalResult's SObjects array. It carries four text values (Name,
 * Label, KeyPrefix and LabelPlural) and a set of boolean capability flags for one object type.
 * Every property carries WritableValue under the class's Writable mark, the same way
 * DescribeGlobalResult is marked. There is no constructor logic or validation, so values reach the
 * object only through its setters, and a flag left unset reads as false.
 */
using System.Linq;
using TorveNor.Design.ConfigurationStorage.Attributes;

namespace Decisions.Salesforce.DataTypes
{
	[Writable]
	public class DescribeGlobalSObjectResult
	{
		[WritableValue]
		public string Name { get; set; }
		
		[WritableValue]
		public string Label { get; set; }
		
		[WritableValue]
		public string KeyPrefix { get; set; }
		
		[WritableValue]
		public string LabelPlural { get; set; }
		
		[WritableValue]
		public bool Custom { get; set; }
		
		[WritableValue]
		public bool Layoutable { get; set; }
		
		[WritableValue]
		public bool Activateable { get; set; }
		
		[WritableValue]
		public bool Searchable { get; set; }
		
		[WritableValue]
		public bool Updateable { get; set; }
		
		[WritableValue]
		public bool Createable { get; set; }
		
		[WritableValue]
		public bool DeprecatedAndHidden { get; set; }
		
		[WritableValue]
		public bool CustomSetting { get; set; }
		
		[WritableValue]
		public bool Deletable { get; set; }
		
		[WritableValue]
		public bool FeedEnabled { get; set; }
		
		[WritableValue]
		public bool Mergeable { get; set; }
		
		[WritableValue]
		public bool Queryable { get; set; }
		
		[WritableValue]
		public bool Replicateable { get; set; }
		
		[WritableValue]
		public bool Retrieveable { get; set; }
		
		[WritableValue]
		public bool Undeletable { get; set; }
		
		[WritableValue]
		public bool Triggerable { get; set; }
		
		[WritableValue]
		public bool MruEnabled { get; set; }
	}
}
