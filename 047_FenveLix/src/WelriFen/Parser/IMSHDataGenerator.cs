/*
 * Declares a source for the two strings an implementation must supply: control ID and sending
 * facility.
 */
namespace WelriFen.Parser {
	/// <summary>
	/// Defines an interface for classes to generate data for the MSH-4 and MSH-10 fields.
	/// </summary>
	public interface IMSHDataGenerator {
		string GetNextControlId();
		string GetSendingFacility();
	}
}
