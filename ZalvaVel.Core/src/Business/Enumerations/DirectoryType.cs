/*
 * Directory categories: Health (0, the default), Garage and Office.
 */
namespace ZalvaVel.Core.Business.Enumerations
{
    public enum DirectoryType
    {
        Health,
        Garage,
        Office   
    }
}
