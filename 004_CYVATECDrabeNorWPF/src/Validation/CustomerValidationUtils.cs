/*
 * Validates login input for a data-binding form. CheckEmail and CheckPw each return
 * ValidationResult.Success or an error tied to the Email or Pw member, and both check for blank
 * input through IsStringMissing first. NameExists is a separate validation attribute that accepts
 * one fixed string.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace CYVATEC.DrabeNor.WPF.Validation
{
    public class CustomerValidationUtils
    {
        /// <summary>
        /// Checks run in order, so blank input reports the missing-input message rather than the
        /// format message; null passes both checks and yields Success.
        /// </summary>
        public static System.ComponentModel.DataAnnotations.ValidationResult CheckEmail(string value)
        {
            if (IsStringMissing(value))
            {
                return new System.ComponentModel.DataAnnotations.ValidationResult("请您输入账号后再登录", new[] { "Email" });
            }
            else if (!IsValidEmailAddress(value))
            {
                return new System.ComponentModel.DataAnnotations.ValidationResult("输入正确的Email地址。", new[] { "Email" });
            }
            return System.ComponentModel.DataAnnotations.ValidationResult.Success;
        }

        public static System.ComponentModel.DataAnnotations.ValidationResult CheckPw(string value)
        {
            // Length counts untrimmed characters: "12345" fails, "123456" passes, and "  abc  " (7
            // characters) passes.
            if (IsStringMissing(value))
                return new System.ComponentModel.DataAnnotations.ValidationResult("请您输入密码后再登录", new[] { "Pw" });
            else if (value != null && value.Length < 6)
                return new System.ComponentModel.DataAnnotations.ValidationResult("密码长度必须大于等于6位。", new[] { "Pw" });
            return System.ComponentModel.DataAnnotations.ValidationResult.Success;
        }
        /// <summary>
        /// Null is not treated as missing; only a non-null string that is empty after trimming is.
        /// </summary>
        private static bool IsStringMissing(string value)
        {
            return (value != null && value.Trim() == string.Empty);
        }
        private static bool IsValidEmailAddress(string email)
        {
            if (IsStringMissing(email))
                return false;
            else
            {
                if (email == null) return true;
                else
                {
                    string pattern = @"^(?!\.)(""([^""\r\\]|\\[""\r\\])*""|" + @"([-a-z0-9!#$%&'*+/=?^_`{|}~]|(?<!\.)\.)*)(?<!\.)" + @"@[a-z0-9][\w\.-]*[a-z0-9]\.[a-z][a-z\.]*[a-z]$";
                    return System.Text.RegularExpressions.Regex.IsMatch(email, pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                }
            }
        }
    }

    class NameExists : System.ComponentModel.DataAnnotations.ValidationAttribute
    {
        public override bool IsValid(object value)
        {
            string name = value as string;
            // Any other string, a non-string value or null makes the attribute fail.
            if (name != "Morgan")
            {
                return false;
            }

            return true;
        }

        public override string FormatErrorMessage(string name)
        {
            return "请输入存在的用户名。";
        }

    }
}
