using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using cyleTec.DomainModels;
using Intersoft.AppFramework;
using Intersoft.Crosslight;

namespace cyleTec.Data
{
    /// <summary>
    /// The peripherals added to this register, kept on the device through the user settings service.
    /// </summary>
    public class HardwareSettings
    {
        public HardwareSettings()
        {
            this.Devices = new List<HardwareDevice>();
        }

        public List<HardwareDevice> Devices { get; set; }

        /// <summary>
        /// The register's printer: a receipt printer or a Star mPOP, a connected one first; null when none is added.
        /// </summary>
        public HardwareDevice GetPrinter()
        {
            return this.Devices.Where(o => o.Kind == "printer" || o.Kind == "star_mpop").OrderBy(o => !o.ToPeripheralDevice().IsConnected).FirstOrDefault();
        }

        public static async Task<HardwareSettings> LoadAsync()
        {
            var settingsService = ServiceProvider.GetService<IUserSettingsService>();
            var settings = settingsService != null ? await settingsService.Load<HardwareSettings>() : null;

            settings = settings ?? new HardwareSettings();
            if (settings.Devices == null)
                settings.Devices = new List<HardwareDevice>();

            return settings;
        }

        public async Task SaveAsync()
        {
            var settingsService = ServiceProvider.GetService<IUserSettingsService>();
            if (settingsService != null)
                await settingsService.Save(this);
        }
    }
}
