/*
 * Checks that GenericNode's NodeAttribute Description also reaches a subclass that declares none,
 * since Attribute.GetCustomAttribute on a type searches its base classes.
 */
using System;
using Xunit;

public class NodeAttributeTests
{
    private class DerivedNode : GenericNode
    {
    }

    [Fact]
    public void SubclassReportsItsBasesDescription()
    {
        Assert.Equal("Generic Node", ((NodeAttribute)Attribute.GetCustomAttribute(typeof(GenericNode), typeof(NodeAttribute))).Description);
        Assert.Equal("Generic Node", ((NodeAttribute)Attribute.GetCustomAttribute(typeof(DerivedNode), typeof(NodeAttribute))).Description);
    }
}
