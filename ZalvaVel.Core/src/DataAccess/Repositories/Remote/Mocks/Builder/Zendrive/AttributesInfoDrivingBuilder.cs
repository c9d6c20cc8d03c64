/*
 * Builds AttributesInfoDriving, the driver attributes nested in DrivingInfo. Five string fields
 * start with a sample driver name, contact, alias and priority. With methods replace them and
 * return the builder, and Build copies them into a new object. DrivingInfoBuilder builds one of
 * these with no overrides when it is created, so these defaults also reach the dashboard response.
 */
using ZalvaVel.Core.Business.Dtos.ZenDriveService;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Zendrive
{
    public class AttributesInfoDrivingBuilder
    {
        private string firstName = "CONDUCTOR DE PRUEBA";
        private string email = "conductor@correo.example";
        private string phone = "+3000000000";
        private string alias = "CONDUCTOR DE PRUEBA";
        /// <summary>
        /// Priority is kept as a string, not a number, so overrides pass any text through
        /// unchanged.
        /// </summary>
        private string priority = "0";

        public AttributesInfoDrivingBuilder WithFirstName(string firstName)
        {
            this.firstName = firstName;
            return this;
        }

        public AttributesInfoDrivingBuilder WithEmail(string email)
        {
            this.email = email;
            return this;
        }

        public AttributesInfoDrivingBuilder WithPhone(string phone)
        {
            this.phone = phone;
            return this;
        }

        public AttributesInfoDrivingBuilder WithAlias(string alias)
        {
            this.alias = alias;
            return this;
        }

        public AttributesInfoDrivingBuilder WithPriority(string priority)
        {
            this.priority = priority;
            return this;
        }

        public AttributesInfoDriving Build()
        {
            return new AttributesInfoDriving
            {
                FirstName = firstName,
                Email = email,
                Phone = phone,
                Alias = alias,
                Priority = priority
            };
        }
    }
}
