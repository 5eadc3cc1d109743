/*
 * Declares the preferences a client can hold for accessing a resource. Each preference is a getter
 * and setter pair with a matching value type. Implementations own the storage, and the interface
 * sets no order of calls and no validation.
 */
using System;
using java.lang;
namespace com.obrotro.wing {
using com.obrotro.wing.types;
/// <summary>This interface represents preferences for accessing a
/// resource.
/// </summary>
[com.ms.vjsharp.cor.JavaInterface]
public interface AccessPrefs {
  /// <summary>
  /// These flags use the boxed java.lang.Boolean, which is a reference type, so null is a possible
  /// third value besides true and false. Check for null before unboxing.
  /// </summary>
  java.lang.Boolean getSeamless();
  void setSeamless(java.lang.Boolean value);
  /// <summary>
  /// These options take classes from com.obrotro.wing.types rather than plain strings or numbers.
  /// </summary>
  com.obrotro.wing.types.ClearTypeRemoting getAllowClearTypeRemoting();
  void setAllowClearTypeRemoting(com.obrotro.wing.types.ClearTypeRemoting value);
  com.obrotro.wing.types.AppDisplaySize getAppDisplaySize();
  void setAppDisplaySize(com.obrotro.wing.types.AppDisplaySize value);
  com.obrotro.wing.types.BandwidthProfile getBandwidthProfile();
  void setBandwidthProfile(com.obrotro.wing.types.BandwidthProfile value);
  com.obrotro.wing.types.ColorDepth getColorDepth();
  void setColorDepth(com.obrotro.wing.types.ColorDepth value);
  com.obrotro.wing.types.AudioQuality getAudioQuality();
  void setAudioQuality(com.obrotro.wing.types.AudioQuality value);
  com.obrotro.wing.types.KeyPassthroughOption getKeyPassthroughOption();
  void setKeyPassthroughOption(com.obrotro.wing.types.KeyPassthroughOption value);
  java.lang.Boolean getPrinterEnabled();
  void setPrinterEnabled(java.lang.Boolean value);
  java.lang.Boolean getSpecialFolderRedirectionEnabled();
  void setSpecialFolderRedirectionEnabled(java.lang.Boolean value);
  java.lang.Boolean getCOMPortEnabled();
  void setCOMPortEnabled(java.lang.Boolean value);
  java.lang.Boolean getVirtualCOMPortEnabled();
  void setVirtualCOMPortEnabled(java.lang.Boolean value);
  java.lang.Boolean getSmartCardAuth();
  void setSmartCardAuth(java.lang.Boolean value);
  java.lang.Boolean getPassthroughAuth();
  void setPassthroughAuth(java.lang.Boolean value);
  java.lang.Boolean getSSPIAuth();
  void setSSPIAuth(java.lang.Boolean value);
  /// <summary>
  /// The locale is a Java java.util.Locale, not a .NET CultureInfo.
  /// </summary>
  java.util.Locale getLocale();
  void setLocale(java.util.Locale value);
} // AccessPrefs
} // com.obrotro.wing
