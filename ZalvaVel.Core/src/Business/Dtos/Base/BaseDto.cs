/*
 * Empty abstract base type that DTO classes can derive from.
 */
namespace ZalvaVel.Core.Business.Dtos.Base
{
    public abstract class BaseDto
    {
    }
}
