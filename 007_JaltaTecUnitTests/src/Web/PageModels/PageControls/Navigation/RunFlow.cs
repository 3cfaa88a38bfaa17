/*
 * Action control for running a flow, using only the base class's behavior.
 */
using System;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Navigation {

    public class RunFlow : BasePageActionControl {
        public RunFlow(BasePage page, String componentId) : base(page, componentId) { }
    }
}
