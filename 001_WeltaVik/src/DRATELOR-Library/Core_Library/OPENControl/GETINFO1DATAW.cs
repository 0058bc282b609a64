namespace WeltaVik.OPENControl {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GETINFO1DATAW", Namespace="urn:OPENcontrol")]
    public partial class GETINFO1DATAW : GETINFO1DATA {
    }
}
