/*
 * Describes a component by description, vendor, major and minor version and revision, and lists
 * its child components.
 */
using System;
namespace com.obrotro.wing {
[com.ms.vjsharp.cor.JavaInterface]
public interface Component {
    String getComponentDescription();
    int getComponentVersionMajor();
    int getComponentVersionMinor();
    long getComponentRevision();
    String getComponentVendor();
    Component[] getChildComponents();
} // Component
} // com.obrotro.wing
