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
        PhoneAttention
    }
}
