/*
 * Remote medical test data: list a patient's tests by document type and number, and fetch one
 * test's PDF by order number, consecutive and regional.
 */
using ZalvaVel.Core.Business.Models.MedicalTest;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Remote
{
    public interface IMedicalTestRepository
    {
		MedicalTestResponse FetchMedicalTests(string documentType, string documentNumber);

		MedicalTestPDFResponse FetchMedicalTestPDF(
			string orderNumber,
			string consecutive,
			string regional);
	}
}
