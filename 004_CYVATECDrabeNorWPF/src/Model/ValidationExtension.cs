using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace CYVATEC.DrabeNor.WPF.Model
{
    /// <summary>
    /// software engineering principles
    /// --  separation of concerns (SoC)   http://en.wikipedia.org/wiki/Separation_of_concerns
    /// -- single responsibility principle (SRP)  http://en.wikipedia.org/wiki/Single_responsibility_principle
    /// </summary>
    public static class ValidationExtension
    {
        /// <summary>
        /// 返回第一条验证错误信息，无错误时返回 string.Empty
        /// - IDataErrorInfo
        /// </summary>
        public static string ValidateProperty<MetadataType>(this Object obj, string propertyName)
        {
            // An empty or null property name yields no error, so the whole-object query from
            // IDataErrorInfo never reaches reflection.
            if (string.IsNullOrEmpty(propertyName))return string.Empty;

            Type objectType = obj.GetType();
            // The metadata class is attached as a type descriptor provider only when it differs
            // from the object's own type, so its validation attributes are read in place of the
            // object's own.
            if (objectType != typeof(MetadataType))
            {
                TypeDescriptor.AddProviderTransparent(new AssociatedMetadataTypeTypeDescriptionProvider(objectType, typeof(MetadataType)), objectType);
            }

            // GetProperty returns null for a name the object's type does not declare, so a name
            // that exists only on the metadata class throws here.
            object value = objectType.GetProperty(propertyName).GetValue(obj, null);

            // validation context
            ValidationContext context = new ValidationContext(obj, null, null);
            // TryValidateProperty needs MemberName to find which property's attributes to run.
            context.MemberName = propertyName;

            List<ValidationResult> brokenRules = new List<ValidationResult>();
            Validator.TryValidateProperty(value, context, brokenRules);        // 验证属性

            // - IDataErrorInfo    // 只拿第一个属性
            if (brokenRules.Count > 0)
            {
                // Only the first broken rule is reported, and an attribute with no error message
                // gives a null or empty string, which reads as valid.
                return brokenRules.First().ErrorMessage;    // 每个验证属性都必须有错误信息
            }
            else return string.Empty;
        }

        /// <summary>
        /// Unlike ValidateProperty, the provider is added on every call. The property is the
        /// calling setter's, unless a name is passed.
        /// </summary>
        public static bool IsPropertyValid<Metadata>(this object obj, object value, ref Dictionary<string, string> errors, [CallerMemberName] string propertyName = null)
        {
            TypeDescriptor.AddProviderTransparent(new AssociatedMetadataTypeTypeDescriptionProvider(obj.GetType(), typeof(Metadata)), obj.GetType());

            // validation context
            ValidationContext context = new ValidationContext(obj, null, null);
            context.MemberName = propertyName;

            List<ValidationResult> brokenRules = new List<ValidationResult>();
            Validator.TryValidateProperty(value, context, brokenRules);     // 尝试验证属性

            // The dictionary is created only when there is an error and none was passed in, so a
            // valid value can leave errors null.
            if (brokenRules.Count > 0 && errors == null) errors = new Dictionary<string, string>(brokenRules.Count);
            foreach (var rule in brokenRules)
            {
                // Dictionary.Add throws on a duplicate key, and First throws when a result names
                // no members.
                errors.Add(rule.MemberNames.First(), rule.ErrorMessage);    // rule.MemberNames    // 不是所有验证特性都会设置这个。
            }

            if (brokenRules.Count > 0) return false;
            return true;
        }
    }
}
