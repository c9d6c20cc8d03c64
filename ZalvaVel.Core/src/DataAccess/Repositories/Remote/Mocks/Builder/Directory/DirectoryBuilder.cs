/*
 * Produces sample Directory DTOs through a fluent builder. Each With method overwrites one private
 * field and returns the same instance, and Build copies the current field values into a new
 * Directory. BuildList reuses that one mutable state: it builds the first entry from the defaults,
 * then overwrites fields before each later Build, so the order of the chained calls decides what
 * each entry holds. Department, city, schedule and service are never set here, so they stay null
 * unless a caller supplies them.
 */
using ZalvaVel.Core.Business.Dtos;
using System.Collections.Generic;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Directory
{
	/// <summary>
	/// Holds a single mutable set of field values, changed in place by every With call, including
	/// the ones BuildList makes.
	/// </summary>
	public class DirectoryBuilder
	{
        private string name = "CONSULTORIO EJEMPLO UNO";
        private string address = "CR 10 # 20 NINGUN 30";
        private string indicative = "6";
        private string phoneNumber = "55500101";
        /// <summary>
        /// These four fields have no initializer, so they are null in every built Directory unless
        /// set through their With methods.
        /// </summary>
        private string departament;
        private string city;
        private string longitude = "-75.656795";
        private string latitude = "4.554791";
        private string schedule;
        private string service;

        public DirectoryBuilder WithName(string name)
        {
            this.name = name;
            return this;
        }

        public DirectoryBuilder WithAddress(string address)
        {
            this.address = address;
            return this;
        }

        public DirectoryBuilder WithIndicative(string indicative)
        {
            this.indicative = indicative;
            return this;
        }

        public DirectoryBuilder WithPhoneNumber(string phoneNumber)
        {
            this.phoneNumber = phoneNumber;
            return this;
        }

        public DirectoryBuilder WithDepartament(string departament)
        {
            this.departament = departament;
            return this;
        }

        public DirectoryBuilder WithCity(string city)
        {
            this.city = city;
            return this;
        }

        public DirectoryBuilder WithLongitude(string longitude)
        {
            this.longitude = longitude;
            return this;
        }

        public DirectoryBuilder WithLatitude(string latitude)
        {
            this.latitude = latitude;
            return this;
        }

        public DirectoryBuilder WithSchedule(string schedule)
        {
            this.schedule = schedule;
            return this;
        }

        public DirectoryBuilder WithService(string service)
        {
            this.service = service;
            return this;
        }

        /// <summary>
        /// Each call returns a new Directory. A later With call replaces the builder's field rather
        /// than the string it held, so directories already built keep their values.
        /// </summary>
        public Core.Business.Dtos.Directory Build()
        {
            return new Core.Business.Dtos.Directory
            {
                Name = name,
                Address = address,
                Indicative = indicative,
                PhoneNumber = phoneNumber,
                Departament = departament,
                City = city,
                Longitude = longitude,
                Latitude = latitude,
                Schedule = schedule,
                Service = service,
            };
        }

        /// <summary>
        /// Returns five entries. The first entry reflects whatever state the builder had when this
        /// is called, and afterwards the builder holds the fifth entry's values. A second call on
        /// the same instance therefore starts from those values, not the defaults.
        /// </summary>
        public IList<Core.Business.Dtos.Directory> BuildList()
        {
            var list = new List<Core.Business.Dtos.Directory>();

            list.Add(Build());

            // Coordinates are set to null here, so the next entry has to set them again or it
            // would inherit null from this one.
            list.Add(WithName("CONSULTORIO EJEMPLO DOS")
                .WithAddress("AV PRINCIPAL # 1 NINGUN 2 CONS 1 ")
                .WithIndicative("6")
                .WithPhoneNumber("55500102")
                .WithLongitude(null)
                .WithLatitude(null)
                .Build());

            list.Add(WithName("CONSULTORIO EJEMPLO TRES")
                .WithAddress("CR 1 # 2 NINGUN 3 CONS 100")
                .WithIndicative("6")
                .WithPhoneNumber("55500103")
                .WithLongitude("-75.661400")
                .WithLatitude("4.544955")
                .Build());

            list.Add(WithName("CONSULTORIO EJEMPLO CUATRO")
                .WithAddress("CL 1 NORTE # 2 3")
                .WithIndicative("6")
                .WithPhoneNumber("55500104")
                .WithLongitude(null)
                .WithLatitude(null)
                .Build());

            list.Add(WithName("CONSULTORIO EJEMPLO CINCO")
                .WithAddress("CL 4 # 5 6 TORRE EJEMPLO CONS 200")
                .WithIndicative("6")
                .WithPhoneNumber("55500105")
                .WithLongitude("-75.661055")
                .WithLatitude("4.544901")
                .Build());

            return list;
        }
    }
}
