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
        Covid,
        Autonomy,
        /// <summary>
        /// The names the menus ask for. Initial is the home tab, Mobility and Assitance the assistance
        /// page, Home_Aid the home (habitat) page and Patrimonial the wallet page.
        /// </summary>
        Assitance = Assistance,
        Mobility = Assistance,
        Home_Aid = Habitat,
        Patrimonial = Wallet,
        Initial = Home
    }
}
