namespace Intersoft.AppFramework
{
    using Intersoft.Crosslight;

    /// <summary>
    /// A status shown to the user under its name, through the toast presenter.
    /// </summary>
    public class StatusControl
    {
        public StatusControl(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }

        public void Show()
        {
            ServiceProvider.GetService<IPresenterService>().GetPresenter<IToastPresenter>().Show(this.Name, 1.00);
        }
    }
}
