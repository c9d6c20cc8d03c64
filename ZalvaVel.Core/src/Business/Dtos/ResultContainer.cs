namespace ZalvaVel.Core.Business.Dtos
{
    /// <summary>
    /// One match of a HERE geocoder view; nothing reads it.
    /// </summary>
    public class ResultContainer
    {
    }
}
