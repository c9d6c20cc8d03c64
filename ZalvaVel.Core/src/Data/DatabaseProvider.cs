using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using ZalvaVel.Core.Business.Contracts.Data;
using ZalvaVel.Core.Data.Configuration;
using ZalvaVel.Core.Data.Exceptions;
using Realms;

namespace ZalvaVel.Core.Data
{
    /// <summary>
    /// Implementations the provider of database functionalities
    /// </summary>
    public sealed class DatabaseProvider : IDatabaseProvider
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DatabaseProvider()
        {
            
        }

        /// <summary>
        /// Saves the specified model.
        /// </summary>
        /// <typeparam name="TDataModel">The type of the data model.</typeparam>
        /// <param name="model">The model.</param>
        /// <returns></returns>
        /// <exception cref="DataRepositoryException"></exception>
        public TDataModel Save<TDataModel>(TDataModel model) 
			where TDataModel : RealmObject
        {
            // LocalStorageException is rethrown unchanged. Every other failure is wrapped in
            // DataRepositoryException, so callers can tell the two apart.
            try
            {
                // Get or create the realm
				var realm = Realm.GetInstance(DatabaseConfiguration.CurrentConfiguration);

                // Perform write action
                realm.Write(() =>
                {
                    // Add the entity
                    realm.Add(model, update: true);
                });

                // Returns the instance of TDataModel
                return model;
            }
			catch (LocalStorageException)
			{
				throw;
			}
            catch (Exception ex)
            {
                throw new DataRepositoryException(
                    "Ha ocurrido un error mientras se intentaba guardar un registro de tipo TDataModel", ex );
            }
        }

        /// <summary>
        /// Deletes the specified model.
        /// </summary>
        /// <typeparam name="TDataModel">The type of the data model.</typeparam>
        /// <param name="model">The model.</param>
        /// <returns></returns>
        /// <exception cref="DataRepositoryException"></exception>
        public bool Delete<TDataModel>(TDataModel model) 
			where TDataModel : RealmObject
        {
            // This returns true on every path that returns at all. A failure never yields false;
            // it always throws.
            try
            {
                // Get or create the realm
				var realm = Realm.GetInstance(DatabaseConfiguration.CurrentConfiguration);

                // Perform write action
                realm.Write(() =>
                {
                    // Delete the entity
                    realm.Remove(model);
                });

                // Return true, it's because no exception is thrown during the process
                return true;
            }
			catch (LocalStorageException)
			{
				throw;
			}
            catch (Exception ex)
            {
                throw new DataRepositoryException(
                    "Ha ocurrido un error mientras se intentaba eliminar un registro de tipo TDataModel", ex);
            }
        }

		/// <summary>
		/// Deletes all.
		/// </summary>
		/// <typeparam name="TDataModel"></typeparam>
		/// <returns></returns>
		/// <exception cref="DataRepositoryException"></exception>
		public bool DeleteAll<TDataModel>()
			where TDataModel : RealmObject
		{
			// All records of TDataModel are removed in one write transaction. Other record types
			// are untouched, and an empty table is not an error.
			try
			{
                // Get or create the realm
				var realm = Realm.GetInstance(DatabaseConfiguration.CurrentConfiguration);
                // Perform write action
                realm.Write(() =>
                {
                    // Remove all the entities
                    realm.RemoveAll<TDataModel>();
                });

                // Return true, it's because no exception is thrown during the process
                return true;
			}
			catch (LocalStorageException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new DataRepositoryException(
					"Ha ocurrido un error mientras se intentaba eliminar todos los registros de la tabla TDataModel", ex);
			}
		}

        /// <summary>
        /// Gets all available items in the collection.
        /// </summary>
        /// <typeparam name="TDataModel">The type of the data model.</typeparam>
        /// <returns></returns>
        /// <exception cref="DataRepositoryException"></exception>
        public IEnumerable<TDataModel> GetItems<TDataModel>(Expression<Func<TDataModel, bool>> predicate)
            where TDataModel : RealmObject
        {
            // The result is a live, lazy Realm query. Exceptions raised while it is enumerated
            // happen outside this try block, so they are not wrapped.
            try
            {
                var realm = Realm.GetInstance(DatabaseConfiguration.CurrentConfiguration);
                var all = realm.All<TDataModel>();
                // A null predicate returns every record of the type.
                var filteredItems = predicate == null ? all : all.Where(predicate);

                return filteredItems;
            }
			catch (LocalStorageException)
			{
				throw;
			}
            catch (Exception ex)
            {
				// The message joins the outer and inner messages with no separator. A null inner
				// exception adds nothing.
				throw new DataRepositoryException(ex.Message + ex.InnerException?.Message);
            }
        }
    }
}
