// Stand-in for the platform's type TorveNor.Design.DesignerProjectFolder.
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;

namespace TorveNor.Design
{
    /// <summary>The behaviour of a designer project folder, where flows, rules and the like are designed.</summary>
    public class DesignerProjectFolder : DefaultFolderBehavior
    {
        public override string GetFolderShortTypeName(Folder folder)
        {
            return "Designer Project";
        }

        /// <summary>The designer's actions on the folder (new flow, rule...): the studio's own, none in this stand-in.</summary>
        protected BaseActionType[] GetDesignerActions(Folder folder, EntityActionType[] types)
        {
            return new BaseActionType[0];
        }
    }
}
