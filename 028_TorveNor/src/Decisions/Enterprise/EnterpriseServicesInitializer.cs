/*
 * Declares an empty class with no members or behaviour.
 */
namespace Decisions.Enterprise
{
	public class EnterpriseServicesInitializer
	{

	}
}
