/*
 * Page model for the form designer dialog in a Selenium browser test. Each constructor first
 * clears the designer lock and waits for the page to reload, then finds the root element that
 * later sub-pages are scoped to. The side panels, quick-add panel, header and validation display
 * are created on first access and cached for the life of this page object. The two removal methods
 * work on server-side FormSurface objects rather than the browser: they detach children from the
 * root container and then save the surface together with its ElementRegistration fetched through
 * ORM.
 */
using JaltaTec.UnitTests.Web.Designers;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Designer.Helper;
using Decisions.Silverlight.UI.Forms;
using TorveNor.ComponentData;
using TorveNor.Data;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.Extensions;
using OpenQA.Selenium.Support.PageObjects;
using OpenQA.Selenium.Support.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using Decisions.Silverlight.UI.Designer;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid;
using BaseDesignerPage = JaltaTec.UnitTests.Web.Designers.BaseDesignerPage;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Utils;

namespace JaltaTec.UnitTests.Web.PageModels.Designer {
	public class FormDesigner : BaseDesignerPage {

		[FindsBy(How = How.ClassName, Using = "designerWindow")]
		protected IWebElement DesignerContainer { get; set; }

		/// <summary>
		/// Set only by the URL-opening constructor and used to pick this designer's dialog by its
		/// data-formid attribute.
		/// </summary>
		private string formId;

		/// <summary>
		/// Builds an attribute selector for the dialog; for example, id "42" gives
		/// [data-formid='42'].
		/// </summary>
		private string GetDesignerSelector(string id) => "[data-formid='" + id + "']";

		[FindsBy(How = How.ClassName, Using = "dp-surface")]
		protected IWebElement Surface { get; set; }

		/// <summary>
		/// Sub-page caches: each stays null until its property is first read, and then the same
		/// instance is returned every time.
		/// </summary>
		private RightSidePanel rightSidePanel = null;
		private LeftSidePanel leftSidePanel = null;
		private QuickAddPanel quickAddPanel = null;
		private Header header = null;
		private FormValidation validation = null;
		
		

		/// <summary>
		/// Assumes the designer is already showing in the browser and binds to the first div whose
		/// id starts with "FormDesigner".
		/// </summary>
		public FormDesigner(RemoteWebDriver driver) : base(driver) {
			OpenDesigner();
			rootElement = WaitableDriver.GetElementByCssSelector("div[id^='FormDesigner']");
		}

		/// <summary>
		/// Builds the edit URL query, so folderId "F1" and id "42" give
		/// "?FolderId=F1&amp;pageName=List&amp;formId=42&amp;action=edit"; subclasses swap formId
		/// for their own parameter name.
		/// </summary>
		public FormDesigner(RemoteWebDriver driver, string folderId, string id, string instanceParamName = "formId") : 
			base(driver, "?FolderId=" + folderId + "&pageName=List&" + instanceParamName + "=" + id +
					"&action=edit", true, "admin@company.example", "admin") {
			OpenDesigner();
			this.formId = id;
			// Scoping to the dialog whose data-formid matches id keeps later lookups inside this
			// form's designer.
			rootElement = GetDesignerDialog(By.CssSelector(GetDesignerSelector(formId)));
		}

		private void OpenDesigner()
		{
			DesignerTestHelper.SkipDesignerLock(_driver, 0);
			DesignerTestHelper.WaitReloading(_driver);
		}

		public RightSidePanel RightSideBar
		{
			get
			{
				if (rightSidePanel == null)
					rightSidePanel = new RightSidePanel(_driver);
				return rightSidePanel;
			}
		}

		public LeftSidePanel LeftSideBar
		{
			get
			{
				if (leftSidePanel == null)
					leftSidePanel = new LeftSidePanel(_driver);
				return leftSidePanel;
			}
		}

		public void ClearFormSurface(FormSurface formSurface) {
			// A null surface or an empty root container returns early and saves nothing.
			if (formSurface != null && formSurface.RootContainer.Children.Count() != 0) {
				// The children are copied into a new list first, so removing them does not change
				// the collection being enumerated.
				foreach (IFormComponent child in new List<IFormComponent>(formSurface.RootContainer.Children)) {
					// If the root container is not an IFormContainerEx, no child is removed, but
					// the surface is still saved below.
					IFormContainerEx containerEx = formSurface.RootContainer as IFormContainerEx;
					if (containerEx != null) {
						containerEx.RemoveChild(child);
					}
				}
				// The registration is fetched by the surface's RegistrationId so SaveSurface
				// stores the modified surface against its own element.
				ElementRegistration registration =
				new ORM<ElementRegistration>().Fetch(formSurface.RegistrationId,
					false, false);
				TorveNor.ComponentData.FormSurfaceHelpers.SaveSurface(formSurface, registration, null);
			}
		}

		/// <summary>
		/// Removes one component only when the root container supports IFormContainerEx; the
		/// surface is saved either way.
		/// </summary>
		public void RemoveComponentFromSurface(FormSurface formSurface, IFormComponent component) {
			IFormContainerEx containerEx = formSurface.RootContainer as IFormContainerEx;
			if (containerEx != null) {
				containerEx.RemoveChild(component);
			}
			ElementRegistration registration =
				new ORM<ElementRegistration>().Fetch(formSurface.RegistrationId,
					false, false);
			TorveNor.ComponentData.FormSurfaceHelpers.SaveSurface(formSurface, registration, null);
		}

		/// <summary>
		/// Returns the root container's Children array directly, without copying it.
		/// </summary>
		public IFormComponent[] GetAllChildren(FormSurface formSurface) {
			
			return formSurface.RootContainer.Children;
		}
		public QuickAddPanel QuickAddPanel
		{
			get
			{
				if (quickAddPanel == null)
					quickAddPanel = new QuickAddPanel(this);

				return quickAddPanel;
			}
		}

		/// <summary>
		/// Builds T through reflection, calling a constructor that takes (this designer,
		/// componentId); if T has no such constructor, Activator throws. A new instance is made on
		/// every call, and nothing is cached.
		/// </summary>
		public virtual T GetContainerById<T>(string componentId) where T : BaseSubPage
		{
			
			return Activator.CreateInstance(typeof(T), new object[] { this, componentId }) as T;
		}

		/// <summary>
		/// The header is built over rootElement, so its buttons are found inside this designer's
		/// dialog and not elsewhere on the page.
		/// </summary>
		public Header Header
		{
			get
			{
				if (header == null)
					header = new Header(_driver, rootElement);
				return header;
			}
		}
		/// <summary>
		/// Validation is scoped to the dp-surface element that FindsBy binds.
		/// </summary>
		public FormValidation Validation
		{
			get
			{
				if (validation == null)
					validation = new FormValidation(this, Surface);
				return validation;
			}
		}

	}
}
