/*
 * Returns a new URI with one query parameter set, replacing any existing value of that name.
 */
using System;
using System.Web;
using TorveNor;

namespace Decisions.SAML.Web
{
	public static class UriExtensions
	{
		public static Uri AddParameter(this Uri url, string paramName, string paramValue)
		{
			UriBuilder buider = new UriBuilder(url);
			var query = HttpUtility.ParseQueryString(buider.Query);

			query[paramName] = paramValue;
			
			buider.Query = query.ToString();
			return new Uri(buider.ToString());
		}
	}
}
