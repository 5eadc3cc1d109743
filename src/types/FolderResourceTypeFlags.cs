using System;using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.obrotro.wing.util;


/// <summary> Class used to contain folder resource types for enumerateFolder tasks.
/// </summary>
namespace com.obrotro.wing.types{
/// <summary>
/// A bit set of resource kinds. Any int is accepted, including bits beyond ALL_KNOWN.
/// </summary>
public class FolderResourceTypeFlags{
public const int FOLDERS=0x01;

public const int DESKTOPS= 0x02;

public const int APPS=0x04;

public const int CONTENT=0x08;

/// <summary>
/// All currently-known resource types.
/// </summary>
public const int ALL_KNOWN=FOLDERS | DESKTOPS | APPS | CONTENT;

private int value;

public static readonly FolderResourceTypeFlags DesktopFolderContent;
public static readonly FolderResourceTypeFlags AppFolderContent;
static FolderResourceTypeFlags()
{
	{
		DesktopFolderContent = new FolderResourceTypeFlags(FOLDERS | DESKTOPS);
		AppFolderContent = new FolderResourceTypeFlags(FOLDERS | APPS | CONTENT);
	}
}
public FolderResourceTypeFlags(int value){this.value=value;}

public virtual int getValue(){
return value;}

/// <summary>
/// True only if every bit of testType is set. For example, with value 0x06, includes(0x02) is true
/// but includes(0x03) is false, and includes(0) is always true.
/// </summary>
public virtual bool includes(int testType){
return (testType & value)==testType;}

public virtual bool includes(FolderResourceTypeFlags flags){
return includes(flags.getValue());}

/// <returns>
/// true if this instance's combination of types includes folders.
/// </returns>
public virtual bool getFolders(){
return includes(FOLDERS);}

/// <returns>
/// true if this instance's combination of types includes desktops.
/// </returns>
public virtual bool getDesktops(){
return includes(DESKTOPS);}

/// <returns>
/// true if this instance's combination of types includes apps.
/// </returns>
public virtual bool getApps(){
return includes(APPS);}

/// <returns>
/// true if this instance's combination of types includes content.
/// </returns>
public virtual bool getContent(){
return includes(CONTENT);}

/// <summary>
/// Names are joined with " | ". A value of 0 gives an empty string.
/// </summary>
public override System.String ToString(){
java.lang.StringBuffer sb=new java.lang.StringBuffer();
System.String sep=" | ";
if(includes(FOLDERS))sb.append((sb.length()!=0?sep:"")+"Folders");
if(includes(DESKTOPS))sb.append((sb.length()!=0?sep:"")+"Desktops");
if(includes(APPS))sb.append((sb.length()!=0?sep:"")+"Apps");
if(includes(CONTENT))sb.append((sb.length()!=0?sep:"")+"Content");
// "Other" is added only when the value is numerically above ALL_KNOWN (15). For example, 0x10
// gives "Other".
if(value>ALL_KNOWN)sb.append((sb.length()!=0?sep:"")+"Other");
return sb.ToString();}

/// <summary>
/// Flags are equal when their int values match exactly. Any other type, including null, is not
/// equal.
/// </summary>
public override bool Equals(System.Object obj){
return !(obj is FolderResourceTypeFlags) ? false : value==((FolderResourceTypeFlags)obj).getValue();}
/// <exception cref="java.lang.CloneNotSupportedException"/>
[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"),JavaFlags(4227077)]public virtual System.Object MemberwiseClone(){ObjectImpl.clone(this);return base.MemberwiseClone();}}}
