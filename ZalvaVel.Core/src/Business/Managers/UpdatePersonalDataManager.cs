/*
 * Reads and updates personal data through IUpdatePersonalDataRepository, whose fetch takes no
 * arguments, and returns BaseResponse results. Fetching reduces the address list to entries of one
 * address type, adding a placeholder entry when none are left. Updating first validates the first
 * address and the cell phone. Any validation messages are thrown as one exception; otherwise the
 * data is sent to the repository.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Resources;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Dtos.UpdatePersonalData;
using ZalvaVel.Core.Business.Validators;

namespace ZalvaVel.Core.Business.Managers
{
	public class UpdatePersonalDataManager : BaseManager
	{
		#region constructors

		private readonly IUpdatePersonalDataRepository updatePersonalDataRepository;
		private readonly UpdatePersonalDataValidator updatePersonalDataValidator;
		/// <summary>
		/// FetchPersonalData keeps only addresses with this type code, and uses it as the type of
		/// the placeholder it adds when none remain.
		/// </summary>
		private const string addressType = "RS";
		private const string addressDescription = "RESIDENCIA";

		public UpdatePersonalDataManager ()
		{
			this.updatePersonalDataRepository = ServiceLocator.Get<IUpdatePersonalDataRepository> ();
			this.updatePersonalDataValidator = new UpdatePersonalDataValidator ();
		}

		#endregion

		public BaseResponse<PersonalData> FetchPersonalData()
		{
			BaseResponse<PersonalData> response = new BaseResponse<PersonalData> ();

			try 
			{
				PersonalData data = updatePersonalDataRepository.GetPersonalData ();

				response.Data = data;

				// A null reply from the repository makes this line throw NullReferenceException,
				// which the general catch turns into UnexpectedException.
				if(response.Data.Address != null)
				{
					// Keeps only entries whose AddressType equals addressType; for example, [RS,
					// another type] becomes [RS].
					response.Data.Address.RemoveAll(x => !x.AddressType.Equals(addressType));

					// If filtering left nothing, a placeholder holding only the type and
					// description is added, so at least one address is always returned.
					if(response.Data.Address.Count == 0)
					{
						response.Data.Address.Add(new AddressData { AddressType = addressType, AddressDescription = addressDescription });
					}
				}
				else
				{
					response.Data.Address = new List<AddressData>();
					response.Data.Address.Add(new AddressData { AddressType = addressType, AddressDescription = addressDescription });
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

		public BaseResponse<Boolean> UpdateData(PersonalData personalData)
		{
			BaseResponse<bool> response = new BaseResponse<bool> ();

			try 
			{
				List<string> validationErrors = this.ValidatePersonalDataParameters (personalData);

				// Validation messages are combined into one exception. This is a plain Exception
				// rather than a ZalvaVelException, so it is returned as is.
				if(validationErrors.Any ())
				{
					throw new Exception (ValidatorHelper.AppendValidationErrors (validationErrors));  
				}

				Boolean data = updatePersonalDataRepository.UpdatePersonalData(personalData);

				response.Data = data;
			}
			catch (ZalvaVelException zalvaVelException)
			{
				response.Exception = zalvaVelException;
			}
			catch (Exception exception)
			{
				// Only NullReferenceException is replaced with UnexpectedException. Any other
				// error, including the validation exception, is returned unchanged.
				if(exception is NullReferenceException)
				{
					exception = new UnexpectedException ();
				}

				response.Exception = exception;            
			}

			return response;
		}

		public List<string> ValidatePersonalDataParameters(PersonalData personalData)
		{
			List<string> response = new List<string> ();

			if(personalData == null)
			{
				personalData = new PersonalData ();
			}

			// Every check reads only the first address, and later entries are not validated. An
			// empty Address list makes First throw InvalidOperationException, which UpdateData
			// returns unchanged.
			response.AddRange(updatePersonalDataValidator.IsEmailValid(personalData.Address.First().Email));
			response.AddRange(updatePersonalDataValidator.IsCellPhoneValid (personalData.CellPhone));
			response.AddRange(updatePersonalDataValidator.IsDepartmentValid (personalData.Address.First().Department));
			response.AddRange(updatePersonalDataValidator.IsCityValid (personalData.Address.First().Municipality));

			// A null or empty address is validated as string.Empty, so the address validator never
			// receives null from here.
			if(!string.IsNullOrEmpty(personalData.Address.First().Address))
			{
				response.AddRange(updatePersonalDataValidator.IsAddressValid (personalData.Address.First().Address));

			} else
			{
				response.AddRange (updatePersonalDataValidator.IsAddressValid (string.Empty));
			}

			return response;
		}
	}
}
