/*
 * A franchise with its identifier, its name, a length kept as a string and its list of Bin
 * entries.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.Pocket.Enrollment
{
    public class Franchise
	{
		[JsonProperty("franquicia")]
		public string Identifier { get; set; }

		[JsonProperty("nombre")]
		public string Name { get; set; }

		[JsonProperty("longitud")]
		public string Length { get; set; }

		[JsonProperty("bines")]
		public IEnumerable<Bin> Bines { get; set; }
	}
}
