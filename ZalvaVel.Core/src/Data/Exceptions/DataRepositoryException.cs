using System;

namespace ZalvaVel.Core.Data.Exceptions
{
	/// <summary>
	/// Failure of the local database, wrapping the store's own exception when there is one.
	/// </summary>
	public class DataRepositoryException : Exception
	{
		public DataRepositoryException(string message) : base(message)
		{
		}

		public DataRepositoryException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
