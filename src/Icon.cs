using System;
namespace com.obrotro.wing {
/// <summary>Representative of a single icon image.
/// </summary>
[com.ms.vjsharp.cor.JavaInterface]
public interface Icon {
  int getSize();
  int getColorDepth();
  /// <summary>
  /// Bytes are sbyte, so values above 127 read as negative.
  /// </summary>
  sbyte[] getRawBytes();
  String getImageMimeType();
  sbyte[] getImage();
  sbyte[] getSmallImage();
} // Icon
} // com.obrotro.wing
