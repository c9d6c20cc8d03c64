/*
 * Produces NewExpedient sample records for the home assistance mocks. Fields declared at the end
 * of the class hold one default record, each fluent With method overwrites one field and returns
 * the same builder, and Build copies every field into a new NewExpedient. BuildList returns four
 * records: it calls Build once with the current state, then reconfigures the same builder three
 * times. Because of this, it leaves the builder holding the values of the last record.
 */
using ZalvaVel.Core.Business.Dtos;
using System.Collections.Generic;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.HomeAssistance
{
    public class NewExpedientBuilder
		{
			public NewExpedientBuilder WithAssistanceId(string assistanceId)
			{
				this.assistanceId = assistanceId;
				return this;
			}

			public NewExpedientBuilder WithPlate(string plate)
			{
				this.plate = plate;
				return this;
			}

			public NewExpedientBuilder WithInsuredId(string insuredId)
			{
				this.insuredId = insuredId;
				return this;
			}

			public NewExpedientBuilder WithInsuredName(string insuredName)
			{
				this.insuredName = insuredName;
				return this;
			}

			public NewExpedientBuilder WithServiceId(string serviceId)
			{
				this.serviceId = serviceId;
				return this;
			}

			public NewExpedientBuilder WithServiceName(string serviceName)
			{
				this.serviceName = serviceName;
				return this;
			}

			public NewExpedientBuilder WithCityId(string cityId)
			{
				this.cityId = cityId;
				return this;
			}

			public NewExpedientBuilder WithCityName(string cityName)
			{
				this.cityName = cityName;
				return this;
			}

			public NewExpedientBuilder WithServiceAddress(string serviceAddress)
			{
				this.serviceAddress = serviceAddress;
				return this;
			}

			public NewExpedientBuilder WithServiceAddressDetail(string serviceAddressDetail)
			{
				this.serviceAddressDetail = serviceAddressDetail;
				return this;
			}

			/// <summary>
			/// The service coordinates are stored as doubles, and Build copies them unchanged.
			/// </summary>
			public NewExpedientBuilder WithXCoordinate(double xCoordinate)
			{
				this.xCoordinate = xCoordinate;
				return this;
			}

			public NewExpedientBuilder WithYCoordinate(double yCoordinate)
			{
				this.yCoordinate = yCoordinate;
				return this;
			}

			public NewExpedientBuilder WithZCoordinate(double zCoordinate)
			{
				this.zCoordinate = zCoordinate;
				return this;
			}

			public NewExpedientBuilder WithDestinationCityId(string destinationCityId)
			{
                this.destinationCityId = destinationCityId;
				return this;
			}

			public NewExpedientBuilder WithDestinationCityName(string destinationCityName)
			{
                this.destinationCityName = destinationCityName;
				return this;
			}

			public NewExpedientBuilder WithDestinationAddress(string destinationAddress)
			{
                this.destinationAddress = destinationAddress;
				return this;
			}

			public NewExpedientBuilder WithDestinationAddressDetail(string destinationAddressDetail)
			{
                this.destinationAddressDetail = destinationAddressDetail;
				return this;
			}

			/// <summary>
			/// Unlike the service coordinates, the destination coordinates are strings and default
			/// to "0" rather than null.
			/// </summary>
			public NewExpedientBuilder WithDestinationXCoordinate(string destinationXCoordinate)
			{
				this.destinationXCoordinate = destinationXCoordinate;
				return this;
			}

			public NewExpedientBuilder WithDestinationYCoordinate(string destinationYCoordinate)
			{
				this.destinationYCoordinate = destinationYCoordinate;
				return this;
			}

			public NewExpedientBuilder WithDestinationZCoordinate(string destinationZCoordinate)
			{
				this.destinationZCoordinate = destinationZCoordinate;
				return this;
			}

            /// <summary>
            /// The technical name, appointment date, estimated arrival and resource have no
            /// default, so they stay null unless their setters run.
            /// </summary>
            public NewExpedientBuilder WithTechnicalName(string technicalName)
			{
                this.technicalName = technicalName;
				return this;
			}

            public NewExpedientBuilder WithDeviceID(string deviceID)
			{
				this.deviceID = deviceID;
				return this;
			}

			/// <summary>
			/// Dates are kept as plain strings shaped like "yyyy/MM/dd HH:mm:ss" in the sample
			/// data. Nothing here parses or checks them.
			/// </summary>
			public NewExpedientBuilder WithDateRequest(string dateRequest)
			{
				this.dateRequest = dateRequest;
				return this;
			}

            public NewExpedientBuilder WithDateAppointment(string dateAppointment)
			{
                this.dateAppointment = dateAppointment;
				return this;
			}

			public NewExpedientBuilder WithEstimateDateArrived(string estimateDateArrived)
			{
				this.estimateDateArrived = estimateDateArrived;
				return this;
			}

			public NewExpedientBuilder WithResource(string resource)
			{
				this.resource = resource;
				return this;
			}

			public NewExpedientBuilder WithStatus(string status)
			{
				this.status = status;
				return this;
			}
			
			/// <summary>
			/// Reads the fields at call time, so the result reflects every With call made so far,
			/// including the values left behind by an earlier BuildList.
			/// </summary>
			public NewExpedient Build()
			{
				return new NewExpedient {
					AssistanceId = this.assistanceId,
					Plate = this.plate,
					InsuredId = this.insuredId,
					InsuredName = this.insuredName,
					ServiceId = this.serviceId,
                    ServiceName = this.serviceName,
					CityId = this.cityId,
					CityName = this.cityName,
                    ServiceAddress = this.serviceAddress,
                    ServiceAddressDetail = this.serviceAddressDetail,
                    XCoordinate = this.xCoordinate,
                    YCoordinate = this.yCoordinate,
                    ZCoordinate = this.zCoordinate,
                    DestinationCityId = this.destinationCityId,
                    DestinationCityName = this.destinationCityName,
                    DestinationAddress = this.destinationAddress,
                    DestinationAddressDetail = this.destinationAddressDetail,
                    DestinationXCoordinate = this.destinationXCoordinate,
                    DestinationYCoordinate = this.destinationYCoordinate,
                    DestinationZCoordinate = this.destinationZCoordinate,
                    TechnicalName = this.technicalName,
                    DeviceID = this.deviceID,
                    DateRequest = this.dateRequest,
                    DateAppointment = this.dateAppointment,
                    EstimateDateArrived = this.estimateDateArrived,
                    Resource = this.resource,
                    Status = this.status
				};
			}



            /// <summary>
            /// The same builder is reused rather than new ones, so order matters. Build runs first
            /// on the current state. Each chained record then starts from the previous record's
            /// values and overwrites only the fields it sets.
            /// </summary>
            public List<NewExpedient> BuildList()
			{
				var result = new List<NewExpedient>();
				result.Add(Build());
                // The second record sets the assistance id, plate, insured data, service 293
                // PLOMERO, city, both addresses, coordinates, device and request date. The fields
                // it does not set, such as status and the destination fields, keep whatever the
                // builder held.
                result.Add(WithAssistanceId("2018082700547").WithPlate("L109 S072 B 0012 MEDELLIN - ANTIOQUIA").WithInsuredId("C98111111")
                            .WithInsuredName("PEDRO*PEREZ LOPEZ*RUIZ*PEREZ LOPEZ").WithServiceId("293").WithServiceName("PLOMERO").WithCityId("4292")
                           .WithCityName("MEDELLIN").WithServiceAddress("CL 1 SUR # 11 A - 11,MEDELLIN,ANTIOQUIA")
                           .WithServiceAddressDetail("MARIO\nDIRECCION TRADUCIDA: CL 2 SUR # 22 A - 22, MEDELLIN, ANTIOQUIA")
                           .WithXCoordinate(-75.89026276).WithYCoordinate(6.2011401).WithZCoordinate(1).WithDeviceID("111111").WithDateRequest("2018/08/27 10:12:16").Build());
                // The third record differs from the second only in assistance id, plate, address
                // detail and request time. Its other values are set again to the same ones.
                result.Add(WithAssistanceId("2018082700545").WithPlate("CL089 S062 B 1082  MEDELLIN - ANTIOQUIA").WithInsuredId("C98111111")
                           .WithInsuredName("PEDRO*PEREZ LOPEZ*RUIZ*PEREZ LOPEZ").WithServiceId("293").WithServiceName("PLOMERO").WithCityId("4292")
                           .WithCityName("MEDELLIN").WithServiceAddress("CL 1 SUR # 11 A - 11,MEDELLIN,ANTIOQUIA")
                           .WithServiceAddressDetail("SUSHI NEAR\nDIRECCION TRADUCIDA: CL 2 SUR # 22 A - 22, MEDELLIN, ANTIOQUIA")
                           .WithXCoordinate(-75.89026276).WithYCoordinate(6.2011401).WithZCoordinate(1).WithDeviceID("111111").WithDateRequest("2018/08/27 10:04:10").Build());
                // The fourth record switches the service to 298 ELECTRICISTA and changes the
                // assistance id, address detail, device id and request time. The builder keeps
                // these values afterwards, so a later Build or BuildList starts from this record
                // instead of the defaults.
                result.Add(WithAssistanceId("2018082700550").WithPlate("CL089 S062 B 1082  MEDELLIN - ANTIOQUIA").WithInsuredId("C98111111")
                           .WithInsuredName("PEDRO*PEREZ LOPEZ*RUIZ*PEREZ LOPEZ").WithServiceId("298").WithServiceName("ELECTRICISTA").WithCityId("4292")
                           .WithCityName("MEDELLIN").WithServiceAddress("CL 1 SUR # 11 A - 11,MEDELLIN,ANTIOQUIA")
                           .WithServiceAddressDetail("CL 1 SUR # 11 A - 11, KLDKFDSKLFGJKÑSDFS\nDIRECCION TRADUCIDA: CL 1 SUR # 11 A - 13, MEDELLIN, ANTIOQUIA")
                           .WithXCoordinate(-75.89026276).WithYCoordinate(6.2011401).WithZCoordinate(1).WithDeviceID("5ee0ea6daaaad8a9cd1453").WithDateRequest("2018/08/27 11:06:34").Build());
				return result;
			}

            /// <summary>
            /// On a fresh builder, these defaults make up the record returned by Build, which is
            /// also the first entry of BuildList.
            /// </summary>
            string assistanceId = "2018082700549";
            string plate = "CL00978 S032 B 0012  MEDELLIN - ANTIOQUIA";
            string insuredId = "C98111111";
            string insuredName = "PEDRO*PEREZ LOPEZ*RUIZ*PEREZ LOPEZ";
            string serviceId = "298";
            string serviceName = "ELECTRICISTA";
            string cityId = "4292";
            string cityName = "MEDELLIN";
            string serviceAddress = "CL 3 SUR # 33 A - 33, MEDELLIN, ANTIOQUIA";
            string serviceAddressDetail = "CL 3 SUR # 33 A - 33, INTERIOR 421 \nDIRECCION TRADUCIDA: CL 3 SUR # 33 A - 33, MEDELLIN, ANTIOQUIA";
            double xCoordinate = -75.59826276;
            double yCoordinate =  6.2015401;
            double zCoordinate = 1;
            /// <summary>
            /// The destination city and address fields have no initializer and stay null unless
            /// set.
            /// </summary>
            string destinationCityId;
            string destinationCityName;
            string destinationAddress;
            string destinationAddressDetail;
            string destinationXCoordinate = "0";
            string destinationYCoordinate = "0";
            string destinationZCoordinate = "0";
            string technicalName;
            /// <summary>
            /// Defaults to the string "0". Each chained record in BuildList replaces it.
            /// </summary>
            string deviceID = "0";
            string dateRequest = "2018/08/27 10:52:51";
            string dateAppointment;
            string estimateDateArrived;
            string resource;
            /// <summary>
            /// BuildList never sets status, so all four of its records carry "01" unless WithStatus
            /// ran before it.
            /// </summary>
            string status = "01";
    }
}
