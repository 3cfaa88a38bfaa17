/*
 * Tests for ConfigurationStorageService: looking up configurations by folder and name, looking
 * them up by behaviour type, and copying normal forms and end forms. The setup method logs in and
 * keeps an admin SessionUserContext. The copy tests pass that context explicitly, while the
 * lookups and configuration reads use UserContextHolder.GetCurrent(). Each copy test reads the
 * original form's control list, makes the copy, finds it by name in a folder, compares control
 * lists through the two private helpers, and deletes the copy in finally. The tests rely on fixed
 * registration ids that must already exist in the test data.
 */
using JaltaTec.UnitTests.Tests.Behaviour;
using TorveNor.ComponentData;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Tests.Services
{
    public class ConfigurationStorage : IUnitTest
    {
        /// <summary>
        /// Filled by SetupMethod; the copy tests and GetControlsInsideOriginalForm depend on it
        /// being set first.
        /// </summary>
        private SessionUserContext adminUserContext;

        [UnitTestSetupMethod]
        public void SetupMethod()
        {
            this.adminUserContext = Tests.Utilities.Helpers.LoginAndGetSessionUserContext();
        }

        /// <summary>
        /// Every returned element must have exactly the searched name. An empty result never enters
        /// the loop, so it passes.
        /// </summary>
        public void FindByFolderAndName()
        {
            string searchName = "Non-CatchableExceptionTestFlow";

            var result = ConfigurationStorageService.Instance.FindConfigurationsInFolderByName(UserContextHolder.GetCurrent(), "8825e4d1-603b-11e4-843d-902b34b816c8", searchName);//Myfolder id

            foreach(ElementRegistration elementRegistration in result)
            {
                FrameworkUnitTestAssertion.Assert(elementRegistration.Name == searchName, "Find Configuration by folder and name does't give correct element");
            }
        }

        /// <summary>
        /// Each result's behaviour type, as a string, must equal the test behaviour's full type
        /// name. As above, an empty result passes.
        /// </summary>
        public void FindByBehavior()
        {
            var result = ConfigurationStorageService.Instance.FindConfigurationsByBehaviour(UserContextHolder.GetCurrent(), typeof(CustomUnitTestFlowBehavior).FullName);

            foreach(ElementRegistration elementRegistration in result)
            {
                FrameworkUnitTestAssertion.Assert(elementRegistration.GetBehaviorType().ToString() == typeof(CustomUnitTestFlowBehavior).FullName, "Find Configurations by behaviour does't give correct element");
            }
        }

        public void CopyNormalForm()
        {
            //Setup
            ElementRegistration copiedForm = null;
            string myFolderId = "836dcdc2-bfc7-11e7-a22e-c01885cff1d3"; //MyFolder
            string originalFormId = "9b603239-bfc7-11e7-a22e-c01885cff1d3"; //CopyBasicTestForm
            string newFormName = "CopyBasicTestFormCopy";

            try
            {
                //First setup getting the controls of the original form.
                string[] controls = this.GetControlsInsideOriginalForm(originalFormId);

                //Copy the form 
                ConfigurationStorageService.Instance.CreateFormCopy(adminUserContext,
                    originalFormId, newFormName);

                //Get the copied form
                copiedForm = ConfigurationStorageService.Instance.FindConfigurationsInFolderByName(adminUserContext,
                    myFolderId, newFormName).FirstOrDefault();
             
                //check if the controls of the copied form and original form are the same.
                this.AssertControlInsideCopiedForm(copiedForm, controls);
            }
            finally
            {
                //Cleanup to delete the copied form.
                ORM<ElementRegistration> elementRegMgr = new ORM<ElementRegistration>();
                // Runs even when an assertion fails, so copies don't pile up and confuse the name
                // lookup on the next run.
                elementRegMgr.Delete(copiedForm);
            }
           
        }

        /// <summary>
        /// Same flow as CopyNormalForm, but uses CreateEndFormCopy and a different folder.
        /// </summary>
        public void CopyEndForm()
        {
            //Setup
            ElementRegistration copiedForm = null;
            string testFolderDemoDisapId = "30fa47d1-189a-11e9-b3b3-902b34b816c8"; //TestFolderDemo
            string originalFormId = "4a5adc4d-189a-11e9-b3b3-902b34b816c8"; //DisplayAttributeForm
            string newFormName = "DisplayAttributeFormCopy";

            try
            {
                //First setup getting the controls of the original form.
                string[] controls = this.GetControlsInsideOriginalForm(originalFormId);

                //Copy the form 
                ConfigurationStorageService.Instance.CreateEndFormCopy(adminUserContext, originalFormId, newFormName);

                //Get the copied form
                copiedForm = ConfigurationStorageService.Instance.FindConfigurationsInFolderByName(adminUserContext, testFolderDemoDisapId, newFormName).FirstOrDefault();

                //check if the controls of the copied form and original form are the same.
                this.AssertControlInsideCopiedForm(copiedForm, controls);
            }
            finally
            {
                //Cleanup to delete the copied form.
                ORM<ElementRegistration> elementRegMgr = new ORM<ElementRegistration>();
                elementRegMgr.Delete(copiedForm);
            }
        }

        /// <summary>
        /// Resolves the registration with the admin context, then loads its stored configuration
        /// bytes by ComponentRegistrationId and parses them into a form surface to list its
        /// controls.
        /// </summary>
        private string[] GetControlsInsideOriginalForm(string id)
        {
            ElementRegistration originalForm = ConfigurationStorageService.Instance.GetByID(this.adminUserContext, id);
            byte[] configurationData = ConfigurationStorageService.Instance.GetConfigurationData(UserContextHolder.GetCurrent(),
                            originalForm.ComponentRegistrationId);
            FormSurface originalFormSurface = FormSurfaceHelpers.ReadSurface(configurationData, originalForm.ComponentRegistrationId, false);
            return FormSurfaceHelpers.GetAllControls(originalFormSurface, false);
        }

        private void AssertControlInsideCopiedForm(ElementRegistration copiedForm, string[] controlsInsideOriginalForm)
        {
            // Checked first because the next call reads copiedForm.ComponentRegistrationId.
            FrameworkUnitTestAssertion.Assert(copiedForm != null, "Copied Form should not be null");

            byte[] copiedConfigurationData = ConfigurationStorageService.Instance.GetConfigurationData(UserContextHolder.GetCurrent(),
                                copiedForm.ComponentRegistrationId);


          
            FormSurface copiedFormSurface = FormSurfaceHelpers.ReadSurface(copiedConfigurationData, copiedForm.ComponentRegistrationId, false);

            //Gets a list of controls (strings)
            var copiedControls = FormSurfaceHelpers.GetAllControls(copiedFormSurface, false);

            //Compare the copied form with the original form.
            var comparison = controlsInsideOriginalForm.Except(copiedControls);

            //No error should be thrown.
            FrameworkUnitTestAssertion.Assert(comparison.Count() == 0, "After copying form, controls inside it does't copied");
        }
    }
}
