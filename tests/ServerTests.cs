/*
 * Starts its own server rather than the shared one and queries Table1Set_All. It checks for an
 * empty QueryResultOfTable1 answer and that ApplicationData.db exists in the data directory.
 */
using System.IO;
using System.Xml.Linq;
using Xunit;

namespace Tests
{
    public class ServerTests
    {
        [Fact]
        public void ServerStartCreatesTheDatabaseAndServesTheEmptyTable()
        {
            using (var server = new ServerProcess())
            {
                XElement answer = XElement.Parse(server.Get("Table1Set_All"));

                Assert.Equal("QueryResultOfTable1", answer.Name.LocalName);
                // The data directory is fresh, so no Table1 elements may appear.
                Assert.DoesNotContain(answer.Descendants(), e => e.Name.LocalName == "Table1");
                Assert.True(File.Exists(Path.Combine(server.DataDirectory, "ApplicationData.db")));
            }
        }
    }
}
