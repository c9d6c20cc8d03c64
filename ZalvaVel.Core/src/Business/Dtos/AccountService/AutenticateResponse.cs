/*
 * Wraps one Code value, mapped by its own property name.
 */
namespace ZalvaVel.Core.Business.Dtos.AccountService
{
    public class AutenticateResponse
    {
        public string Code { get; set; }
    }
}
