/*
 * Makes a property required whenever another property does not hold a configured value. That
 * property is read by name through reflection from the object under validation, and an unknown
 * name fails validation.
 */
using System;
using ZALRALIO.Core.Constants.Resources;
using ValidationResult = System.ComponentModel.DataAnnotations.ValidationResult;

namespace ZALRALIO.Attributes.Validation
{
    public class RequiredIfPropertyNotEqualToAttribute : System.ComponentModel.DataAnnotations.ValidationAttribute
    {
        private readonly string otherProperty;
        private readonly object otherPropertyValue;

        public RequiredIfPropertyNotEqualToAttribute(string otherProperty, object otherPropertyValue) : base(ExceptionMessages.RequiredPropertyExceptionFormat)
        {
            this.otherProperty = otherProperty;
            this.otherPropertyValue = otherPropertyValue;
        }

        protected override ValidationResult IsValid(object value, System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
            var property = validationContext.ObjectType.GetProperty(otherProperty);

            if (property == null)
            {
                return new ValidationResult($"Unknown property: {otherProperty}");
            }

            var otherPropertyValue = property.GetValue(validationContext.ObjectInstance, null);

            // Example: configured with "Closed", a null field fails when the other property is
            // "Open" or null, and passes when it is "Closed".
            if (!object.Equals(otherPropertyValue, this.otherPropertyValue) && value == null)
            {
                return new ValidationResult(FormatErrorMessage(validationContext.DisplayName));
            }

            // Returning null is how ValidationAttribute signals success.
            return null;
        }
    }
}
