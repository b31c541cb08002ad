/*
 * Contract for views that hold values keyed by Property objects, raise change notifications, and
 * merge drawable state arrays.
 */
using System.ComponentModel;
using System.Linq.Expressions;

namespace Intersoft.Crosslight.Android.Controls
{
	public interface IView : INotifyPropertyChanged
	{
		void MergeDrawableStates(int[] baseStates, int[] additionalStates);

		/// <summary>
		/// Receives both the previous and new value of a changed Property.
		/// </summary>
		void OnPropertyChanged(Property property, object oldValue, object newValue);

		void OnPropertyChanged(string propertyName);

		object GetValue(Property property);

		void SetValue(Property property, object value);
	}
}
