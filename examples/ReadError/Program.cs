namespace Telvaria.Code.ServiceHub.Examples
{
    using System;
    using System.Text.Json;
    using Telvaria.Code.ServiceHub.Models;

    /// <summary>
    /// Reads an error reply from standard input and prints "code: message".
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            JsonElement reply = JsonElement.Parse(Console.In.ReadToEnd());
            CodeMessageErrorError error = CodeMessageError.DeserializeCodeMessageError(reply).Error;
            Console.WriteLine(error == null ? "The reply has no error object." : $"{error.Code}: {error.Message}");
        }
    }
}
