/*
 * Reads a JSON object's "error" property into a read-only wrapper, passing the inner object to
 * CodeMessageErrorError's deserializer.
 */
namespace Telvaria.Code.ServiceHub.Models
{
    using System.Text.Json;

    internal class CodeMessageError
    {
        internal CodeMessageError()
        {
        }

        internal CodeMessageError(CodeMessageErrorError error)
        {
            Error = error;
        }

        public CodeMessageErrorError Error { get; }

        internal static CodeMessageError DeserializeCodeMessageError(JsonElement element)
        {
            // Stays unset when no "error" property appears, so the wrapper is then built with a
            // null Error.
            Azure.Core.Optional<CodeMessageErrorError> error = default;
            // Other properties are skipped, and if "error" repeats, the last one wins.
            foreach (JsonProperty prop in element.EnumerateObject())
            {
                if (prop.NameEquals("error"))
                {
                    if (prop.Value.ValueKind == JsonValueKind.Null)
                    {
                        // An explicit JSON null goes to the library's non-nullable-property helper
                        // instead of being parsed as an error object.
                        Azure.Core.JsonElementExtensions.ThrowNonNullablePropertyIsNull(prop);
                        continue;
                    }
                    error = CodeMessageErrorError.DeserializeCodeMessageErrorError(prop.Value);
                    continue;
                }
            }
            return new CodeMessageError(error.Value);
        }
    }
}
