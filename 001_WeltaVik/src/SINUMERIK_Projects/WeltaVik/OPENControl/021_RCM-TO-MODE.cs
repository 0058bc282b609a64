namespace WeltaVik.OPENControl {
    using System.Runtime.Serialization;

    /// <summary>
    /// Reposition mode selected via RCM.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RCM-TO-MODE", Namespace="urn:OPENcontrol")]
    public enum RCMTOMODE {

        /// <summary>
        /// Direct repositioning.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="RCM-TO-TO")]
        RCMTOTO,

        /// <summary>
        /// Repositioning on next tool.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="RCM-TO-NEXT")]
        RCMTONEXT,
    }
}
