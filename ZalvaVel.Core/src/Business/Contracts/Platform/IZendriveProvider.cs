/*
 * Sets up or disables a driving SDK and exposes settable callbacks for the start and the end of a
 * drive.
 */
using System;

namespace ZalvaVel.Core.Business.Contracts.Platform
{
    public interface IZendriveProvider
    {
        void Setup();

        void DisableSDK();

        Action StartOfDrive { get; set; }

        Action EndOfDrive { get; set; }
    }
}
