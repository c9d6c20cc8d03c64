/*
 * Media kinds; Photography has Photo's value 0, so the two compare equal.
 */
namespace ZalvaVel.Core.Business.Enumerations
{
    public enum MultimediaType
    {
        Photo,
        Video,
        Gallery,
        File,
        Photography = Photo
    }
}
