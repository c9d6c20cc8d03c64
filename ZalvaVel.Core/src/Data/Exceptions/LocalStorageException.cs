/*
 * Local storage error that the database provider rethrows without wrapping.
 */
using System;

namespace ZalvaVel.Core.Data.Exceptions
{
	public class LocalStorageException : Exception
	{

		public LocalStorageException()
		{
		}

	}
}
