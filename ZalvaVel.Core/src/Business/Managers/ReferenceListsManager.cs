/*
 * Loads reference lists from IReferenceListsRepository: genders, address types, occupations,
 * departments, municipalities and document types. Each result is wrapped in a BaseResponse. Every
 * method follows the same shape: call the repository, store the result in Data, and on any
 * exception store that exception unchanged in Exception with Data null. Callers therefore check
 * Exception before reading Data. Only FetchMunicipalities takes input, and it validates the
 * department code before making any repository call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Validators;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.ReferenceListsService;
using ZalvaVel.Core.Resources;




namespace ZalvaVel.Core.Business.Managers
{
	public class ReferenceListsManager : BaseManager
	{
		#region constructors

		private readonly IReferenceListsRepository referenceListsRepository;
		

		/// <summary>
		/// Used only by FetchMunicipalities to check the department code.
		/// </summary>
		private CommonValidator commonValidator;

		public ReferenceListsManager ()
		{
			this.referenceListsRepository = ServiceLocator.Get<IReferenceListsRepository> ();

			this.commonValidator = new CommonValidator ();
		}

		#endregion

		public BaseResponse<IEnumerable<GenderResponse>> FetchGenders ()
		{
			BaseResponse<IEnumerable <GenderResponse>> response = new BaseResponse<IEnumerable<GenderResponse>> ();

			try 
			{
				// The repository result is stored exactly as returned, so an empty or null list
				// reaches the caller unchanged.
				IEnumerable<GenderResponse> result = this.referenceListsRepository.FetchGenders ();

				response.Data = result;
				response.Exception = null;
			}
			catch (Exception exception)
			{
				response.Exception = exception;
				response.Data = null;
			}

			return response;
		}

		public BaseResponse<IEnumerable<AddressTypeResponse>> FetchAddressesType()
		{
			BaseResponse<IEnumerable<AddressTypeResponse>> response = new BaseResponse<IEnumerable<AddressTypeResponse>> ();

			try 
			{
				IEnumerable<AddressTypeResponse> result = this.referenceListsRepository.FetchAddressesType ();

				response.Data = result;
				response.Exception = null;
			}
			catch (Exception exception)
			{
				response.Exception = exception;
				response.Data = null;
			}

			return response;
		}

		public BaseResponse<IEnumerable<OccupationResponse>> FetchOccupations()
		{
			BaseResponse<IEnumerable<OccupationResponse>> response = new BaseResponse<IEnumerable<OccupationResponse>> ();

			try 
			{
				IEnumerable<OccupationResponse> result = this.referenceListsRepository.FetchOccupations ();

				response.Data = result;
				response.Exception = null;
			}
			catch (Exception exception)
			{
				response.Exception = exception;
				response.Data = null;
			}

			return response;
		}

		public BaseResponse<IEnumerable<DepartmentResponse>> FetchDepartments()
		{
			BaseResponse<IEnumerable<DepartmentResponse>> response = new BaseResponse<IEnumerable<DepartmentResponse>> ();

			try 
			{
				IEnumerable<DepartmentResponse> result = this.referenceListsRepository.FetchDepartments ();

				response.Data = result;
				response.Exception = null;
			}
			catch (Exception exception)
			{
				response.Exception = exception;
				response.Data = null;
			}

			return response;
		}

		public BaseResponse<IEnumerable<MunicipalityResponse>> FetchMunicipalities(string departmentCode)
		{
			BaseResponse<IEnumerable<MunicipalityResponse>> response = new BaseResponse<IEnumerable<MunicipalityResponse>> ();

			// Messages are collected in a list so that ValidatorHelper can join them into a single
			// exception message.
			List<string> validationError = new List<string>();

			// CommonValidator checks the department code, with HasNotSelectedDepartment as the
			// message to report.
			validationError.AddRange(this.commonValidator.IsNullOrEmpty (departmentCode, CommonStrings.HasNotSelectedDepartment));

			if (validationError != null && validationError.Any())
			{
				// On a validation failure the method returns early with a plain Exception carrying
				// the joined messages, and the repository is never called.
				response.Exception = new Exception (ValidatorHelper.AppendValidationErrors (validationError));
				response.Data = null;

				return response;
			}

			try 
			{
				// The department code is passed through unchanged, with no trimming.
				IEnumerable<MunicipalityResponse> result = this.referenceListsRepository.FetchMunicipalities (departmentCode);

				response.Data = result;
				response.Exception = null;
			}
			catch (Exception exception)
			{
				response.Exception = exception;
				response.Data = null;
			}

			return response;
		}

		public BaseResponse<IEnumerable<DocumentTypeResponse>> FetchDocumentsType ()
		{
			BaseResponse<IEnumerable<DocumentTypeResponse>> response = new BaseResponse<IEnumerable<DocumentTypeResponse>> ();

			try 
			{
				IEnumerable<DocumentTypeResponse> result = this.referenceListsRepository.FetchDocumentsType ();

				response.Data = result;
				response.Exception = null;
			}
			catch (Exception exception)
			{
				response.Exception = exception;
				response.Data = null;
			}

			return response;
		}
	}
}
