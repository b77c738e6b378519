/*
 * Runs SVDParser through IDDManager against Data/TestDevice.svd, which sits beside the test
 * assembly. Most tests parse that file unchanged through Read. The others make one text edit with
 * ReadChanged, which checks that the old text exists, writes the edited copy to a temp file with a
 * unique name, parses it and then deletes it. Entries are looked up by type and name to get
 * handles, which are then queried for general values, objects, enumerations, records, sequences,
 * menus and identify groups. A failed read must leave the parser uninitialized, so every later
 * query returns E_NOT_INITIALIZED.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace Tests.Library
{
    public class SVDParserTests
    {
        static string Data(string name)
        {
            // The path is resolved against the test assembly's base directory, so the data is
            // found whatever the working directory is.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", name);
        }

        /// <summary>
        /// The default is the normal SVD mode, and the device object tests pass
        /// READ_ONLY_FOR_DEVICE_OBJECT instead. Any result other than OK fails the calling test
        /// here, before any query runs.
        /// </summary>
        static IDDManager Read(ParseMethod method = ParseMethod.SvdFile)
        {
            IDDManager dd = new SVDParser();
            string err;
            Assert.Equal(GeneralCodes.OK, dd.ReadSVDFile(method, Data("TestDevice.svd"), out err));
            return dd;
        }

        // Reads the test description with one text replaced, from a file of its own.
        static GeneralCodes ReadChanged(IDDManager dd, string strOld, string strNew, ParseMethod method = ParseMethod.SvdFile)
        {
            string text = File.ReadAllText(Data("TestDevice.svd"));
            // If the description changed so that strOld no longer occurs, Replace would leave the
            // file untouched and the test would pass for the wrong reason. This assert stops that.
            Assert.Contains(strOld, text);
            // A fresh GUID in each name keeps parallel tests and repeated runs from writing to the
            // same file.
            string file = Path.Combine(Path.GetTempPath(), "SVDParserTests_" + Guid.NewGuid().ToString("N") + ".svd");
            File.WriteAllText(file, text.Replace(strOld, strNew));
            try
            {
                string err;
                // The error text is discarded, and callers check only the returned code.
                return dd.ReadSVDFile(method, file, out err);
            }
            finally
            {
                // This runs even if parsing throws, so no temp file is left behind.
                File.Delete(file);
            }
        }

        /// <summary>
        /// The lookup is asserted here, so a missing entry fails at this point rather than later
        /// with a meaningless handle.
        /// </summary>
        static int Handle(IDDManager dd, string type, string name)
        {
            int h;
            Assert.Equal(GeneralCodes.OK, dd.GetEntryHandleByName(type, name, out h));
            return h;
        }

        [Fact]
        public void ReadsGeneralObjectsEnumerationsRecordsSequencesMenusAndIdentify()
        {
            IDDManager dd = Read();
            string s;
            Assert.Equal(GeneralCodes.OK, dd.GetGeneralString("StartAlwaysView", out s));
            Assert.Equal("TESTDEV.AlwaysView", s);
            int pdu;
            Assert.Equal(GeneralCodes.OK, dd.GetGeneralUInt("InterfaceParent_MaxPDULength", out pdu));
            Assert.Equal(240, pdu);
            bool device;
            // Only the flag IsDevice sets is checked, not its return code.
            dd.IsDevice(out device);
            Assert.True(device);

            // object: type, length, format, limits, default, flags, unit, label
            int pv = Handle(dd, "OBJECT", "PV");
            string id, fmt; DataTypeId type; int len; FormatId format;
            Assert.Equal(GeneralCodes.OK, dd.GetObjectDataTypeInfo(pv, out id, out type, out len, out format, out fmt));
            Assert.Equal(DataTypeId.Float, type);
            Assert.Equal(4, len);
            Assert.Equal(FormatId.Dec, format);
            Limit limit; double dmin, dmax, dinc; int imin, imax, iinc; int[] iset; double[] dset; bool sort; uint umin, umax, uinc; uint[] uset;
            // For a Float only the limit kind and the double bounds matter. The int and uint
            // bounds, the sets and the sort flag are returned but not checked.
            Assert.Equal(GeneralCodes.OK, dd.GetObjectDataLimits(pv, out limit, out dmin, out dmax, out dinc, out imin, out imax, out iinc, out iset, out dset, out sort, out umin, out umax, out uinc, out uset));
            Assert.Equal(Limit.MinMax, limit);
            Assert.Equal(-10.0, dmin);
            Assert.Equal(100.0, dmax);
            int di; string ds; double dd1; byte[] bytes, date; bool db; uint du;
            Assert.Equal(GeneralCodes.OK, dd.GetObjectDataDefault(pv, out di, out ds, out dd1, out bytes, out db, out date, out du));
            Assert.Equal(1.5, dd1);
            Flags flags; double ofs, fac; string help, unit; string[] reread;
            Assert.Equal(GeneralCodes.OK, dd.GetObjectDataRest(pv, out flags, out ofs, out fac, out help, out reread, out unit));
            // Flags is compared as a whole, so PV must carry exactly ReadOnly and Dynamic and
            // nothing more.
            Assert.Equal(Flags.ReadOnly | Flags.Dynamic, flags);
            Assert.Equal("UNIT", unit);
            string label;
            // This overload takes the object's name instead of a handle, as does the
            // GetObjectDataTypeInfo call below.
            Assert.Equal(GeneralCodes.OK, dd.GetObjectDataLabel("TAG", out label));
            Assert.Equal("Tag name", label);

            // enumeration; the Enum object refers to its list narrowed to its limits
            Dictionary<int, string> values;
            Assert.Equal(GeneralCodes.OK, dd.GetEnumerationData("Units", out id, out values));
            Assert.Equal("psi", values[1]);
            Assert.Equal(GeneralCodes.OK, dd.GetObjectDataTypeInfo("UNIT", out id, out type, out len, out format, out fmt));
            Assert.Equal(FormatId.Enum, format);
            // The format string names the private enumeration built for UNIT, in the form
            // &&Enum&&enumeration&&object. AddsThePrivateItems reads that enumeration back.
            Assert.Equal("&&Enum&&Units&&UNIT", fmt);

            // record: request telegrams and fields
            int rec = Handle(dd, "RECORD", "REC_PV");
            RecordTypeId rtype; int[] rd, rdb, rda, wr, wrb, wra; List<RecordStructureField> fields, fin, fout;
            Assert.Equal(GeneralCodes.OK, dd.GetRecordData(rec, out rtype, out id, out len, out rd, out rdb, out rda, out wr, out wrb, out wra, out fields, out fin, out fout));
            Assert.Equal(5, len);
            // The request arrays hold the numbers listed in the file, in file order.
            Assert.Equal(new[] { 1, 2, 3 }, rd);
            Assert.Equal(new[] { 4, 5 }, wrb);
            Assert.Equal(new[] { 6 }, wra);
            Assert.Equal(2, fields.Count);
            Assert.Equal("UNIT", fields[1].strObjectIdentifier);
            // The second field, UNIT, starts at byte offset 4 and is stored high byte first.
            Assert.Equal(4, fields[1].intByteOffset);
            Assert.Equal(Endian.HighLow, fields[1].enmEndian);
            Assert.True(dd.IsDeviceObject("PV"));

            // static records are served (SequenceManager walks them)
            List<RecordStructureField> sfields;
            // One record handle serves both GetRecordData and GetStaticRecordData.
            Assert.Equal(GeneralCodes.OK, dd.GetStaticRecordData(rec, out id, out len, out rd, out wrb, out wra, out sfields));
            Assert.Equal("REC_PV", id);

            // sequences: their records in order
            DirectionTypeId dir; string[] records;
            Assert.Equal(GeneralCodes.OK, dd.GetSequenceObjects(Handle(dd, "SEQUENCE", "UPLOAD"), out id, out dir, out records));
            Assert.Equal(DirectionTypeId.Upload, dir);
            // The comparison checks order, so the sequence must keep REC_TAG before REC_PV as the
            // file lists them.
            Assert.Equal(new[] { "REC_TAG", "REC_PV" }, records);

            // menu item and menu by name; the menu keeps the items of all its children
            string caption, status, function, sections;
            Assert.Equal(GeneralCodes.OK, dd.GetMenuItemData("Param", out id, out caption, out status, out function, out flags, out sections));
            Assert.Equal("Parameterize", caption);
            Assert.Equal("TESTDEV.Parameterize", function);
            MenuLevel level; List<MainMenuItemField> items;
            Assert.Equal(GeneralCodes.OK, dd.GetMenuData("Main", out id, out level, out items));
            Assert.Equal(MenuLevel.Root, level);
            Assert.Equal(2, items.Count);

            // identify groups
            List<IdentifySVDObjectField> identify;
            Assert.Equal(GeneralCodes.OK, dd.GetIdentify("Device", out s, out identify));
            Assert.Equal("DEV_ID", identify[0].strSVDObjectName);
            string warning;
            // The bool result reports that a warning is present, and its text comes through the
            // out parameter.
            Assert.True(dd.GetWarningData(out warning));
            Assert.Equal("Check identity", warning);
        }

        [Fact]
        public void AddsThePrivateItems()
        {
            IDDManager dd = Read();
            int h;
            // All private items are registered as OBJECT entries. They are named by a &&…&& prefix
            // plus the entry's name: general ones, a state for REC_PV and Param, and state,
            // control and progress items for the UPLOAD sequence.
            foreach (string name in new[] { "&&private&&Connect", "&&private_PM&&FileName", "&&Record_State&&REC_PV",
                                            "&&Sequence_State&&UPLOAD", "&&Sequence_Control&&UPLOAD", "&&Sequence_Progress&&UPLOAD",
                                            "&&Menu_State&&Param" })
            {
                // The name is passed as the assert message, so a failure says which item is
                // missing.
                Assert.True(dd.GetEntryHandleByName("OBJECT", name, out h) == GeneralCodes.OK, name);
            }
            // the narrowed enumeration of UNIT (limits 1..2) keeps both ends
            Dictionary<int, string> values; string id;
            Assert.Equal(GeneralCodes.OK, dd.GetEnumerationData("&&Enum&&Units&&UNIT", out id, out values));
            // Keys are compared in order, so 1 must come before 2.
            Assert.Equal(new[] { 1, 2 }, values.Keys);
        }

        [Fact]
        public void DeviceObjectModeAddsItsItemsWithoutClash()
        {
            // In device object mode the parser also adds &&private&&Void. Read asserts OK, so a
            // name clash with the normal items would already fail here.
            IDDManager dd = Read(ParseMethod.READ_ONLY_FOR_DEVICE_OBJECT);
            int h;
            Assert.Equal(GeneralCodes.OK, dd.GetEntryHandleByName("OBJECT", "&&private&&Void", out h));
            Flags flags; double ofs, fac; string help, unit; string[] reread;
            // Shows the added item is a full object with data, not just a name in the handle
            // table.
            Assert.Equal(GeneralCodes.OK, dd.GetObjectDataRest(h, out flags, out ofs, out fac, out help, out reread, out unit));
        }

        [Fact]
        public void AnObjectThatCannotBeReadFailsTheFile()
        {
            // PV's data type lacks its length: the file is refused, not taken without PV and UNIT
            IDDManager dd = new SVDParser();
            string s;
            // Removing Length from the Float data type is what makes PV unreadable. ReadChanged
            // fails if that exact text is not in the file.
            Assert.Equal(GeneralCodes.E_GENERAL_ERROR, ReadChanged(dd, "<DataType Name=\"Float\" Length=\"4\" />", "<DataType Name=\"Float\" />"));
            // Nothing of the partly read file is kept. Even general values, which do not depend on
            // PV, are unavailable afterwards.
            Assert.Equal(GeneralCodes.E_NOT_INITIALIZED, dd.GetGeneralString("StartAlwaysView", out s));
        }

        [Fact]
        public void RecordsAfterADynamicReadRecordWithoutOutputFieldsAreRead()
        {
            IDDManager dd = new SVDParser();
            // Inserts a DynaRecord with only a read request and no fields as the first entry under
            // RECORDS. The records that follow it must still be registered.
            Assert.Equal(GeneralCodes.OK, ReadChanged(dd, "<RECORDS>", "<RECORDS>\n    <DynaRecord Identifier=\"DYN_READ\"><ReadRequest>9</ReadRequest></DynaRecord>"));
            int h;
            Assert.Equal(GeneralCodes.OK, dd.GetEntryHandleByName("RECORD", "REC_PV", out h));
            Assert.Equal(GeneralCodes.OK, dd.GetEntryHandleByName("RECORD", "REC_TAG", out h));
        }

        [Fact]
        public void AnOrderedSetPassesOverOrderedValuesOutsideTheSet()
        {
            // UNIT allows 1, 2 and 3, shown in the order 3, 1, 2; the 0 in the order is not allowed
            foreach (string type in new[] { "UInt", "Int" })
            {
                // Each combination of UInt/Int and the two parse modes runs on a fresh parser,
                // four reads in all.
                foreach (ParseMethod method in new[] { ParseMethod.SvdFile, ParseMethod.READ_ONLY_FOR_DEVICE_OBJECT })
                {
                    IDDManager dd = new SVDParser();
                    // Replaces UNIT's ValueMin 1 / ValueMax 2 limit with the set 1 2 3 and adds an
                    // Order. The default of 1 stays inside the set.
                    Assert.Equal(GeneralCodes.OK, ReadChanged(dd, "<DataType Name=\"UInt\" Length=\"8\" />\n      <Format Name=\"Enum\" EnumRef=\"Units\" />\n      <Default>1</Default>\n      <Limit ValueMin=\"1\" ValueMax=\"2\" />",
                        "<DataType Name=\"" + type + "\" Length=\"8\" />\n      <Format Name=\"Enum\" EnumRef=\"Units\" />\n      <Default>1</Default>\n      <Limit Set=\"1 2 3\" />\n      <Order>3 0 1 2</Order>", method));
                    string id, fmt; DataTypeId dataType; int len; FormatId format;
                    Assert.Equal(GeneralCodes.OK, dd.GetObjectDataTypeInfo("UNIT", out id, out dataType, out len, out format, out fmt));
                    Dictionary<int, string> values;
                    // The enumeration name is taken from UNIT's format string rather than written
                    // out, so whatever private enumeration the parser built gets checked.
                    Assert.Equal(GeneralCodes.OK, dd.GetEnumerationData(fmt, out id, out values));
                    // Traced through the order 3 0 1 2: the 0 is dropped because it is not in the
                    // set, which leaves 3, 1, 2. Each text follows its key.
                    Assert.Equal(new[] { 3, 1, 2 }, values.Keys);
                    Assert.Equal(new[] { "mbar", "psi", "kPa" }, values.Values);
                }
            }
        }

        [Fact]
        public void MalformedFileTakesTheErrorPath()
        {
            IDDManager dd = new SVDParser();
            string err, s;
            // Malformed.svd must be rejected with the general error code, not with an exception.
            Assert.Equal(GeneralCodes.E_GENERAL_ERROR, dd.ReadSVDFile(ParseMethod.SvdFile, Data("Malformed.svd"), out err));
            Assert.Equal(GeneralCodes.E_NOT_INITIALIZED, dd.GetGeneralString("StartAlwaysView", out s));
        }
    }
}
