/*
 * Pairs the address text to search for with a CustomLocation named Bounds.
 */
namespace ZalvaVel.Core.Business.Dtos
{
    public class AutocompleteRequest
    {
        public CustomLocation Bounds { get; set; }
        public string SearchAddress { get; set; }
    }
}
