namespace WeltaVik.OPENControl {
    using System.Runtime.Serialization;

    /// <summary>
    /// Processing of machining decisions, writing to the PLC variables
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PLUSSYMBOL-TYPE", Namespace="urn:OPENcontrol")]
    public enum PLUSSYMBOLTYPE {

        /// <summary>
        /// Boolean variable.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="PLUSSYMBOL-BOOLEAN")]
        PLUSSYMBOLBOOLEAN,

        /// <summary>
        /// Integer (16-bit).
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="PLUSSYMBOL-SHORT")]
        PLUSSYMBOLSHORT,

        /// <summary>
        /// Floating point number (32-bit).
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="PLUSSYMBOL-L-REAL")]
        PLUSSYMBOLLREAL,
    }
}
