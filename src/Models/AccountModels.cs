namespace CloningSample.Models {
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Web.Mvc;
    using System.Web.Security;

    /// <summary>
    /// The class-level attribute compares NewPassword with ConfirmPassword after the property
    /// checks, and the error attaches to the model rather than to a single field.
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
        /// ValidatePasswordLength enforces the minimum length. The confirmation field has no length
        /// check because it must equal this value.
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

    /// <summary>
    /// Sign-in form. Only the presence of the fields is validated here, and the credentials are
    /// checked elsewhere.
    /// </summary>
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
        
        /// <summary>
        /// A plain bool, so a missing form value binds as false.
        /// </summary>
        [DisplayName("Remember me?")]
        public bool RememberMe {
            get;
            set;
        }
    }

    /// <summary>
    /// The mismatch message is reported at model level, not on ConfirmPassword.
    /// </summary>
    [PropertiesMustMatch("Password", "ConfirmPassword", ErrorMessage = "The password and confirmation password do not match.")]
    public class RegisterModel
    {
        [Required]
        [DisplayName("User name")]
        public string UserName {
            get;
            set;
        }

        /// <summary>
        /// DataType only sets the display and input hint. It does not check the email format.
        /// </summary>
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
}
