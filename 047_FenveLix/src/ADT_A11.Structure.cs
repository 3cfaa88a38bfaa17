using WelriFen.DataTypes;
using FenveLix;

namespace FenveLix
{
    /// <summary>
    /// ADT - Admission,Discharge,Transfer
    /// A11 - Message Cancel Admit/Visit
    /// Cancel admission or visit notification.An software application sends this message when issuing notification that a previously processed A01 (admission/visit notification) message has been canceled.
    /// </summary>
    public partial class ADT_A11 : AbstractMessage
    {
        /*{ADT_A11} MSH 1..1|EVN 1..1|PID 1..1|PD1 0..0|PV1 1..1|PV2 0..0|{ROL }DB1 0..0|{ARV }OBX 0..0|{ DG1}*/
    }
}
