/*
 * Lists EC2 regions, each with a readable label in its Description attribute.
 */
namespace GarvoMex.AmazonAWS.EC2
{
    public enum AmazonEC2RegionEnum
    {
        /// <summary>
        /// Description text is attribute metadata read by reflection; members have no explicit
        /// values, so each takes its position from zero, USEastNVirginia being 0.
        /// </summary>
        [System.ComponentModel.Description("US East (Virginia)")]
        USEastNVirginia,

        [System.ComponentModel.Description("US West (Oregon)")]
        USWestOregon,

        [System.ComponentModel.Description("US West (N. California)")]
        USWestNCalifornia,

        [System.ComponentModel.Description("EU (Ireland)")]
        EUIreland,

        [System.ComponentModel.Description("Asia Pacific (Singapore)")]
        AsiaPacificSingapore,

        [System.ComponentModel.Description("Asia Pacific (Tokyo)")]
        AsiaPacificTokyo,

        [System.ComponentModel.Description("Asia Pacific (Sydney)")]
        AsiaPacificSydney,

        [System.ComponentModel.Description("South America (Sao Paulo)")]
        SouthAmericaSaoPaulo,
    }
}
