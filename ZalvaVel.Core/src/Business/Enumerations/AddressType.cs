/*
 * Where an address came from: autocomplete, location API, recent, favorite or other.
 */
namespace ZalvaVel.Core.Business.Enumerations
{
	public enum AddressType
	{
		Autocomplete,
		LocationApi,
		Recent,
		Favorite,
		Other
	}
}
