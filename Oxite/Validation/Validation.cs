/*
 * Validation errors, each naming a field, the value tried and a message, collected by field name.
 */
using System.Collections.Generic;

namespace Oxite.Validation
{
    public class ValidationError
    {
        public ValidationError(string name, object attemptedValue, string message)
        {
            Name = name;
            AttemptedValue = attemptedValue;
            Message = message;
        }

        public string Name { get; private set; }
        public object AttemptedValue { get; private set; }
        public string Message { get; private set; }
    }

    /// <summary>
    /// The validation errors of an input, by field name.
    /// </summary>
    public class ValidationStateDictionary : Dictionary<string, ValidationError>
    {
        public void Add(ValidationError error)
        {
            // Uses the indexer, not Dictionary.Add, so a second error for the same name replaces
            // the first instead of throwing.
            this[error.Name] = error;
        }

        public bool IsValid
        {
            // Valid only when no error has been added.
            get { return Count == 0; }
        }
    }

    public interface IValidationService
    {
    }

    public class ValidationService : IValidationService
    {
    }
}
