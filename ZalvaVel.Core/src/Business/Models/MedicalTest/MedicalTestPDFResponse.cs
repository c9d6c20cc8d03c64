/*
 * Receives a PDF as base64 text under the JSON key pdfbase64.
 */
using Newtonsoft.Json;

namespace ZalvaVel.Core.Business.Models.MedicalTest
{
    public class MedicalTestPDFResponse
    {
        [JsonProperty("pdfbase64")]
        public string PDFResponse { get; set; }
    }
}
