/*
 * A Component that gives code access to its host environment. It lists resources and opens streams
 * under a named root, and reads configuration values. It also supplies resource bundles, a
 * diagnostic Logger and application-wide attributes, and has a system locale that can be
 * overridden.
 */
using java.io;
using java.lang;
using java.util;
using System;
namespace com.obrotro.wing {
[com.ms.vjsharp.cor.JavaInterfaces("1;com/obrotro/wing/Component;")]
[com.ms.vjsharp.cor.JavaInterface]
public interface StaticEnvironmentAdaptor : com.obrotro.wing.Component {
  /// <summary>
  /// These strings are const, so each assembly that uses them copies them in when it is built.
  /// Changing one means rebuilding its callers.
  /// </summary>
  public const System.String SSL_KEY_STORE = "SSLKeyStore";
  public const System.String DTD = "DTD";
  public const System.String CONFIG = "Config";
  public const System.String RESOURCE_FILES = "ResourceFiles";
  System.String[] listResourcePath(System.String root, System.String path);
  [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
  java.io.InputStream getResourceStream(System.String root, System.String path);
  System.String getConfigurationValue(System.String key);
  com.obrotro.wing.util.ResourceBundleFactory getResourceBundleFactory(System.String bundleName);
  Logger getDiagnosticLogger();
  object getApplicationAttribute(System.String name);
  void setApplicationAttribute(System.String name, object value);
  Locale getSystemLocale();
  void overrideSystemLocale(Locale locale);
} // StaticEnvironmentAdaptor
} // com.obrotro.wing
