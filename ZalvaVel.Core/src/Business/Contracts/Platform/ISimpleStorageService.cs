/*
 * Uploads a file asynchronously and exposes settable callbacks for completion and for errors; the
 * error callback receives the exception.
 */
using System;
using System.Threading.Tasks;
using ZalvaVel.Core.Business.Dtos.SimpleStorageService;

namespace ZalvaVel.Core.Business.Contracts.Platform
{
    public interface ISimpleStorageService
    {
		Task UploadFile(SimpleStorageServiceRequest request);

        Action ActionUploadFinished { get; set; }

		Action<Exception> ActionUploadError { get; set; }
    }
}
