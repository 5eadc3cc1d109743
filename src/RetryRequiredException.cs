/*
 * SourceIOException wrapping a cause and marking the operation as one to retry. A delay hint, a
 * reason and a key can be set after construction.
 */
using System;

namespace com.obrotro.wing
{	
	public class RetryRequiredException : SourceIOException
	{
		
		private int retryDelayHint;
		
		private System.String retryReason;

		private System.String retryKey;
		
		public RetryRequiredException(java.lang.Throwable cause):base("Retry required Exception", cause)
		{
			// The delay hint defaults to 0 until setRetryDelayHint is called. The reason and key
			// stay null until they are set.
			retryDelayHint = 0;
		}
		
		public virtual void  setRetryDelayHint(int value)
		{
			retryDelayHint = value;
		}
		
		public virtual int  getRetryDelayHint()
		{
			return retryDelayHint;
		}
		
		public virtual void  setRetryReason(System.String reason)
		{
			retryReason = reason;
		}
		
		public virtual System.String getRetryReason()
		{
			return retryReason;
		}
		
		public virtual System.String getRetryKey()
		{
			return retryKey;
		}
		
		public virtual void setRetryKey(System.String key)
		{
			this.retryKey = key;
		}
    }
}
