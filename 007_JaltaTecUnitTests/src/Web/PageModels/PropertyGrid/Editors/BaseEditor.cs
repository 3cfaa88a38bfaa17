/*
 * Base for property grid editor page models, holding the grid and a FieldContainer element that
 * locates one editor's field. Both initializers wait up to two seconds for the grid to report the
 * editor, by data path or by data label. They then store its element and call the virtual
 * Initialize, so subclasses can rely on FieldContainer being set when they look for their inner
 * elements. Validation is built lazily from the container, the driver and this page.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Validation;
using OpenQA.Selenium;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public abstract class BaseEditor : BaseSubPage
    {
        /// <summary>
        /// Null until InitializeByDataPath or InitializeByDataLabel sets it.
        /// </summary>
        public IWebElement FieldContainer;
        private BasePropertyGrid propertyGrid;
        private PropertyGridValidationHolder validation;


        public BaseEditor(BasePropertyGrid propertyGrid): base(propertyGrid)
        {
            this.propertyGrid = propertyGrid;
        }

        public virtual void Initialize() { }

        public void  InitializeByDataPath(string dataPath)
        {
            WaitUntil(() =>
            {
                return propertyGrid.HasEditorByPath(dataPath);
            }
            , TimeSpan.FromSeconds(2));
            
            FieldContainer = propertyGrid.GetEditorElementByPath(dataPath);
            Initialize();
        }

        public void InitializeByDataLabel(string dataLabel)
        {
            WaitUntil(() =>
            {
                return propertyGrid.HasEditorByDataLabel(dataLabel);
            }
            , TimeSpan.FromSeconds(2));
            FieldContainer = propertyGrid.GetEditorElementByDataLabel(dataLabel);
            Initialize();
        }
        
        public virtual void MoveToEditor()
        {
            FieldContainer.Hover();
        }

        public PropertyGridValidationHolder Validation
        {
            get
            {
                // Built on first access and kept, so it holds whatever FieldContainer was at that
                // moment; a later re-initialization does not refresh it.
                if (validation == null)
                    validation = new PropertyGridValidationHolder(this.InitializeValidationParam());

                return validation;
            }
        }
        public ValidationParameters InitializeValidationParam()
        {
            return new ValidationParameters
            {
                ValidationContainer = FieldContainer,
                Driver = _driver,
                Page = this
            };
        }

    }
}
