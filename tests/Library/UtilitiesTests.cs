/*
 * Covers the library's utilities: the user action log, reading and writing INI files, the XML
 * value reader, and the upload/download responsibility strings. Each test instance gets its own
 * temp directory, created in the constructor and deleted recursively in Dispose, which xUnit calls
 * after every test. Texts and Driver are minimal implementations that make results predictable.
 * Texts wraps ids in angle brackets and maps the two export column ids to headings. Driver returns
 * whatever responsibilities and handler the test sets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace Tests.Library
{
    public class UtilitiesTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "libutil" + Guid.NewGuid().ToString("N"));

        public UtilitiesTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Listing IResourceServer again makes interface calls land on the GetString declared here
        /// with new, not on ResourceServer's version. GetTextFromResource passes through every id
        /// other than the two column ids.
        /// </summary>
        class Texts : ResourceServer, IResource, IResourceServer
        {
            public string GetTextFromResource(string id) { return id == "LogInformation" ? "Action" : id == "LoggedTime" ? "Time" : id; }
            public new string GetString(string id) { return id == null ? "" : "<" + id + ">"; }
            public System.Drawing.Icon GetIconFromResource(string id) { return null; }
            public System.Drawing.Image GetImageFromResource(string id) { return null; }
            public bool IsLaunchedfromMDI { set { } }
            public void PerformAuditTrailVariableEvent(string name, string from, string to) { }
            public void UpdateParameterDataState(string name, DataState state) { }
            public void IsLaunchedFromEasySetUp() { }
            public void NextClickedinEasySetup(ref int index, ref bool last, ref bool error) { }
        }

        [Fact]
        public void UserActionLogKeepsNewestFirstDropsRepeatsAndExports()
        {
            var log = new UserActionLog(new DTGLogExport(), new Texts());
            log.LogEnabled = true;
            // The repeated Connect/A entry is kept only once, and the newest entry comes first.
            // Each text is the action and the value, each run through GetString and joined by a
            // space.
            log.Log("Connect", "A");
            log.Log("Connect", "A");
            log.Log("Upload", "B");
            Assert.Equal(new[] { "<Upload> <B>", "<Connect> <A>" }, log.UserActionLogInfo.Select(i => i.LogInformation));

            // Lowering the maximum to 1 leaves only the newest entry after the next Log.
            log.SetMaxLogCount(1);
            log.Log("Download", "C");
            Assert.Equal(new[] { "<Download> <C>" }, log.UserActionLogInfo.Select(i => i.LogInformation));

            string file = Path.Combine(dir, "log.txt");
            // The header takes its column names from GetTextFromResource ("Action,Time"). Each row
            // is the text, a comma and a space, then the logged time, which starts with its date
            // in yyyy-MM-dd.
            log.ExportLogToFile(file, new Texts(), log);
            string[] lines = File.ReadAllLines(file);
            Assert.Equal("Action,Time", lines[0]);
            Assert.StartsWith("<Download> <C>, " + log.UserActionLogInfo[0].LoggedTime.ToString("yyyy-MM-dd"), lines[1]);

            // Switching the log off also clears its entries.
            log.LogEnabled = false;
            Assert.Empty(log.UserActionLogInfo);
        }

        [Fact]
        public void IniFileLoadsEditsAndSaves()
        {
            string file = Path.Combine(dir, "DTMInfo.ini");
            // Two sections separated by a blank line, written with CRLF.
            File.WriteAllText(file, "[LIB]\r\nDTMName=Library\r\n\r\n[FEX100]\r\nDTMName=FEX100\r\nVersion=1.0\r\n");
            var ini = new INIFile(file);
            Assert.Equal(new[] { "LIB", "FEX100" }, ini.Sections.Select(s => s.Name));
            // GetSection finds the section regardless of case, and Keys keeps file order, so index
            // 1 is Version.
            Assert.Equal("1.0", ini.GetSection("fex100").Keys[1].Value);

            ini.AddSection(new INIFileSection("FEX300"));
            ini.Addkey("DTMName", "FEX300", "FEX300");
            Assert.True(ini.DeleteSection("LIB"));
            // Deleting the same section a second time reports false.
            Assert.False(ini.DeleteSection("LIB"));
            ini.SaveFile();

            var again = new INIFile(file);
            // After saving and reloading, the section order is kept and the added section comes
            // last.
            Assert.Equal(new[] { "FEX100", "FEX300" }, again.Sections.Select(s => s.Name));
            Assert.Equal("FEX300", again.GetSection("FEX300").Keys.Single().Value);
            // A key for a section not there yet adds the section with it.
            again.Addkey("DTMName", "HART264", "HART264");
            Assert.Equal(new[] { "FEX100", "FEX300", "HART264" }, again.Sections.Select(s => s.Name));
            Assert.Equal("HART264", again.GetSection("HART264").Keys.Single().Value);

            File.WriteAllText(file, "[LIB]\r\n; kept as written\r\nDTMName=Library\r\n\r\n");
            // Loading and saving without edits must reproduce the comment line and the trailing
            // blank line. The comparison maps Environment.NewLine to CRLF, so the check holds with
            // either line ending.
            new INIFile(file).SaveFile();
            Assert.Equal("[LIB]\r\n; kept as written\r\nDTMName=Library\r\n\r\n", File.ReadAllText(file).Replace(Environment.NewLine, "\r\n"));
        }

        [Fact]
        public void XmlDataReaderAnswersRootChildren()
        {
            string file = Path.Combine(dir, "data.xml");
            File.WriteAllText(file, "<Data><Poll_TAGInterval>500</Poll_TAGInterval><Name>Dev</Name></Data>");
            var reader = new XmlDataReader(file);
            Assert.Equal("500", reader.GetValue("Poll_TAGInterval"));
            // A missing element gives the empty string, not null.
            Assert.Equal(string.Empty, reader.GetValue("Missing"));
            // The same lookup must also work when an XML declaration comes before the root.
            File.WriteAllText(file, "<?xml version=\"1.0\"?><Data><Poll_TAGInterval>500</Poll_TAGInterval></Data>");
            Assert.Equal("500", new XmlDataReader(file).GetValue("Poll_TAGInterval"));
        }

        class Driver : IExposed
        {
            public string Responsibilities;
            public object Handler = new object();
            public string GetSVDFilepath() { return null; }
            public IUserActionLog GetUserActionLog() { return null; }
            public string UploadDownloadResponsibilities() { return Responsibilities; }
            public object UploadDownloadHandlingByDriver() { return Handler; }
        }

        [Fact]
        public void UploadDownloadResponsibilitiesParseFormatAndAnswer()
        {
            var driver = new Driver { Responsibilities = "ReadData=DRIVER_DTM,WriteData=LIBRARY_MODULE" };
            // ReadData is assigned to DRIVER_DTM, so it counts as supported. WriteData goes to
            // LIBRARY_MODULE, so it does not.
            Assert.True(UploadDownloadHandleByDriverUtils.IsUploadDownloadSupportedByDriver(OnlineParameterizeRequest.ReadData, driver));
            Assert.False(UploadDownloadHandleByDriverUtils.IsUploadDownloadSupportedByDriver(OnlineParameterizeRequest.WriteData, driver));
            driver.Handler = null;
            // Without a handler object, even a request assigned to the driver counts as
            // unsupported.
            Assert.False(UploadDownloadHandleByDriverUtils.IsUploadDownloadSupportedByDriver(OnlineParameterizeRequest.ReadData, driver));

            // Text that is not in the Request=Responsibility form parses to an empty map.
            Assert.Empty(UploadDownloadHandleByDriverUtils.GetResponsibilitiesFromString("anything"));
            var map = UploadDownloadHandleByDriverUtils.GetResponsibilitiesFromString("ReadData=DRIVER_DTM,WriteData=LIBRARY_MODULE");
            // Parsing and then formatting gives back the same string, with entries in the same
            // order.
            Assert.Equal("ReadData=DRIVER_DTM,WriteData=LIBRARY_MODULE", UploadDownloadHandleByDriverUtils.ResponsibilitiesToString(map));

            var own = new Dictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities>(map);
            // A copy is passed because validation changes the dictionary it is given. For this map
            // it returns true and leaves the dictionary empty.
            Assert.True(UploadDownloadHandleByDriverUtils.ValidateAndRectifyResponsibilities(own));
            Assert.Empty(own);
        }
    }
}
