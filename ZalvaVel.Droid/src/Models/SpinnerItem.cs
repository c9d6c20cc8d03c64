using ZalvaVel.Core.Business.Models.Common;
namespace ZalvaVel.Droid.Models
{
    /// <summary>
    /// Represent a option on the Select Spinner(CustomSelectField)
    /// When you select an item on the spinner the CustomSelectField
    /// set the Actual with the Value, is used to enable or disable 
    /// fields by dependances.
    /// </summary>
    public class SpinnerItem : BaseItem
    {
        /// <summary>
        /// Needs a parameterless constructor so it can be created without arguments.
        /// </summary>
        public SpinnerItem()
        {
        }
    }

}
