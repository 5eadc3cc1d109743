/*
 * Holds one account's SID, SAM and UPN names, set once in the constructor and read back through
 * the three getters.
 */
using System;using com.ms.vjsharp.cor;using com.ms.vjsharp.lang;
using com.obrotro.wing.util;

namespace com.obrotro.wing.types{
public class FullAccountInfo{
private readonly System.String nameSAM;
private readonly System.String nameSID;
private readonly System.String nameUPN;

public virtual System.String getSAM(){
return nameSAM;}

public virtual System.String getSID(){
return nameSID;}

public virtual System.String getUPN(){
return nameUPN;}

/// <summary>
/// The arguments run SID, SAM, UPN. A null SAM or SID throws IllegalArgumentException, with SAM
/// checked first, so nothing is stored. UPN may be null, so getUPN can return null.
/// </summary>
public FullAccountInfo(System.String nameSID, System.String nameSAM, System.String nameUPN){
if(nameSAM==null){
throw new java.lang.IllegalArgumentException("nameSAM cannot be null!");}
if(nameSID==null){
throw new java.lang.IllegalArgumentException("nameSID cannot be null!");}
this.nameSID=nameSID;
this.nameSAM=nameSAM;
this.nameUPN=nameUPN;}
/// <exception cref="java.lang.CloneNotSupportedException"/>
[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"),JavaFlags(4227077)]public virtual System.Object MemberwiseClone(){ObjectImpl.clone(this);return base.MemberwiseClone();}

[JavaFlags(4227073)]public override System.String ToString(){return ObjectImpl.jloToString(this);}}}
