using System;using
com.obrotro.wing.util;using
com.ms.vjsharp.cor;using
com.ms.vjsharp.lang;

/// <summary> Encapsulates a client's support for a particular file type. Server-side file types
/// that a client supports are enumerated in a list which is passed to the server to enable and
/// control file transfers between the client and server.
/// <p>
/// File types are identified by their name, as well as one or more associated file extensions
/// and one or more associated mime-types.</p>
/// </summary>
/// <seealso cref="FileTransferSupport.setFileTypesSupportList(FileTypeList)">
/// </seealso>
namespace com.obrotro.wing.types
{
	
	
	/// <summary>
	/// The arrays are stored and returned by reference, not copied. A change by the caller is seen
	/// by this object and affects Equals.
	/// </summary>
	public  class FileType
	{
		private System.String name;
		private bool farmDefault;
		private bool overwrite;
		private System.String description, parameters;
		private System.String[] extensions, mimeTypes;
		
		/// <summary>
		/// No argument is checked. Null arrays are accepted, but the support checks then fail on
		/// any non-empty query.
		/// </summary>
		public FileType(System.String name, bool isFarmDefault, bool isOverwrite, System.String description, System.String parameters, System.String[] extensions, System.String[] mimeTypes)
		{
			this.name = name;
			this.farmDefault = isFarmDefault;
			this.overwrite = isOverwrite;
			this.description = description;
			this.parameters = parameters;
			this.extensions = extensions;
			this.mimeTypes = mimeTypes;
		}
		
		/// <summary> Returns whether the file type supports the specified file extension.</summary>
		/// <param name="extension">the extension to check support for (case insensitive), or null
		/// </param>
		/// <returns> true if the file extension is supported by the file type, false otherwise
		/// </returns>
		public  virtual bool supportsExtension(System.String extension)
		{
			bool supportsFileExtension = false;
			// Empty input returns false without reading the extensions array.
			if (StringImpl.length(extension) > 0)
			{
				// Stops at the first match. Comparison ignores case, so "PDF" matches "pdf".
				for (int i = 0; (i < extensions.Length) && (!supportsFileExtension); i++)
				{
					if (StringImpl.equalsIgnoreCase(extensions[i], extension))
					{
						supportsFileExtension = true;
					}
				}
			}
			
			return supportsFileExtension;
		}
		
		/// <summary> Returns whether the file type supports the specified mime type.</summary>
		/// <param name="mimeType">the mime type to check support for (case insensitive), or null
		/// </param>
		/// <returns> true if the mime type is supported by the file type, false otherwise
		/// </returns>
		public  virtual bool supportsMimeType(System.String mimeType)
		{
			bool supportsMimeType = false;
			// Empty input returns false without reading the mime type array.
			if (StringImpl.length(mimeType) > 0)
			{
				// Stops at the first match. Comparison ignores case, so "Text/Plain" matches
				// "text/plain".
				for (int i = 0; (i < mimeTypes.Length) && (!supportsMimeType); i++)
				{
					if (StringImpl.equalsIgnoreCase(mimeTypes[i], mimeType))
					{
						supportsMimeType = true;
					}
				}
			}
			
			return supportsMimeType;
		}
		
		/// <summary> Returns the name of the file type.</summary>
		/// <returns> the name of the file type, or null
		/// </returns>
		public  virtual System.String getName()
		{
			return name;
		}
		
		/// <summary> Returns whether the file type is the farm's default file type.</summary>
		/// <returns> true if the file type is the farm's default, false otherwise
		/// </returns>
		public  virtual bool isFarmDefault()
		{
			return farmDefault;
		}
		
		/// <summary> Returns whether the file type can be overwritten by the user.</summary>
		/// <returns> true if the file type can be overwritten, false otherwise
		/// </returns>
		public  virtual bool isOverwrite()
		{
			return overwrite;
		}
		
		/// <summary> Returns the description of the file type.</summary>
		/// <returns> the description of the file type, or null
		/// </returns>
		public  virtual System.String getDescription()
		{
			return description;
		}
		
		/// <summary> Returns the parameters for the file type.</summary>
		/// <returns> the parameters of the file type, or null
		/// </returns>
		public  virtual System.String getParameters()
		{
			return parameters;
		}
		
		/// <summary> Returns the array of file extensions supported by this file type.</summary>
		/// <returns> the array of file extensions, or null
		/// </returns>
		public  virtual System.String[] getSupportedExtensions()
		{
			return extensions;
		}
		
		/// <summary> Returns the array of mime types supported by this file type.</summary>
		/// <returns> the array of mime types, or null
		/// </returns>
		public  virtual System.String[] getSupportedMIMETypes()
		{
			return mimeTypes;
		}
		
		/// <summary> Compares this object to the specified object returning true if and only if the
		/// objects are considered equal.</summary>
		/// <param name="toComp">the object to compare this object to, or null.
		/// </param>
		/// <returns> true if the objects are considered equal, otherwise false.
		/// </returns>
		public override bool Equals(System.Object toComp)
		{
			// A null argument or a different type is never equal.
			if (toComp == null || !(toComp is FileType))
			{
				return false;
			}
			
			FileType compFileType = (FileType) toComp;
			// All seven fields must match. The arrays are compared by their contents, not by
			// reference.
			if (StringImpl.equals(getName(), compFileType.getName()) && isFarmDefault() == compFileType.isFarmDefault() && isOverwrite() == compFileType.isOverwrite() && StringImpl.equals(getDescription(), compFileType.getDescription()) && StringImpl.equals(getParameters(), compFileType.getParameters()) && CtxArrays.equals(getSupportedExtensions(), compFileType.getSupportedExtensions()) && CtxArrays.equals(getSupportedMIMETypes(), compFileType.getSupportedMIMETypes()))
			{
				return true;
			}
			
			return false;
		}
		/// <exception cref="java.lang.CloneNotSupportedException"/>
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		/// <summary>
		/// Uses the default object text (type name and hash), not the file type's name.
		/// </summary>
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
