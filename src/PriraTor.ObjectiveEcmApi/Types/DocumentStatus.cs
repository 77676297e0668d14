namespace PriraTor.Connectors.Objective.Ecm.WebServices
{
    using System.Linq;
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;

    /// <summary>
    /// This gets parsed from a string.
    /// </summary>
    [GeneratedCode("NJsonSchema", "10.1.23.0 (Newtonsoft.Json v9.0.0.0)")]
    public enum DocumentStatus
    {
        /// <summary>
        /// The published pending status.
        /// </summary>
        [EnumMember(Value = "PUBLISHED")]
        PUBLISHED = 0,

        /// <summary>
        /// The editing published pending status.
        /// </summary>
        [EnumMember(Value = "EDITING_PUBLISHED")]
        EDITING_PUBLISHED = 1,

        /// <summary>
        /// The draft pending status.
        /// </summary>
        [EnumMember(Value = "DRAFT")]
        DRAFT = 2,

        /// <summary>
        /// The editing draft pending status.
        /// </summary>
        [EnumMember(Value = "EDITING_DRAFT")]
        EDITING_DRAFT = 3,

        /// <summary>
        /// The awaiting approval pending status.
        /// </summary>
        [EnumMember(Value = "AWAITING_APPROVAL")]
        AWAITING_APPROVAL = 4,

        /// <summary>
        /// The approved pending status.
        /// </summary>
        [EnumMember(Value = "APPROVED")]
        APPROVED = 5,

        /// <summary>
        /// The editing approved pending status.
        /// </summary>
        [EnumMember(Value = "EDITING_APPROVED")]
        EDITING_APPROVED = 6,

        /// <summary>
        /// The awaiting publication pending status.
        /// </summary>
        [EnumMember(Value = "AWAITING_PUBLICATION")]
        AWAITING_PUBLICATION = 7,

        /// <summary>
        /// The cancelled draft pending status.
        /// </summary>
        [EnumMember(Value = "CANCELLED_DRAFT")]
        CANCELLED_DRAFT = 8,

        /// <summary>
        /// The publish pending pending status.
        /// </summary>
        [EnumMember(Value = "PUBLISH_PENDING")]
        PUBLISH_PENDING = 9,

        /// <summary>
        /// The approval pending pending status.
        /// </summary>
        [EnumMember(Value = "APPROVAL_PENDING")]
        APPROVAL_PENDING = 10,

        /// <summary>
        /// The release pending pending status.
        /// </summary>
        [EnumMember(Value = "RELEASE_PENDING")]
        RELEASE_PENDING = 11,
    }
}
