using System;
using cyleTec.Models;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The synchronization times of one channel (opened with the SyncChannelItem).
    /// </summary>
    [FormMetadata(typeof(SyncTimes))]
    public class SyncInfoTimeViewModel : AppFormViewModelBase<SyncTimes>
    {
        public SyncInfoTimeViewModel()
        {
            this.Title = "Synchronization Time";
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            var item = parameter != null ? parameter.Data as SyncChannelItem : null;
            var info = item != null ? item.Info : null;

            if (item != null)
                this.Title = item.Name;

            this.Item = new SyncTimes
            {
                ClientSynced = Text(info != null ? info.LastClientSyncedDate : (item != null ? item.LastSyncDate : null)),
                ClientSaved = Text(info != null ? info.LastClientSavedDate : null),
                ServerSynced = Text(info != null ? info.LastServerSyncedDate : null),
                ServerSaved = Text(info != null ? info.LastServerSavedDate : null)
            };
        }

        private static string Text(DateTime? date)
        {
            return date.HasValue ? date.Value.ToLocalTime().ToString("g") : "-";
        }

        protected override bool OnSave(SyncTimes item)
        {
            return true;
        }
    }
}
