/*
 * Left-side designer panels that page model tests can toggle.
 */
namespace JaltaTec.UnitTests.Web.PageModels.Designer.Helper
{
    public enum LeftSideToogler
	{
		FormControls,
		Info,
		Data,
		DataSamples,
		DataExplorer,
		StepsExplorer,
		StepsByType,
		Explorer,
		TabEditor,
		PageElements
	}
}
