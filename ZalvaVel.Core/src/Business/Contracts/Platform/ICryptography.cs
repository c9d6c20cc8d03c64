/*
 * Cryptography helpers: produce a random string of a requested length, and encrypt a string value.
 */
namespace ZalvaVel.Core.Business.Contracts.Platform
{
    public interface ICryptography
    {
        string GenerateRandomValue(int lenght);

        string EncryptValue(string value);
    }
}
