/*
 * Assembles a NewExpedient object through a fluent chain of calls. Each With method stores one
 * value in a private field and returns the same builder instance, so calls can be chained in any
 * order. Build then copies every stored field onto a new NewExpedient through an object
 * initializer, and BuildList wraps one such result in a list. Any field that is never set keeps
 * its default, which is null for the strings and 0.0 for the three origin coordinates. The builder
 * keeps its state after Build, so a second Build or BuildList call reuses every earlier value
 * unless it is overwritten first.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Assistance
{
    /// <summary>
    /// Holds mutable state and has no reset method, so building objects with different values needs
    /// either a fresh builder or overwriting every field that should change.
    /// </summary>
    public class NewExpedientBuilder
    {
        /// <summary>
        /// The fields mirror the NewExpedient properties one to one, and Build reads each of them
        /// exactly once.
        /// </summary>
        private string assistanceId; 
        private string plate;
        private string insuredId; 
        private string insuredName;
        private string serviceId; 
        private string serviceName;
        private string cityId; 
        private string cityName;
        private string serviceAddress; 
        private string serviceAddressDetail;
        /// <summary>
        /// The origin coordinates are doubles, so an unset value reaches the built object as 0.0
        /// rather than null and cannot be told apart from a real zero.
        /// </summary>
        private double xCoordinate; 
        private double yCoordinate;
        private double zCoordinate; 
        private string destinationCityId;
        private string destinationCityName; 
        private string destinationAddress;
        private string destinationAddressDetail; 
        /// <summary>
        /// The destination coordinates are strings, unlike the origin ones, so they pass through as
        /// text with no numeric conversion anywhere in this builder.
        /// </summary>
        private string destinationXCoordinate;
        private string destinationYCoordinate; 
        private string destinationZCoordinate;
        private string technicalName; 
        private string deviceID;
        private string dateRequest; 
        private string dateAppointment;
        private string estimateDateArrived; 
        private string resource;
        private string status;

        /// <summary>
        /// Like every With method, this assigns without validation and returns this; calling the
        /// same method twice keeps only the last value, and passing null is stored as null.
        /// </summary>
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
        /// Takes a double to match the double field, so callers pass numbers here but text for the
        /// matching destination setter.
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
        /// Stores the text as given; nothing checks that it holds a number.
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
        /// Dates are kept as plain strings with no parsing or format check, so whatever text the
        /// caller supplies appears unchanged on the built object.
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
        /// Creates a new NewExpedient on every call, so two builds from one builder are separate
        /// objects that start with equal values. Fields are read at call time, which means a later
        /// With call changes future builds but not objects already returned.
        /// </summary>
        public NewExpedient Build()
        {
            return new NewExpedient
            {
                AssistanceId = assistanceId, 
                Plate = plate,
                InsuredId = insuredId, 
                InsuredName = insuredName,
                ServiceId = serviceId, 
                ServiceName = serviceName,
                CityId = cityId, 
                CityName = cityName,
                ServiceAddress = serviceAddress, 
                ServiceAddressDetail = serviceAddressDetail,
                XCoordinate = xCoordinate, 
                YCoordinate = yCoordinate,
                ZCoordinate = zCoordinate, 
                DestinationCityId = destinationCityId,
                DestinationCityName = destinationCityName, 
                DestinationAddress = destinationAddress,
                DestinationAddressDetail = destinationAddressDetail, 
                DestinationXCoordinate = destinationXCoordinate,
                DestinationYCoordinate = destinationYCoordinate, 
                DestinationZCoordinate = destinationZCoordinate,
                TechnicalName = technicalName, 
                DeviceID = deviceID,
                DateRequest = dateRequest, 
                DateAppointment = dateAppointment,
                EstimateDateArrived = estimateDateArrived, 
                Resource = resource,
                Status = status
            };

        }
        /// <summary>
        /// Returns a list that always holds exactly one element, the result of a single Build call,
        /// for callers that expect a collection.
        /// </summary>
        public List<NewExpedient> BuildList()
        {
            var newExpedientList = new List<NewExpedient>();
            // Build runs only once here, so to get a list with several different entries a caller
            // must build them separately and combine the results itself.
            newExpedientList.Add(Build());
            return newExpedientList;
        }

    }

}
