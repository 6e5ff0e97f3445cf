using System;
using System.Reflection;
using Xunit;

namespace Tests.VelveVia
{
    public class StarterTests
    {
        // The assistant and service programs are installed on D: of a till; here they are not, and the
        // start reports that to its caller instead of going on silently.
        [Fact]
        public void StartingTheAssistantOrServiceReportsAMissingProgram()
        {
            Assert.ThrowsAny<Exception>(() => global::VelveVia.Starter.StartAppAssistant(@"C:\Program Files\App"));
            Assert.ThrowsAny<Exception>(() => global::VelveVia.Starter.StartServiceApp());
        }

        static string Quote(string value) =>
            (string)typeof(global::VelveVia.Starter).GetMethod("QuoteArgument", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { value });

        [Fact]
        public void RootPathIsQuotedAsOneWindowsArgument()
        {
            Assert.Equal("", Quote(null));
            Assert.Equal("\"C:\\My App\"", Quote("C:\\My App"));
            Assert.Equal("\"C:\\dir\\\\\"", Quote("C:\\dir\\"));
            Assert.Equal("\"a\\\\\\\"b\"", Quote("a\\\"b"));
        }
    }
}
