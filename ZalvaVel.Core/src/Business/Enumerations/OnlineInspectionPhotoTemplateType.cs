namespace ZalvaVel.Core.Business.Enumerations
{
    /// <summary>
    /// Photo template group, where License is 0.
    /// </summary>
    public enum OnlineInspectionPhotoTemplateType
    {
        License,
        Vehicle,
        Video,
        /// <summary>
        /// The names the photo list reads: car photos, the licence (the driver's layout) and the
        /// video, which shares the car photos' layout.
        /// </summary>
        CarImages = Vehicle,
        DriverImages = License,
        DocumentImages = Video
    }
}
