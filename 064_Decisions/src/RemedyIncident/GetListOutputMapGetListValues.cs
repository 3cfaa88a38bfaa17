/*
 * Holds one row of the incident list in a serializable form, with one member for each field of the
 * service proxy's list row type. ListIncidents builds these through the constructor that takes a
 * proxy row, which calls ConvertFromOriginalRemedyType to copy each field in.
 * GetRemedyTypeFromThis performs the reverse copy into a new proxy row. Both copy methods list the
 * same members in the same order, so a field added to the class must be added to both for values
 * to round-trip. Enum members reuse the proxy's own enum types, so neither direction needs any
 * value mapping.
 */
using System.Runtime.Serialization;

namespace Decisions.RemedyIncident
{
    /// <summary>
    /// Only members marked DataMember are serialized. Every property here is marked, and because no
    /// Name is given, each serialized name equals the property name.
    /// </summary>
    [DataContract]
    public class GetListOutputMapGetListValues
    {
        /// <summary>
        /// Assignment fields (group, shift, support company, organization and assignee), all copied
        /// as plain strings.
        /// </summary>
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

        /// <summary>
        /// Three-tier operational categorization; the product and closure-product tiers below
        /// follow the same pattern.
        /// </summary>
        [DataMember]
        public string Categorization_Tier_1 { get; set; }

        [DataMember]
        public string Categorization_Tier_2 { get; set; }

        [DataMember]
        public string Categorization_Tier_3 { get; set; }

        /// <summary>
        /// Location and contact members such as City, Country, Region, Site, Department, the names,
        /// email and phone appear in the list row. The client's Copy does not carry them into a
        /// modify request, because it maps from the query reply instead.
        /// </summary>
        [DataMember]
        public string City { get; set; }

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
        public string Contact_Company { get; set; }

        /// <summary>
        /// Typed with the proxy's enum rather than a string, so the value passes through both copy
        /// methods unchanged.
        /// </summary>
        [DataMember]
        public Remedy.IncidentManagement.Contact_SensitivityType Contact_Sensitivity { get; set; }

        [DataMember]
        public string Country { get; set; }

        [DataMember]
        public string Department { get; set; }

        [DataMember]
        public string Summary { get; set; }

        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public string First_Name { get; set; }

        /// <summary>
        /// Holds whatever impact the service returned for the row; CreateIncident always submits a
        /// fixed impact and urgency, whatever the caller supplies.
        /// </summary>
        [DataMember]
        public Remedy.IncidentManagement.ImpactType Impact { get; set; }

        /// <summary>
        /// This is the identifier that the client's GetIncident, AddCommentToIncident and
        /// CloseIncident accept as incidentNumber.
        /// </summary>
        [DataMember]
        public string Incident_Number { get; set; }

        [DataMember]
        public string Internet_Email { get; set; }

        [DataMember]
        public string Last_Name { get; set; }

        [DataMember]
        public string Manufacturer { get; set; }

        [DataMember]
        public string Middle_Initial { get; set; }

        [DataMember]
        public string Organization { get; set; }

        [DataMember]
        public string Phone_Number { get; set; }

        [DataMember]
        public Remedy.IncidentManagement.PriorityType Priority { get; set; }

        /// <summary>
        /// The only int member. A row built with the parameterless constructor has 0 here, while
        /// the string members start as null and the enums start at their zero value.
        /// </summary>
        [DataMember]
        public int Priority_Weight { get; set; }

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
        public string Region { get; set; }

        [DataMember]
        public Remedy.IncidentManagement.Reported_SourceType Reported_Source { get; set; }

        [DataMember]
        public string Resolution { get; set; }

        [DataMember]
        public string Resolution_Category { get; set; }

        [DataMember]
        public string Resolution_Category_Tier_2 { get; set; }

        [DataMember]
        public string Resolution_Category_Tier_3 { get; set; }

        [DataMember]
        public Remedy.IncidentManagement.Service_TypeType Service_Type { get; set; }

        [DataMember]
        public string Site { get; set; }

        [DataMember]
        public string Site_Group { get; set; }

        [DataMember]
        public Remedy.IncidentManagement.StatusType Status { get; set; }

        [DataMember]
        public Remedy.IncidentManagement.Status_ReasonType Status_Reason { get; set; }

        [DataMember]
        public Remedy.IncidentManagement.UrgencyType Urgency { get; set; }

        /// <summary>
        /// VIP uses the same enum type that the client assigns to the Work_Info_Locked flag.
        /// </summary>
        [DataMember]
        public Remedy.IncidentManagement.VIPType VIP { get; set; }

        /// <summary>
        /// Configuration-item references: the service CI and HPD_CI, each with a ReconID, plus two
        /// form names. The client's Copy carries these same six fields into modify requests.
        /// </summary>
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
        /// Leaves every member at its default, for serializers and for callers that fill the
        /// members themselves.
        /// </summary>
        public GetListOutputMapGetListValues() { }
        /// <summary>
        /// Copies from a proxy row. Passing null leaves the new instance at its defaults, because
        /// the conversion ignores anything that is not a proxy row.
        /// </summary>
        public GetListOutputMapGetListValues(Remedy.IncidentManagement.GetListOutputMapGetListValues RemedySourceData)
        {
            ConvertFromOriginalRemedyType(RemedySourceData);
        }
        /// <summary>
        /// Copies every member into a new instance of the service's list row type, field by field.
        /// It always returns that type as object.
        /// </summary>
        public object GetRemedyTypeFromThis()
        {
            // Each call makes a new proxy row, so later changes to it do not touch this instance's
            // members. The strings are shared references, and because strings are immutable this
            // sharing has no visible effect.
            var temp = new Remedy.IncidentManagement.GetListOutputMapGetListValues();
            temp.Assigned_Group = this.Assigned_Group;
            temp.Assigned_Group_Shift_Name = this.Assigned_Group_Shift_Name;
            temp.Assigned_Support_Company = this.Assigned_Support_Company;
            temp.Assigned_Support_Organization = this.Assigned_Support_Organization;
            temp.Assignee = this.Assignee;
            temp.Categorization_Tier_1 = this.Categorization_Tier_1;
            temp.Categorization_Tier_2 = this.Categorization_Tier_2;
            temp.Categorization_Tier_3 = this.Categorization_Tier_3;
            temp.City = this.City;
            temp.Closure_Manufacturer = this.Closure_Manufacturer;
            temp.Closure_Product_Category_Tier1 = this.Closure_Product_Category_Tier1;
            temp.Closure_Product_Category_Tier2 = this.Closure_Product_Category_Tier2;
            temp.Closure_Product_Category_Tier3 = this.Closure_Product_Category_Tier3;
            temp.Closure_Product_Model_Version = this.Closure_Product_Model_Version;
            temp.Closure_Product_Name = this.Closure_Product_Name;
            temp.Company = this.Company;
            temp.Contact_Company = this.Contact_Company;
            temp.Contact_Sensitivity = this.Contact_Sensitivity;
            temp.Country = this.Country;
            temp.Department = this.Department;
            temp.Summary = this.Summary;
            temp.Notes = this.Notes;
            temp.First_Name = this.First_Name;
            temp.Impact = this.Impact;
            temp.Incident_Number = this.Incident_Number;
            temp.Internet_Email = this.Internet_Email;
            temp.Last_Name = this.Last_Name;
            temp.Manufacturer = this.Manufacturer;
            temp.Middle_Initial = this.Middle_Initial;
            temp.Organization = this.Organization;
            temp.Phone_Number = this.Phone_Number;
            temp.Priority = this.Priority;
            temp.Priority_Weight = this.Priority_Weight;
            temp.Product_Categorization_Tier_1 = this.Product_Categorization_Tier_1;
            temp.Product_Categorization_Tier_2 = this.Product_Categorization_Tier_2;
            temp.Product_Categorization_Tier_3 = this.Product_Categorization_Tier_3;
            temp.Product_Model_Version = this.Product_Model_Version;
            temp.Product_Name = this.Product_Name;
            temp.Region = this.Region;
            temp.Reported_Source = this.Reported_Source;
            temp.Resolution = this.Resolution;
            temp.Resolution_Category = this.Resolution_Category;
            temp.Resolution_Category_Tier_2 = this.Resolution_Category_Tier_2;
            temp.Resolution_Category_Tier_3 = this.Resolution_Category_Tier_3;
            temp.Service_Type = this.Service_Type;
            temp.Site = this.Site;
            temp.Site_Group = this.Site_Group;
            temp.Status = this.Status;
            temp.Status_Reason = this.Status_Reason;
            temp.Urgency = this.Urgency;
            temp.VIP = this.VIP;
            temp.ServiceCI = this.ServiceCI;
            temp.ServiceCI_ReconID = this.ServiceCI_ReconID;
            temp.HPD_CI = this.HPD_CI;
            temp.HPD_CI_ReconID = this.HPD_CI_ReconID;
            temp.HPD_CI_FormName = this.HPD_CI_FormName;
            temp.z1D_CI_FormName = this.z1D_CI_FormName;
            return temp;
        }
        /// <summary>
        /// Takes object, so any value can be passed. Only an instance of the proxy list row type is
        /// copied; anything else, null included, returns without changing any member.
        /// </summary>
        public void ConvertFromOriginalRemedyType(object originalItem)
        {
            // The as cast yields null instead of throwing on a mismatched type, and the check
            // below turns that into a no-op.
            var original = originalItem as Remedy.IncidentManagement.GetListOutputMapGetListValues;
            if (original != null)
            {
                // Every member is overwritten, null strings from the source included, so earlier
                // values on this instance do not survive a conversion.
                this.Assigned_Group = original.Assigned_Group;
                this.Assigned_Group_Shift_Name = original.Assigned_Group_Shift_Name;
                this.Assigned_Support_Company = original.Assigned_Support_Company;
                this.Assigned_Support_Organization = original.Assigned_Support_Organization;
                this.Assignee = original.Assignee;
                this.Categorization_Tier_1 = original.Categorization_Tier_1;
                this.Categorization_Tier_2 = original.Categorization_Tier_2;
                this.Categorization_Tier_3 = original.Categorization_Tier_3;
                this.City = original.City;
                this.Closure_Manufacturer = original.Closure_Manufacturer;
                this.Closure_Product_Category_Tier1 = original.Closure_Product_Category_Tier1;
                this.Closure_Product_Category_Tier2 = original.Closure_Product_Category_Tier2;
                this.Closure_Product_Category_Tier3 = original.Closure_Product_Category_Tier3;
                this.Closure_Product_Model_Version = original.Closure_Product_Model_Version;
                this.Closure_Product_Name = original.Closure_Product_Name;
                this.Company = original.Company;
                this.Contact_Company = original.Contact_Company;
                this.Contact_Sensitivity = original.Contact_Sensitivity;
                this.Country = original.Country;
                this.Department = original.Department;
                this.Summary = original.Summary;
                this.Notes = original.Notes;
                this.First_Name = original.First_Name;
                this.Impact = original.Impact;
                this.Incident_Number = original.Incident_Number;
                this.Internet_Email = original.Internet_Email;
                this.Last_Name = original.Last_Name;
                this.Manufacturer = original.Manufacturer;
                this.Middle_Initial = original.Middle_Initial;
                this.Organization = original.Organization;
                this.Phone_Number = original.Phone_Number;
                this.Priority = original.Priority;
                this.Priority_Weight = original.Priority_Weight;
                this.Product_Categorization_Tier_1 = original.Product_Categorization_Tier_1;
                this.Product_Categorization_Tier_2 = original.Product_Categorization_Tier_2;
                this.Product_Categorization_Tier_3 = original.Product_Categorization_Tier_3;
                this.Product_Model_Version = original.Product_Model_Version;
                this.Product_Name = original.Product_Name;
                this.Region = original.Region;
                this.Reported_Source = original.Reported_Source;
                this.Resolution = original.Resolution;
                this.Resolution_Category = original.Resolution_Category;
                this.Resolution_Category_Tier_2 = original.Resolution_Category_Tier_2;
                this.Resolution_Category_Tier_3 = original.Resolution_Category_Tier_3;
                this.Service_Type = original.Service_Type;
                this.Site = original.Site;
                this.Site_Group = original.Site_Group;
                this.Status = original.Status;
                this.Status_Reason = original.Status_Reason;
                this.Urgency = original.Urgency;
                this.VIP = original.VIP;
                this.ServiceCI = original.ServiceCI;
                this.ServiceCI_ReconID = original.ServiceCI_ReconID;
                this.HPD_CI = original.HPD_CI;
                this.HPD_CI_ReconID = original.HPD_CI_ReconID;
                this.HPD_CI_FormName = original.HPD_CI_FormName;
                // This is the last member copied, and it matches the last assignment in
                // GetRemedyTypeFromThis. Keeping the two lists in step means a row converted in
                // and exported again returns the same field values.
                this.z1D_CI_FormName = original.z1D_CI_FormName;
            }
        }
    }
}
