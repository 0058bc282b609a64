namespace WeltaVik.OPENControl {
    using System.Runtime.Serialization;

    /// <summary>
    /// Process variable of the real-number data type.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PROC-DOUBLE-VAR-TYPE", Namespace="urn:OPENcontrol")]
    public enum PROCDOUBLEVARTYPE {

        /// <summary>
        /// User reaction delay time on tool change
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="PROC-DOUBLE-VAR-URP")]
        PROCDOUBLEVARURP,

        /// <summary>
        /// Tolerance value specification for the torque
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="PROC-DOUBLE-VAR-DWT")]
        PROCDOUBLEVARDWT,

        /// <summary>
        /// Specification of the permissible tolerance value relating to the nominal value in the MDA operation.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="PROC-DOUBLE-VAR-JOG")]
        PROCDOUBLEVARJOG,

        /// <summary>
        /// Specification of the permissible percentage tolerance value relating to the nominal value.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="PROC-DOUBLE-VAR-MDA")]
        PROCDOUBLEVARMDA,

        /// <summary>
        /// Action from machine revsolution value relating to the connection of the spindle chuck and the condition.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="PROC-DOUBLE-VAR-MSA")]
        PROCDOUBLEVARMSA,

        /// <summary>
        /// Spindle speed for tolerance monitoring and thermal active threshold value relation
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="PROC-DOUBLE-VAR-SSL")]
        PROCDOUBLEVARSSL,

        /// <summary>
        /// Cutting feed for roller tolerance monitoring and thermal active threshold value relationship
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="PROC-DOUBLE-VAR-VEF")]
        PROCDOUBLEVARVEF,

        /// <summary>
        /// Average current before monitor stage
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="PROC-DOUBLE-VAR-UPO")]
        PROCDOUBLEVARUPO,

        /// <summary>
        /// Current limit for breakage monitoring
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="PROC-DOUBLE-VAR-UPA")]
        PROCDOUBLEVARUPA,

        /// <summary>
        /// Current limit for breakage monitoring
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="PROC-DOUBLE-VAR-CET")]
        PROCDOUBLEVARCET,

        /// <summary>
        /// Assembly error for fault monitoring
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="PROC-DOUBLE-VAR-FCT")]
        PROCDOUBLEVARFCT,

        /// <summary>
        /// Lower threshold in wear monitoring
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="PROC-DOUBLE-VAR-MBRLEN")]
        PROCDOUBLEVARMBRLEN,

        /// <summary>
        /// Accuracy limit (absolute value) up to which reposition should be blocked. MD_UEB as a specification for all Ts., UEB as a setting for single Ts.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="PROC-DOUBLE-VAR-MBRTHR")]
        PROCDOUBLEVARMBRTHR,
    }
}
