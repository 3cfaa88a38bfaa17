using System.ComponentModel;
using System.Runtime.Serialization;

namespace GarvoMex.AmazonAWS.EC2
{
	[System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "AmazonEC2RegionEnum", Namespace = "http://schemas.datacontract.org/2004/07/GarvoMex.AmazonAWS.EC2")]
	public enum AmazonEC2RegionEnum
	{
		[Description("US East (Virginia)")]
		[EnumMember] USEastNVirginia,
		[Description("US West (Oregon)")]
		[EnumMember] USWestOregon,
		[Description("US West (N. California)")]
		[EnumMember] USWestNCalifornia,
		[Description("EU (Ireland)")]
		[EnumMember] EUIreland,
		[Description("Asia Pacific (Singapore)")]
		[EnumMember] AsiaPacificSingapore,
		[Description("Asia Pacific (Tokyo)")]
		[EnumMember] AsiaPacificTokyo,
		[Description("Asia Pacific (Sydney)")]
		[EnumMember] AsiaPacificSydney,
		[Description("South America (Sao Paulo)")]
		[EnumMember] SouthAmericaSaoPaulo
	};

	[System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "InstanceType", Namespace = "http://schemas.datacontract.org/2004/07/GarvoMex.AmazonAWS.EC2")]
	public enum InstanceType
	{
		[EnumMember] t1_micro,
		[EnumMember] m1_small,
		[EnumMember] m1_large,
		[EnumMember] m1_medium,
		[EnumMember] m1_xlarge,
		[EnumMember] m3_xlarge,
		[EnumMember] m3_2xlarge,
		[EnumMember] m2_xlarge,
		[EnumMember] m2_2xlarge,
		[EnumMember] m2_4xlarge,
		[EnumMember] c1_medium,
		[EnumMember] c1_xlarge,
		[EnumMember] hi1_4xlarge,
		[EnumMember] hs1_8xlarge
	};
}
