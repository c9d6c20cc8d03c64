namespace ZalvaVel.Core.Business.Enumerations
{
    /// <summary>
    /// Photo template group, where License is 0.
    /// </summary>
    public enum OnlineInspectionPhotoTemplateType
    {
        License,
        Vehicle,
        Video
    }
}
