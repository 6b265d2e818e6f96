/*
 * Base for observable models whose change events carry both the previous and the new value.
 * Derived classes call OnPropertyChanged, and subscribers cast the event args to
 * PropertyChangedExtendedEventArgs to read OldValue and NewValue.
 */
using System.ComponentModel;

namespace Ixtelin.Synapse3.Common
{
    public class ObservableObjectModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName, object oldValue, object newValue)
        {
            // With no subscribers the null-conditional call skips raising, so no args object is
            // built.
            PropertyChanged?.Invoke(this, new PropertyChangedExtendedEventArgs(propertyName, oldValue, newValue));
        }
    }

    public class PropertyChangedExtendedEventArgs : PropertyChangedEventArgs
    {
        public PropertyChangedExtendedEventArgs(string propertyName, object oldValue, object newValue)
            : base(propertyName)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object OldValue { get; }

        public object NewValue { get; }
    }
}
