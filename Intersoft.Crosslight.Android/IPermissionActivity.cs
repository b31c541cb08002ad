/*
 * Checks the named permissions, returning a Task of a string-to-bool dictionary.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace Intersoft.Crosslight.Android
{
    public interface IPermissionActivity
    {
        Task<Dictionary<string, bool>> CheckPermission(string[] permissions);
    }
}
