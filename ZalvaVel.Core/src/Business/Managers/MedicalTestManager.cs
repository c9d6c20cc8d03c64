/*
 * Fetches a health member's medical test list, and a single test's PDF, from
 * IMedicalTestRepository, returning each inside a BaseResponse. The list reply is mapped through
 * ListHelper. The PDF call decodes the base64 text it receives into bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Resources;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Models.MedicalTest;
using ZalvaVel.Core.Business.Helpers;

namespace ZalvaVel.Core.Business.Managers
{
	/// <summary>
	/// Known ZalvaVelException errors are passed through unchanged; any other error is replaced by
	/// UnexpectedException.
	/// </summary>
	public class MedicalTestManager : BaseManager
	{
		#region constructors

		private readonly IMedicalTestRepository repository;
		private ListHelper listHelper;

		public MedicalTestManager()
		{
			this.repository = ServiceLocator.Get<IMedicalTestRepository>();
			this.listHelper = new ListHelper();
		}

		#endregion


		public BaseResponse<MedicalTestPDFPresentation> FetchPDFMedicalTest(MedicalTestPresentation medicalTestPresentation)
		{
			BaseResponse<MedicalTestPDFPresentation> response = new BaseResponse<MedicalTestPDFPresentation>();
			try
			{
				MedicalTestPDFResponse PDFResponse = repository.FetchMedicalTestPDF(medicalTestPresentation.OrderNumber, medicalTestPresentation.Consecutive, medicalTestPresentation.Regional);
				// A null reply or an empty PDF string is reported as UnexpectedException with Data
				// left unset, rather than as an empty document.
				if (PDFResponse != null && !string.IsNullOrEmpty(PDFResponse.PDFResponse))
				{
					// Convert.FromBase64String throws FormatException on malformed text, and the
					// general catch turns that into UnexpectedException.
					MedicalTestPDFPresentation PDFModel = new MedicalTestPDFPresentation
					{
						PDFResultCovid = Convert.FromBase64String(PDFResponse.PDFResponse)
					};
					response.Data = PDFModel;
				}
				else
				{
					response.Exception = new UnexpectedException();
				}
			}
			catch (ZalvaVelException zalvaVelException)
			{
				response.Exception = zalvaVelException;
			}
			catch (Exception)
			{
				response.Exception = new UnexpectedException();
			}
			return response;
		}

		public BaseResponse<IEnumerable<MedicalTestPresentation>> FecthMedicalTest(HealthMember healthMember)
		{
			BaseResponse<IEnumerable<MedicalTestPresentation>> response = new BaseResponse<IEnumerable<MedicalTestPresentation>>();
			try
			{
				// The lookup is keyed only by the member's document type and number.
				MedicalTestResponse data = repository.FetchMedicalTests(healthMember.DocumentType, healthMember.DocumentNumber);
				IEnumerable<MedicalTestPresentation> haveData = new List<MedicalTestPresentation>();

				// Having no tests is not an error: Data is an empty list and Exception is null.
				// Only a non-empty reply goes through ListHelper. A null MedicalTests collection
				// makes Any throw ArgumentNullException, which becomes UnexpectedException.
				if (data != null && data.MedicalTests.Any())
				{
					haveData = listHelper.DataTestResponse(data);

					response.Data = haveData;
					response.Exception = null;
				}
				else
				{
					response.Data = haveData;
					response.Exception = null;
				}



			}
			catch (ZalvaVelException zalvaVelException)
			{
				response.Exception = zalvaVelException;
			}
			catch (Exception)
			{
				response.Exception = new UnexpectedException();
			}
			return response;
		}

	}

}
