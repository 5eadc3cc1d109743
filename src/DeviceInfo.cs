using System;
using com.obrotro.wing.types;
namespace com.obrotro.wing {
[com.ms.vjsharp.cor.JavaInterface]
public interface DeviceInfo {
  String getClientName();
  void setClientName(String value);
  Address getDetectedAddress();
  /// <summary>
  /// Only the detected-address string setter declares UnknownHostException. The supplied-address
  /// string setter declares none.
  /// </summary>
  [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/net/UnknownHostException;")]
  void setDetectedAddress(String value);
  void setDetectedAddress(Address value);
  Address getSuppliedAddress();
  void setSuppliedAddress(String value);
  void setSuppliedAddress(Address value);
  /// <summary>
  /// Returns the client-supplied address if trustClient is true and the 
  /// client-supplied address is non-null.  Otherwise returns the
  /// server-detected address.
  /// </summary>
  /// <param name="trustClient">whether to trust the client-supplied address</param>
  Address getAddress(bool trustClient);
  /// <summary>
  /// Display sizes are long, not int.
  /// </summary>
  long getDisplayWidth();
  void setDisplayWidth(long value);
  long getDisplayHeight();
  void setDisplayHeight(long value);
} // DeviceInfo
} // com.obrotro.wing
