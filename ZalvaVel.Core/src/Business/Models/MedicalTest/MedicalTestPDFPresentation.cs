/*
 * Holds a test result PDF as raw bytes.
 */
namespace ZalvaVel.Core.Business.Models.MedicalTest
{
    public class MedicalTestPDFPresentation
    {
        public byte[] PDFResultCovid { get; set; }
    }
}
