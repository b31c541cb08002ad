/*
 * Implements INotifyPropertyChanged, so subclasses call OnPropertyChanged with a property name to
 * notify subscribers.
 */
using System.ComponentModel;

namespace Intersoft.Crosslight.UI.DataVisualization
{
    public class ModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        private void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // The local copy keeps the null check and the call on the same delegate even if
            // handlers detach concurrently.
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, e);
            }
        }
    }
}
