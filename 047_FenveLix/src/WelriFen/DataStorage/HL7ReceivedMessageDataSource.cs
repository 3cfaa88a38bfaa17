/*
 * Registers two report elements for HL7 folders. One is a report source over received message
 * headers with entity actions exposed. The other is a filter that keeps only rows whose
 * interface_id equals the folder the report is shown in.
 */
using System;
using System.Data;
using System.Linq;

using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.Helpers;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Report;
using TorveNor.Design.Report.Service;
using TorveNor.Design.Report.Service.ORMFilters;

namespace WelriFen.DataStorage
{	
	[Writable]
	[AutoRegisterReportElement( "Current HL7 Messages", new string[] { "HL7" } )]
	public class HL7ReceivedMessageDataSource : BaseORMReportSource<HL7ReceivedMessageHeader>
	{
		public HL7ReceivedMessageDataSource()
			: base()
		{
			this.ExposeActions = true;
		}
	}

	[Writable]
	[AutoRegisterReportElement( "Current Interface Filter", new string[] { "In Folders" } )]
	public class CustomCurrentInterfaceFilter : AbstractCustomFilter, IFolderAwareFilter 
	{
		[PropertyHidden]
		public string FolderId 
		{
			get;
			set;
		}

		// Offered only when the report already has at least one filter and exposes an interface_id
		// field; null or empty Filters gives false.
		public override bool Applies( ReportDefinition definition )
		{
			return definition.Filters != null &&
				definition.Filters.Length > 0 &&
				definition.GetAvailableFields().Any( field => field.Name == "interface_id" );
		}

		// A DBNull column converts to an empty string, so such rows match only when FolderId is
		// also empty.
		public override bool IncludeRow( DataRow row )
		{
			return Convert.ToString( row[ "interface_id" ] ) == this.FolderId;
		}

		public override string ToString()
		{
			return "Current Interface Filter";
		}
	}
}
