/*
 * Registers an interceptor rule editor in the Advanced toolbox group as a designer-supporting
 * workspace.
 */
using System;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;

namespace TorveNor.Design.Flow.InterceptorRules
{
    class InitializeCoreElements : IInitializable
    {
        public void Initialize()
        {
            // The editor is named by an assembly-qualified type-name string, not a type reference,
            // so this code needs no compile-time reference to it.
            ConfigurationStorageService.RegisterToolboxElement("Interceptor Rule Editor", "Welnotec.Designers.InterceptorRules.InterceptorRuleEditor, Decisions.InterceptorRules.UI.SL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Advanced", ElementType.DesignerSupportingWorkspace);
        }
    }
}
