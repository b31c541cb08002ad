using System;
using cyleTec.ApplicationServices;
using cyleTec.Models;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Activates this device as a register of the store: the register's name and the activation
    /// code the store's back office gave, checked by the store service ("registers/activate").
    /// </summary>
    [FormMetadata(typeof(ActivationInput))]
    public class ActivationViewModel : AppFormViewModelBase<ActivationInput>
    {
        public ActivationViewModel()
        {
            this.Title = "Activation";
        }

        protected override bool OnSave(ActivationInput item)
        {
            if (string.IsNullOrWhiteSpace(item.RegisterName) || string.IsNullOrWhiteSpace(item.ActivationCode))
            {
                this.MessagePresenter.Show("Enter the register name and the activation code.", this.Title);
                return false;
            }

            ActivateAsync(item);
            return false;
        }

        private async void ActivateAsync(ActivationInput item)
        {
            try
            {
                this.ActivityPresenter.Show("Activating", ActivityStyle.Default);

                var result = await new StoreServiceClient().PostAsync<ActivationResult>("registers/activate", new
                {
                    registerName = item.RegisterName.Trim(),
                    activationCode = item.ActivationCode.Trim()
                });

                if (result != null && result.Activated)
                {
                    this.NavigationService.Close(new NavigationResult(NavigationResultAction.Done, result));
                    return;
                }

                this.MessagePresenter.Show(result != null && result.Message != null ? result.Message : "The activation code is not valid.", this.Title);
            }
            catch (Exception ex)
            {
                this.MessagePresenter.Show(ex.Message, this.Title);
            }
            finally
            {
                this.ActivityPresenter.Hide();
            }
        }
    }
}
