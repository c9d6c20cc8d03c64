using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Exceptions
{
    public class MenuOptionNotEnabledException : ZalvaVelException
    {
        public MenuOptionNotEnabledException() : base(MenuStrings.OptionNotEnabled)
        {
        }
    }
}
