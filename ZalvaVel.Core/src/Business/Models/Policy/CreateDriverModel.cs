/*
 * Collects the data for creating a driver on a policy. Every value is kept as text, and nothing is
 * validated here.
 */
namespace ZalvaVel.Core.Business.Models.Policy
{
    public class CreateDriverModel
    {
        public string Name { get; set; }
        public string LastName { get; set; }
        public string DocumentType { get; set; }
        public string DocumentNumber { get; set; }
        /// <summary>
        /// The birth date is a string, so its format is whatever the producer writes.
        /// </summary>
        public string BirthDate { get; set; }
        public string Gender { get; set; }
        public string Mail { get; set; }
        public string Address { get; set; }
        public string AddressType { get; set; }
        public string Municipality { get; set; }
        public string Occupation { get; set; }
        public string Phone { get; set; }
        public string Department { get; set; }
        public string Country { get; set; }
        public string PolicyNumber { get; set; }
    }
}
