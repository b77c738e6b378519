/*
 * Checks how the resource server finds texts and pictures in the PA transmitter's resource file
 * and in the library's own file. The file for the set culture is searched first, and the neutral
 * file supplies any id it lacks. An unknown id or an unknown file name returns the id itself, and
 * a missing picture or icon returns null.
 */
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace Tests.Library
{
    /// <summary>ResourceServer on the shipped resource files (the library's own and the PA pressure transmitter's).</summary>
    public class ResourceServerTests
    {
        const string PA = "DRAVEVIO DTM 266-PA";

        [Fact]
        public void CulturesOwnFileWinsElseNeutral()
        {
            IResourceServer server = new ResourceServer();
            server.SetCulture("en-US");
            Assert.Equal("Read error.", server.GetStringFromFile("RESPONSE_READ_ERROR_160", PA));

            // A numeric culture id works as well. With 1031 the read error text comes from that
            // culture's file, while INVALID_SLOT is not in that file and falls back to the neutral
            // English text.
            server.SetCulture(1031);
            Assert.Equal("Lesefehler.", server.GetStringFromFile("RESPONSE_READ_ERROR_160", PA));
            Assert.Equal("Invalid slot.", server.GetStringFromFile("RESPONSE_INVALID_SLOT_178", PA));
        }

        [Fact]
        public void UnknownIdGivesTheIdAndNoPicture()
        {
            IResourceServer server = new ResourceServer();
            Assert.Equal("NO_SUCH_TEXT", server.GetStringFromFile("NO_SUCH_TEXT", PA));
            // An unknown resource file name also falls back to returning the id, not null.
            Assert.Equal("RESPONSE_READ_ERROR_160", server.GetStringFromFile("RESPONSE_READ_ERROR_160", "No such resources"));
            Assert.Null(server.GetImageFromFile("NO_SUCH_PICTURE", PA));
            Assert.NotNull(server.GetImageFromFile("DiffPress", PA));
            Assert.Null(server.GetIconFromFile("DiffPress", PA));
        }

        [Fact]
        public void GetStringReadsOnlyTheLibrarysOwnTexts()
        {
            // GetString reads only the library's texts and ignores the PA file. The PA read error
            // id is not among the library's texts, so the id comes back unchanged.
            IResourceServer server = new ResourceServer(1031);
            Assert.Equal("RESPONSE_READ_ERROR_160", server.GetString("RESPONSE_READ_ERROR_160"));
            Assert.StartsWith("Check that the device", server.GetString("CONNECT_SWITCH_DEVICE_AND_UPLOAD_ADDITIONAL_MESSAGE_FOR_FRAME_MESSAGE"));
            Assert.Null(server.GetImage("DiffPress"));
        }
    }
}
