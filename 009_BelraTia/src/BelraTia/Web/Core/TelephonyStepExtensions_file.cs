/*
 * Defines four middleware classes that differ only in the fixed string each returns from the
 * overridden Route property: HandleCall, NoResponse, CallEnded and GetAudioDocument. Each class
 * derives from TwilioMiddleware. Each one offers a parameterless constructor and a second
 * constructor that hands the next RequestDelegate to the base. Each Invoke override only awaits
 * the base Invoke, so these classes add no request handling of their own.
 */
using System ;
using TorveNor ;
using TorveNor.Design.Flow ;
using TorveNor.Design.ConfigurationStorage.Attributes ;
using TorveNor.ServiceLayer ;
using TorveNor.Design.Properties.Attributes ;
using TorveNor.Design.Flow.Mapping ;
using TorveNor.Design.Properties ;
using TorveNor.ServiceLayer.Services.ContextData ;
using System.Web ;

using BelraTia.Service ;
using Microsoft.AspNetCore.Http;
using HttpContext = Microsoft.AspNetCore.Http.HttpContext;
using Microsoft.Extensions.Primitives ;
using System.Security.Claims;

namespace BelraTia.Web.Core
{
	public class HandleCallTwilioMiddleware : TwilioMiddleware
	{
		public HandleCallTwilioMiddleware() : base() {}
		/// <summary>
		/// The next delegate goes unchanged to the base constructor, and the class keeps no fields
		/// of its own.
		/// </summary>
		public HandleCallTwilioMiddleware(RequestDelegate next): base(next){}
		
		/// <summary>
		/// Route is the only override that changes anything relative to the base, and the three
		/// classes below repeat this pattern with another name.
		/// </summary>
		public override string Route { get { return "HandleCall" ; } } 
		public override async System.Threading.Tasks.Task Invoke(HttpContext context) {
			await base.Invoke(context) ;
		}

	}
	

	public class NoResponseTwilioMiddleware : TwilioMiddleware
	{
		public NoResponseTwilioMiddleware() : base() {}
		public NoResponseTwilioMiddleware(RequestDelegate next): base(next){}
		
		public override string Route { get { return "NoResponse" ; } } 
		public override async System.Threading.Tasks.Task Invoke(HttpContext context) {
			await base.Invoke(context) ;
		}

	}	
	

	public class CallEndedTwilioMiddleware : TwilioMiddleware
	{
		public CallEndedTwilioMiddleware() : base() {}
		public CallEndedTwilioMiddleware(RequestDelegate next): base(next){}
		
		public override string Route { get { return "CallEnded" ; } } 
		public override async System.Threading.Tasks.Task Invoke(HttpContext context) {
			await base.Invoke(context) ;
		}

	}

	public class GetAudioDocumentTwilioMiddleware : TwilioMiddleware
	{
		public GetAudioDocumentTwilioMiddleware() : base() {}
		public GetAudioDocumentTwilioMiddleware(RequestDelegate next): base(next){}
		
		public override string Route { get { return "GetAudioDocument" ; } } 
		public override async System.Threading.Tasks.Task Invoke(HttpContext context) {
			await base.Invoke(context) ;
		}

	}	

}
