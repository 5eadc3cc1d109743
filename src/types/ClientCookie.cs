using System;using
com.ms.vjsharp.cor;using
com.ms.vjsharp.lang;

/// <summary> Represents a communication cookie to be handed to the client. Proper effort to be made to conform
/// with RFC 2109, RFC2965 of Cookies, with optional support beyond.
/// <p>This class is a value type, immutable, and thread-safe</p>
/// </summary>
namespace com.obrotro.wing.types{
public sealed class ClientCookie{

private System.String name;
private System.String value;
private System.String target;
private java.lang.Integer hashCode;

/// <summary>
/// Create cookie with the given name, value, and target domain.
/// </summary>
/// <param name="name">The cookie name.</param>
/// <param name="value">The cookie value.</param>
/// <param name="target">The domain that the cookie's value applies to.</param>
public ClientCookie(System.String name, System.String value, System.String target){
// Null arguments become empty strings, so a missing value and an empty one make equal cookies.
this.name="";
this.value="";
this.target="";
// The hash is computed lazily, on first use. That works because the three strings never change
// after construction.
hashCode=null;
if(name!=null)this.name=name;
if(value!=null)this.value=value;
if(target!=null)this.target=target;
}

/// <summary> Access the cookie name of this ClientCookie.</summary>
/// <returns> The cookie name.
/// </returns>
public System.String getName(){
return name;}

/// <summary> Access the cookie value of this ClientCookie.</summary>
/// <returns> The cookie value.
/// </returns>
public System.String getValue(){
return value;}

/// <summary> Access the cookie target of this ClientCookie.</summary>
/// <returns> The cookie target.
/// </returns>
public System.String getTarget(){
return target;}

public override bool Equals(System.Object ob){
// A null argument fails the type test, so no separate null check is needed.
if(!(ob is ClientCookie))return false;
ClientCookie r=(ClientCookie)ob;
// Comparing the cached hashes first rejects most unequal cookies before any string is compared.
return GetHashCode()==r.GetHashCode()&&StringImpl.equals(name,r.name)&&StringImpl.equals(value,r.value)&&StringImpl.equals(target,r.target);}

public override int GetHashCode(){
// The three string hashes are XORed. Swapping a name and a value gives the same hash, which the
// string checks in Equals still separate.
if((object)hashCode==null)hashCode=new java.lang.Integer(StringImpl.hashCode(name)^StringImpl.hashCode(value)^StringImpl.hashCode(target));
return hashCode.intValue();}
/// <exception cref="java.lang.CloneNotSupportedException"/>
[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"),JavaFlags(4227077)]public System.Object MemberwiseClone(){ObjectImpl.clone(this);return base.MemberwiseClone();}

[JavaFlags(4227073)]public override System.String ToString(){return ObjectImpl.jloToString(this);}}}
