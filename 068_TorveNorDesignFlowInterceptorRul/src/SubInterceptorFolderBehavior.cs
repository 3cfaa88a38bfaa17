/*
 * Sub-folder behavior that reuses the rule folder's actions and pages but declares no extension
 * data type, so GetForFolder skips past it.
 */
using System;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;

namespace TorveNor.Design.Flow.InterceptorRules
{
    public class SubInterceptorFolderBehavior : InterceptorRuleFolderBehavior
    {
        public override Type GetFolderExtensionDataType()
        {
            return null;
        }
    }
}
