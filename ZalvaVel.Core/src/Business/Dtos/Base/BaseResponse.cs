/*
 * Pairs a result Data of type T with an Exception.
 */
using System;

namespace ZalvaVel.Core.Business.Dtos.Base
{
    public class BaseResponse<T>
    {
        public Exception Exception { get; set; }
        public T Data { get; set; }
    }
}
