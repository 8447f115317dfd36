/*
 * Routes exceptions through Enterprise Library exception policies chosen by name, and rethrows the
 * original exception when the policy's handling returns true. The instance form fixes the policy
 * name at construction, while the static forms take it on each call. If handling itself fails, the
 * failure is wrapped in a ConfigurationErrorsException whose message includes the policy name.
 */
using System;
using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;

namespace Quavilio.Support
{
	public class ExceptionHandling
	{
		private string FPolicyName;
		public string PolicyName { get { return FPolicyName; } }

		public ExceptionHandling(string APolicyName)
		{
			FPolicyName = APolicyName;
		}

		public void HandleException(Exception ex)
		{
			bool rethrow = true;
			try
			{
				rethrow = ExceptionPolicy.HandleException(ex, PolicyName);
			}
			catch (ConfigurationException e)
			{
				string msg = String.Format(MiscResource.Culture, MiscResource.HandleExceptionMessage, PolicyName);
				throw new System.Configuration.ConfigurationErrorsException(msg, e);
			}
			if (rethrow)
				throw ex;
		}

		public static void HandleException(Exception ex, string policyName, bool silent)
		{
			bool rethrow = true;
			try
			{
				rethrow = ExceptionPolicy.HandleException(ex, policyName);
			}
			catch (ConfigurationException e)
			{
				string msg = String.Format(MiscResource.Culture, MiscResource.HandleExceptionMessage, policyName);
				throw new System.Configuration.ConfigurationErrorsException(msg, e);
			}
			// With silent set, a policy result asking for a rethrow is ignored and the exception
			// stops here.
			if (rethrow && !silent)
			    throw ex;
		}

		public static void HandleException(Exception ex, string policyName)
		{
			bool rethrow = true;
			try
			{
				rethrow = ExceptionPolicy.HandleException(ex, policyName);
			}
			catch (Exception e)
			{
				// Unlike the overloads above, this wraps any failure during handling, not only
				// ConfigurationException.
				string msg = String.Format(MiscResource.Culture, MiscResource.HandleExceptionMessage, policyName);
				throw new System.Configuration.ConfigurationErrorsException(msg, e);
			}
			if (rethrow)
				throw ex;
		}
	}
}
