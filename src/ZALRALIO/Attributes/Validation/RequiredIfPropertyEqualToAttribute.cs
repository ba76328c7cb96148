/*
 * Makes a property required only while another property holds a given value. It looks that
 * property up by name through reflection and reads it from the instance under validation. It fails
 * only when that value matches and the marked value is null; an unknown name fails validation
 * instead of throwing.
 */
using System;
using ZALRALIO.Core.Constants.Resources;
using ValidationResult = System.ComponentModel.DataAnnotations.ValidationResult;

namespace ZALRALIO.Attributes.Validation
{
    /// <summary>
    /// Several copies may sit on one property, and each one fails on its own condition.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public sealed class RequiredIfPropertyEqualToAttribute : System.ComponentModel.DataAnnotations.ValidationAttribute
    {
        private readonly string otherProperty;
        private readonly object otherPropertyValue;

        public RequiredIfPropertyEqualToAttribute(string otherProperty, object otherPropertyValue) : base(ExceptionMessages.RequiredPropertyExceptionFormat)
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

            // object.Equals treats two nulls as equal, and only null counts as missing, so an
            // empty string passes.
            if (object.Equals(otherPropertyValue, this.otherPropertyValue) && value == null)
            {
                return new ValidationResult(FormatErrorMessage(validationContext.DisplayName));
            }

            return null;
        }
    }
}
