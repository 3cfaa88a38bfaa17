/*
 * Defines a persisted test entity whose four fields are shown under a dialog category and which
 * reports its own validation problems. It also defines a service, registered under
 * IDummyEntityService, that creates these entities and deletes them by folder. The entity's
 * properties are mapped through ORMField and serialized through DataMember, and
 * GetValidationIssues is reached through IValidationSource. The service's DeleteByFolderId looks
 * entities up through the inherited GetByFolderID and removes each one through the inherited orm.
 */
namespace JaltaTec.UnitTests.Web.Dummy_Data
{
    #region "Namespaces"
    using System.Linq;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.Data.ORMapper;
    using TorveNor.Design.Properties;
    using TorveNor;
    using System.Collections.Generic;
    using TorveNor.Utilities.validation.Rules;
    using System.Runtime.Serialization;
	#endregion
	/// <summary>
	/// The category name here is the same string as the first entry in each PropertyClassification
	/// below, which puts Name, Age, Percent and Occupation under it.
	/// </summary>
	[CategoryInDialog(new string [] { "ChildDummy Entity In Dialog" },Collapsed = false, InDialog = true)]
    [DataContract]
    public class DummyEntity : AbstractFolderEntity, IValidationSource
    {
        #region "Editors"

        [ORMPrimaryKeyField("id")]
		[PropertyHidden]
        [DataMember]
        public string Id { get; set; }
         string _name = default;
		
		[PropertyClassification(new string [] { "ChildDummy Entity In Dialog" },"Name",0)]
        [EmptyStringRule]
        [ORMField]
        [DataMember]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        int _age = default;

		[PropertyClassification(new string [] { "ChildDummy Entity In Dialog" },"Age",1)]
        [ORMField]
        [DataMember]
        public int Age
        {
            get { return _age; }
            set { _age = value; }
        }
        int _percent = default;

		// Percent and Occupation add a second path entry, Record, after the dialog category;
		// Percent also carries a PropertyHiddenByValue rule keyed on Occupation and the value
		// Student.
		[PropertyClassification(new string [] { "ChildDummy Entity In Dialog","Record" },"Percent",2)]
        [PropertyHiddenByValue("Occupation","Student",false)]
        [ORMField]
        [DataMember]
        public int Percent
        {
            get { return _percent; }
            set { _percent = value; }
        }
        string _occupation = default;

		[PropertyClassification(new string [] { "ChildDummy Entity In Dialog","Record" },"Occupation",3)]
        [ORMField]
        [DataMember]
        public string Occupation
        {
            get { return _occupation; }
            set { _occupation = value; }
        }

        #endregion
        // Builds a fresh list on each call, so an entity passing both checks yields an empty
        // array, never null. Example: Age 19 with Percent 101 gives two issues, tied to Age and
        // Percent through ReferenceProperty, while Age 20 with Percent 100 gives none.
        public ValidationIssue[] GetValidationIssues()
        {
            List<ValidationIssue> ValidationIssues = new List<ValidationIssue>();
            if (Age < 20)
            {
                ValidationIssues.Add(new ValidationIssue(this, "Age cannot be less then 20") { ReferenceProperty = "Age" });
            }
             
            if (Percent > 100)
            {
                ValidationIssues.Add(new ValidationIssue(this, "Percentge cannot be greater then 100!") { ReferenceProperty = "Percent" });
            }
            return ValidationIssues.ToArray();
        }
    }
    #region "Service"
    [AutoRegisterService( "DummyEntityService", typeof(IDummyEntityService) )]
    public class DummyEntityService : BaseEntityService<DummyEntity>, IDummyEntityService
    {
        #region BaseEntityService Members
        public override TorveNor.ServiceLayer.Actions.BaseActionType[] GetCreateMethods(TorveNor.ServiceLayer.Services.Folder.Folder folder, TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
            return new TorveNor.ServiceLayer.Actions.BaseActionType[]{new TorveNor.ServiceLayer.Actions.Common.EditObjectAction(typeof(DummyEntity), "Add DummyEntity", "Adds a DummyEntity", "Add", "Adds a DummyEntity", () => new DummyEntity(), (context, o) => {return ;})};
        }

        /// <summary>
        /// Each read asks ServicesHolder for IDummyEntityService, passing a factory that builds a
        /// new DummyEntityService.
        /// </summary>
        public static IDummyEntityService Instance
        {
            get
            {
                return TorveNor.Utilities.ServicesHolder.GetService<IDummyEntityService>(() => new DummyEntityService());
            }
        }
        #endregion

        #region IDummyEntityService Members

        /// <summary>
        /// Looks entities up with the context from UserContextHolder.GetCurrent(); a null or empty
        /// result deletes nothing, otherwise each entity is deleted separately through orm.Delete.
        /// </summary>
        public void DeleteByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, string folderId)
        {
            var dummyEntities = GetByFolderID(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), folderId);
            if(dummyEntities != null && dummyEntities.Any())
            {
                foreach(var dummyEntity in dummyEntities)
                {
                    orm.Delete(dummyEntity);
                }
            }
        }
        #endregion
    }
    #endregion
}
