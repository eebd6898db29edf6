using Oxite.Validation;

namespace Oxite.Models
{
    /// <summary>
    /// What a service stored, or the validation errors that kept it from storing it.
    /// </summary>
    public class ModelResult<T>
    {
        public ModelResult(T item, ValidationStateDictionary validationState)
        {
            Item = item;
            ValidationState = validationState;
        }

        public T Item { get; private set; }

        public ValidationStateDictionary ValidationState { get; private set; }

        public bool IsValid
        {
            get { return ValidationState.IsValid; }
        }
    }
}
