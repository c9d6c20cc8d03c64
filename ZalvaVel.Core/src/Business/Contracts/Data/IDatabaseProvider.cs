/*
 * Generic persistence contract over Realm objects: save one object, delete one or all of a type,
 * and query with an optional filter.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Realms;

namespace ZalvaVel.Core.Business.Contracts.Data
{
    public interface IDatabaseProvider
    {
		bool Delete<TDataModel>(TDataModel model) where TDataModel : RealmObject;

		bool DeleteAll<TDataModel>() where TDataModel : RealmObject;

		TDataModel Save<TDataModel>(TDataModel model) where TDataModel : RealmObject;

		/// <summary>
		/// The filter is an expression tree rather than a delegate, so a provider can inspect or
		/// translate it; it defaults to null.
		/// </summary>
		IEnumerable<TDataModel> GetItems<TDataModel>(Expression<Func<TDataModel, bool>> predicate = null) where TDataModel : RealmObject;
	}
}
