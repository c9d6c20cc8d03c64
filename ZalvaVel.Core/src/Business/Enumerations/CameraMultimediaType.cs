/*
 * Media a camera produces: Photo is 0 and the default, Video is 1.
 */
namespace ZalvaVel.Core.Business.Enumerations
{
    public enum CameraMultimediaType
    {
        Photo,
        Video
    }
}
