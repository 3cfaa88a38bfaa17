/*
 * Holds the fields of a help-desk submit request as a DataContract type and converts them to and
 * from the Decisions.Remedy.IncidentManagement.Create.HelpDesk_Submit_ServiceRequest proxy, whose
 * enums come from the Create namespace. GetRemedyTypeFromThis builds a new proxy and copies this
 * instance's members onto it. ConvertFromOriginalRemedyType copies a proxy's members back, and
 * leaves the instance alone when handed null or any other type. The copy constructor runs the
 * first method on the source and the second on the new instance, so a member reaches the copy only
 * if both methods assign it.
 */
using System;
using System.Runtime.Serialization;

using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Utilities;
using Decisions.RemedyIncident;
namespace Decisions.RemedyIncident
{
	/// <summary>
	/// Every property is a DataMember, so each one, the attachment bytes included, is written when
	/// this type is serialized with the DataContract serializer.
	/// </summary>
	[DataContract]
	public class HelpDesk_Submit_ServiceRequest
	{

		[DataMember]
		public string Assigned_Group { get; set; }
		[DataMember]
		public string Assigned_Group_Shift_Name { get; set; }
		[DataMember]
		public string Assigned_Support_Company { get; set; }
		[DataMember]
		public string Assigned_Support_Organization { get; set; }
		[DataMember]
		public string Assignee { get; set; }
		[DataMember]
		public string Categorization_Tier_1 { get; set; }
		[DataMember]
		public string Categorization_Tier_2 { get; set; }
		[DataMember]
		public string Categorization_Tier_3 { get; set; }
		[DataMember]
		public string CI_Name { get; set; }
		[DataMember]
		public string Closure_Manufacturer { get; set; }
		[DataMember]
		public string Closure_Product_Category_Tier1 { get; set; }
		[DataMember]
		public string Closure_Product_Category_Tier2 { get; set; }
		[DataMember]
		public string Closure_Product_Category_Tier3 { get; set; }
		[DataMember]
		public string Closure_Product_Model_Version { get; set; }
		[DataMember]
		public string Closure_Product_Name { get; set; }
		[DataMember]
		public string Department { get; set; }
		[DataMember]
		public string First_Name { get; set; }
		/// <summary>
		/// Uses the Create namespace's ImpactType, which is a different enum from the one the
		/// modify request type uses. Values therefore cannot be assigned between the two classes
		/// without an explicit conversion.
		/// </summary>
		[DataMember]
		public Decisions.Remedy.IncidentManagement.Create.ImpactType Impact { get; set; }
		[DataMember]
		public string Last_Name { get; set; }
		[DataMember]
		public string Lookup_Keyword { get; set; }
		[DataMember]
		public string Manufacturer { get; set; }
		[DataMember]
		public string Product_Categorization_Tier_1 { get; set; }
		[DataMember]
		public string Product_Categorization_Tier_2 { get; set; }
		[DataMember]
		public string Product_Categorization_Tier_3 { get; set; }
		[DataMember]
		public string Product_Model_Version { get; set; }
		[DataMember]
		public string Product_Name { get; set; }
		[DataMember]
		public Decisions.Remedy.IncidentManagement.Create.Reported_SourceType Reported_Source { get; set; }
		[DataMember]
		public string Resolution { get; set; }
		[DataMember]
		public string Resolution_Category_Tier_1 { get; set; }
		[DataMember]
		public string Resolution_Category_Tier_2 { get; set; }
		[DataMember]
		public string Resolution_Category_Tier_3 { get; set; }
		[DataMember]
		public Decisions.Remedy.IncidentManagement.Create.Service_TypeType Service_Type { get; set; }
		[DataMember]
		public Decisions.Remedy.IncidentManagement.Create.StatusType Status { get; set; }
		[DataMember]
		public string Action { get; set; }
		/// <summary>
		/// Create_Request and Work_Info_Locked use the same Create_RequestType enum, so both
		/// default to its zero value when unset.
		/// </summary>
		[DataMember]
		public Decisions.Remedy.IncidentManagement.Create.Create_RequestType Create_Request { get; set; }
		[DataMember]
		public string Summary { get; set; }
		[DataMember]
		public string Notes { get; set; }
		[DataMember]
		public Decisions.Remedy.IncidentManagement.Create.UrgencyType Urgency { get; set; }
		[DataMember]
		public string Work_Info_Summary { get; set; }
		[DataMember]
		public string Work_Info_Notes { get; set; }
		[DataMember]
		public Decisions.Remedy.IncidentManagement.Create.Work_Info_TypeType Work_Info_Type { get; set; }
		/// <summary>
		/// DateTime cannot be null. An unset date is DateTime.MinValue, and the proxy receives that
		/// value.
		/// </summary>
		[DataMember]
		public DateTime Work_Info_Date { get; set; }
		[DataMember]
		public Decisions.Remedy.IncidentManagement.Create.Work_Info_SourceType Work_Info_Source { get; set; }
		[DataMember]
		public Decisions.Remedy.IncidentManagement.Create.Create_RequestType Work_Info_Locked { get; set; }
		[DataMember]
		public Decisions.Remedy.IncidentManagement.Create.Work_Info_View_AccessType Work_Info_View_Access { get; set; }
		/// <summary>
		/// Middle_Initial and Direct_Contact_Middle_Initial are plain strings with no length check,
		/// so a longer text passes through the conversions unchanged.
		/// </summary>
		[DataMember]
		public string Middle_Initial { get; set; }
		[DataMember]
		public Decisions.Remedy.IncidentManagement.Create.Status_ReasonType Status_Reason { get; set; }
		[DataMember]
		public string Direct_Contact_First_Name { get; set; }
		[DataMember]
		public string Direct_Contact_Middle_Initial { get; set; }
		[DataMember]
		public string Direct_Contact_Last_Name { get; set; }
		[DataMember]
		public string TemplateID { get; set; }
		[DataMember]
		public string ServiceCI { get; set; }
		[DataMember]
		public string ServiceCI_ReconID { get; set; }
		[DataMember]
		public string HPD_CI { get; set; }
		[DataMember]
		public string HPD_CI_ReconID { get; set; }
		[DataMember]
		public string HPD_CI_FormName { get; set; }
		[DataMember]
		public string WorkInfoAttachment1Name { get; set; }
		[DataMember]
		public byte[] WorkInfoAttachment1Data { get; set; }
		/// <summary>
		/// Both conversions copy this value as given. No code here computes it, so a 0 stays 0 on
		/// the proxy.
		/// </summary>
		[DataMember]
		public int WorkInfoAttachment1OrigSize { get; set; }

		/// <summary>
		/// Leaves the strings and the attachment array null, each enum at its zero value,
		/// Work_Info_Date at DateTime.MinValue and WorkInfoAttachment1OrigSize at 0.
		/// </summary>
		public HelpDesk_Submit_ServiceRequest()
		{

		}
		/// <summary>
		/// Fields are copied from the given wrapper through its Create proxy form; with null,
		/// every member keeps its default.
		/// </summary>
		public HelpDesk_Submit_ServiceRequest(HelpDesk_Submit_ServiceRequest RemedySourceData)
		{
			// The source is first turned into a fresh Create proxy and then read back member by
			// member. The conditional keeps GetRemedyTypeFromThis from being called on null, and a
			// null proxy makes the conversion a no-op.
			ConvertFromOriginalRemedyType(RemedySourceData == null ? null : RemedySourceData.GetRemedyTypeFromThis());
		}

		/// <summary>
		/// Returns a new proxy typed as object on each call, so callers must cast it to the Create
		/// HelpDesk_Submit_ServiceRequest type. Changes to that proxy's value members do not flow
		/// back here.
		/// </summary>
		public object GetRemedyTypeFromThis()
		{
			// A new proxy is created per call, so two calls return two separate objects that share
			// this instance's string references.
			Decisions.Remedy.IncidentManagement.Create.HelpDesk_Submit_ServiceRequest returnVal = new Decisions.Remedy.IncidentManagement.Create.HelpDesk_Submit_ServiceRequest();
			// Each assignment copies one member. A member left out of this list goes out with
			// whatever default the new proxy gives it.
			returnVal.Assigned_Group = this.Assigned_Group;
			returnVal.Assigned_Group_Shift_Name = this.Assigned_Group_Shift_Name;
			returnVal.Assigned_Support_Company = this.Assigned_Support_Company;
			returnVal.Assigned_Support_Organization = this.Assigned_Support_Organization;
			returnVal.Assignee = this.Assignee;
			returnVal.Categorization_Tier_1 = this.Categorization_Tier_1;
			returnVal.Categorization_Tier_2 = this.Categorization_Tier_2;
			returnVal.Categorization_Tier_3 = this.Categorization_Tier_3;
			returnVal.CI_Name = this.CI_Name;
			returnVal.Closure_Manufacturer = this.Closure_Manufacturer;
			returnVal.Closure_Product_Category_Tier1 = this.Closure_Product_Category_Tier1;
			returnVal.Closure_Product_Category_Tier2 = this.Closure_Product_Category_Tier2;
			returnVal.Closure_Product_Category_Tier3 = this.Closure_Product_Category_Tier3;
			returnVal.Closure_Product_Model_Version = this.Closure_Product_Model_Version;
			returnVal.Closure_Product_Name = this.Closure_Product_Name;
			returnVal.Department = this.Department;
			returnVal.First_Name = this.First_Name;
			// Enum members are assigned directly because the proxy uses the same Create enum
			// types. A numeric value outside the named members is copied through unchanged.
			returnVal.Impact = this.Impact;
			returnVal.Last_Name = this.Last_Name;
			returnVal.Lookup_Keyword = this.Lookup_Keyword;
			returnVal.Manufacturer = this.Manufacturer;
			returnVal.Product_Categorization_Tier_1 = this.Product_Categorization_Tier_1;
			returnVal.Product_Categorization_Tier_2 = this.Product_Categorization_Tier_2;
			returnVal.Product_Categorization_Tier_3 = this.Product_Categorization_Tier_3;
			returnVal.Product_Model_Version = this.Product_Model_Version;
			returnVal.Product_Name = this.Product_Name;
			returnVal.Reported_Source = this.Reported_Source;
			returnVal.Resolution = this.Resolution;
			returnVal.Resolution_Category_Tier_1 = this.Resolution_Category_Tier_1;
			returnVal.Resolution_Category_Tier_2 = this.Resolution_Category_Tier_2;
			returnVal.Resolution_Category_Tier_3 = this.Resolution_Category_Tier_3;
			returnVal.Service_Type = this.Service_Type;
			returnVal.Status = this.Status;
			returnVal.Action = this.Action;
			returnVal.Create_Request = this.Create_Request;
			returnVal.Summary = this.Summary;
			returnVal.Notes = this.Notes;
			returnVal.Urgency = this.Urgency;
			returnVal.Work_Info_Summary = this.Work_Info_Summary;
			returnVal.Work_Info_Notes = this.Work_Info_Notes;
			returnVal.Work_Info_Type = this.Work_Info_Type;
			// Work_Info_Date is a struct, so the proxy gets its own copy, and later changes on
			// either side do not affect the other.
			returnVal.Work_Info_Date = this.Work_Info_Date;
			returnVal.Work_Info_Source = this.Work_Info_Source;
			returnVal.Work_Info_Locked = this.Work_Info_Locked;
			returnVal.Work_Info_View_Access = this.Work_Info_View_Access;
			returnVal.Middle_Initial = this.Middle_Initial;
			returnVal.Status_Reason = this.Status_Reason;
			returnVal.Direct_Contact_First_Name = this.Direct_Contact_First_Name;
			returnVal.Direct_Contact_Middle_Initial = this.Direct_Contact_Middle_Initial;
			returnVal.Direct_Contact_Last_Name = this.Direct_Contact_Last_Name;
			returnVal.TemplateID = this.TemplateID;
			returnVal.ServiceCI = this.ServiceCI;
			returnVal.ServiceCI_ReconID = this.ServiceCI_ReconID;
			returnVal.HPD_CI = this.HPD_CI;
			returnVal.HPD_CI_ReconID = this.HPD_CI_ReconID;
			returnVal.HPD_CI_FormName = this.HPD_CI_FormName;
			returnVal.WorkInfoAttachment1Name = this.WorkInfoAttachment1Name;
			// WorkInfoAttachment1OrigSize is a plain int copy; its value is not derived from any
			// other member.
			returnVal.WorkInfoAttachment1OrigSize = this.WorkInfoAttachment1OrigSize;
			return returnVal;
		}
		/// <summary>
		/// Overwrites this instance's members with the proxy's values, nulls included, as the
		/// reverse of GetRemedyTypeFromThis. For example, a proxy with a null Summary clears the
		/// Summary held here.
		/// </summary>
		public void ConvertFromOriginalRemedyType(object originalItem)
		{
			// The as cast gives null both for a null argument and for an object that is neither
			// the Create proxy nor a subclass of it. Passing, say, a string copies nothing and
			// raises no error.
			var remedyType = originalItem as Decisions.Remedy.IncidentManagement.Create.HelpDesk_Submit_ServiceRequest;
			// On a failed cast the method simply returns, leaving every member as it was before
			// the call.
			if (remedyType != null)
			{
				this.Assigned_Group = remedyType.Assigned_Group;
				this.Assigned_Group_Shift_Name = remedyType.Assigned_Group_Shift_Name;
				this.Assigned_Support_Company = remedyType.Assigned_Support_Company;
				this.Assigned_Support_Organization = remedyType.Assigned_Support_Organization;
				this.Assignee = remedyType.Assignee;
				this.Categorization_Tier_1 = remedyType.Categorization_Tier_1;
				this.Categorization_Tier_2 = remedyType.Categorization_Tier_2;
				this.Categorization_Tier_3 = remedyType.Categorization_Tier_3;
				this.CI_Name = remedyType.CI_Name;
				this.Closure_Manufacturer = remedyType.Closure_Manufacturer;
				this.Closure_Product_Category_Tier1 = remedyType.Closure_Product_Category_Tier1;
				this.Closure_Product_Category_Tier2 = remedyType.Closure_Product_Category_Tier2;
				this.Closure_Product_Category_Tier3 = remedyType.Closure_Product_Category_Tier3;
				this.Closure_Product_Model_Version = remedyType.Closure_Product_Model_Version;
				this.Closure_Product_Name = remedyType.Closure_Product_Name;
				this.Department = remedyType.Department;
				this.First_Name = remedyType.First_Name;
				this.Impact = remedyType.Impact;
				this.Last_Name = remedyType.Last_Name;
				this.Lookup_Keyword = remedyType.Lookup_Keyword;
				this.Manufacturer = remedyType.Manufacturer;
				this.Product_Categorization_Tier_1 = remedyType.Product_Categorization_Tier_1;
				this.Product_Categorization_Tier_2 = remedyType.Product_Categorization_Tier_2;
				this.Product_Categorization_Tier_3 = remedyType.Product_Categorization_Tier_3;
				this.Product_Model_Version = remedyType.Product_Model_Version;
				this.Product_Name = remedyType.Product_Name;
				this.Reported_Source = remedyType.Reported_Source;
				this.Resolution = remedyType.Resolution;
				this.Resolution_Category_Tier_1 = remedyType.Resolution_Category_Tier_1;
				this.Resolution_Category_Tier_2 = remedyType.Resolution_Category_Tier_2;
				this.Resolution_Category_Tier_3 = remedyType.Resolution_Category_Tier_3;
				this.Service_Type = remedyType.Service_Type;
				this.Status = remedyType.Status;
				this.Action = remedyType.Action;
				this.Create_Request = remedyType.Create_Request;
				this.Summary = remedyType.Summary;
				this.Notes = remedyType.Notes;
				this.Urgency = remedyType.Urgency;
				this.Work_Info_Summary = remedyType.Work_Info_Summary;
				this.Work_Info_Notes = remedyType.Work_Info_Notes;
				this.Work_Info_Type = remedyType.Work_Info_Type;
				// Work_Info_Date and the enum members are copied by value, while strings are taken
				// by reference. Strings are immutable, so neither object can change the other's
				// text.
				this.Work_Info_Date = remedyType.Work_Info_Date;
				this.Work_Info_Source = remedyType.Work_Info_Source;
				this.Work_Info_Locked = remedyType.Work_Info_Locked;
				this.Work_Info_View_Access = remedyType.Work_Info_View_Access;
				this.Middle_Initial = remedyType.Middle_Initial;
				this.Status_Reason = remedyType.Status_Reason;
				this.Direct_Contact_First_Name = remedyType.Direct_Contact_First_Name;
				this.Direct_Contact_Middle_Initial = remedyType.Direct_Contact_Middle_Initial;
				this.Direct_Contact_Last_Name = remedyType.Direct_Contact_Last_Name;
				this.TemplateID = remedyType.TemplateID;
				this.ServiceCI = remedyType.ServiceCI;
				this.ServiceCI_ReconID = remedyType.ServiceCI_ReconID;
				this.HPD_CI = remedyType.HPD_CI;
				this.HPD_CI_ReconID = remedyType.HPD_CI_ReconID;
				this.HPD_CI_FormName = remedyType.HPD_CI_FormName;
				this.WorkInfoAttachment1Name = remedyType.WorkInfoAttachment1Name;
				// This is the last assignment in the block. A member added to the class needs a
				// line here and a matching one in GetRemedyTypeFromThis.
				this.WorkInfoAttachment1OrigSize = remedyType.WorkInfoAttachment1OrigSize;
			}
		}
	}
}
