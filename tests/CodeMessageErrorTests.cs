/*
 * Checks how CodeMessageError.DeserializeCodeMessageError turns JSON text into a reply. Each test
 * parses a literal through Read, then asserts on the nested Error's Code and Message or on the
 * exception thrown.
 */
namespace Telvaria.Code.ServiceHub.Tests
{
    using System;
    using System.Text.Json;
    using Telvaria.Code.ServiceHub.Models;
    using Xunit;

    public class CodeMessageErrorTests
    {
        private static CodeMessageError Read(string json)
        {
            return CodeMessageError.DeserializeCodeMessageError(JsonElement.Parse(json));
        }

        [Fact]
        public void ReadsCodeAndMessageBesideOtherProperties()
        {
            // The status property sits beside error and must not disturb how error is read.
            CodeMessageError reply = Read("{\"status\":503,\"error\":{\"code\":\"Busy\",\"message\":\"Try later.\"}}");
            Assert.Equal("Busy", reply.Error.Code);
            Assert.Equal("Try later.", reply.Error.Message);
        }

        [Fact]
        public void MissingErrorLeavesErrorNull()
        {
            // An absent error key gives a null Error, unlike the explicit null in the next test,
            // which throws.
            Assert.Null(Read("{\"status\":500}").Error);
        }

        [Fact]
        public void NullErrorThrowsNamingIt()
        {
            var thrown = Assert.Throws<InvalidOperationException>(() => Read("{\"error\":null}"));
            // The quoted name follows the message format of ThrowNonNullablePropertyIsNull.
            Assert.Contains("'error'", thrown.Message);
        }

        [Fact]
        public void MissingOrNullCodeAndMessageStayNull()
        {
            // Code is absent and message is explicit null, yet neither throws, unlike a null error
            // object.
            CodeMessageErrorError error = Read("{\"error\":{\"message\":null}}").Error;
            Assert.Null(error.Code);
            Assert.Null(error.Message);
        }

        [Fact]
        public void RepeatedKeyKeepsItsLastValue()
        {
            Assert.Equal("Last", Read("{\"error\":{\"code\":\"First\",\"code\":\"Last\"}}").Error.Code);
        }

        [Fact]
        public void NumberForCodeThrows()
        {
            // A JSON number for code is rejected rather than turned into text.
            Assert.Throws<InvalidOperationException>(() => Read("{\"error\":{\"code\":500}}"));
        }
    }
}
