using AutoMapper;
using ZalvaVel.Core.Business.Contracts.Data;

namespace ZalvaVel.Core.DataAccess.Repositories.Local
{
	/// <summary>
	/// Base of the local storages: the database provider and the mapper between the stored
	/// entities and the business objects, both taken from the container.
	/// </summary>
	public abstract class BaseLocalStorage
	{
		protected readonly IDatabaseProvider databaseConsumer;
		protected readonly IMapper mapper;

		protected BaseLocalStorage()
		{
			databaseConsumer = ServiceLocator.Get<IDatabaseProvider>();
			mapper = ServiceLocator.Get<IMapper>();
		}
	}
}
