namespace WeltaVik.OPENControl {
    using System.Runtime.Serialization;

    /// <summary>
    /// Security levels.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SECURITY-LEVEL", Namespace="urn:OPENcontrol")]
    public enum SECURITYLEVEL {

        /// <summary>
        /// Security Administrator, for machine manufacturer
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="SECURITY-LEVEL-ADMIN")]
        SECURITYLEVELADMIN,

        /// <summary>
        /// Service, for SIEMENS service team
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="SECURITY-LEVEL-SERVICE")]
        SECURITYLEVELSERVICE,

        /// <summary>
        /// Administrator, for OEM cycle developers
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="SECURITY-LEVEL-OEM-ADMIN")]
        SECURITYLEVELOEMADMIN,

        /// <summary>
        /// OEM Service
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="SECURITY-LEVEL-OEM-SERVICE")]
        SECURITYLEVELOEMSERVICE,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="SECURITY-LEVEL-USER-ADMIN")]
        SECURITYLEVELUSERADMIN,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="SECURITY-LEVEL-USER-SERVICE")]
        SECURITYLEVELUSERSERVICE,
    }
}
