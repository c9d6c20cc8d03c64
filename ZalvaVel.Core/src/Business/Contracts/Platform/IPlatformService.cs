/*
 * Reports identity and environment values of the running device and app, such as the version,
 * package name, model and current culture. It also supplies two HttpClientHandler instances, one
 * platform-specific and one generic.
 */
using System.Net.Http;
using System.Globalization;
using ZalvaVel.Core.Business.Enumerations;

namespace ZalvaVel.Core.Business.Contracts.Platform
{
	public interface IPlatformService
	{
		HttpClientHandler PlatformHttpClientHandler();

		HttpClientHandler GenericHttpClientHandler();

		string Hwid { get; }

		string PushToken { get; }

		string AppVersion { get; }

		PlatformKind Platform { get; }

		string PackageName { get; }

		string DeviceModel { get; }
        
		CultureInfo CurrentCulture { get; }
	}
}
