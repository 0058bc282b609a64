namespace WeltaVik.OPENControl {
    using System.Runtime.Serialization;

    /// <summary>
    /// Predefined table names for tool management.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TABLE-TYPE-II", Namespace="urn:OPENcontrol")]
    public enum TABLETYPEII {

        /// <summary>
        /// Tool table
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="Tab-Type-Tools")]
        TabTypeTools,

        /// <summary>
        /// Offset table
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="Tab-Type-Offsets")]
        TabTypeOffsets,

        /// <summary>
        /// Origin offset table
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="Tab-Type-Origins")]
        TabTypeOrigins,

        /// <summary>
        /// User-defined table
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="Tab-Type-User")]
        TabTypeUser,

        /// <summary>
        /// Magazine table (type II)
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="Tab-Type-Magazines")]
        TabTypeMagazines,

        /// <summary>
        /// Magazine location table (type II).
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute(Value="Tab-Type-Pockets")]
        TabTypePockets,
    }
}
