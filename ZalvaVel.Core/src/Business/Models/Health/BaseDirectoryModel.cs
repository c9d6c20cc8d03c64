/*
 * Shared product, city and type filter fields for directory searches.
 */
namespace ZalvaVel.Core.Business.Models.Health
{
    public abstract class BaseDirectoryModel
    {
        public string Product { get; set; }
        public string City { get; set; }
		public string Type { get; set; }
    }
}
