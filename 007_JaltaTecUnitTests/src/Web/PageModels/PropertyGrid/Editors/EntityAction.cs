/*
 * Names the three actions an entity editor offers: pick, create and edit.
 */
namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{

    public enum EntityAction
    {
        Pick,
        Create,
        Edit
    }
}
