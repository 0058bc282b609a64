namespace WeltaVik.OPENControl
{


    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name = "long-array", Namespace = "urn:OPENcontrol", ItemName = "item")]
    public class longarray : System.Collections.Generic.List<int>
    {
    }
}
