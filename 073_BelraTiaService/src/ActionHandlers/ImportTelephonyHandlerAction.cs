/*
 * Registers a service action shown as "Import Telephony Handler" in the Manage group, whose user
 * interface is supplied by a separate handler type named by assembly-qualified name.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Actions.Handlers;
using BelraTia.Service;
using System;
using System.Runtime.Serialization;

namespace BelraTia.Service.ActionHandlers
{
    [DataContract]
    public class ImportTelephonyHandlerAction : BaseActionType
    {
        public ImportTelephonyHandlerAction()
            : base("Import Telephony Handler", "Imports a telephony handler and flows", "Manage")
        {
            // The type is named as a string, so it is found at run time and a rename or assembly
            // change fails only then.
            this.SilverLightActionHandler = new SilverLightActionHandler("BelraTia.SL.ImportTelephonyHandlerActionHandler, BelraTia.SL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null");
        }
    }
}
