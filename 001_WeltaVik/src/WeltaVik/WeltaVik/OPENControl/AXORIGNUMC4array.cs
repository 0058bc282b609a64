namespace WeltaVik.OPENControl
{


    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name = "AX-ORIG-NUM-C4-array", Namespace = "urn:OPENcontrol", ItemName = "item")]
    public class AXORIGNUMC4array : System.Collections.Generic.List<AXORIGNUM>
    {
    }
}
