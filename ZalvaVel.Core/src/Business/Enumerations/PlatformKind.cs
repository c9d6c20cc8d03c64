/*
 * Platform kinds: iOS is 0 and so the default, then Android and Tests.
 */
namespace ZalvaVel.Core.Business.Enumerations
{
	public enum PlatformKind
	{
		iOS,
		Android,
		Tests
	}
}
