/*
 * Takes an SIDBasedToken to fill in with user identity information and returns nothing. The call
 * may raise SourceIOException.
 */
using java.lang;
using com.obrotro.authentication.tokens;
namespace com.obrotro.wing {
[com.ms.vjsharp.cor.JavaInterface]
public interface IdentityInfoRequester {
    [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/obrotro/wing/SourceIOException;")]
    void fillInUserIdentityInfo(SIDBasedToken token);
} // IdentityInfoRequester
} // com.obrotro.wing
