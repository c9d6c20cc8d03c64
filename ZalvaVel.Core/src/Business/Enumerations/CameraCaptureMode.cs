/*
 * Camera capture modes: a document photo, an ordinary photo or a video.
 */
namespace ZalvaVel.Core.Business.Enumerations
{
    public enum CameraCaptureMode
    {
        DocumentPhoto,
        DefaultPhoto,
        Video
    }
}
