/*
 * Stores settings objects as JSON text files in the AppResources local folder, one file per type
 * named after the type's short name plus ".settings", so a UserPreferences object lives in
 * UserPreferences.settings. Save names the file from the object's runtime type while Load and
 * Delete use T, so they meet only when T is that exact type. Load falls back to a new T when the
 * file is missing or empty.
 */
using Intersoft.Crosslight;
using Intersoft.Crosslight.Mobile;
using System;
using System.Threading.Tasks;

namespace Intersoft.AppFramework
{
    public class UserSettingsService : IUserSettingsService
    {
        /// <summary>
        /// Gets the service that is responsible for saving, loading and deleting object
        /// in a dedicated part on the local storage.
        /// </summary>
        public ILocalStorageService StorageService
        {
            // Resolved on each access rather than cached.
            get { return ServiceProvider.GetService<ILocalStorageService>(); }
        }

        public async Task<bool> Delete<T>()
            where T : class, new()
        {
            string fileName = GetSettingFileName(typeof(T));
            if (this.StorageService.IsFileExisted(fileName, LocalFolderKind.AppResources))
            {
                return await this.StorageService.DeleteFileAsync(fileName, LocalFolderKind.AppResources);
            }
            else
            {
                // No file means nothing to delete, reported as false.
                return false;
            }
        }

        public async Task<T> Load<T>() where T : class, new()
        {
            string fileName = this.GetSettingFileName(typeof(T));
            if (this.StorageService.IsFileExisted(fileName, LocalFolderKind.AppResources))
            {
                var s = await this.StorageService.ReadTextFileAsync(fileName, LocalFolderKind.AppResources);

                if (!string.IsNullOrEmpty(s))
                {
                    return SimpleJson.DeserializeObject(s, typeof(T)) as T;
                }
            }

            return new T();
        }

        public async Task Save(object settings)
        {
            if (settings != null)
            {
                string s = SimpleJson.SerializeObject(settings);
                await this.StorageService.WriteTextFileAsync(s, this.GetSettingFileName(settings.GetType()), LocalFolderKind.AppResources, FileWriteMode.Create);
            }
        }

        private string GetSettingFileName(Type t)
        {
            // Name has no namespace, so same-named types in different namespaces share one file.
            return t.Name + ".settings";
        }
    }
}
