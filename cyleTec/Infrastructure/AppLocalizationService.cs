using Intersoft.Crosslight;

namespace cyleTec.Infrastructure
{
    /// <summary>
    /// Gives the views the app's texts (<see cref="AppStringResource"/>).
    /// </summary>
    public class AppLocalizationService : ILocalizationService
    {
        private readonly AppStringResource _resource = new AppStringResource();

        public AppLocalizationService()
        {
        }

        public IObservableResource GetResource()
        {
            return _resource;
        }
    }
}
