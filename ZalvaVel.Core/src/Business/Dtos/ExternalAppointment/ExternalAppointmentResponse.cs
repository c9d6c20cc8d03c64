/*
 * Plain Newtonsoft.Json contracts for an external appointment exchange: each JsonProperty
 * attribute binds a JSON key to an English-named property, so a property can be renamed freely
 * while the key strings must stay as they are.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Dtos.ExternalAppointment
{
	public class ExternalProfessional
	{
		[JsonProperty("tipoDocumento")]
		public string DocumentType { get; set; }

		[JsonProperty("numeroDocumento")]
		public string DocumentNumber { get; set; }

		[JsonProperty("id")]
		public string Id { get; set; }

		[JsonProperty("nombre")]
		public string Name { get; set; }
	}

	public class Ips
	{
		[JsonProperty("codigo")]
		public string Code { get; set; }

		[JsonProperty("nombre")]
		public string Name { get; set; }
	}

	public class ExternalAppointmentResponse
	{
		[JsonProperty("codigoCita")]
		public string AppointmentCode { get; set; }

		[JsonProperty("status")]
		public string Status { get; set; }

		/// <summary>
		/// The appointment value is held as a string, so no numeric parsing happens on read.
		/// </summary>
		[JsonProperty("valorCita")]
		public string AppointmentValue { get; set; }

		[JsonProperty("mensaje")]
		public string Message { get; set; }
	}
}
