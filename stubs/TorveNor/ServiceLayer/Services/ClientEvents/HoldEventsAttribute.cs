// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ClientEvents.HoldEventsAttribute.
using System;

namespace TorveNor.ServiceLayer.Services.ClientEvents
{
    /// <summary>Asks the platform to hold the events a method raises until it returns.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class)]
    public class HoldEventsAttribute : Attribute
    {
    }
}
