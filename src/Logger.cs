/*
 * The logging overloads vary in three ways: an optional leading Component, the message as a
 * String, a LocalizableString or a prebuilt Message, and an optional Throwable.
 */
using System;
namespace com.obrotro.wing {
[com.ms.vjsharp.cor.JavaInterface]
public interface Logger {
  /// <summary>
  /// Every overload returns a String, whose content this interface does not define.
  /// </summary>
  String log(MessageType severity, String msg);
  String log(MessageType severity, com.obrotro.wing.util.LocalizableString msg);
  String log(MessageType severity, String msg, java.lang.Throwable t);
  String log(MessageType severity, com.obrotro.wing.util.LocalizableString msg, java.lang.Throwable t);
  String log(Message msg);
  String log(Component component, MessageType severity, String msg);
  String log(Component component, MessageType severity, com.obrotro.wing.util.LocalizableString msg);
  String log(Component component, MessageType severity, String msg, java.lang.Throwable t);
  String log(Component component, MessageType severity, com.obrotro.wing.util.LocalizableString msg, java.lang.Throwable t);
  String log(Component component, Message msg);
} // Logger
} // com.obrotro.wing
