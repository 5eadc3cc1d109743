using System;

namespace com.obrotro.wing
{
	using JavaFlagsAttribute = com.ms.vjsharp.cor.JavaFlagsAttribute;
	using JavaThrownExceptionsAttribute = com.ms.vjsharp.cor.JavaThrownExceptionsAttribute;
	using CloneNotSupportedException = java.lang.CloneNotSupportedException;
	using IllegalArgumentException = java.lang.IllegalArgumentException;
	using CastHelper = com.ms.vjsharp.lang.__n214b0f1c28eed475ce67c68b;
	using ObjectImpl = com.ms.vjsharp.lang.ObjectImpl;

	/// <summary> Stores name/value pairs to be sent to a client.
	/// </summary>
	public class ClientParams
	{
		/// <summary>
		/// Keys are parameter names and values are ParamRecord entries; putting a name that already
		/// exists replaces its record and its literal flag.
		/// </summary>
		private java.util.HashMap parameters;

		//*** constructor ***
		public ClientParams()
		{
			parameters = null;
			parameters = new java.util.HashMap();
		}
		//*** end constructor ***
		
		
		//*** constructor ***
		public ClientParams(ClientParams src)
		{
			parameters = null;
			if (src == null)
			{
				throw new IllegalArgumentException("ClientParams copy ctor cannot have null param");
			}
			parameters = new java.util.HashMap();
			// A copy of the map is made so later puts and removes on either object do not affect
			// the other; the ParamRecord entries themselves are shared, and they have no setters.
			parameters.putAll(src.parameters);
		}
		//*** end constructor ***
		
		
		
		/// <summary> Retrieves a particular stored name/param object.
		/// 
		/// </summary>
		/// <param name="name">the param name in the param map
		/// 
		/// </param>
		/// <returns> returns the param value if it exists, null if not
		/// </returns>
		public virtual System.String getParam(System.String name)
		{
			// Returns null both when the name is missing and, in principle, when it maps to
			// nothing; a stored param is never null because the setters store "" in place of null.
			ParamRecord paramRecord = (ParamRecord) parameters.get(name);
			if (paramRecord != null)
			{
				return paramRecord.value();
			}
			return null;
		}
		
		
		/// <summary> Identifies whether the value of the named parameter should
		/// be interpreted literally.
		/// 
		/// </summary>
		/// <param name="name">name of parameter in the paramlist
		/// </param>
		/// <returns> true if value is literal
		/// </returns>
		public virtual bool isLiteralParam(System.String name)
		{
			ParamRecord paramRecord = (ParamRecord) parameters.get(name);
			// A missing name gives false, the same result as a stored non-literal param.
			return paramRecord != null && paramRecord.isLiteral();
		}
		
		
		/// <summary> Pass a value to a client as name/value pair (explicitly saying that the value is NOT literal).
		/// 
		/// </summary>
		/// <param name="name">a name of the parameter
		/// </param>
		/// <param name="value">a value of the parameter
		/// 
		/// </param>
		public virtual void  setStringParam(System.String name, System.String value)
		{
			// Null is stored as "", so a name set to null still exists and getParam returns "" for
			// it, not null.
			ParamRecord paramRecord = new ParamRecord((value != null)?value:"", false);
			parameters.put(name, paramRecord);
		}
		
		/// <summary> Pass a value to a client as name/value pair that will not be interpreted by the client or parsers between.
		/// 
		/// </summary>
		/// <param name="name">name of value inserted into the client's generic parameter map
		/// </param>
		/// <param name="value">parsed as a String
		/// 
		/// </param>
		public virtual void  setLiteralParam(System.String name, System.String value)
		{
			ParamRecord paramRecord = new ParamRecord((value != null)?value:"", true);
			parameters.put(name, paramRecord);
		}
		
		
		/// <summary> Removes a name/param from the param map.
		/// 
		/// </summary>
		/// <param name="name">the map key for the param
		/// 
		/// </param>
		public virtual void  removeParam(System.String name)
		{
			parameters.remove(name);
		}
		
		
		/// <summary> Returns an iterator over the parameter names.
		/// 
		/// </summary>
		/// <returns> the iterator
		/// </returns>
		public virtual java.util.Iterator nameIterator()
		{
			// This is a live key-set iterator; changing the params while iterating it gives the
			// usual HashMap behaviour.
			return parameters.keySet().iterator();
		}
		
		//*** start toString ***
		public override System.String ToString()
		{
			System.String buf = "[";
			// The names are sorted so the output does not depend on hash order; for example params
			// b=x(S) and a=y(L) give "[(a,L:y)(b,S:x)]". A null name cannot be sorted.
			java.util.List nameList = new java.util.ArrayList(parameters.keySet());
			java.util.Collections.sort(nameList);
			java.util.Iterator it = nameList.iterator();
            while (it.hasNext())
            {
                System.String name = CastHelper.genCastToString(it.next());
                ParamRecord paramRecord = (ParamRecord) parameters.get(name);
                // The value is written raw, so commas or brackets in it are not escaped.
                buf = buf + "(" + name + "," + (paramRecord.isLiteral()?"L:":"S:") + paramRecord.value() + ")";
            }
			buf = buf + "]";
			return buf;
		}
		//*** end toString ***
		
		
		
		//*** start clone support code ***
		[JavaFlags(0x408005), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		//*** end clone support code ***
		
		
		[JavaFlags(0x3A)]
		private sealed class ParamRecord
		{
			private System.String storedValue;
			private bool literal;
			
			
			//*** constructor ***
			public ParamRecord(System.String value, bool isLiteral)
			{
				this.storedValue = value;
				this.literal = isLiteral;
			}
			//*** end constructor ***
			
			public System.String value()
			{
				return storedValue;
			}
			
			public bool isLiteral()
			{
				return literal;
			}
			
			
			//*** start clone support code ***
			[JavaFlags(0x408005), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public System.Object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			//*** end clone support code ***
			
			//*** start toString ***
			[JavaFlags(0x408001)]
			public override System.String ToString()
			{
				return ObjectImpl.jloToString(this);
			}
			//*** end toString ***
		}
	}
}
