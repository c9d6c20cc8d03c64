/*
 * Converts an HttpResponseMessage into a result of the generic type T.
 */
using System.Net.Http;

namespace ZalvaVel.Core.Business.Contracts.Repositories
{
    public interface IManagerHttpMessageResponse<T>
    {
        T ManageResponseMessages(HttpResponseMessage response);
    }
}
