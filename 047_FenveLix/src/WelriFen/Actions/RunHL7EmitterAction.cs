/*
 * Defines a serializable action, labelled "Run Emitter Now" by default, with a settable title; a
 * client-side handler named by an assembly-qualified type string carries out the action.
 */
using System;

using System.Runtime.Serialization;


using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Handlers;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Utilities;

namespace WelriFen.Actions
{
	[DataContract]
	public class RunHL7EmitterAction : BaseActionType
	{
		string title;

		[DataMember]
		public string Title
		{
			get { return title; }
			set { title = value; }
		}

		/// <summary>
		/// The client handler is bound only by its assembly-qualified type name, so renaming that
		/// type or its assembly breaks the binding without a compile error.
		/// </summary>
		public RunHL7EmitterAction(string actionName )
			: base(actionName,"")
		{
			this.SilverLightActionHandler = new SilverLightActionHandler("WelriFen.SL.RunHL7EmitterActionHandler, WelriFen.SL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null");
		}

		public RunHL7EmitterAction()
			: this("Run Emitter Now")
		{
		}
	}
}
