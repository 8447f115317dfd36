// Stand-in for Microsoft.Practices.EnterpriseLibrary.ExceptionHandling (not served by NuGet here).
// Only what the library calls: ExceptionPolicy.HandleException(ex, policyName) decides from the named
// policy in the application's configuration whether the caller rethrows. The policies are a plain
// name/value section, policy name -> post handling action (None or NotifyRethrow):
//   <configSections>
//     <section name="exceptionPolicies" type="System.Configuration.NameValueSectionHandler, System" />
//   </configSections>
//   <exceptionPolicies>
//     <add key="Log Only" value="None" />
//     <add key="Rethrow" value="NotifyRethrow" />
//   </exceptionPolicies>
using System;
using System.Collections.Specialized;
using System.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling
{
	public static class ExceptionPolicy
	{
		public const string SectionName = "exceptionPolicies";

		/// <summary>
		/// Returns true when the policy wants the caller to rethrow. A policy that is not configured,
		/// or an unknown action, is a configuration error.
		/// </summary>
		public static bool HandleException(Exception exceptionToHandle, string policyName)
		{
			if (exceptionToHandle == null)
				throw new ArgumentNullException("exceptionToHandle");
			NameValueCollection policies = ConfigurationManager.GetSection(SectionName) as NameValueCollection;
			string action = policies == null ? null : policies[policyName];
			if (action == null)
				throw new ConfigurationErrorsException("Die Ausnahmerichtlinie '" + policyName + "' ist nicht konfiguriert.");
			switch (action.Trim())
			{
				case "None":
					return false;
				case "NotifyRethrow":
					return true;
				default:
					throw new ConfigurationErrorsException("Unbekannte Aktion '" + action + "' in der Ausnahmerichtlinie '" + policyName + "'.");
			}
		}
	}
}
