using System;using
com.ms.vjsharp.cor;using
com.ms.vjsharp.lang;

/// <summary> Type-safe enumeration of the possible color granularity values that a
/// session may request.
/// </summary>
namespace com.obrotro.wing.types{
/// <summary>
/// Each depth carries its own ICA and RDP codes, so the protocol values are fixed per instance.
/// </summary>
public sealed class ColorDepth{

private int bpp;
private int icaSetting;
private int rdpSetting;

/// <summary> 16 colors (4 bits per pixel)
/// </summary>
public static readonly ColorDepth COLOR_16;

/// <summary> 256 colors (1 byte per pixel).</summary>
public static readonly ColorDepth COLOR_256;

/// <summary> 65,536 colors (2 bytes per pixel).</summary>
public static readonly ColorDepth COLOR_HIGH;

/// <summary> 16,777,216 colors (3 bytes per pixel).</summary>
public static readonly ColorDepth COLOR_TRUE;
static ColorDepth()
{
	{
		COLOR_16 = new ColorDepth(4, 1, 4);
		COLOR_256 = new ColorDepth(8, 2, 8);
		COLOR_HIGH = new ColorDepth(16, 4, 16);
		COLOR_TRUE = new ColorDepth(24, 8, 24);
	}
}

private ColorDepth(int bpp, int icaSetting, int rdpSetting)
{this.bpp=0;
this.icaSetting=0;
this.rdpSetting=0;
this.bpp=bpp;
this.icaSetting=icaSetting;
this.rdpSetting=rdpSetting;}

/// <summary>
/// Produces text such as "8bpp" for 8 bits per pixel; fromString expects exactly this form.
/// </summary>
public override System.String ToString(){
return ""+bpp+"bpp";}

/// <summary>  Returns the constant for the given text value.  If this string does not correspond to a valid
/// color depth constant, returns null.
/// </summary>
[JavaFlags(25)]public static ColorDepth fromString(System.String str){
if(StringImpl.equals(COLOR_16.ToString(),str))
  return COLOR_16;
if(StringImpl.equals(COLOR_256.ToString(),str))
  return COLOR_256;
if(StringImpl.equals(COLOR_HIGH.ToString(),str))
  return COLOR_HIGH;
if(StringImpl.equals(COLOR_TRUE.ToString(),str))
  return COLOR_TRUE;
return null;}

/// <summary>  Returns the constant for the given text value, as received from the
/// legacy ICA-style API.
/// </summary>
[JavaFlags(25)]public static ColorDepth fromICAString(System.String str){
// Legacy ICA codes are matched exactly as whole strings. Anything else, including null or padded
// text, gives null.
if(StringImpl.equals("1",str))
  return COLOR_16;
if(StringImpl.equals("2",str))
  return COLOR_256;
if(StringImpl.equals("4",str))
  return COLOR_HIGH;
if(StringImpl.equals("8",str))
  return COLOR_TRUE;
return null;}

/// <summary>
/// Returns the code stored at construction, which is separate from the fromICAString text codes.
/// </summary>
public int toICA(){
return icaSetting;}

public int toRDP(){
return rdpSetting;}
/// <exception cref="java.lang.CloneNotSupportedException"/>
[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"),JavaFlags(4227077)]public System.Object MemberwiseClone(){ObjectImpl.clone(this);return base.MemberwiseClone();}}}
