/*
 * Declares an empty class with no base type, fields or methods in the component namespace.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using Decisions.Silverlight.UI.Controls;
using TorveNor.Design;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using Silverlight;
using TorveNor;
using TorveNor.Data.ORMapper;


namespace Decisions.Tasks.UI.Component{
	/// <summary>
	/// It holds no state and has only the implicit parameterless constructor.
	/// </summary>
	public class TaskNumberTooltip
	{
	}

}
