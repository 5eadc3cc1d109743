/*
 * Provides toICAAddress and ToString; ServiceAddress and ServiceAddressTicket implement it.
 */
using System;
using java.lang;
namespace com.obrotro.wing.types {
[com.ms.vjsharp.cor.JavaInterface]
public interface ServiceLocation {
    System.String ToString();
    System.String toICAAddress();
} // ServiceLocation
} // com.obrotro.wing.types
