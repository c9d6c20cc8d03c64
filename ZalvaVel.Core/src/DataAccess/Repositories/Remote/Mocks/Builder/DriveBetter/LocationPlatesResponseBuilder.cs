/*
 * Two builders produce sample plate data. LocationPlateBuilder fills one LocationPlate from its
 * fields, with device "SONAR" and plate "MMM123" by default and plateId null unless set.
 * LocationPlatesResponseBuilder wraps a list of such plates in a LocationPlatesResponse.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.DriveBetter
{
    public class LocationPlatesResponseBuilder
		{
			/// <summary>
			/// Starts as a one-plate list from a fresh LocationPlateBuilder. WithLocationPlates
			/// swaps in any list, including null, and Build passes it on as it is.
			/// </summary>
			IList<LocationPlate> locationPlates = new LocationPlateBuilder().BuildList();
			
			public LocationPlatesResponseBuilder WithLocationPlates(IList<LocationPlate> locationPlates)
			{
				this.locationPlates = locationPlates;
				return this;
			}
			
			public LocationPlatesResponse Build()
			{
				LocationPlatesResponse response = new LocationPlatesResponse();
				response.LocationPlates = this.locationPlates;
				return response;
			}
		}

	public class LocationPlateBuilder
	{
		public LocationPlateBuilder WithDevice(string device)
		{
			this.device = device;
			return this;
		}

		public LocationPlateBuilder WithPlate(string plate)
		{
			this.plate = plate;
			return this;
		}

		public LocationPlateBuilder WithPlateId(string plateId)
		{
			this.plateId = plateId;
			return this;
		}

		public LocationPlate Build()
		{
			LocationPlate locationPlate = new LocationPlate();
			locationPlate.Device = this.device;
			locationPlate.Plate = this.plate;
			locationPlate.PlateId = this.plateId;
			return locationPlate;
		}

		/// <summary>
		/// Returns a new list with exactly one plate, built from the current fields.
		/// </summary>
		public IList<LocationPlate> BuildList()
		{
			var listLocationPlates = new List<LocationPlate>();
			listLocationPlates.Add(Build());
			return listLocationPlates;
		}

		private string device = "SONAR";
		private string plate = "MMM123";
		private string plateId;
	}
}
