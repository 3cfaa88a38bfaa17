/*
 * Page model for a user-control list container that differs from AbstractUserControl only by
 * naming 'dp-udcl-child-item' as the class of its item holders.
 */
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Controls.UserControls
{
    public class UserControlListContainer : AbstractUserControl
    {
        public UserControlListContainer(BasePage page) : base(page)
        {
        }

        public UserControlListContainer(BasePage page, String componentId) : base(page, componentId)
        {
        }

        public override String ItemHolderClass => "dp-udcl-child-item";
    }
}
