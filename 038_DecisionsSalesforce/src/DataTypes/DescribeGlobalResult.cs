/*
 * Holds a global describe result: an encoding string, a maximum batch size and an array of
 * per-object entries.
 */
using System.Text;
using TorveNor.Design.ConfigurationStorage.Attributes;

namespace Decisions.Salesforce.DataTypes
{		
	[Writable]
	public class DescribeGlobalResult
	{
		[WritableValue]
		public string Encoding { get; set; }
		
		[WritableValue]
		public int MaxBatchSize { get; set; }
		
		[WritableValue]
		public DescribeGlobalSObjectResult[] SObjects { get; set; }
	}
}
