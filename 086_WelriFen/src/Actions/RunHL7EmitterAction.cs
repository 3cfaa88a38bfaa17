/*
 * Declares a serializable action with a Title member; the parameterless constructor names it "Run
 * Emitter Now", and the handler for the Silverlight client is given as an assembly-qualified type
 * name.
 */
using TorveNor;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Handlers;
using System;
using System.Runtime.Serialization;

namespace WelriFen.Actions
{
	[DataContract]
	public class RunHL7EmitterAction : BaseActionType
	{
		[DataMember]
		public string Title { get; set; }

		public RunHL7EmitterAction(string actionName)
			: base(actionName, "")
		{
			this.SilverLightActionHandler = new SilverLightActionHandler("WelriFen.SL.RunHL7EmitterActionHandler, WelriFen.SL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null");
		}

		public RunHL7EmitterAction() : this("Run Emitter Now") { }
	}
}
