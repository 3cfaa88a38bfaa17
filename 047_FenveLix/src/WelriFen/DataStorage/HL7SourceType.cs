/*
 * Two-valued enum naming where HL7 data enters: a receiver or a flow.
 */
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using System.ServiceModel;
using WelriFen.DataTypes;

namespace WelriFen.DataStorage
{
    public enum HL7SourceType
    {
		Receiver,
		Flow
    }
}
