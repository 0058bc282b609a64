namespace WeltaVik.OPENControl {
    using System.Runtime.Serialization;

    /// <summary>
    /// Process variable of the word size.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROC-WORD-VAR-TYPE", Namespace="urn:OPENcontrol")]
    public enum PROCWORDVARTYPE {

        /// <summary>
        /// Average current before monitor stage
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="PROC-WORD-VAR-RCM")]
        PROCWORDVARRCM,

        /// <summary>
        /// Average current in monitor stage
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="PROC-WORD-VAR-ARM")]
        PROCWORDVARARM,

        /// <summary>
        /// Conductive roller values
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="PROC-WORD-VAR-DPS")]
        PROCWORDVARDPS,

        /// <summary>
        /// RPM Metering roller
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="PROC-WORD-VAR-RAP")]
        PROCWORDVARRAP,

        /// <summary>
        /// Tension Metering roller
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="PROC-WORD-VAR-TRP")]
        PROCWORDVARTRP,

        /// <summary>
        /// Fault current in optional fault mode
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="PROC-WORD-VAR-VFF")]
        PROCWORDVARVFF,

        /// <summary>
        /// Stage during assignment of tools with installed sensors.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="PROC-WORD-VAR-UVR")]
        PROCWORDVARUVR,

        /// <summary>
        /// Wear monitoring (number of monitored long.comp. value)
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="PROC-WORD-VAR-DLA")]
        PROCWORDVARDLA,

        /// <summary>
        /// Workpiece and application-specific measurement (Interface to the measurement cycle)
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="PROC-WORD-VAR-MBR")]
        PROCWORDVARMBR,

        /// <summary>
        /// Inspection mode for breakage, wear, length or radius at Tn-CUTPOINT
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="PROC-WORD-VAR-URL")]
        PROCWORDVARURL,

        /// <summary>
        /// Setpoint-actual deviation
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="PROC-WORD-VAR-DSB")]
        PROCWORDVARDSB,

        /// <summary>
        /// User acknowledgement in monitoring
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="PROC-WORD-VAR-USO")]
        PROCWORDVARUSO,

        /// <summary>
        /// Limit fault: PROC-VAR-ERRG - Fixed-error.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="PROC-WORD-VAR-ERR")]
        PROCWORDVARERR,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="PROC-WORD-VAR-HMP")]
        PROCWORDVARHMP,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="PROC-WORD-VAR-UAS")]
        PROCWORDVARUAS,

        [System.Runtime.Serialization.EnumMemberAttribute(Value="PROC-WORD-VAR-MBA")]
        PROCWORDVARMBA,

        /// <summary>
        /// Extension of Remanning-Limit for specific tools.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="PROC-WORD-VAR-REM")]
        PROCWORDVARREM,

        /// <summary>
        /// Limit fault: PROC-VAR-CYCTIME - Maximum cycle time.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="PROC-WORD-VAR-CYCTIME")]
        PROCWORDVARCYCTIME,

        /// <summary>
        /// Reposition control, MD_UWL value as a specification for all Ts. WZW as a setting for individual Ts.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="PROC-WORD-VAR-UWL")]
        PROCWORDVARUWL,
    }
}
