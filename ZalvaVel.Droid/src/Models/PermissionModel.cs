using System;
namespace ZalvaVel.Droid.Models
{
    /// <summary>
    /// Describes one runtime permission the app asks for. RequestCode ties the request to its
    /// OnRequestPermissionsResult callback, and Granted holds that outcome. Mandatory marks the
    /// permissions the app cannot work without.
    /// </summary>
    public class PermissionModel
    {
        /// <summary>
        /// Name of the permission.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }
        /// <summary>
        /// Whether the permission is mandatory or not.
        /// </summary>
        /// <value><c>true</c> if mandatory; otherwise, <c>false</c>.</value>
        public bool Mandatory { get; set; }
        /// <summary>
        /// Request code of the permission.
        /// </summary>
        /// <value>The code of the request.</value>
        public int RequestCode { get; set; }
        /// <summary>
        /// Permission reason.
        /// </summary>
        /// <value>The permission reason.</value>
        public string PermissionReason { get; set; }
        /// <summary>
        /// identify if the permission was granted
        /// check 
        /// https://developer.android.com/training/permissions/requesting
        /// Implement OnRequestPermissionsResult(int, String[], int[]) 
        /// to find out if the permission was granted. If the user granted the permission to the app, 
        /// this method is invoked with the value PERMISSION_GRANTED
        /// </summary>
        /// <value>The granted.</value>
        public bool Granted { get; set; }
    }
}
