/*
 * Defines a class-only attribute that holds a description string set once through its constructor,
 * and applies it to GenericNode, a Node subclass whose Start just runs the base Start.
 */
using System;
using System.ComponentModel;

[AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
public class NodeAttribute : Attribute{

    public NodeAttribute(string description)
    {
        this.Description = description;
    }
    
    public string Description { get; private set; }
}



[NodeAttribute("Generic Node")]
public class GenericNode : Node {

    public GenericNode()
    {
        
    }

    // Use this for initialization
    protected override void Start () {
        base.Start();
    }

    // Update is called once per frame
    void Update () {
    
    }
}
