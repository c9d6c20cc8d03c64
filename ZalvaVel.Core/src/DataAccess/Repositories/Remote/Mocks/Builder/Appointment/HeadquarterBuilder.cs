/*
 * Builds Headquarter objects for mock remote repositories: chained With calls replace fields that
 * start with sample values, and Build copies them into a new Headquarter.
 */
using ZalvaVel.Core.Business.Dtos;
using System.Collections.Generic;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Appointment
{
    public class HeadquarterBuilder
    {
        string Id = "5";
        string Name = "Salud midenex sao pablo";
        string City = "MEDELLIN";
        string CityCode = "05001";
        /// <summary>
        /// Starts as an empty list rather than null, so a default headquarter has no services.
        /// </summary>
        List<Service> ServicesList = new List<Service>();

        public HeadquarterBuilder WithId(string id)
        {
            Id = id;
            return this;
        }

        public HeadquarterBuilder WithName(string name)
        {
            Name = name;
            return this;
        }

        public HeadquarterBuilder WithCity(string city)
        {
            City = city;
            return this;
        }

        public HeadquarterBuilder WithCityCode(string cityCode)
        {
            CityCode = cityCode;
            return this;
        }

        /// <summary>
        /// Stores the caller's list itself, not a copy. Build hands that same list to every
        /// Headquarter it makes, so later changes to the list show up in all of them.
        /// </summary>
        public HeadquarterBuilder WithServicesList(List<Service> servicesList)
        {
            ServicesList = servicesList;
            return this;
        }

        public Headquarter Build()
        {
            return new Headquarter
            {
                Id = Id,
                Name = Name,
                City = City,
                CityCode = CityCode,
                ServicesList = ServicesList
            };
        }

    }
}
