/*
 * Stock count header whose only validation rule is that Reference is present. Validate sets the
 * error text, and Errors and HasErrors report the result of the most recent call.
 */
using System;

namespace NBooks.Core.Models
{
    public class PhysicalCount : Entity
    {
        /// <summary>
        /// This stays null until Validate runs, so a count that has never been validated reports
        /// HasErrors as false.
        /// </summary>
        private string errors;

        public PhysicalCount()
        {
            Date = DateTime.Today;
        }

        public DateTime Date { get; set; }
        public string Reference { get; set; }
        public string Remarks { get; set; }

        public string Errors
        {
            get { return errors; }
        }

        public bool HasErrors
        {
            get { return !string.IsNullOrEmpty(Errors); }
        }

        public void Validate()
        {
            // A null or empty Reference stores the message. Any other value stores the empty
            // string, which HasErrors treats as no error.
            errors = string.IsNullOrEmpty(Reference) ? "Reference is required." : "";
        }

        public override string ToString()
        {
            return Reference;
        }
    }
}
