namespace ZalvaVel.Core.Business.Exceptions
{
    public class ContactInformationException : ZalvaVelException
    {
        public ContactInformationException(string title, string message) : base(title, message)
        {
        }
    }
}
