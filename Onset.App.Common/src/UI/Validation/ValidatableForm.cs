using System.Collections.Generic;
using System.Linq;

namespace OnsetApp.UI.Validation
{
    /// <summary>
    /// The fields of a form: it is valid when every field validates.
    /// </summary>
    public class ValidatableForm<T>
    {
        private readonly Dictionary<string, ValidatableObject<T>> _fields = new Dictionary<string, ValidatableObject<T>>();

        public void AddField(string name, ValidatableObject<T> field)
        {
            _fields[name] = field;
        }

        /// <summary>
        /// Validates every field (so each shows its errors) and tells whether all passed.
        /// </summary>
        public bool IsValid => _fields.Values.Select(entry => entry.Validate()).ToList().All(valid => valid);

        public void ResetValidations()
        {
            foreach (var field in _fields.Values)
                field.ResetValidation();
        }
    }
}
