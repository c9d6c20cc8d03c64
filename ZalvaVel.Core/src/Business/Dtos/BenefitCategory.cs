/*
 * BenefitCategoryContainer deserializes an object whose categories array holds BenefitCategory
 * entries, each with id, name and image strings.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Dtos
{
	public class BenefitCategoryContainer{
		[JsonProperty("categories")]
		public List<BenefitCategory> Categories { get; set; }
	}

	public class BenefitCategory
	{
		[JsonProperty("id")]
		public string Id { get; set; }
		[JsonProperty("name")]
		public string Name { get; set; }
		[JsonProperty("image")]
		public string Image { get; set; }
	}
}
