using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Forms;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// The note of a cart line, or of the whole order when it is opened without a line.
    /// </summary>
    [FormMetadata(typeof(NoteInput))]
    public class NoteInputViewModel : CartLineFormViewModelBase<NoteInput>
    {
        public NoteInputViewModel()
        {
            this.Title = "Note";
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            if (this.Line == null)
                this.Item = new NoteInput { Note = this.OrderViewModel.Order.Note };
        }

        protected override NoteInput CreateItem(OrderDetail line)
        {
            return new NoteInput { Note = line.Note };
        }

        protected override bool OnSave(NoteInput item)
        {
            if (this.Line == null)
            {
                var order = this.OrderViewModel.Order;
                order.Note = item.Note;

                // A note added to an order taken before is stored and uploaded.
                if (order.Status != DomainModels.Commerce.Order.OpenStatus)
                {
                    var ignored = Data.LocalStore.SaveAsync(order);
                }

                return true;
            }

            return base.OnSave(item);
        }

        protected override bool Apply(OrderDetail line, NoteInput item)
        {
            line.Note = item.Note;
            return true;
        }
    }
}
