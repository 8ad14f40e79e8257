// Stand-in for Azure.Core's JsonElementExtensions, which no served package holds: only the member
// that the models call.
namespace Azure.Core
{
    using System;
    using System.Text.Json;

    internal static class JsonElementExtensions
    {
        /// <summary>
        /// Throws for a property that must not be JSON null, naming it in the message.
        /// </summary>
        public static void ThrowNonNullablePropertyIsNull(this JsonProperty property)
        {
            throw new InvalidOperationException($"The property '{property.Name}' is null, but it may not be.");
        }
    }
}
