namespace PriraTor.Connectors.Objective.Ecm.WebServices
{
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Specifies whether to display the content in the browser or download it.
    /// </summary>
    [GeneratedCode("NJsonSchema", "10.1.23.0 (Newtonsoft.Json v9.0.0.0)")]
    public enum Disposition
    {
        /// <summary>
        /// Display in-browser.
        /// </summary>
        [EnumMember(Value = "inline")]
        Inline = 0,

        /// <summary>
        /// Prompt to save.
        /// </summary>
        [EnumMember(Value = "attachment")]
        Attachment = 1,
    }
}
