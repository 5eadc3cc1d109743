using System;using
com.ms.vjsharp.cor;using
com.ms.vjsharp.lang;

/// <summary> A type-safe enumeration of TLS cipher suites.
/// </summary>
namespace com.obrotro.wing.types{
/// <summary>
/// The constructor is private, so GOV and COM are the only suites and can be compared by reference.
/// </summary>
public sealed class CipherSuite{

private System.String cipher;

/// <summary> The suite that restricts the application to FIPS 140-1 level 1 compliance.</summary>
public static readonly CipherSuite GOV;

/// <summary> The suite that allows non-compliant ciphers (such as RC4) for performance's sake.</summary>
public static readonly CipherSuite COM;
static CipherSuite()
{
	{
		GOV = new CipherSuite("GOV");
		COM = new CipherSuite("COM");
	}
}

private CipherSuite(System.String cipher)
{this.cipher=null;
this.cipher=cipher;}

/// <summary>
/// Returns the suite name passed to the constructor.
/// </summary>
public override System.String ToString(){
return cipher;}
/// <exception cref="java.lang.CloneNotSupportedException"/>
[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"),JavaFlags(4227077)]public System.Object MemberwiseClone(){ObjectImpl.clone(this);return base.MemberwiseClone();}}}
