/*
 * Address block for an insured vehicle owner, deserialized by Newtonsoft.Json from the keys in the
 * attributes. Each part of the address (country, state, city, address type) arrives as a code
 * string followed by a separate matching name string.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.InsuranceService
{
	public class InsuredVehicleOwnerAddress
	{
		[JsonProperty("direccionUno")]
		public string AddressOne { get; set; }

		[JsonProperty("pais")]
		public string Country { get; set; }

		[JsonProperty("nombrePais")]
		public string CountryName { get; set; }

		[JsonProperty("estado")]
		public string State { get; set; }

		[JsonProperty("nombreEstado")]
		public string StateName { get; set; }

		[JsonProperty("ciudad")]
		public string City { get; set; }

		[JsonProperty("nombreCiudad")]
		public string CityName { get; set; }

		[JsonProperty("tipoDireccion")]
		public string AddressType { get; set; }

		[JsonProperty("nombreTipoDireccion")]
		public string AddressTypeName { get; set; }
	}
}
