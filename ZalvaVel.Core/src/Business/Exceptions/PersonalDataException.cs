namespace ZalvaVel.Core.Business.Exceptions
{
    public class PersonalDataException : ZalvaVelException
    {
        public PersonalDataException(string title, string message) : base(title, message)
        {
        }
    }
}
