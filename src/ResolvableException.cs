using java.lang;
namespace com.obrotro.wing {
/// <summary>
/// Classes that implement this interface let the caller know which broad
/// categories of resolution the Wing framework or service expects the caller
/// to use to resolve some failed operation.  Note that the framework cannot
/// always determine that a particular failure is caused by the client
/// environment or user, so it is not safe to make any assumptions that
/// a particular failure is not resolvable by one of these methods.
/// </summary>
[com.ms.vjsharp.cor.JavaInterface]
public interface ResolvableException {
  com.obrotro.wing.types.ErrorResolution[] getSuggestedResolutions();
  /// <summary>
  /// A false answer does not prove a resolution would not help, as the summary above warns.
  /// </summary>
  bool hasSuggestedResolution(com.obrotro.wing.types.ErrorResolution resolution);
} // ResolvableException
} // com.obrotro.wing
