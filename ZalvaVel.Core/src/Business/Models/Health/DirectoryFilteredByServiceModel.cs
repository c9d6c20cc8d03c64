/*
 * Directory search that adds a speciality to the shared filter fields.
 */
namespace ZalvaVel.Core.Business.Models.Health
{
    public class DirectoryFilteredByServiceModel: BaseDirectoryModel
    {
        public string Speciality { get; set; }
    }
}
