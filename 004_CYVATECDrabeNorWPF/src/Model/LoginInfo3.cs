/*
 * Validates login input for WPF binding via IDataErrorInfo: the indexer and IsValid pass property
 * names to ValidateProperty with the private AccountMetadata type, so the CustomValidation rules
 * declared there apply to this class.
 */
using CYVATEC.DrabeNor.WPF.Validation;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace CYVATEC.DrabeNor.WPF.Model
{
  public  class LoginInfo3 : IDataErrorInfo
    {
      private class AccountMetadata
      {
          [CustomValidation(typeof(CustomerValidationUtils), "CheckEmail")]
          public string Email { get; set; }

          [CustomValidation(typeof(CustomerValidationUtils), "CheckPw")]
          public string Pw { get; set; }

      }

      /// <summary>
      /// 对应窗体的DataContext有必要
      /// </summary>
      public bool IsValid
      {
          get
          {
              // True only when both Email and Pw return an empty message.
              return string.IsNullOrEmpty(this.ValidateProperty<AccountMetadata>("Email")) &&
              string.IsNullOrEmpty(this.ValidateProperty<AccountMetadata>("Pw"));
          }
      }

      #region ---------------- 实现IDataErrorInfo接口的代码。 ----------------

      public string Error
      {
          // Empty, so no object-level error is reported; messages come only per property.
          get { return string.Empty; }
      }

      public string this[string columnName]
      {
          get
          {
              return this.ValidateProperty<AccountMetadata>(columnName);    // 验证属性
          }
      }

      #endregion 实现IDataErrorInfo接口的代码
    }
}
