/*
 * Lists category codes with their text forms: each EnumMember value is the member name with its
 * underscore turned back into a colon, for example HR_PDV5 becomes "HR:PDV5", since a colon cannot
 * appear in a C# name.
 */
using System.Runtime.Serialization;

namespace Validators.UBL.V21.Enums
{
    internal enum OznakaKategorijaPDV
    {
        [EnumMember(Value = "HR:PDV25")]
        HR_PDV25,
        [EnumMember(Value = "HR:PDV13")]
        HR_PDV13,
        [EnumMember(Value = "HR:PDV5")]
        HR_PDV5,
        [EnumMember(Value = "HR:Z")]
        HR_Z,
        [EnumMember(Value = "HR:K")]
        HR_K,
        [EnumMember(Value = "HR:G")]
        HR_G,
        [EnumMember(Value = "HR:AE")]
        HR_AE,
        [EnumMember(Value = "HR:E")]
        HR_E,
        [EnumMember(Value = "HR:POVNAK")]
        HR_POVNAK,
        [EnumMember(Value = "HR:PP")]
        HR_PP,
        [EnumMember(Value = "HR:PPMV")]
        HR_PPMV,
        [EnumMember(Value = "HR:O")]
        HR_O,
        [EnumMember(Value = "HR:N")]
        HR_N
    }
}
