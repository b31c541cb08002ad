using cyleTec;
using Intersoft.AppFramework;
using Intersoft.Crosslight;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// A settings page that edits the register's general settings; Save keeps them.
    /// </summary>
    public abstract class SettingsFormViewModelBase : AppFormViewModelBase<GeneralSettings>
    {
        protected SettingsFormViewModelBase()
        {
        }

        protected CommerceAppSettings CommerceAppSettings
        {
            get { return Container.Current.Resolve<CommerceAppSettings>(); }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            this.Item = this.CommerceAppSettings.GeneralSettings;
            this.Item.BeginEdit();
        }

        protected override bool OnSave(GeneralSettings item)
        {
            if (!Validate(item))
                return false;

            item.EndEdit();
            var ignored = this.CommerceAppSettings.SaveAsync();
            OnSaved();
            // A page beside the settings list (a tablet) stays shown after Save: later changes wait for Save again.
            item.BeginEdit();
            return true;
        }

        protected virtual bool Validate(GeneralSettings item)
        {
            return true;
        }

        protected virtual void OnSaved()
        {
        }

        protected override void Dispose(bool isDisposing)
        {
            // Leaving without saving drops the changes.
            if (isDisposing && this.Item != null)
                this.Item.CancelEdit();

            base.Dispose(isDisposing);
        }
    }
}
