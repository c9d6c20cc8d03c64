namespace ZalvaVel.Droid.Models.Enumerations
{
    /// <summary>
    /// Item kinds in a movements list.
    /// </summary>
    public enum MovementsEnum
    {
        Movement = 0,
        ButtonSpace = 1
    }
}
