/*
 * Lists the AWS regions a designer can pick, with each member's Description holding its region
 * code, and turns a picked member into an AmazonAWSRegion by reading that Description through
 * reflection.
 */
using System.ComponentModel;
using System.Linq;
using Amazon;

namespace Decisions.AWS
{
    /// <summary>The AWS regions by name, as a designer picks one; GetObject gives the region value a step takes.</summary>
    public enum AmazonAWSRegionList
    {
        [Description("us-east-1")] NorthVirginia,
        [Description("us-east-2")] Ohio,
        [Description("us-west-1")] NorthernCalifornia,
        [Description("us-west-2")] Oregon,
        [Description("ca-central-1")] Canada,
        [Description("eu-west-1")] Ireland,
        [Description("eu-west-2")] London,
        [Description("eu-central-1")] Frankfurt,
        [Description("ap-southeast-1")] Singapore,
        [Description("ap-southeast-2")] Sydney,
        [Description("ap-northeast-1")] Tokyo,
        [Description("ap-south-1")] Mumbai,
        [Description("sa-east-1")] SaoPaulo
    }

    public static class AmazonAWSRegionListExtensions
    {
        /// <summary>
        /// For Oregon the field lookup finds the Description us-west-2 and returns a new
        /// AmazonAWSRegion with that code; the member name must match a declared field, and First
        /// throws if a member lacks the attribute.
        /// </summary>
        public static AmazonAWSRegion GetObject(this AmazonAWSRegionList region)
        {
            DescriptionAttribute description = (DescriptionAttribute)typeof(AmazonAWSRegionList).GetField(region.ToString())
                .GetCustomAttributes(typeof(DescriptionAttribute), false).First();
            return new AmazonAWSRegion(description.Description);
        }
    }
}
