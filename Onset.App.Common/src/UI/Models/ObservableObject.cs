/*
 * Base for bindable models: a subclass backs each property with a field and calls SetProperty from
 * the setter, and the caller's member name becomes the property name that is raised.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace OnsetApp.UI.Models
{
    /// <summary>
    /// Base of the bindable models: SetProperty stores a value and raises PropertyChanged when it
    /// changed.
    /// </summary>
    public class ObservableObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual bool SetProperty<T>(ref T backingStore, T value,
            [CallerMemberName] string propertyName = "", Action onChanged = null)
        {
            // The default comparer decides; an equal value leaves the field unchanged, skips the
            // callback and raises nothing.
            if (EqualityComparer<T>.Default.Equals(backingStore, value))
                return false;

            backingStore = value;
            // The callback runs after the store and before listeners hear of the change.
            onChanged?.Invoke();
            OnPropertyChanged(propertyName);
            return true;
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
