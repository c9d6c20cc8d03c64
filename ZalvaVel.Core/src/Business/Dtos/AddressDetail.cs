namespace ZalvaVel.Core.Business.Dtos
{
    /// <summary>
    /// The address parts of a HERE geocoder location; nothing reads them.
    /// </summary>
    public class AddressDetail
    {
    }
}
