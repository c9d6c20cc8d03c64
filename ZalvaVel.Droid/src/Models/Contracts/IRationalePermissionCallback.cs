/*
 * Callback handed the permission models that need a rationale response.
 */
using System.Collections.Generic;

namespace ZalvaVel.Droid.Models.Contracts
{
    public interface IRationalePermissionCallback
    {
        void ShowRationaleResponse(IEnumerable<PermissionModel> permission);
    }
}
