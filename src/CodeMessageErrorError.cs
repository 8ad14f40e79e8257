/*
 * Parses the inner error object's "code" and "message" strings into a read-only pair, which
 * CodeMessageError uses as its Error.
 */
namespace Telvaria.Code.ServiceHub.Models
{
    using System.Text.Json;

    internal class CodeMessageErrorError
    {
        internal CodeMessageErrorError()
        {
        }

        internal CodeMessageErrorError(string code, string message)
        {
            Code = code;
            Message = message;
        }

        public string Code { get; }
        public string Message { get; }

        internal static CodeMessageErrorError DeserializeCodeMessageErrorError(JsonElement element)
        {
            Azure.Core.Optional<string> code = default;
            Azure.Core.Optional<string> message = default;
            // Any other property is ignored, and a repeated name keeps its last value.
            foreach (JsonProperty prop in element.EnumerateObject())
            {
                if (prop.NameEquals("code"))
                {
                    // GetString returns null for a JSON null and throws for a number, object or
                    // other non-string value.
                    code = prop.Value.GetString();
                    continue;
                }
                if (prop.NameEquals("message"))
                {
                    message = prop.Value.GetString();
                    continue;
                }
            }
            // A property that never appeared leaves its Optional unset, so that string comes out
            // null.
            return new CodeMessageErrorError(code.Value, message.Value);
        }
    }
}
