/*
 * Property-grid editor for a time-span field that hands all interaction to one
 * TimeSpanEditorElement bound to its field container.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class TimespanEditor : BaseEditor
    {
        /// <summary>
        /// Built on the first read of TimeSpan and then reused.
        /// </summary>
        private TimeSpanEditorElement timeSpan = null;

        public TimespanEditor(BasePropertyGrid propertyGrid) : base(propertyGrid) { }

        public TimeSpanEditorElement TimeSpan
        {
            get 
            {
                if (timeSpan == null) 
                    timeSpan = new TimeSpanEditorElement(this, FieldContainer);
                return timeSpan;
            }
        }
    }
}
