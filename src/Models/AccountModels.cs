/*
 * Models posted by the account forms for changing a password, logging on and registering, plus the
 * two validation attributes they rely on. MVC model binding fills each model from form fields and
 * runs the data-annotation rules on its properties. The minimum password length is not fixed in
 * code; it is read from Membership.Provider each time a check runs or a message is built. The
 * match rule is declared on the class and reads both properties by name, so renaming a property
 * means changing the attribute's string too.
 */
namespace CloningSample.Models {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Globalization;
    using System.Web.Mvc;
    using System.Web.Security;

    /// <summary>
    /// NewPassword and ConfirmPassword must name real properties of this class, because the names
    /// are resolved by reflection in IsValid and are not checked when compiling.
    /// </summary>
    [PropertiesMustMatch("NewPassword", "ConfirmPassword", ErrorMessage = "The new password and confirmation password do not match.")]
    public class ChangePasswordModel
    {
        [Required]
        [DataType(DataType.Password)]
        [DisplayName("Current password")]
        public string OldPassword {
            get;
            set;
        }

        /// <summary>
        /// [Required] rejects a missing value, and the length rule lets null through, so both are
        /// needed to demand a password of at least the provider's minimum length.
        /// </summary>
        [Required]
        [ValidatePasswordLength]
        [DataType(DataType.Password)]
        [DisplayName("New password")]
        public string NewPassword {
            get;
            set;
        }
        
        [Required]
        [DataType(DataType.Password)]
        [DisplayName("Confirm new password")]
        public string ConfirmPassword {
            get;
            set;
        }
    }

    public class LogOnModel
    {
        [Required]
        [DisplayName("User name")]
        public string UserName {
            get;
            set;
        }
        
        [Required]
        [DataType(DataType.Password)]
        [DisplayName("Password")]
        public string Password {
            get;
            set;
        }
        
        [DisplayName("Remember me?")]
        public bool RememberMe {
            get;
            set;
        }
    }

    [PropertiesMustMatch("Password", "ConfirmPassword", ErrorMessage = "The password and confirmation password do not match.")]
    public class RegisterModel
    {
        [Required]
        [DisplayName("User name")]
        public string UserName {
            get;
            set;
        }

        [Required]
        [DataType(DataType.EmailAddress)]
        [DisplayName("Email address")]
        public string Email {
            get;
            set;
        }
        
        [Required]
        [ValidatePasswordLength]
        [DataType(DataType.Password)]
        [DisplayName("Password")]
        public string Password {
            get;
            set;
        }
        
        [Required]
        [DataType(DataType.Password)]
        [DisplayName("Confirm password")]
        public string ConfirmPassword {
            get;
            set;
        }
    }

    /// <summary>
    /// Class-level check that two properties hold equal values. MVC runs it only once every
    /// property is valid, and its error has no member name, so it is reported for the model.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class PropertiesMustMatchAttribute : ValidationAttribute
    {
        /// <summary>
        /// The default message has two placeholders, which FormatErrorMessage fills; the models
        /// here set ErrorMessage, and that text then takes the default's place.
        /// </summary>
        public PropertiesMustMatchAttribute(string originalProperty, string confirmProperty)
            : base("'{0}' and '{1}' do not match.") {
            OriginalProperty = originalProperty;
            ConfirmProperty = confirmProperty;
        }

        public string ConfirmProperty {
            get;
            private set;
        }

        public string OriginalProperty {
            get;
            private set;
        }

        /// <summary>
        /// The name argument is ignored because the error concerns two properties; both property
        /// names go into the message instead.
        /// </summary>
        public override string FormatErrorMessage(string name) {
            return String.Format(CultureInfo.CurrentUICulture, ErrorMessageString, OriginalProperty, ConfirmProperty);
        }

        /// <summary>
        /// value is the whole model instance, not a single property. Object.Equals counts two nulls
        /// as equal and compares strings by content, so "abc" and "abc" pass while "abc" and "abC"
        /// fail. If Find cannot resolve a name it returns null, and the GetValue call then throws.
        /// </summary>
        public override bool IsValid(object value) {
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(value);
            object originalValue = properties.Find(OriginalProperty, true).GetValue(value);
            object confirmValue = properties.Find(ConfirmProperty, true).GetValue(value);
            return Object.Equals(originalValue, confirmValue);
        }
    }

    /// <summary>
    /// Property-level check that a password is at least as long as the membership provider
    /// requires. A missing value is left to [Required].
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class ValidatePasswordLengthAttribute : ValidationAttribute
    {
        public ValidatePasswordLengthAttribute()
            : base("'{0}' must be at least {1} characters long.") {
        }

        /// <summary>
        /// With a provider minimum of 6, the default message reads "'New password' must be at least
        /// 6 characters long."
        /// </summary>
        public override string FormatErrorMessage(string name) {
            return String.Format(CultureInfo.CurrentUICulture, ErrorMessageString, name, Membership.Provider.MinRequiredPasswordLength);
        }

        /// <summary>
        /// Anything that is not a string counts as valid. With a minimum of 6, "secret" (6
        /// characters) passes and "abc" (3 characters) fails.
        /// </summary>
        public override bool IsValid(object value) {
            string password = value as string;
            return password == null || password.Length >= Membership.Provider.MinRequiredPasswordLength;
        }
    }
}
