/*
 * Takes an AccessToken with the old and new passwords and reports the outcome as a
 * ChangePasswordResult. It may raise SourceIOException instead.
 */
using System;
namespace com.obrotro.wing {
using com.obrotro.authentication.tokens;
using com.obrotro.wing.types;
[com.ms.vjsharp.cor.JavaInterface]
public interface PasswordChanger {
  [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/obrotro/wing/SourceIOException;")]
  types.ChangePasswordResult changePassword(AccessToken token, String oldPassword, String newPassword);
} // PasswordChanger
} // com.obrotro.wing
