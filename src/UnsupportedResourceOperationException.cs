/*
 * Adds no members to ResourceUseException and passes on the message and resource id unchanged, so
 * callers can catch this case separately.
 */
using System;
namespace com.obrotro.wing {
public class UnsupportedResourceOperationException : ResourceUseException {
    public UnsupportedResourceOperationException(System.String msg, System.String resourceId) : 
            base(msg, resourceId) {
    }
} // UnsupportedResourceOperationException
} // com.obrotro.wing
