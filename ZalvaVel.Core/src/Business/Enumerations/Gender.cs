/*
 * Gender values; None is 0, so an unset field reads as None.
 */
namespace ZalvaVel.Core.Business.Enumerations
{
	public enum Gender
	{
		None,
		Male,
		Female
	}
}
