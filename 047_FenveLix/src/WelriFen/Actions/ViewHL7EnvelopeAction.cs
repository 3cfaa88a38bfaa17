/*
 * Carries what a client needs to show a stored HL7 envelope: the id of the received data row, the
 * raw message text, a title and any parser errors. All five values are data members, so they
 * travel with the serialized action to the client handler named in the constructor. Callers set
 * Title and the parser error fields through object initializers after construction.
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
	public class ViewHL7EnvelopeAction : BaseActionType
	{
		private string receivedMessageDataId;
		private string hL7Envelope;
		private string title;
		private bool hadParserErrors;
		private string[] parserErrors;

		[DataMember]
		public string ReceivedMessageDataId
		{
			get{return receivedMessageDataId;}
			set{receivedMessageDataId = value;}
		}

		[DataMember]
		public string Envelope
		{
			get{return hL7Envelope;}
			set{hL7Envelope = value;}
		}

		[DataMember]
		public string Title
		{
			get { return title; }
			set { title = value; }
		}

		[DataMember]
		public bool HadParserErrors
		{
			get { return hadParserErrors; }
			set { hadParserErrors = value; }
		}

		[DataMember]
		public string[] ParserErrors
		{
			get { return parserErrors; }
			set { parserErrors = value; }
		}

		/// <summary>
		/// Only the id and envelope are set here; Title, HadParserErrors and ParserErrors stay null
		/// or false unless the caller fills them.
		/// </summary>
		public ViewHL7EnvelopeAction( string actionName, string receivedMessageDataId, string hl7Envelope )
			: base( actionName, "" )
		{
			this.ReceivedMessageDataId= receivedMessageDataId;
			this.Envelope = hl7Envelope;
			this.SilverLightActionHandler = new SilverLightActionHandler( "WelriFen.SL.ViewHL7EnvelopeActionHandler, WelriFen.SL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null" );
		}

	}
}
