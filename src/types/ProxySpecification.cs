/*
 * Exposes only a ProxyType; SimpleProxySpecification implements it for a subset of types.
 */
namespace com.obrotro.wing.types {
[com.ms.vjsharp.cor.JavaInterface]
public interface ProxySpecification {
  ProxyType getType();
} // ProxySpecification
} // com.obrotro.wing.types
