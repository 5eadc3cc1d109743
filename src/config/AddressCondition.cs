/*
 * Tests an address string against a condition, and redeclares ToString, Equals and GetHashCode as
 * part of its contract.
 */
using System;
using java.lang;
namespace com.obrotro.wing.config {
[com.ms.vjsharp.cor.JavaInterface]
public interface AddressCondition {
    bool test(System.String address);
    System.String ToString();
    bool Equals(object o);
    int GetHashCode();
} // AddressCondition
} // com.obrotro.wing.config
