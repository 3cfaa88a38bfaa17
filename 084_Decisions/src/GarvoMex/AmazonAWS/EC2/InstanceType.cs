/*
 * Lists EC2 instance types as a Serializable enum whose members take implicit values from zero, in
 * listed order.
 */
using System;

namespace GarvoMex.AmazonAWS.EC2
{
    [Serializable]
    public enum InstanceType {
        t1_micro,
        m1_small,
        m1_large,
        m1_medium,
        m1_xlarge,
        m3_xlarge,
        m3_2xlarge,
        m2_xlarge,
        m2_2xlarge,
        m2_4xlarge,
        c1_medium,
        c1_xlarge,
        hi1_4xlarge,
        hs1_8xlarge
    }
}
