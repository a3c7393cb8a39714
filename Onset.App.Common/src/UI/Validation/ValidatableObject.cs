using System;
using System.Collections.Generic;
using System.Linq;
using OnsetApp.UI.Models;

namespace OnsetApp.UI.Validation
{
    /// <summary>
    /// A value with its validation rules. Validate runs the rules and keeps the messages of those
    /// that fail in Errors; an optional value left empty is valid. OnSet is told of each new value.
    /// </summary>
    public class ValidatableObject<T> : ObservableObject
    {
        public List<IValidationRule<T>> Validations { get; } = new List<IValidationRule<T>>();

        public bool IsOptional { get; set; }

        /// <summary>
        /// Called with this object after Value changed.
        /// </summary>
        public Action<object> OnSet { get; set; }

        T _value;
        public T Value
        {
            get => _value;
            set
            {
                if (SetProperty(ref _value, value))
                    OnSet?.Invoke(this);
            }
        }

        List<string> _errors = new List<string>();
        public List<string> Errors
        {
            get => _errors;
            private set => SetProperty(ref _errors, value);
        }

        bool _isValid = true;
        public bool IsValid
        {
            get => _isValid;
            private set => SetProperty(ref _isValid, value);
        }

        public bool Validate()
        {
            if (IsOptional && string.IsNullOrEmpty(_value?.ToString()))
                Errors = new List<string>();
            else
                Errors = Validations.Where(rule => !rule.Check(_value)).Select(rule => rule.ValidationMessage).ToList();
            IsValid = Errors.Count == 0;
            return IsValid;
        }

        /// <summary>
        /// Shows the value as valid again (before the user has edited it).
        /// </summary>
        public void ResetValidation()
        {
            Errors = new List<string>();
            IsValid = true;
        }
    }
}
