using System;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.Crosslight;

namespace cyleTec
{
    /// <summary>
    /// The store-wide settings of the register, registered once in the container: the outlet the
    /// register sells from and its general settings, which the user settings service keeps.
    /// </summary>
    public class CommerceAppSettings
    {
        private GeneralSettings _generalSettings;

        public CommerceAppSettings()
        {
        }

        /// <summary>
        /// The outlet whose prices and stock the register uses; set when an outlet is picked.
        /// </summary>
        public Guid OutletId
        {
            get { return this.GeneralSettings.OutletId; }
            set { this.GeneralSettings.OutletId = value; }
        }

        public GeneralSettings GeneralSettings
        {
            get
            {
                if (_generalSettings == null)
                    _generalSettings = new GeneralSettings();

                return _generalSettings;
            }
            set
            {
                _generalSettings = value;
            }
        }

        /// <summary>
        /// Keeps the general settings (with the outlet) through the user settings service.
        /// </summary>
        public async Task SaveAsync()
        {
            var settingsService = ServiceProvider.GetService<IUserSettingsService>();

            if (settingsService != null)
                await settingsService.Save(this.GeneralSettings);
        }

        /// <summary>
        /// Reads the saved general settings; nothing saved yet leaves the defaults.
        /// </summary>
        public async Task LoadAsync()
        {
            var settingsService = ServiceProvider.GetService<IUserSettingsService>();

            if (settingsService != null)
            {
                var saved = await settingsService.Load<GeneralSettings>();

                if (saved != null)
                    this.GeneralSettings = saved;
            }
        }
    }
}
