/*
 * Defines a test entity whose CheckboxLists property is edited as a checkbox list filled from
 * AllListItems. It also defines a service that offers one create action, which produces a blank
 * instance of that entity.
 */
namespace JaltaTec.UnitTests.Web.Dummy_Data
{
    using System.Collections.Generic;
    using TorveNor.Data.ORMapper;
    using TorveNor.Design.Properties;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Actions.Common;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.Design.Properties.Attributes;

    public class DummyCheckboxList : AbstractFolderEntity
    {
        #region "Editors"
        [ORMPrimaryKeyField("id")]
        [PropertyHidden]
        public string Id { get; set; }
        [PropertyHidden]
        public string[] AllListItems => new string[] { "Decisions", "Dalrovel", "India" };

        string[] checkboxListItems;
        [PropertyClassification("Checkbox Entities", 2)]
        [CheckboxListEditor("AllListItems")]
        public string[] CheckboxLists
        {
            get => checkboxListItems;
            set => checkboxListItems = value;
        }

        #endregion
    }
    [AutoRegisterService("DummyCheckboxListEntitiesService")]
    public class DummyCheckboxListEntitiesService : BaseEntityService<DummyCheckboxList>
    {
        /// <summary>
        /// Returns one action; its factory supplies a new DummyCheckboxList and its second callback
        /// does nothing.
        /// </summary>
        public override BaseActionType[] GetCreateMethods(Folder folder, AbstractUserContext userContext)
        {
            return new BaseActionType[] {
                new EditObjectAction(typeof(DummyCheckboxList),"Dummy Checkbox Lists", "Checkbox List Items For Testing","Manage", "Dummy Checkbox List Items", () => new DummyCheckboxList(), (context, o) =>
                {
                })
            };
        }
    }
}
