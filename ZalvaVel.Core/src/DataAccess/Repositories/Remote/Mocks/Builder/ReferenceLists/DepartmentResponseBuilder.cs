/*
 * Fluent builder for a DepartmentResponse with a default code and description. Both fields are
 * public, so they can be set directly or through the chaining With methods; Build copies them into
 * a new response at call time.
 */
using ZalvaVel.Core.Business.Dtos.ReferenceListsService;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.ReferenceLists
{
    public class DepartmentResponseBuilder
    {
        /// <summary>
        /// The code is a string, keeping its leading zero.
        /// </summary>
        public string departmentCode = "05"; 
        public string departmentDescription = "Antioquia"; 


        public DepartmentResponseBuilder WithDepartmentCode(string departmentCode)
        {
            this.departmentCode = departmentCode;
            return this;
        }

        public DepartmentResponseBuilder WithDepartmentDescription(string departmentDescription)
        {
            this.departmentDescription = departmentDescription;
            return this;
        }


        public DepartmentResponse Build()
        {
            return new DepartmentResponse()
            {
                DepartmentCode = departmentCode,
                DepartmentDescription = departmentDescription,
            };
        }
    }
}
