/*
 * Holds the fields of a help-desk modify request as a DataContract type and converts them to and
 * from the Decisions.Remedy.IncidentManagement.HelpDesk_Modify_ServiceRequest proxy.
 * GetRemedyTypeFromThis builds a new proxy and copies each declared member onto it.
 * ConvertFromOriginalRemedyType does the reverse onto this instance, and does nothing when given
 * null or another type. The copy constructor chains the two: it turns the source into a proxy and
 * reads that proxy back, so a member reaches the copy only when both methods assign it.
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
	/// Every property is a DataMember, so each one is included when this type is serialized with
	/// the DataContract serializer.
	/// </summary>
	[DataContract]
	public class HelpDesk_Modify_ServiceRequest
	{

		[DataMember]
		public string Categorization_Tier_1 { get; set; }
		[DataMember]
		public string Categorization_Tier_2 { get; set; }
		[DataMember]
		public string Categorization_Tier_3 { get; set; }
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
		public string Company { get; set; }
		[DataMember]
		public string Summary { get; set; }
		[DataMember]
		public string Notes { get; set; }
		/// <summary>
		/// This property is typed with the IncidentManagement proxy enum, so the conversion methods
		/// assign it directly without a cast. An unset value stays at the enum's zero value.
		/// </summary>
		[DataMember]
		public Decisions.Remedy.IncidentManagement.ImpactType Impact { get; set; }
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
		public Decisions.Remedy.IncidentManagement.Reported_SourceType Reported_Source { get; set; }
		[DataMember]
		public string Resolution { get; set; }
		[DataMember]
		public string Resolution_Category { get; set; }
		[DataMember]
		public string Resolution_Category_Tier_2 { get; set; }
		[DataMember]
		public string Resolution_Category_Tier_3 { get; set; }
		[DataMember]
		public string Resolution_Method { get; set; }
		[DataMember]
		public Decisions.Remedy.IncidentManagement.Service_TypeType Service_Type { get; set; }
		[DataMember]
		public Decisions.Remedy.IncidentManagement.StatusType Status { get; set; }
		[DataMember]
		public Decisions.Remedy.IncidentManagement.UrgencyType Urgency { get; set; }
		[DataMember]
		public string Action { get; set; }
		[DataMember]
		public string Work_Info_Summary { get; set; }
		[DataMember]
		public string Work_Info_Notes { get; set; }
		[DataMember]
		public Decisions.Remedy.IncidentManagement.Work_Info_TypeType Work_Info_Type { get; set; }
		/// <summary>
		/// DateTime is a value type, so an unset date reads as DateTime.MinValue rather than null.
		/// It is copied by value in both conversions.
		/// </summary>
		[DataMember]
		public DateTime Work_Info_Date { get; set; }
		[DataMember]
		public Decisions.Remedy.IncidentManagement.Work_Info_SourceType Work_Info_Source { get; set; }
		[DataMember]
		public Decisions.Remedy.IncidentManagement.VIPType Work_Info_Locked { get; set; }
		[DataMember]
		public Decisions.Remedy.IncidentManagement.Work_Info_View_AccessType Work_Info_View_Access { get; set; }
		[DataMember]
		public string Incident_Number { get; set; }
		[DataMember]
		public Decisions.Remedy.IncidentManagement.Status_ReasonType Status_Reason { get; set; }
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
		public string z1D_CI_FormName { get; set; }
		/// <summary>
		/// The three attachment members are independent. The conversions copy each one as it is,
		/// without relating the size to the array length.
		/// </summary>
		[DataMember]
		public string WorkInfoAttachment1Name { get; set; }
		/// <summary>
		/// WorkInfoAttachment1Data is declared and serialized here, and both conversion methods
		/// below assign it.
		/// </summary>
		[DataMember]
		public byte[] WorkInfoAttachment1Data { get; set; }
		[DataMember]
		public int WorkInfoAttachment1OrigSize { get; set; }

		/// <summary>
		/// Leaves the strings and the attachment array null, the enum members at their zero value,
		/// Work_Info_Date at DateTime.MinValue and WorkInfoAttachment1OrigSize at 0.
		/// </summary>
		public HelpDesk_Modify_ServiceRequest()
		{

		}
		/// <summary>
		/// The argument is turned into the IncidentManagement proxy type and handed to
		/// ConvertFromOriginalRemedyType, which copies its members; a null argument leaves every
		/// member at its default.
		/// </summary>
		public HelpDesk_Modify_ServiceRequest(HelpDesk_Modify_ServiceRequest RemedySourceData)
		{
			// The values pass through the proxy by plain assignment, so the new instance shares
			// the source's WorkInfoAttachment1Data array rather than a copy of it. Changing a byte
			// through one object shows up in the other.
			if (RemedySourceData != null)
				ConvertFromOriginalRemedyType(RemedySourceData.GetRemedyTypeFromThis());
		}

		/// <summary>
		/// Returns a fresh proxy on each call, typed as object, so callers must cast it to the
		/// IncidentManagement HelpDesk_Modify_ServiceRequest type before use. That proxy type is
		/// also the only input ConvertFromOriginalRemedyType accepts.
		/// </summary>
		public object GetRemedyTypeFromThis()
		{
			Decisions.Remedy.IncidentManagement.HelpDesk_Modify_ServiceRequest returnVal = new Decisions.Remedy.IncidentManagement.HelpDesk_Modify_ServiceRequest();
			// Each member takes one assignment, in declaration order. A member added to this class
			// must also be added here and in ConvertFromOriginalRemedyType, or the round trip
			// drops it.
			returnVal.Categorization_Tier_1 = this.Categorization_Tier_1;
			returnVal.Categorization_Tier_2 = this.Categorization_Tier_2;
			returnVal.Categorization_Tier_3 = this.Categorization_Tier_3;
			returnVal.Closure_Manufacturer = this.Closure_Manufacturer;
			returnVal.Closure_Product_Category_Tier1 = this.Closure_Product_Category_Tier1;
			returnVal.Closure_Product_Category_Tier2 = this.Closure_Product_Category_Tier2;
			returnVal.Closure_Product_Category_Tier3 = this.Closure_Product_Category_Tier3;
			returnVal.Closure_Product_Model_Version = this.Closure_Product_Model_Version;
			returnVal.Closure_Product_Name = this.Closure_Product_Name;
			returnVal.Company = this.Company;
			returnVal.Summary = this.Summary;
			returnVal.Notes = this.Notes;
			// Enum members need no conversion, because these assignments compile only when both
			// sides use the same IncidentManagement enum types.
			returnVal.Impact = this.Impact;
			returnVal.Manufacturer = this.Manufacturer;
			returnVal.Product_Categorization_Tier_1 = this.Product_Categorization_Tier_1;
			returnVal.Product_Categorization_Tier_2 = this.Product_Categorization_Tier_2;
			returnVal.Product_Categorization_Tier_3 = this.Product_Categorization_Tier_3;
			returnVal.Product_Model_Version = this.Product_Model_Version;
			returnVal.Product_Name = this.Product_Name;
			returnVal.Reported_Source = this.Reported_Source;
			returnVal.Resolution = this.Resolution;
			returnVal.Resolution_Category = this.Resolution_Category;
			returnVal.Resolution_Category_Tier_2 = this.Resolution_Category_Tier_2;
			returnVal.Resolution_Category_Tier_3 = this.Resolution_Category_Tier_3;
			returnVal.Resolution_Method = this.Resolution_Method;
			returnVal.Service_Type = this.Service_Type;
			returnVal.Status = this.Status;
			returnVal.Urgency = this.Urgency;
			returnVal.Action = this.Action;
			returnVal.Work_Info_Summary = this.Work_Info_Summary;
			returnVal.Work_Info_Notes = this.Work_Info_Notes;
			returnVal.Work_Info_Type = this.Work_Info_Type;
			returnVal.Work_Info_Date = this.Work_Info_Date;
			returnVal.Work_Info_Source = this.Work_Info_Source;
			returnVal.Work_Info_Locked = this.Work_Info_Locked;
			returnVal.Work_Info_View_Access = this.Work_Info_View_Access;
			returnVal.Incident_Number = this.Incident_Number;
			returnVal.Status_Reason = this.Status_Reason;
			returnVal.ServiceCI = this.ServiceCI;
			returnVal.ServiceCI_ReconID = this.ServiceCI_ReconID;
			returnVal.HPD_CI = this.HPD_CI;
			returnVal.HPD_CI_ReconID = this.HPD_CI_ReconID;
			returnVal.HPD_CI_FormName = this.HPD_CI_FormName;
			returnVal.z1D_CI_FormName = this.z1D_CI_FormName;
			returnVal.WorkInfoAttachment1Name = this.WorkInfoAttachment1Name;
			// This assigns the array reference, so the proxy and this instance point at the same
			// bytes.
			returnVal.WorkInfoAttachment1Data = this.WorkInfoAttachment1Data;
			returnVal.WorkInfoAttachment1OrigSize = this.WorkInfoAttachment1OrigSize;
			return returnVal;
		}
		/// <summary>
		/// Overwrites this instance's members with the proxy's values, nulls included. It is the
		/// reverse of GetRemedyTypeFromThis.
		/// </summary>
		public void ConvertFromOriginalRemedyType(object originalItem)
		{
			// The as cast yields null for a null argument and for any object that is neither this
			// proxy type nor derived from it. A wrong input therefore never throws here.
			var remedyType = originalItem as Decisions.Remedy.IncidentManagement.HelpDesk_Modify_ServiceRequest;
			// When the cast fails, the method returns without touching any member. For example,
			// passing a string leaves Summary and every other value as it was.
			if (remedyType != null)
			{
				this.Categorization_Tier_1 = remedyType.Categorization_Tier_1;
				this.Categorization_Tier_2 = remedyType.Categorization_Tier_2;
				this.Categorization_Tier_3 = remedyType.Categorization_Tier_3;
				this.Closure_Manufacturer = remedyType.Closure_Manufacturer;
				this.Closure_Product_Category_Tier1 = remedyType.Closure_Product_Category_Tier1;
				this.Closure_Product_Category_Tier2 = remedyType.Closure_Product_Category_Tier2;
				this.Closure_Product_Category_Tier3 = remedyType.Closure_Product_Category_Tier3;
				this.Closure_Product_Model_Version = remedyType.Closure_Product_Model_Version;
				this.Closure_Product_Name = remedyType.Closure_Product_Name;
				this.Company = remedyType.Company;
				this.Summary = remedyType.Summary;
				this.Notes = remedyType.Notes;
				this.Impact = remedyType.Impact;
				this.Manufacturer = remedyType.Manufacturer;
				this.Product_Categorization_Tier_1 = remedyType.Product_Categorization_Tier_1;
				this.Product_Categorization_Tier_2 = remedyType.Product_Categorization_Tier_2;
				this.Product_Categorization_Tier_3 = remedyType.Product_Categorization_Tier_3;
				this.Product_Model_Version = remedyType.Product_Model_Version;
				this.Product_Name = remedyType.Product_Name;
				this.Reported_Source = remedyType.Reported_Source;
				this.Resolution = remedyType.Resolution;
				this.Resolution_Category = remedyType.Resolution_Category;
				this.Resolution_Category_Tier_2 = remedyType.Resolution_Category_Tier_2;
				this.Resolution_Category_Tier_3 = remedyType.Resolution_Category_Tier_3;
				this.Resolution_Method = remedyType.Resolution_Method;
				this.Service_Type = remedyType.Service_Type;
				this.Status = remedyType.Status;
				this.Urgency = remedyType.Urgency;
				this.Action = remedyType.Action;
				this.Work_Info_Summary = remedyType.Work_Info_Summary;
				this.Work_Info_Notes = remedyType.Work_Info_Notes;
				this.Work_Info_Type = remedyType.Work_Info_Type;
				// Value types such as this DateTime and the enums are copied, so later changes to
				// the proxy do not reach this instance. Strings and the byte array are shared
				// references.
				this.Work_Info_Date = remedyType.Work_Info_Date;
				this.Work_Info_Source = remedyType.Work_Info_Source;
				this.Work_Info_Locked = remedyType.Work_Info_Locked;
				this.Work_Info_View_Access = remedyType.Work_Info_View_Access;
				this.Incident_Number = remedyType.Incident_Number;
				this.Status_Reason = remedyType.Status_Reason;
				this.ServiceCI = remedyType.ServiceCI;
				this.ServiceCI_ReconID = remedyType.ServiceCI_ReconID;
				this.HPD_CI = remedyType.HPD_CI;
				this.HPD_CI_ReconID = remedyType.HPD_CI_ReconID;
				this.HPD_CI_FormName = remedyType.HPD_CI_FormName;
				this.z1D_CI_FormName = remedyType.z1D_CI_FormName;
				this.WorkInfoAttachment1Name = remedyType.WorkInfoAttachment1Name;
				this.WorkInfoAttachment1Data = remedyType.WorkInfoAttachment1Data;
				// The size is copied as given and is not recomputed from WorkInfoAttachment1Data.
				// For example, a 2048-byte array paired with an OrigSize of 0 keeps 0.
				this.WorkInfoAttachment1OrigSize = remedyType.WorkInfoAttachment1OrigSize;
			}
		}
	}
}
