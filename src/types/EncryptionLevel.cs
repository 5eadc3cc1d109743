using System;using
com.ms.vjsharp.cor;using
com.ms.vjsharp.lang;

/// <summary> Type-safe enumeration of the possible encryption level values that a
/// session may request.
/// </summary>
namespace com.obrotro.wing.types{
/// <summary>
/// The constructor is private, so the static levels are the only instances and are compared by
/// reference.
/// </summary>
public sealed class EncryptionLevel{

private System.String name;

/// <summary> No encryption.</summary>
public static readonly EncryptionLevel BASIC;

/// <summary> 128-bit RC5 for login only (after login, normal transmission).</summary>
public static readonly EncryptionLevel RC5_LOGIN;

/// <summary> 128-bit RC5 (40-bit effective key length).</summary>
public static readonly EncryptionLevel RC5_40;

/// <summary> 128-bit RC5 (56-bit effective key length).</summary>
public static readonly EncryptionLevel RC5_56;

/// <summary> 128-bit RC5.
/// </summary>
public static readonly EncryptionLevel RC5_128;
static EncryptionLevel()
{
	{
		BASIC = new EncryptionLevel("BASIC");
		RC5_LOGIN = new EncryptionLevel("RC5_LOGIN");
		RC5_40 = new EncryptionLevel("RC5_40");
		RC5_56 = new EncryptionLevel("RC5_56");
		RC5_128 = new EncryptionLevel("RC5_128");
	}
}

private EncryptionLevel(System.String name)
{this.name=null;
this.name=name;}

/// <summary>
/// Returns the level name passed to the constructor.
/// </summary>
public override System.String ToString(){
return name;}
/// <exception cref="java.lang.CloneNotSupportedException"/>
[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"),JavaFlags(4227077)]public System.Object MemberwiseClone(){ObjectImpl.clone(this);return base.MemberwiseClone();}}}
