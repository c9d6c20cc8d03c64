using System;

namespace ZalvaVel.Core.Business.Helpers
{
    public class CompareVersionHelper
    {
        /// <summary>
        /// Compares dotted versions part by part as numbers: negative when current is older than
        /// minimum, zero when equal, positive when newer. A missing part counts as 0.
        /// </summary>
        public int CompareVersions(string current, string minimum)
        {
            var currentParts = (current ?? string.Empty).Split('.');
            var minimumParts = (minimum ?? string.Empty).Split('.');

            for (int i = 0; i < Math.Max(currentParts.Length, minimumParts.Length); i++)
            {
                int.TryParse(i < currentParts.Length ? currentParts[i] : "0", out var currentPart);
                int.TryParse(i < minimumParts.Length ? minimumParts[i] : "0", out var minimumPart);

                if (currentPart != minimumPart)
                {
                    return currentPart.CompareTo(minimumPart);
                }
            }

            return 0;
        }
    }
}
