/*
 * Emitter contract made of a parameterless Initialize, an Emit that turns a text envelope into a
 * returned string, and a read-write Enabled flag.
 */
using System;
using TorveNor;
using System.Net.Sockets;
using System.Xml.Serialization;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using System.ServiceModel;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using WelriFen.DataTypes;

namespace WelriFen.Emitters
{
	public interface IHL7Emitter
	{
		void Initialize();

		String Emit(String textEnvelope);

		Boolean Enabled
		{
			get;
			set;
		}
	}
}
