namespace ZalvaVel.Core.Business.Enumerations
{
    /// <summary>
    /// Menu sections; values run from 0, so reordering changes any stored value.
    /// </summary>
    public enum MenuCategory
    {
        Home,
        Assistance,	
        Health,		
        Habitat,
        Wallet,
        Life,
        Urgency,
        Covid
    }
}
