/*
 * Form data for editing a repository module: a required name, checked by an empty-string rule, and
 * a writable parent module id that stays visible.
 */
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Utilities.validation;
using TorveNor.Utilities.validation.Rules;

namespace Decisions.Repository.Service.Data
{
	[Writable, ValidationRules]
	internal class RepositoryModuleEditData
	{
		[PropertyClassification(new[] {"Module"}, "Name", 0)]
		[EmptyStringRule("Module name is required")]
		[WritableValue]
		public string Name { get; set; }

		[WritableValue]
		[PropertyHidden(false)]
		public string ParentModuleId { get; set; }
	}
}
