/*
 * Lists the two default choices for an interceptor rule step: intercept it or ignore it.
 */
using TorveNor;
using TorveNor.Design.Flow.Service.Debugging;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.CoreSteps;

namespace TorveNor.Design.Flow.InterceptorRules
{
	public enum InterceptorRuleStepDefaultAction
	{
		Intercept ,
		Ignore
	}
}
