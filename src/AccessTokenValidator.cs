/*
 * Checks access tokens in two ways: by expiry for any AccessToken, or with account details for an
 * SIDBasedToken. Either call may raise SourceIOException.
 */
namespace com.obrotro.wing {
using com.obrotro.authentication.tokens;
[com.ms.vjsharp.cor.JavaInterface]
public interface AccessTokenValidator {
  [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/obrotro/wing/SourceIOException;")]
  AccessTokenValidity checkAccessTokenWithExpiry(AccessToken token);
  [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/obrotro/wing/SourceIOException;")]
  AccessTokenValidity checkAccessTokenWithAccountInfo(SIDBasedToken token);
} // AccessTokenValidator
} // com.obrotro.wing
