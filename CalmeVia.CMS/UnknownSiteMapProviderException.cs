/*
 * Exception type with the three usual constructors, carrying just a message and an optional inner
 * exception.
 */
using System;

namespace CalmeVia.CMS
{
	public class UnknownSiteMapProviderException : Exception
	{
		public UnknownSiteMapProviderException()
		{
		}

		public UnknownSiteMapProviderException(string message)
			: base(message)
		{
		}

		public UnknownSiteMapProviderException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}
}
