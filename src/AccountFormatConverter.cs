/*
 * Turns an untyped Collection of account infos into an untyped Map of fuller account details, and
 * may raise SourceIOException.
 */
using java.lang;
using java.util;
namespace com.obrotro.wing {
[com.ms.vjsharp.cor.JavaInterface]
public interface AccountFormatConverter {
    [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/obrotro/wing/SourceIOException;")]
    Map getFullAccountInfo(Collection accountInfos);
} // AccountFormatConverter
} // com.obrotro.wing
