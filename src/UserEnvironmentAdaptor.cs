/*
 * A Component that exposes session, client session, user and device state as untyped Maps,
 * alongside commitState, isCommitted and destroy.
 */
using java.util;
namespace com.obrotro.wing {
[com.ms.vjsharp.cor.JavaInterface]
[com.ms.vjsharp.cor.JavaInterfaces("1;com/obrotro/wing/Component;")]
public interface UserEnvironmentAdaptor : Component {
    java.util.Map getSessionCache();
    java.util.Map getSessionState();
    java.util.Map getClientSessionState();
    java.util.Map getUserState();
    java.util.Map getDeviceState();
    void commitState();
    bool isCommitted();
    void destroy();
} // UserEnvironmentAdaptor
} // com.obrotro.wing
