namespace ZalvaVel.Core.Business.Enumerations
{
    /// <summary>
    /// Assistance questions; values run 0 to 18 in declaration order, so inserting a member shifts
    /// every later one.
    /// </summary>
    public enum QuestionType
    {
        Car,
        ElectedDriver,
        Stranded,
        Keys,
        Gas,
        TurnsOff,
        Tires,
        OtherServices,
        Brakes,
        MechanicalFailures,
        BrokenStrap,
        ForceLoss,
        Overheating,
        WitnessesLit,
        Plumbing,
        Electricity,
        Glasses,
        Locksmith,
        /// <summary>
        /// PhoneAttention is last, with value 18.
        /// </summary>
        PhoneAttention,
        /// <summary>
        /// The names the dialogs read for the menu entries above: stranded asks for the kind of help,
        /// glasses and locksmith show their warnings, and phone attention (also the locksmith's inner
        /// door) calls. Glass is the home menu's name for Glasses.
        /// </summary>
        QuestionNeedMobility = Stranded,
        QuestionResolveGlassBreakage = Glasses,
        QuestionResolveLocksmithProblemHome = Locksmith,
        QuestionThermalSensation = PhoneAttention,
        HomeInnerRequest = PhoneAttention,
        Glass = Glasses
    }
}
