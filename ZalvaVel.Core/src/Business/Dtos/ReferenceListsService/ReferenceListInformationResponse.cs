/*
 * Entry types for several reference lists: gender, address type, occupation, department,
 * municipality and document type. Each one pairs a code with a description, both strings, bound to
 * uppercase keys through JsonProperty.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.ReferenceListsService
{
	public class GenderResponse
	{
		[JsonProperty("CD_CODIGO_GENERO")]
		public string GenderCode { get; set; }

		[JsonProperty("DS_DESCRIPCION_GENERO")]
		public string GenderDescription { get; set; }
	}

	public class AddressTypeResponse
	{
		[JsonProperty("CD_CODIGO_TIPO_DIRECCION")]
		public string AddressCode { get; set; }
		/// <summary>
		/// The description key is abbreviated as DS_DESC_TIPO_DIRECCION, so the attribute string
		/// must keep that spelling to match the incoming key.
		/// </summary>
		[JsonProperty("DS_DESC_TIPO_DIRECCION")]
		public string AddressDescription { get; set; }
	}

	public class OccupationResponse
	{
		[JsonProperty("CD_CODIGO_OCUPACION")]
		public string OccupationCode { get; set; }

		[JsonProperty("DS_DESCRIPCION_OCUPACION")]
		public string OccupationDescription { get; set; }
	}

	public class DepartmentResponse
	{
		[JsonProperty("CD_CODIGO_ISO_DPTO_PROVINCIA")]
		public string DepartmentCode { get; set; }

		[JsonProperty("DS_NOMBRE_DPTO_PROVINCIA")]
		public string DepartmentDescription { get; set; }
	}

	public class MunicipalityResponse
	{
		[JsonProperty("CD_CODIGO_MUNICIPIO")]
		public string MunicipalityCode { get; set; }

		[JsonProperty("DS_NOMBRE_MUNICIPIO")]
		public string MunicipalityDescription { get; set; }
	}

	public class DocumentTypeResponse
	{
		[JsonProperty("CD_CODIGO_TIPO_DOCUMENTO")]
		public string DocumentTypeCode { get; set; }

		/// <summary>
		/// This description key is also abbreviated, as DS_DESCR_TIPO_DOCUMENTO, rather than using
		/// the longer form the other types use.
		/// </summary>
		[JsonProperty("DS_DESCR_TIPO_DOCUMENTO")]
		public string DocumentTypeDescription { get; set; }
	}
}
