namespace WeltaVik.OPENControl
{


    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name = "MSGTEXT-array", Namespace = "urn:OPENcontrol", ItemName = "item")]
    public class MSGTEXTarray : System.Collections.Generic.List<MSGTEXT>
    {
    }
}
