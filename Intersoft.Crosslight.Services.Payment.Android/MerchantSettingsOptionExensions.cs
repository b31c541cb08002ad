/*
 * Maps the SDK's merchant option onto the service's Option: Mandatory and Optional map directly,
 * and every other value becomes Disabled.
 */
using Com.Albenix.Sdk;

namespace Intersoft.Crosslight.Services.Payment.Android
{
    public static class MerchantSettingsOptionExensions
    {
        public static Option ToOption(this MerchantSettings.OPTION option)
        {
            if (option == MerchantSettings.OPTION.Mandatory)
            {
                return Option.Mandatory;
            }

            if (option == MerchantSettings.OPTION.Optional)
            {
                return Option.Optional;
            }

            return Option.Disabled;
        }
    }
}
