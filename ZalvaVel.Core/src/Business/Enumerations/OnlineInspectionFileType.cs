/*
 * Files an online inspection collects: vehicle sides, board, chassis, both licence sides, a video,
 * radio, sound plant and wheels, numbered 0 to 11.
 */
namespace ZalvaVel.Core.Business.Enumerations
{
    public enum OnlineInspectionFileType
    {
        FrontSide,
        FrontLateral,
        BackSide,
        BackLateral,
        Board,
        Chassis,
        LicenseFrontSide,
        LicenseBackSide,
        Video,
        Radio,
        SoundPlant,
        Wheels
    }
}
