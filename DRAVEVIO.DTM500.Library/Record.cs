/*
 * Maps one device record, described by the DD manager, onto a list of bit-positioned fields, so
 * that request telegrams can be built from applet item values and response telegrams decoded back
 * into those items. InitFromDDM builds the field list, the read and write telegram templates and
 * the record bit mask. SecondInit then registers the record with the record manager and binds the
 * response, state and response-control items, so it must run after InitFromDDM, and both need
 * AppItemManager to be set first. At run time, ReadRequest or WriteRequest produce the telegram to
 * send, and ReadResponse or WriteResponse store the answer in the response item and decode fields.
 * Notify and SetState move the record state kept in the state item. The record bit mask and each
 * field's own bit mask are the shared state that decides which of these steps do any work.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DRAVEVIO.DTM500.Interfaces;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Description for Class Record.
    /// Class contains the implementation of the Class Record, to initilize and read from 
    /// the DD's and perform the operation on the object
    /// </summary>
    public sealed class Record: IItem
    {
        /// <summary>
        /// Bit definition for iRecordBitMask
        /// </summary>
        const int CONST_BIT_READ_RECORD = 0x01;
        /// <summary>
        /// Bit definition for iRecordBitMask
        /// </summary>
        const int CONST_BIT_WRITE_RECORD = 0x02;
        /// <summary>
        /// Bit definition for iRecordBitMask
        /// </summary>
        const int CONST_BIT_HAVE_READ_FIELDSIN = 0x04;
        /// <summary>
        /// Bit definition for iRecordBitMask
        /// </summary>
        const int CONST_BIT_HAVE_READ_FIELDSOUT = 0x08;
        /// <summary>
        /// Bit definition for iRecordBitMask
        /// </summary>
        const int CONST_BIT_HAVE_WRITE_FIELDSIN = 0x10;
        /// <summary>
        /// Bit definition for iRecordBitMask
        /// </summary>
        const int CONST_BIT_HAVE_WRITE_FIELDSOUT = 0x20;
        /// <summary>
        /// Fixed widths in bits that InitFromDDM gives to float, double and DTG_HTGDATE fields,
        /// whatever length the DD manager reports for them. The 24-bit date width matches the
        /// three-element buffer that DecodeResponseForFieldsOut copies a date into.
        /// </summary>
        const int FLOAT_BIT_SIZE = 32;
        const int DOUBLE_BIT_SIZE = 64;
        const int HART_DATE_BIT_SIZE = 24;       
        /// <summary>
        /// Bit definition for iFieldsBitMask
        /// </summary>
        const int CONST_BIT_ENDIAN_LH = 0x01;
        /// <summary>
        /// Bit definition for iFieldsBitMask
        /// </summary>
        const int CONST_BIT_DIRECTION_RESPONSE = 0x02;
        /// <summary>
        /// Bit definition for iFieldsBitMask
        /// </summary>
        const int CONST_BIT_DIRECTION_REQUEST = 0x04;
        /// <summary>
        /// Bit definition for iFieldsBitMask
        /// </summary>
        const int CONST_BIT_IS_APPLET_Item = 0x08;
        /// <summary>
        /// Record-level flags built by InitFromDDM from CONST_BIT_READ_RECORD,
        /// CONST_BIT_WRITE_RECORD and the four CONST_BIT_HAVE_* bits. Almost every run-time method
        /// tests it first, so a record with none of the HAVE bits never encodes or decodes field
        /// values, even if it has fields.
        /// </summary>
        int intBitMask;
        string strComponentName = "DTGSvApplet - Record";
        /// <summary>
        /// Filled by InitFromDDM through GetRecordData. SecondInit builds the names of the
        /// response, state and control items from it, and CalculateNewCyclicTime looks the record
        /// up by it, so it must be set before either runs.
        /// </summary>
        string strRecordName = string.Empty;
        /// <summary>
        /// Handle of the '&amp;&amp;Record_Response&amp;&amp;' item found in SecondInit.
        /// ReadResponse and WriteResponse store the raw answer there, with a 32-bit value in its
        /// last four elements. SetState replaces its content with a four-element error value when
        /// given a non-OK code.
        /// </summary>
        int intResponseHandle;
        /// <summary>
        /// Handle of the '&amp;&amp;Record_Response_Control&amp;&amp;' item, registered in
        /// SecondInit. Notify compares the changed item handle with it to tell a control request
        /// apart from a state change.
        /// </summary>
        int intResponseControlHandle;
        /// <summary>
        /// Handle of the '&amp;&amp;Record_State&amp;&amp;' item, which holds the current
        /// RecordState as an unsigned value. SetState is the writer and Notify the reader; both use
        /// this handle.
        /// </summary>
        int intStateHandle;
        /// <summary>
        /// Smallest positive update interval among the views of this record's response items,
        /// recomputed by CalculateNewCyclicTime. Zero means no view asked for cyclic updates.
        /// </summary>
        int intUpdateInterval;
        /// <summary>
        /// Starts at the record manager default and is replaced by CalculateNewCyclicTime with the
        /// priority of a view that requests a positive interval.
        /// </summary>
        int intPriority = RecordManager.DEFAULT_PRIORITY;
        /// <summary>
        /// Read request template, with one telegram byte per element: every length calculation in
        /// this class multiplies Length by 8. It is the read in-array followed by the read
        /// out-array.
        /// </summary>
        int[] intArrReadReqTelegram;
        /// <summary>
        /// Write request template, built the same way from the write in- and out-arrays, but only
        /// in the cases InitFromDDM allows.
        /// </summary>
        int[] intArrWriteReqTelegram;
        /// <summary>
        /// Bit position inside a template where field data is inserted by BuildRequestWithFields.
        /// Bits before it are copied as a header, and template bits from it onward are moved behind
        /// the field data. It is set from the in-array's element count, so 3 elements give bit 24.
        /// </summary>
        int intRequestTelegramStartDataBitIdx;
        /// <summary>
        /// Number of bits spanned by request-direction fields: the largest offset plus width seen
        /// in InitFromDDM. BuildRequestWithFields adds it to the template size to size the output
        /// telegram.
        /// </summary>
        int intRequestTelegramDataBitLen;
        /// <summary>
        /// Field descriptors in DD order. For two-part records the request-direction fields come
        /// first and the response-direction fields after them. Each entry carries its own
        /// direction, endian and item-or-constant bits.
        /// </summary>
        List<Fields> lstFields;
        /// <summary>
        /// Must be assigned through AppItemManager before InitFromDDM, whose first call goes
        /// through it. It supplies the DD manager, the item lookup and all value get and put calls.
        /// </summary>
        AppletItemManager objAppletItemManager;
        /// <summary>
        /// Constructor of the Record
        /// </summary>
        public Record()
        {
            // Empty containers instead of null, so the Count and Length tests in InitFromDDM and
            // in the run-time methods can run on a record that has no fields or no templates.
            lstFields = new List<Fields>();
            intArrReadReqTelegram = new int[0];
            intArrWriteReqTelegram = new int[0];
        }

        /// <summary>
        /// True once InitFromDDM found a non-empty read in-array or read out-array and set
        /// CONST_BIT_READ_RECORD.
        /// </summary>
        internal bool IsReadRecord
        {
            get
            {
                if ((intBitMask & CONST_BIT_READ_RECORD) > 0)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// True when InitFromDDM stored a write template. That only happens for records that are
        /// neither request nor response type, or that have no read part.
        /// </summary>
        internal bool IsWriteRecord
        {
            get
            {
                if ((intBitMask & CONST_BIT_WRITE_RECORD) > 0)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Write-only setter. The manager passed here is used by every method of this class, so it
        /// has to be set before InitFromDDM.
        /// </summary>
        internal AppletItemManager AppItemManager
        {
            set { objAppletItemManager = value; }
        }

        /// <summary>
        /// Value last computed by CalculateNewCyclicTime; it stays 0 until that method finds a
        /// positive interval.
        /// </summary>
        internal int UpdateInterval
        {
            get { return intUpdateInterval; }
        }

        internal int Priority
        {
            get { return intPriority; }
        }

        /// <summary>
        /// One bit-positioned slot in the telegram data area. iApItmOrConst holds an applet item
        /// manager handle when CONST_BIT_IS_APPLET_Item is set in iBitMask; otherwise it is a
        /// constant that BuildRequestWithFields writes unchanged. iBitMask also carries the endian
        /// bit and the two direction bits.
        /// </summary>
        class Fields
        {
            internal int iApItmOrConst;
            internal DataTypeId enmDataTypeId;
            /// <summary>
            /// Width in bits, derived from the data type in InitFromDDM. It is 8 for constants and
            /// stays 0 for a data type the switch does not list.
            /// </summary>
            internal int iBitLen;
            /// <summary>
            /// Measured from the start of the data area, not from the start of the whole telegram.
            /// BuildRequestWithFields adds intRequestTelegramStartDataBitIdx to it before encoding.
            /// </summary>
            internal int iBitOffsetFromDataStart;
            internal int iBitMask;
        }

        #region IItem Members

        /// <summary>
        /// Explicit interface member, so the record name is reachable through IItem only; it is
        /// empty until InitFromDDM runs.
        /// </summary>
        string IItem.ItemName
        {
            get { return strRecordName; }
        }

        /// <summary>
        /// Explicit IItem implementation, so it is callable only through the interface. It reads
        /// the record definition for iDdmHandle and turns it into lstFields, the two telegram
        /// templates and intBitMask. If a field's item lookup or type query fails, it returns
        /// FatalError at once, and the fields added before that stay in lstFields. lstFields is
        /// appended to and never cleared here.
        /// </summary>
        GeneralCodes IItem.InitFromDDM(int iDdmHandle)
        {
            string strFieldName = string.Empty;
            int intLength = 0;
            GeneralCodes enmResult = GeneralCodes.FatalError;
            bool bScapder = false;
            int i = 0;
            int[] intArrReadFieldsIn = new int[0];
            int[] intArrReadFieldsOut = new int[0];
            int[] intArrWriteFieldsIn = new int[0];
            int[] intArrWriteFieldsOut = new int[0];
            int[] intArrStructureData = new int[0];
            int[] intArrRecordDescription = new int[0];
            int intNumberOfReadRecords = 0;
            // These three flags decide the HAVE bits at the end. Read structures means the read
            // field list was non-empty, read fields means the two-part branch ran, and write
            // structures means the record type is request or response.
            bool bContainsReadStructures = false;
            bool bContainsReadFields = false;
            bool bContainsWriteStructures = false;
            List<RecordStructureField> lstReadStructureFields = new List<RecordStructureField>();
            List<RecordStructureField> lstWriteStructureFields = new List<RecordStructureField>();
            List<RecordStructureField> lstReadWriteFieldData = new List<RecordStructureField>();
            // Direction bits given to the next batch of fields: CONST_BIT_DIRECTION_REQUEST (4),
            // CONST_BIT_DIRECTION_RESPONSE (2), or both (6).
            int intFieldDirection = 0;
            RecordTypeId enmRecordType = RecordTypeId.RECORD_NO_RESPONSE;
            // One call returns the record type, the record name, the raw telegram parts and three
            // field lists. iDdmHandle is later reused as a scratch handle for each field's item
            // lookup.
            enmResult = objAppletItemManager.DDManagInstance.GetRecordData(iDdmHandle, out enmRecordType, out strRecordName, out intNumberOfReadRecords, out intArrStructureData,
                out intArrReadFieldsIn, out intArrReadFieldsOut, out intArrRecordDescription, out intArrWriteFieldsIn, out intArrWriteFieldsOut, out lstReadWriteFieldData,
                out lstReadStructureFields, out lstWriteStructureFields);

            // These cases are only traced, not treated as errors. They leave the matching arrays
            // empty, so the READ or WRITE record bits further down stay clear.
            if ((RecordTypeId.RECORD_RESPONSE == enmRecordType) && (0 == intArrReadFieldsIn.Length) && (0 == intArrReadFieldsOut.Length))
            {
                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEV_VERBOSE, "Read field is empty for the record" + strRecordName);
            }
            if ((RecordTypeId.RECORD_REQUEST == enmRecordType) && (0 == intArrWriteFieldsIn.Length) && (0 == intArrWriteFieldsOut.Length))
            {
                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEV_VERBOSE, "Write field is empty for the record" + strRecordName);
            }
            // Request and response records are treated as two-part records, with separate request
            // and response field lists. Any other type is handled as a single list whose fields
            // get both direction bits.
            switch (enmRecordType)
            {
                case RecordTypeId.RECORD_RESPONSE:
                case RecordTypeId.RECORD_REQUEST:
                    bContainsWriteStructures = true; break;
                default:
                    break;
            }

            // Alternate outputs of GetRecordData override the primary ones. Combined field data
            // replaces the read structure list, structure data replaces the read in-array, and the
            // record description replaces the write in-array. Each source is emptied after its
            // copy.
            if (lstReadWriteFieldData.Count != 0)
            {
                lstReadStructureFields = new List<RecordStructureField>(lstReadWriteFieldData);
                lstReadWriteFieldData.Clear();
            }
            if (intArrStructureData.Length != 0)
            {
                intArrReadFieldsIn = new int[intArrStructureData.Length];
                intArrStructureData.CopyTo(intArrReadFieldsIn, 0);
                intArrStructureData = new int[0];
            }
            if (intArrRecordDescription.Length != 0)
            {
                intArrWriteFieldsIn = new int[intArrRecordDescription.Length];
                intArrRecordDescription.CopyTo(intArrWriteFieldsIn, 0);
                intArrRecordDescription = new int[0];
            }
            
            
            // intNumberOfReadRecords is reused as count minus one, so an empty list gives -1.
            // intLength adds up the number of fields to create; for example, 3 read fields give 3
            // here.
            intNumberOfReadRecords = (lstReadStructureFields.Count - 1);
            //Populate the RecordFields DS with Read Fields.   
            if (lstReadStructureFields.Count > 0)
            {
                intLength = intNumberOfReadRecords + 1;
                bContainsReadStructures = true;
                // Read structure fields are placed in the request direction, so they take part in
                // the request length calculation below.
                intFieldDirection = 4;
            }
            else
            {
                intLength = 0;
            }

            // Two-part records add the write list's count to intLength: 3 read and 2 write fields
            // give 5. Single-list records skip this branch and OR the response bit into the
            // direction, so read fields become 4 | 2 = 6 and are both encoded into requests and
            // decoded from responses.
            if (bContainsWriteStructures)
            {
                // With no read fields, the write list is moved into the read list as response
                // fields, so the first loop pass takes it. A single write field (count minus one
                // is 0) is not moved; the second loop pass picks it up instead, after an empty
                // first pass.
                intNumberOfReadRecords = (lstWriteStructureFields.Count - 1);
                //Populate the RecordFields DS with Write Fields. If there are no read fields just read on the RecordStructure data
                if (!bContainsReadStructures && intNumberOfReadRecords != 0)
                {
                    lstReadStructureFields = new List<RecordStructureField>(lstWriteStructureFields);
                    intFieldDirection = 2;
                    lstWriteStructureFields.Clear();
                }
                //Calculate size of record fields to be populated
                intLength = intLength + intNumberOfReadRecords + 1;
                bContainsReadFields = true;
            }
            else
            {
                //Store Information that this only a one direction record.
                intFieldDirection = intFieldDirection | 2;
            }

            // The loop runs in passes. It processes the current list, then makes the write list
            // the next list with response direction, until intPointer reaches inftemp. With 3 read
            // and 2 write fields, pass 1 adds 3 request fields (intPointer 3) and pass 2 adds 2
            // response fields (intPointer 5, stop).
            if (intLength > 0)
            {
                int intPointer = 0;
                int inftemp = 0;
                if (bContainsWriteStructures)
                {
                    inftemp = intLength;
                }
                else
                {
                    // For single-list records inftemp is the field count before this call, which
                    // is 0 on a new record, so the do-while stops after its first pass.
                    inftemp = lstFields.Count;
                }
                Fields objFields;
                FormatId enmFormat;
                int intFieldEnd;
                do
                {
                    // The request data length is reset to zero whenever a request-direction pass
                    // starts, so only that pass's fields count toward it.
                    if ((intFieldDirection & CONST_BIT_DIRECTION_REQUEST) > 0)
                    {
                        intRequestTelegramDataBitLen = 0;
                    }
                    for (i = 0; i < lstReadStructureFields.Count; i++)
                    {
                        //Initialize the record fields
                        objFields = new Fields();
                        // Any non-zero endian value from the DD manager marks the field with
                        // CONST_BIT_ENDIAN_LH. Every encoder and decoder later tests bit 0x01 of
                        // this mask as its endian flag.
                        objFields.iBitMask = (((int)lstReadStructureFields[i].enmEndian) > 0) ? CONST_BIT_ENDIAN_LH : 0;
                        // Absolute bit position inside the data area. For example, byte offset 4
                        // with bit offset 2 gives 4 * 8 + 2 = 34.
                        objFields.iBitOffsetFromDataStart = (lstReadStructureFields[i].intByteOffset * 8) + lstReadStructureFields[i].intBitOffset;
                        // A field that names an object is bound to an applet item. A field with a
                        // null or empty name becomes a constant.
                        if ((lstReadStructureFields[i].strObjectIdentifier != null) && lstReadStructureFields[i].strObjectIdentifier.Length > 0)
                        {
                                        //Get all the DD OBJECT data
                            enmResult = objAppletItemManager.FindItemByName(lstReadStructureFields[i].strObjectIdentifier, out iDdmHandle, ref bScapder);
                            // Any lookup failure aborts the whole initialisation. A handle of -1
                            // together with OK means no item was found, and the field falls back
                            // to a constant.
                            if (enmResult != GeneralCodes.OK)
                            {
                                return GeneralCodes.FatalError;
                            }
                            if (iDdmHandle != -1)
                            {
                                        //if valid appory hadle given,
                                        //search for the corresponding AppletItemHandle and populate it
                                AppletItem objApItem = (AppletItem)objAppletItemManager[iDdmHandle];
                                // The field keeps the applet item manager handle. The item's own
                                // AppletItemHandle is what the DD manager type query is given.
                                objFields.iApItmOrConst = iDdmHandle;
                                iDdmHandle = objApItem.AppletItemHandle;
                                if (enmResult == GeneralCodes.OK)
                                {
                                    // This query overwrites intLength with the object's length, so
                                    // from here on intLength no longer holds the field total;
                                    // inftemp captured that total before the loop.
                                    enmResult = objAppletItemManager.DDManagInstance.GetObjectDataTypeInfo(iDdmHandle, out strFieldName, out objFields.enmDataTypeId, out intLength, out enmFormat, out strFieldName);
                                    if (enmResult != GeneralCodes.OK)
                                    {
                                        return GeneralCodes.FatalError;
                                    }

                                    // Width rules: float 32 bits and double 64 bits. String and
                                    // octet string use length * 8. Integer, unsigned and BCD take
                                    // the length as the bit count directly. PCA uses length * 6,
                                    // the date 24, and boolean 8. For example, a string of length
                                    // 8 occupies 64 bits.
                                    switch (objFields.enmDataTypeId)
                                    {
                                        case DataTypeId.DTG_FLOAT:
                                            objFields.iBitLen = FLOAT_BIT_SIZE;
                                            break;
                                        case DataTypeId.DTG_DOUBLE:
                                            objFields.iBitLen = DOUBLE_BIT_SIZE;
                                            break;
                                        case DataTypeId.DTG_STR:
                                            objFields.iBitLen = intLength * 8;
                                            break;
                                        case DataTypeId.DTG_INT:
                                        case DataTypeId.DTG_UINT:
                                        case DataTypeId.DTG_BCD:
                                            objFields.iBitLen = intLength;
                                            break;
                                        case DataTypeId.DTG_PCA:
                                            // A length of 8 gives 48 bits.
                                            objFields.iBitLen = (intLength * 6);
                                            break;
                                        case DataTypeId.DTG_HTGDATE:
                                            objFields.iBitLen = HART_DATE_BIT_SIZE;
                                            break;
                                        case DataTypeId.DTG_BOOL:
                                            objFields.iBitLen = 8;
                                            break;
                                        case DataTypeId.DTG_OCTSTR:
                                            objFields.iBitLen = (intLength * 8);
                                            break;
                                        default:
                                            break;
                                    }

                                    // Marks the field as item-bound. Every run-time method filters
                                    // on this bit before touching iApItmOrConst as a handle.
                                    objFields.iBitMask = (objFields.iBitMask | CONST_BIT_IS_APPLET_Item);
                                }
                            }
                            else
                            {
                                // Fallback when the name resolves to no item: the field becomes an
                                // 8-bit constant holding the DD-supplied value.
                                objFields.iBitLen = 8;
                                objFields.iApItmOrConst = lstReadStructureFields[i].intObjectConst;
                            }
                        }
                        else
                        {
                            // A field without an object name is always an 8-bit constant.
                            objFields.iBitLen = 8;
                            objFields.iApItmOrConst = lstReadStructureFields[i].intObjectConst;
                        }
                        //Calculate the length of the request telegram up to the last field.
                        if ((intFieldDirection & CONST_BIT_DIRECTION_REQUEST) > 0)
                        {
                            // Only request fields extend the request data length. A field at bit
                            // 16 with width 32 ends at 48, and the largest end seen in the pass
                            // wins, even if fields overlap or arrive out of order.
                            intFieldEnd = (objFields.iBitOffsetFromDataStart + objFields.iBitLen);

                            if (intFieldEnd > intRequestTelegramDataBitLen)
                            {
                                intRequestTelegramDataBitLen = intFieldEnd; 
                            }
               
                        }
                        

                        //Store the direction of the fields in the bitmask.
                        objFields.iBitMask = (objFields.iBitMask | intFieldDirection);
                        
                        // The direction bits are ORed into the mask just before this add, after
                        // the width is known, so in the single-list case one field can carry both
                        // request and response bits.
                        lstFields.Add(objFields);
                    }
                    // After each pass the write list becomes the next source, in response
                    // direction. If the write list was moved to the read list or was empty, this
                    // copy is empty, and a further pass would add nothing.
                    intPointer = intPointer + lstReadStructureFields.Count;
                    lstReadStructureFields = new List<RecordStructureField>(lstWriteStructureFields);
                    intFieldDirection = 2;
                } while (intPointer < inftemp);
            }


            // The read template is the in-array followed by the out-array; for example, 4
            // in-elements and 2 out-elements give 6. intLength is reset here to the in-array
            // length, which becomes the data insertion point below.
            if (intArrReadFieldsIn.Length != 0)
            {
                intLength = intArrReadFieldsIn.Length;
                intBitMask = (CONST_BIT_READ_RECORD | intBitMask);
                intArrReadReqTelegram = new int[intArrReadFieldsIn.Length];
                intArrReadFieldsIn.CopyTo(intArrReadReqTelegram, 0);
            }
            if (intArrReadFieldsOut.Length != 0)
            {
                intBitMask = (CONST_BIT_READ_RECORD | intBitMask);
                // Copy, reallocate, then copy again, so the out part is appended after whatever
                // the in part stored.
                int[] intArrTemp = new int[intArrReadReqTelegram.Length];
                intArrReadReqTelegram.CopyTo(intArrTemp, 0);
                intArrReadReqTelegram = new int[(intArrReadReqTelegram.Length + intArrReadFieldsOut.Length)];
                intArrTemp.CopyTo(intArrReadReqTelegram, 0);
                intArrReadFieldsOut.CopyTo(intArrReadReqTelegram, intArrTemp.Length);
            }
            // For two-part records, read structures mean request fields are inserted into the read
            // telegram (HAVE_READ_FIELDSIN). HAVE_READ_FIELDSOUT is set whenever the two-part
            // branch ran. A single-list record with fields gets only HAVE_READ_FIELDSOUT.
            if ((intBitMask & CONST_BIT_READ_RECORD) > 0)
            {
                if (bContainsWriteStructures)
                {
                    if (bContainsReadStructures)
                    {
                        // Field data starts right after the in part; an in-array of 5 elements
                        // puts it at bit 40.
                        intRequestTelegramStartDataBitIdx = intLength * 8;
                        intBitMask |= CONST_BIT_HAVE_READ_FIELDSIN;
                    }
                    if (bContainsReadFields)
                    {
                        intBitMask |= CONST_BIT_HAVE_READ_FIELDSOUT;
                    }
                }
                else
                {
                    if (bContainsReadStructures)
                    {
                        intBitMask |= CONST_BIT_HAVE_READ_FIELDSOUT;
                    }
                }
            }

            // The write template is built only for single-list records, or when no read template
            // exists. A two-part record with a read part therefore never gets
            // CONST_BIT_WRITE_RECORD or the write HAVE bits.
            if (!bContainsWriteStructures || (intBitMask & CONST_BIT_READ_RECORD) == 0)
            {
                if (intArrWriteFieldsIn.Length != 0)
                {
                    intLength = intArrWriteFieldsIn.Length;
                    intBitMask = CONST_BIT_WRITE_RECORD | intBitMask;
                    intArrWriteReqTelegram = new int[intArrWriteFieldsIn.Length];
                    intArrWriteFieldsIn.CopyTo(intArrWriteReqTelegram, 0);
                }
                if (intArrWriteFieldsOut.Length != 0)
                {
                    intBitMask = CONST_BIT_WRITE_RECORD | intBitMask;
                    int[] intArrTemp = new int[intArrWriteReqTelegram.Length];
                    intArrWriteReqTelegram.CopyTo(intArrTemp, 0);
                    intArrWriteReqTelegram = new int[intArrWriteReqTelegram.Length + intArrWriteFieldsOut.Length];
                    intArrTemp.CopyTo(intArrWriteReqTelegram, 0);
                    intArrWriteFieldsOut.CopyTo(intArrWriteReqTelegram, intArrTemp.Length);
                }
                if ((intBitMask & CONST_BIT_WRITE_RECORD) > 0)
                {
                    // As for reads, field data starts after the write in-array, so 2 elements put
                    // it at bit 16. HAVE_WRITE_FIELDSIN needs read structures, and
                    // HAVE_WRITE_FIELDSOUT needs the two-part branch above.
                    intRequestTelegramStartDataBitIdx = intLength * 8;
                    if (bContainsReadStructures)
                    {
                        intBitMask |= CONST_BIT_HAVE_WRITE_FIELDSIN;
                    }
                    if (bContainsReadFields)
                    {
                        intBitMask |= CONST_BIT_HAVE_WRITE_FIELDSOUT;
                    }

                }
            }

            // The final bit mask is the only outcome reported apart from early failures; an empty
            // record still returns OK.
            return GeneralCodes.OK;
        }



        /// <summary>
        /// Second stage after InitFromDDM. It registers this record, by index, as the read record
        /// of every item-bound response field. It then looks up the response item and, only if that
        /// item already exists, registers the view with the state item and the response-control
        /// item. If the response item is missing, the state and control handles stay at 0.
        /// </summary>
        GeneralCodes IItem.SecondInit(int iIndex, int iViewHandle, Applet objApplet)
        {
            bool bExisting = false;
            GeneralCodes enmResult = GeneralCodes.OK;
            if (lstFields.Count > 0)
            {
                // The registration result is overwritten on each pass and again by the lookup
                // below, so only later calls decide the return value.
                foreach (Fields objItems in lstFields)
                {
                    if (0 != (objItems.iBitMask & CONST_BIT_IS_APPLET_Item))
                    {
                        if (0 != (objItems.iBitMask & CONST_BIT_DIRECTION_RESPONSE))
                        {
                            IItem objItem = objAppletItemManager[objItems.iApItmOrConst];
                            enmResult = objApplet.RecordManagerInstance.AddReadRecordToAppletItem(objItem.ItemName, iIndex);  
                        }

                        
                    }
                }
            }
            // A NullReferenceException during the lookup yields OK only when the manager itself is
            // null. Otherwise execution continues with the result left over from the loop.
            try
            {
                //Finally add the record name as one of AppletItem to give a chance for creating/changing a record at run time.
                enmResult = objAppletItemManager.FindItemByName("&&Record_Response&&" + strRecordName, out intResponseHandle, ref bExisting);
            }

            catch (NullReferenceException)
            {
                //Since this record name had previously been read as a parameter this Exception could not occur
                 if (objAppletItemManager == null)
                {
                    return GeneralCodes.OK;
                }
            }

            if (GeneralCodes.OK == enmResult )
            {
                // The state item is registered first. The response-control item is registered only
                // if that succeeded, and both registrations write their handles into the fields
                // passed by reference.
                if ((bExisting) && (enmResult == GeneralCodes.OK))
                {
                    enmResult = objApplet.AppletItemManagerInstance.fncRegisterViewAtAppletItem("&&Record_State&&" + strRecordName, false, iViewHandle, ref intStateHandle, iIndex, 0);
                    if (enmResult == GeneralCodes.OK)
                    {
		               enmResult = objApplet.AppletItemManagerInstance.fncRegisterViewAtAppletItem("&&Record_Response_Control&&" + strRecordName, false, iViewHandle, ref intResponseControlHandle, iIndex, 0);
                    }
                }
            }

            // Returns the first failing registration result, or the lookup result when the
            // response item did not exist yet.
            return enmResult;
        }

        

        #endregion
        /// <summary>
        /// Recomputes intUpdateInterval and intPriority from the views of response items for which
        /// the record manager's ReadRecordForAppletItem result equals this record's handle. The
        /// interval is the smallest positive one: views with 500, 0 and 250 give 250, and no
        /// positive interval gives 0. Always returns OK.
        /// </summary>
        internal GeneralCodes CalculateNewCyclicTime(Applet objApplet)
        {
            int i;
            int intTempUpdateInterval = 0;
            int iItemHandle;
            // iItemHandle identifies this record in the record manager. Below, it is compared with
            // each item's read record, so an item shared by several records counts only for the
            // record whose handle is returned for it.
            GeneralCodes enmResult = objApplet.RecordManagerInstance.FindItem(strRecordName, out iItemHandle);

            // Only item-bound response-direction fields contribute views; both bits must be
            // present.
            int iIntAppletBitMask = (CONST_BIT_IS_APPLET_Item | CONST_BIT_DIRECTION_RESPONSE);

            IItem objItem;
            int iReadHandle;
            AppletItem objAppItem;
            List<ViewEntryData> lstViewsToNotify;
            for(int iLoop = 0; iLoop < lstFields.Count; iLoop++)
            {
                if (iIntAppletBitMask == (lstFields[iLoop].iBitMask & iIntAppletBitMask))
                {
                    objItem = objAppletItemManager[lstFields[iLoop].iApItmOrConst];
                    iReadHandle = objApplet.RecordManagerInstance.ReadRecordForAppletItem(objItem.ItemName);
                    if (iItemHandle == iReadHandle)
                    {
                        objAppItem = (AppletItem)objItem;
                        lstViewsToNotify = null;
                        // Items whose view list cannot be fetched, or whose list is empty, are
                        // skipped without affecting the result.
                        enmResult = objAppItem.GetViewsToNotify(ref lstViewsToNotify, true);
                        if ((GeneralCodes.OK != enmResult) || (lstViewsToNotify.Count <= 0))
                        {
                            continue;
                        }
                        i = lstViewsToNotify.Count - 1;
                        //go through all items 
                        for (; i >= 0; i--)
                        {
                            ViewEntryData obViewEntryData = lstViewsToNotify[i];
                            // Only the low 15 bits count as the interval, and the masked value is
                            // stored back into the list entry. A stored 0x81F4 becomes 0x01F4,
                            // which is 500.
                            obViewEntryData.iUpdateInterval = obViewEntryData.iUpdateInterval & 0x7FFF;
                            lstViewsToNotify[i] = obViewEntryData;
                            //find out if this item requests a cyclic notification
                            if (lstViewsToNotify[i].iUpdateInterval > 0)
                            {
                                // The first positive interval is taken as it is; later ones
                                // replace it only if they are smaller.
                                if (intTempUpdateInterval < 1)
                                {
                                    intTempUpdateInterval = lstViewsToNotify[i].iUpdateInterval;
                                }
                                else if (lstViewsToNotify[i].iUpdateInterval < intTempUpdateInterval)
                                {
                                    intTempUpdateInterval = lstViewsToNotify[i].iUpdateInterval;
                                }
                                // The priority follows every view with a positive interval. The
                                // last such view visited decides it: the lowest index of the last
                                // matching item, not necessarily the view with the smallest
                                // interval.
                                this.intPriority = lstViewsToNotify[i].intPriority;
                            }
                        }
                    }           
                }
            }
            // The interval drops back to 0 when no view asks for cyclic updates any more.
            if (intTempUpdateInterval != this.intUpdateInterval)
            {
                this.intUpdateInterval = intTempUpdateInterval;
            }

            return GeneralCodes.OK;
        }

        /// <summary>
        /// Decides whether a write request must be sent. Without CONST_BIT_HAVE_WRITE_FIELDSIN the
        /// answer is yes. With it, a write is needed when forced, when any item-bound request field
        /// lacks state bit 0x02 or 0x08, or when there are no such fields at all. bIsWriteRecord
        /// reports CONST_BIT_WRITE_RECORD on its own.
        /// </summary>
        internal GeneralCodes IsRecordNeedToWrite(bool bForce, ref bool bIsNeeded, ref string[] sArrReRead, ref bool bIsWriteRecord)
        {

            bool bHaveRecFdsInFd = false;
            GeneralCodes enmResult = GeneralCodes.OK;
            bIsNeeded = bForce;
            bIsWriteRecord = (0 < (intBitMask & CONST_BIT_WRITE_RECORD));
            if ((this.intBitMask & CONST_BIT_HAVE_WRITE_FIELDSIN) > 0)
            {
                // A field counts only if it is both item-bound and request-direction.
                int intTempValue = (CONST_BIT_IS_APPLET_Item | CONST_BIT_DIRECTION_REQUEST);
                if (!bIsNeeded)
                {
                    // HAVE_WRITE_FIELDSIN is set only when read structures existed, so lstFields
                    // is non-empty and the first index is valid. The scan runs from the last field
                    // backwards and stops at the first item missing a bit, by setting iLoop to 0
                    // before the decrement. For example, states 0x0A and 0x02 make the write
                    // needed, because the second lacks 0x08.
                    int iLoop = lstFields.Count - 1;
                    do
                    {
                        if ((lstFields[iLoop].iBitMask & intTempValue) == intTempValue)
                        {
                            bHaveRecFdsInFd = true;
                            AppletItem objApplitem = (AppletItem)objAppletItemManager[lstFields[iLoop].iApItmOrConst];
                            if (((objApplitem.State & 0x02) == 0) ||
                                ((objApplitem.State & 0x08) == 0))
                            {
                                bIsNeeded = true;
                                iLoop = 0;
                            }
                        }
                        iLoop--;
                    } while (iLoop >= 0);
                }
                // When a write is needed, or forced, the DD manager is asked for each request
                // item's remaining object data, but only the re-read list is kept. It is
                // overwritten for every item, so sArrReRead ends up with the list of the last
                // request item in field order.
                if (((bIsNeeded) && (bHaveRecFdsInFd != false)) || (bForce))
                {
                    //get the no item struct data  (height, min span, consunit)
                    IDDManager objDDManager = objAppletItemManager.DDManagInstance;
                    AppletItem objApplitem;
                    Flags enmFlags;
                    string str = string.Empty;
                    double dbl = 0;
                    foreach (Fields objItems in lstFields)
                    {
                        if ((objItems.iBitMask & intTempValue) == intTempValue)
                        {
                            objApplitem = (AppletItem)objAppletItemManager[objItems.iApItmOrConst];

                            enmFlags = (Flags)0x0;
                            enmResult = objDDManager.GetObjectDataRest(objApplitem.AppletItemHandle, out enmFlags, out dbl, out dbl, out str, out sArrReRead, out str);
                        }
                    }
                }
                // A record with the fields-in bit but no item-bound request fields is always
                // written. When forced, the flags above are not recomputed.
                if (!bIsNeeded)
                {
                    if (!bHaveRecFdsInFd)
                    {
                        bIsNeeded = true;
                    }
                }
            }
            else
            {
                bIsNeeded = true;
            }
            return enmResult;
        }

        /// <summary>
        /// Get a list of all items(Fields) of the applet to read
        /// </summary>
        /// <returns></returns>
        internal int[] GetAppletItemsToRead()
        {
            // Returns the handles of item-bound request-direction fields, in field order, only
            // when CONST_BIT_HAVE_READ_FIELDSOUT is set. Otherwise it returns an empty array,
            // never null.
            int i = (CONST_BIT_IS_APPLET_Item | CONST_BIT_DIRECTION_REQUEST);
            if (0 < (intBitMask & CONST_BIT_HAVE_READ_FIELDSOUT))
            {
                List<int> lstItems = new List<int>();
                for(int iLoop=0; iLoop<lstFields.Count;iLoop++)
                {
                    if ((lstFields[iLoop].iBitMask & i) == i)
                    {
                        lstItems.Add(lstFields[iLoop].iApItmOrConst);
                    }
                }
                int[] intArr = new int[lstItems.Count];
                lstItems.CopyTo(intArr,0);
                return intArr;
            }

            // Records without the fields-out bit report nothing to read, even if they have request
            // fields.
            return new int[0];
        }

        /// <summary>
        /// Adjust method
        /// </summary>
        internal GeneralCodes Adjust()
        {
            // Starts as FatalError, which is what the method returns when the record has neither
            // fields-out bit. When it has one, the result is set to OK after the loop, whatever
            // the individual fields returned.
            GeneralCodes enmResult = GeneralCodes.FatalError;
            int intData = 0;
            double dbl = 0;
            float flt = 0;
            string str = "";
            bool bln = false;
            byte[] bytArr = null;
            uint iUint = 0;

            // Only item-bound response fields are adjusted; constants and request fields are left
            // alone.
            int iIntAppletBitMask = (CONST_BIT_IS_APPLET_Item | CONST_BIT_DIRECTION_RESPONSE);
            try
            {
                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage("Record:Adjust", Severity.SEV_VERBOSE, "Line 1");
                //Get the list of items (to find all adust commands). then get the value of each item and put it back on the	
                //same item without writing a changed value to the item. nor to change the state 
                if ((intBitMask & (CONST_BIT_HAVE_READ_FIELDSOUT | CONST_BIT_HAVE_WRITE_FIELDSOUT)) > 0)
                {
                    // Only traces the number of fields, including those the mask below filters
                    // out.
                    AppletHelper.objDTGDebuggerHelper.DTGTraceMessage("Record:Adjust", Severity.SEV_VERBOSE, "Line 2 Number of fields:" + lstFields.Count);
                    //para 6.3  iterate through the array  
                    foreach (Fields objItems in lstFields)
                    {
                        if ((objItems.iBitMask & iIntAppletBitMask) == iIntAppletBitMask)
                        {
                            // Each case reads the shadow value and writes it back to the same item
                            // with the put flags used here. The cases mirror the data types given
                            // widths in InitFromDDM, and an unlisted type does nothing.
                            switch (objItems.enmDataTypeId)
                            {
                                case (DataTypeId.DTG_FLOAT):
                                    enmResult = objAppletItemManager.GetFloatIntern(objItems.iApItmOrConst, ref flt, AccessIdx.SHADOW_IDX, true);
                                    if (enmResult == GeneralCodes.OK)
                                    {
                                        enmResult = objAppletItemManager.PutFloat(objItems.iApItmOrConst, flt, false, true, true);
                                    }
                                    AppletHelper.objDTGDebuggerHelper.DTGTraceMessage("Record:Adjust", Severity.SEV_VERBOSE, "Inside float " + flt.ToString());
                                    break;
                                case (DataTypeId.DTG_DOUBLE):
                                    enmResult = objAppletItemManager.GetDoubleIntern(objItems.iApItmOrConst, ref dbl, AccessIdx.SHADOW_IDX, true);
                                    if (enmResult == GeneralCodes.OK)
                                    {
                                        enmResult = objAppletItemManager.PutDouble(objItems.iApItmOrConst, dbl, false, true, true);
                                    }
                                    break;
                                case (DataTypeId.DTG_STR):
                                    enmResult = objAppletItemManager.GetStringIntern(objItems.iApItmOrConst, ref str, AccessIdx.SHADOW_IDX, true);
                                    if (enmResult == GeneralCodes.OK)
                                    {
                                        enmResult = objAppletItemManager.PutString(objItems.iApItmOrConst, str, false, true);
                                    }
                                    break;
                                case (DataTypeId.DTG_INT):
                                    enmResult = objAppletItemManager.GetIntInternEx(objItems.iApItmOrConst, ref intData, AccessIdx.SHADOW_IDX, true);
                                    if (enmResult == GeneralCodes.OK)
                                    {
                                        enmResult = objAppletItemManager.PutIntEx(objItems.iApItmOrConst, intData, false, true, true);
                                    }
                                    break;
                                case (DataTypeId.DTG_UINT):
                                    enmResult = objAppletItemManager.GetUIntInternEx(objItems.iApItmOrConst, ref iUint, AccessIdx.SHADOW_IDX, true);
                                    if (enmResult == GeneralCodes.OK)
                                    {
                                        enmResult = objAppletItemManager.PutUIntEx(objItems.iApItmOrConst, iUint, false, true, true);
                                    }
                                    AppletHelper.objDTGDebuggerHelper.DTGTraceMessage("Record:Adjust", Severity.SEV_VERBOSE, "Inside Uint " + iUint.ToString());
                                    break;
                                case (DataTypeId.DTG_BCD):
                                    // The scratch values passed by reference are cleared before
                                    // each fetch, so the getter starts from a fixed value.
                                    iUint = 0;
                                    enmResult = objAppletItemManager.GetBCDIntern(objItems.iApItmOrConst, ref iUint, AccessIdx.SHADOW_IDX, true);
                                    if (enmResult == GeneralCodes.OK)
                                    {
                                        enmResult = objAppletItemManager.PutBCD(objItems.iApItmOrConst, iUint, false, true, true);
                                    }
                                    break;
                                case (DataTypeId.DTG_PCA):
                                    bytArr = null;
                                    enmResult = objAppletItemManager.GetPCAIntern(objItems.iApItmOrConst, ref bytArr, AccessIdx.SHADOW_IDX, true);
                                    if (enmResult == GeneralCodes.OK)
                                    {
                                        enmResult = objAppletItemManager.PutPCA(objItems.iApItmOrConst, bytArr, false, true);
                                    }
                                    break;
                                case (DataTypeId.DTG_HTGDATE):
                                    bytArr = null;
                                    enmResult = objAppletItemManager.GetHartDateIntern(objItems.iApItmOrConst, ref bytArr, AccessIdx.SHADOW_IDX, true);
                                    if (enmResult == GeneralCodes.OK)
                                    {
                                        enmResult = objAppletItemManager.PutHartDate(objItems.iApItmOrConst, bytArr, false, true);
                                    }
                                    break;
                                case (DataTypeId.DTG_BOOL):
                                    enmResult = objAppletItemManager.GetBooleanIntern(objItems.iApItmOrConst, ref bln, AccessIdx.SHADOW_IDX, true);
                                    if (enmResult == GeneralCodes.OK)
                                    {
                                        enmResult = objAppletItemManager.PutBoolean(objItems.iApItmOrConst, bln, false, true);
                                    }
                                    break;
                                case (DataTypeId.DTG_OCTSTR):
                                    bytArr = null;
                                    enmResult = objAppletItemManager.GetOctetsIntern(objItems.iApItmOrConst, ref bytArr, AccessIdx.SHADOW_IDX, true);
                                    if (enmResult == GeneralCodes.OK)
                                    {
                                        enmResult = objAppletItemManager.PutOctets(objItems.iApItmOrConst, bytArr, false, true);
                                    }
                                    break;
                                default:
                                    break;
                            }

                            // After a successful get and put, an item whose state has bit 0x02
                            // also gets bit 0x08 set. The option argument passed is
                            // CONST_BIT_HAVE_WRITE_FIELDSIN, whose value is 0x10.
                            if (enmResult == GeneralCodes.OK)
                            {
                                AppletItem objAppItem = (AppletItem)objAppletItemManager[objItems.iApItmOrConst];
                                if ((((0x02) & objAppItem.State) > 0))
                                {
                                    enmResult = objAppletItemManager.SetItemStateIntern(objItems.iApItmOrConst, 0x08, 0, CONST_BIT_HAVE_WRITE_FIELDSIN, false);
                                }
                            }
                        }
                    }
                    // Overrides any per-field failure, so callers only see FatalError from the
                    // exception handlers below or from the missing fields-out bit.
                    enmResult = GeneralCodes.OK;
                }
            }
            catch (NullReferenceException)
            {
                // An exception ends the adjustment at once. Fields handled before it keep the
                // values already written back.
                return GeneralCodes.FatalError;
            }
            catch (ArgumentException)
            {
                return GeneralCodes.FatalError;
            }

            return enmResult;
        }

        /// <summary>
        /// Applies the set and reset state bits to every item-bound field, in either direction,
        /// provided any HAVE bit is set. The set and reset values are cast to byte, so only their
        /// low 8 bits count: 0x10A sets 0x0A. Returns the last call's result, or OK when nothing
        /// matched.
        /// </summary>
        internal GeneralCodes SetAppletItemsState(int iSetState, int iResetState, int iStateOpt)
        {
            GeneralCodes enmResult = GeneralCodes.OK;
            if ((intBitMask & (CONST_BIT_HAVE_READ_FIELDSIN | CONST_BIT_HAVE_READ_FIELDSOUT | CONST_BIT_HAVE_WRITE_FIELDSIN | CONST_BIT_HAVE_WRITE_FIELDSOUT)) > 0)
            {
                foreach (Fields objItems in lstFields)
                {
                    if (((byte)CONST_BIT_IS_APPLET_Item & objItems.iBitMask) > 0)
                    {
                        enmResult = objAppletItemManager.SetItemStateIntern(objItems.iApItmOrConst, (byte)iSetState, (byte)iResetState, iStateOpt, false);
                    }
                }
            }
            return enmResult;
        }

        /// <summary>
        /// Stores a read answer in the response item and decodes fields. The response buffer keeps
        /// the item's current length. The answer is copied into a zeroed buffer of that length,
        /// truncated to the shorter of iRespLen and the buffer, and bytDataLen is written as a
        /// 32-bit value into the last four elements.
        /// </summary>
        internal GeneralCodes ReadResponse(int iResult, int iRespLen, ref int[] iArrRespData, byte bytDataLen, ref int[] iArrData)
        {
            bool bDataToShort = false;
            // Receives the current response item content, which is used only for its length.
            int[] iTemp = new int[0];
            //Get the response from the device.
            GeneralCodes enmResult = ((IAppletItemManager)objAppletItemManager).fncGetOctets(intResponseHandle, ref iTemp, false);
            
            //Make sure to put the response to the response telegram even if some field endup not complety filled.
            int iLength = iTemp.Length;
            // Only the length of the current octets is kept. The content is replaced by zeros, so
            // bytes beyond the new answer do not keep older data.
            iTemp = new int[iLength];
            
            //if iRespLen is not zero fetch response from the argument else from the received buffer irrespective of whether it has all actual fields
            if (iRespLen > 0)
            {
                // Copies the smaller size in bits. A 20-element buffer with iRespLen 12 copies 96
                // bits; with iRespLen 30 it copies 160 bits, so the answer never grows the buffer.
                enmResult = DTGHelper.BitsCopy(iArrRespData, iLength > iRespLen ? iRespLen * 8 : iLength * 8, ref iTemp, 0, 0);
            }
            // Runs even when iRespLen is 0, in which case the item holds zeros plus the length.
            // For a 20-element buffer the value starts at bit 128, in elements 16 to 19.
            enmResult = DTGHelper.LongToTel(bytDataLen,32, true, ref iTemp, (iLength - 4) * 8);
            // The rebuilt buffer replaces the response item content before any field decoding, so
            // viewers of that item see the raw answer first.
            enmResult = objAppletItemManager.PutOctets(intResponseHandle, DTGHelper.IntArrToByteArr(iTemp), false, true);
            //Decode the fields in if record has them and no errors from the response.
            if ((0x04 & intBitMask) > 0)// do we have request fields
            {
                // Request field values are put back into their items only when the record has
                // CONST_BIT_HAVE_READ_FIELDSIN. DecodeResponseForFieldsIn also requires iResult to
                // be OK. Response fields are then decoded from iArrData, whatever iResult is, and
                // bDataToShort reports any field that did not fit in bytDataLen bytes.
                enmResult = (GeneralCodes)DecodeResponseForFieldsIn(iResult);
            }
            //Decode the Response for fields Out
            enmResult = DecodeResponseForFieldsOut(bytDataLen, iArrData, ref bDataToShort);
            //Set the record state
            if (iResult == (int)GeneralCodes.OK)
            {
                // Success with a short answer leaves the record in record_wait_on_write |
                // record_has_data, so Notify completes it later. Full success gives record_ready.
                enmResult = SetState((RecordState)((bDataToShort) ? (int)(RecordState.record_wait_on_write | RecordState.record_has_data) : (int)RecordState.record_ready), GeneralCodes.OK);
            }
            else
            {
                // A failed result still marks record_has_data, because the response item and any
                // decodable fields were already updated.
                enmResult = SetState(RecordState.record_has_data, GeneralCodes.OK);
            }
            // Only SetState's result is returned; results of the earlier steps are overwritten.
            return enmResult;
        }

        /// <summary>
        /// Same response-item update as ReadResponse, except that the trailing 32-bit value is
        /// always 0 and no response fields are decoded. Request fields are put back only when
        /// iResult is OK and a fields-in bit is set; both conditions are checked inside
        /// DecodeResponseForFieldsIn.
        /// </summary>
        internal GeneralCodes WriteResponse(int iResult, byte bytRespLen, int[] iArrRespData)
        {
            int[] iTemp = new int[0];
            GeneralCodes enmResult = ((IAppletItemManager)objAppletItemManager).fncGetOctets(intResponseHandle, ref iTemp, false);
            try
            {
                int intLength = iTemp.Length;
                if (bytRespLen > 0)
                {
                    // The answer is truncated to the existing buffer length, as in ReadResponse,
                    // but the buffer is not cleared first, so bytes beyond the answer keep their
                    // previous content.
                    enmResult = DTGHelper.BitsCopy(iArrRespData, intLength > bytRespLen ? bytRespLen * 8 : intLength * 8, ref iTemp, 0, 0);
                }
                // Assumes a buffer of at least four elements for the trailing value.
                enmResult = DTGHelper.LongToTel((int)0, 32, true, ref iTemp, (intLength - 4) * 8);
                enmResult = objAppletItemManager.PutOctets(intResponseHandle, DTGHelper.IntArrToByteArr(iTemp), false, true);
                //Decode the fields in if record has them and no errors from the response.
                enmResult = (GeneralCodes)DecodeResponseForFieldsIn(iResult);
                // A failed write leaves record_write_ready, so Notify's write-ready branch handles
                // the follow-up.
                enmResult = SetState((RecordState)((iResult == (int)GeneralCodes.OK) ? (int)RecordState.record_ready : (int)RecordState.record_write_ready), GeneralCodes.OK);
            }
            catch (System.Exception){}
            // Any exception is swallowed, and the last result obtained before it is returned.
            return enmResult;
        }

        /// <summary>
        /// Reacts to a change of the state item or the response-control item. It reads the stored
        /// record state and then, depending on the case, either reports a new state through
        /// enmCurrentRecordState or completes a pending transfer: putting request field values
        /// back, marking response items and setting record_ready. DecodeResponseForFieldsIn always
        /// returns record_ready, so assigning its result keeps the default.
        /// </summary>
        internal GeneralCodes Notify(DRAVEVIO.DTM500.Library.Applet objAppletRef, int iItemHandle, bool bShadowValue, ref RecordState enmCurrentRecordState)
        {
            int intState = 0;
            int intStateRespControl = 0;
            bool boolReqInFields = false;
            int intIndex = 0;
            IView[] viewCold = new IView[2];
            GeneralCodes enmResult = objAppletRef.AppletItemManagerInstance.GetUIntValue(intStateHandle, ref intState);
            // The default reported state. Only the branches below that assign it explicitly change
            // what the caller sees.
            enmCurrentRecordState = RecordState.record_ready;
            AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEV_INFO, "Queue State Notify of record is " + enmCurrentRecordState.ToString());
            RecordState enmRecordState = (RecordState)intState;
            AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEV_INFO, "Queue State Notify of enmRecordState is " + enmRecordState.ToString());
            // Switches on the value stored in the state item, which includes the combined flag
            // values listed as separate cases.
            switch (enmRecordState)
            {
                case RecordState.record_ready:
                    AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEV_INFO, "Queue State bShadowValue is " + bShadowValue.ToString() + "iItemHandle is" + iItemHandle.ToString());
                    if (bShadowValue)
                    {
                        // Handles -1 and -2 are not item handles. When the change is a shadow
                        // value, negating them gives 1 or 2, which is cast directly into the
                        // reported state.
                        if ((1 == (-iItemHandle)) || (2 == (-iItemHandle)))
                        {
                            AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEV_DEBUG, "Queue State inside record state ready ");
                            enmCurrentRecordState = (RecordState)(-iItemHandle);
                        }
                    }
                    AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEV_INFO, "Queue State Notify " + enmCurrentRecordState.ToString());
                    break;
                case RecordState.record_has_data:
                case RecordState.record_has_data | RecordState.record_wait_on_read:
                case RecordState.record_has_data | RecordState.record_wait_on_write:
                    // A change of the control item carries the requested action in that item's own
                    // value. wait_on_read is passed on, wait_on_write completes the read, and
                    // record_cancel clears bits 0x02 and 0x08 on all item-bound fields and returns
                    // the record to ready.
                    if (iItemHandle == intResponseControlHandle)
                    {
                        enmResult = objAppletRef.AppletItemManagerInstance.GetUIntValue(intResponseControlHandle, ref intStateRespControl);
                        RecordState enmRecordresponseState = (RecordState)intStateRespControl;
                        AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEV_INFO, "Queue State Notify " + enmRecordresponseState.ToString());
                        switch (enmRecordresponseState)
                        {
                            case RecordState.record_wait_on_read:
                                enmCurrentRecordState = RecordState.record_wait_on_read;
                                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEV_INFO, "Queue State Notify " + enmCurrentRecordState.ToString());
                                break;
                            case RecordState.record_wait_on_write:
                                if ((CONST_BIT_HAVE_READ_FIELDSIN & intBitMask) > 0)
                                {
                                    enmCurrentRecordState = DecodeResponseForFieldsIn((int)GeneralCodes.OK);
                                }
                                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEV_INFO, "Queue State Notify " + enmCurrentRecordState.ToString()); 
                                // Response items get state bit 0x02 set, the same bit that
                                // IsRecordNeedToWrite and Adjust test.
                                if ((CONST_BIT_HAVE_READ_FIELDSOUT & intBitMask) > 0)
                                {
                                    int intTemp;
                                    intTemp = CONST_BIT_IS_APPLET_Item | CONST_BIT_DIRECTION_RESPONSE;
                                    for (intIndex = 0; intIndex < lstFields.Count; intIndex++)
                                    {
                                        if (intTemp == (intTemp & lstFields[intIndex].iBitMask))
                                        {
                                            enmResult = objAppletItemManager.SetItemStateIntern(lstFields[intIndex].iApItmOrConst, 0x02, 0, 0, false);
                                        }
                                        AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEV_INFO, "Queue State Notify " + enmCurrentRecordState.ToString());
                                    }
                                }
                                // Completion always ends with record_ready written to the state
                                // item, which triggers this method again with the ready case.
                                enmResult = SetState(RecordState.record_ready, GeneralCodes.OK);
                                break;
                            case RecordState.record_cancel:
                                enmResult = SetAppletItemsState(0, 0x0A, 0);
                                enmResult = SetState(RecordState.record_ready, GeneralCodes.OK);
                                break;
                            default:
                                break;
                        }
                        break;
                    }
                    // In this state, a change of any item other than the state item or the control
                    // item is ignored.
                    if (iItemHandle != intStateHandle)
                    {
                        break;
                    }
                    // The record manager and the sequence manager are passed to IsOtherInterested
                    // together with the control item handle.
                    viewCold[0] = objAppletRef.RecordManagerInstance;
                    viewCold[1] = objAppletRef.SequenceManagerInstance;
                    enmResult = objAppletItemManager.IsOtherInterested(intResponseControlHandle, ref boolReqInFields, viewCold, false);
                    // If the query fails or reports interest, completion is left to the control
                    // path above. Otherwise the record completes itself here, with the same steps
                    // as the wait_on_write case.
                    if (enmResult != GeneralCodes.OK || boolReqInFields)
                    {
                        break;
                    }
                    if ((CONST_BIT_HAVE_READ_FIELDSIN & intBitMask) > 0)
                    {
                        enmCurrentRecordState = DecodeResponseForFieldsIn((int)GeneralCodes.OK);
                    }
                    AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEV_INFO, "Queue State Notify " + enmCurrentRecordState.ToString());
                    if ((CONST_BIT_HAVE_READ_FIELDSOUT & intBitMask) > 0)
                    {
                        int intTemp = CONST_BIT_IS_APPLET_Item | CONST_BIT_DIRECTION_RESPONSE;
                        for (intIndex = 0; intIndex < lstFields.Count; intIndex++)
                        {
                            if (intTemp == (intTemp & lstFields[intIndex].iBitMask))
                            {
                                enmResult = objAppletItemManager.SetItemStateIntern(lstFields[intIndex].iApItmOrConst, 0x02, 0, 0, false);
                            }
                            AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEV_INFO, "Queue State Notify " + enmCurrentRecordState.ToString());
                        }
                    }
                    enmResult = SetState(RecordState.record_ready, GeneralCodes.OK);
                    break;
                // Write-ready states: a wait_on_read control request is reported as
                // record_wait_on_write. Completion puts request field values back unconditionally
                // and does not touch response items.
                case RecordState.record_write_ready:
                case RecordState.record_write_ready | RecordState.record_wait_on_read:
                case RecordState.record_write_ready | RecordState.record_wait_on_write:
                    if (iItemHandle == intResponseControlHandle)
                    {
                        enmResult = objAppletRef.AppletItemManagerInstance.GetUIntValue(intResponseControlHandle, ref intStateRespControl);
                        RecordState enmRecordresponseState = (RecordState)intStateRespControl;
                        AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEV_INFO, "Queue State Notify " + enmRecordresponseState.ToString());
                        switch (enmRecordresponseState)
                        {
                            case RecordState.record_wait_on_read:
                                enmCurrentRecordState = RecordState.record_wait_on_write;
                                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEV_INFO, "Queue State Notify " + enmCurrentRecordState.ToString());
                                break;
                            case RecordState.record_wait_on_write:
                                enmCurrentRecordState = DecodeResponseForFieldsIn((int)GeneralCodes.OK);
                                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEV_INFO, "Queue State Notify " + enmCurrentRecordState.ToString());
                                enmResult = SetState(RecordState.record_ready, GeneralCodes.OK);
                                break;
                            case RecordState.record_cancel:
                                enmResult = SetAppletItemsState(0, 0x0A, 0);
                                enmResult = SetState(RecordState.record_ready, GeneralCodes.OK);
                                break;
                            default:
                                break;
                        }
                        break;
                    }
                    if (iItemHandle == intStateHandle)
                    {
                        viewCold[0] = objAppletRef.RecordManagerInstance;
                        viewCold[1] = objAppletRef.SequenceManagerInstance;
                        enmResult = objAppletItemManager.IsOtherInterested(intResponseControlHandle, ref boolReqInFields, viewCold, false);
                        // Self-completion after a write follows the same interest check as in the
                        // has-data case.
                        if (enmResult == GeneralCodes.OK && !boolReqInFields)
                        {
                            enmCurrentRecordState = DecodeResponseForFieldsIn((int)GeneralCodes.OK);
                            AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEV_INFO, "Queue State Notify " + enmCurrentRecordState.ToString());
                            enmResult = SetState(RecordState.record_ready, GeneralCodes.OK);
                        }
                    }
                    break;
                default:
                    break;
            }
            // Errors are only traced; the caller receives the last step's result.
            if (enmResult != GeneralCodes.OK)
            {
                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEV_WARNING, "Return value from the Method notify is: " + enmResult.ToString());
            }
            return enmResult;
        }

        /// <summary>
        /// Produces the telegram for a read. With CONST_BIT_HAVE_READ_FIELDSIN, a new array is
        /// built that contains the current item values. Otherwise the stored template array itself
        /// is handed out, so a caller that changes it also changes the template for later requests.
        /// </summary>
        internal GeneralCodes ReadRequest(ref int[] iArrTelegram)
        {

            AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEV_DEBUG, "inside ReadRequest of record");
            GeneralCodes enmResult = GeneralCodes.OK;
            try
            {

                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEV_VERBOSE, "ReadRequest If condition value  " + intBitMask);
                if ((intBitMask & CONST_BIT_HAVE_READ_FIELDSIN) > 0)
                {
                    AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEV_VERBOSE,"ReadRequest Inside Fields_In Condition"); 
                    AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEV_VERBOSE, "call BuildRequestWithFields ");  
                    enmResult = BuildRequestWithFields(intArrReadReqTelegram, ref iArrTelegram);
                    AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEV_VERBOSE, "this.intArrReadReqTelegram count is inside if: " + intArrReadReqTelegram.Length); 
                }
                else
                {
                    // An empty template gives an empty telegram, not null.
                    iArrTelegram = intArrReadReqTelegram;
                    AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEV_VERBOSE, "this.intArrReadReqTelegram count is inside else: " + intArrReadReqTelegram.Length);
                }
                if (enmResult != GeneralCodes.OK)
                {
                    AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEV_VERBOSE, "Queue State:From ReadRequest the return value is " + enmResult.ToString()); 
                }
            }
            catch (NullReferenceException nullRefEx)
            {
                // Only a null reference is caught here; other exceptions from the build step are
                // handled inside BuildRequestWithFields.
                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEV_ERROR, nullRefEx.Message + "\n" + nullRefEx.StackTrace);
             return GeneralCodes.FatalError;
            }
            return enmResult;
        }

        /// <summary>
        /// Stores enmRecordState in the state item. A non-OK enmErrorCode first replaces the
        /// response item with a four-element buffer holding the code as a 32-bit value; if that put
        /// fails, the state is not written. The two listed exceptions map to FatalError.
        /// </summary>
        internal GeneralCodes SetState(RecordState enmRecordState, GeneralCodes enmErrorCode)
        {
            AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEV_INFO, "Queue State SetState of record is " + enmRecordState.ToString());

            try
            {
                if (enmErrorCode != GeneralCodes.OK)
                {
                    int[] iArrData = new int[4];
                    GeneralCodes enmResult = DTGHelper.LongToTel((int)enmErrorCode, 32, true, ref iArrData, 0);
                    enmResult = objAppletItemManager.PutOctets(intResponseHandle, DTGHelper.IntArrToByteArr(iArrData), false, true);

                    if (enmResult != GeneralCodes.OK)
                    {
                        return enmResult;
                    }
                }

                // The state is written as an unsigned value, so combined RecordState flags are
                // stored as their integer sum.
                return objAppletItemManager.PutUInt(intStateHandle, (int)enmRecordState, false, true, false);
            }
            catch (IndexOutOfRangeException)
            {
                return GeneralCodes.FatalError;
            }
            catch (InvalidCastException)
            {
                return GeneralCodes.FatalError;
            }
        }

        /// <summary>
        /// Write counterpart of ReadRequest, using the write template and
        /// CONST_BIT_HAVE_WRITE_FIELDSIN. Without that bit, the template array itself is returned.
        /// </summary>
        internal GeneralCodes WriteRequest(ref int[] iArrTelegram)
        {
            GeneralCodes enmResult = GeneralCodes.OK;

            try
            {
                if ((intBitMask & CONST_BIT_HAVE_WRITE_FIELDSIN) > 0)
                {
                    enmResult = BuildRequestWithFields(intArrWriteReqTelegram, ref iArrTelegram);
                }
                else
                {
                    iArrTelegram = intArrWriteReqTelegram;
                }
                return enmResult;
            }
            catch (IndexOutOfRangeException)
            {
                return GeneralCodes.FatalError;
            }
            catch (InvalidCastException)
            {
                return GeneralCodes.FatalError;
            }
        }
        
        /// <summary>
        /// Decodes every item-bound response field from iArrData at its bit offset and puts the
        /// value into its item. Fixed-size types are skipped when they do not fit in bytDataLen
        /// bytes. Strings, octet strings and PCA copy whatever bits are available. Returns the last
        /// get or put result, or FatalError when no fields-out bit is set or no field was decoded.
        /// </summary>
        private GeneralCodes DecodeResponseForFieldsOut(byte bytDataLen, int[] iArrData, ref bool bDataToShort)
        {
            GeneralCodes enmResult = GeneralCodes.FatalError;
            float flt = 0;
            double dbl = 0;
            long lng = 0;
            string str = string.Empty;
            int[] intArr = new int[0];
            // Cleared at the start, so it reports only fields of this response.
            bDataToShort = false;
            //Extract Fields from Response if exists.
            if ((this.intBitMask & (CONST_BIT_HAVE_READ_FIELDSOUT | CONST_BIT_HAVE_WRITE_FIELDSOUT)) > 0)
            {
                // Both bits must be present: item-bound and response-direction.
                int intMask = (CONST_BIT_IS_APPLET_Item | CONST_BIT_DIRECTION_RESPONSE);
                foreach (Fields objItem in lstFields)
                {
                    if ((intMask & objItem.iBitMask) == intMask)
                    {
                        switch (objItem.enmDataTypeId)
                        {
                            case DataTypeId.DTG_UINT:
                                // A field fits only if its offset plus width stays within
                                // bytDataLen * 8 bits. With bytDataLen 6 there are 48 bits, so a
                                // 32-bit field at offset 24 (ending at 56) is skipped and flagged.
                                if ((objItem.iBitLen + objItem.iBitOffsetFromDataStart) > (bytDataLen * 8))
                                {
                                    bDataToShort = true;
                                }
                                else
                                {
                                    // The endian flag comes from bit 0x01 of the field mask,
                                    // CONST_BIT_ENDIAN_LH.
                                    enmResult = DTGHelper.LongFromTel(ref lng, objItem.iBitLen, ((((int)0x01) & objItem.iBitMask) > 0), ref iArrData, objItem.iBitOffsetFromDataStart);

                                    if (enmResult == GeneralCodes.OK)
                                    {
                                        // The decoded long is cast to uint, so only its low 32
                                        // bits reach the item.
                                        enmResult = objAppletItemManager.PutUIntEx(objItem.iApItmOrConst, (uint)lng, true, true, false);
                                    }

                                }
                                break;
                            case DataTypeId.DTG_INT:
                                if ((objItem.iBitLen + objItem.iBitOffsetFromDataStart) > (bytDataLen * 8))
                                {
                                    bDataToShort = true;
                                }
                                else
                                {
                                    enmResult = DTGHelper.LongFromTel(ref lng, objItem.iBitLen, ((((int)0x01) & objItem.iBitMask) > 0), ref iArrData, objItem.iBitOffsetFromDataStart);
                                    if (enmResult == GeneralCodes.OK)
                                    {
                                        enmResult = objAppletItemManager.PutIntEx(objItem.iApItmOrConst, (int)lng, true, true, false);
                                    }

                                }
                                break;
                            case DataTypeId.DTG_FLOAT:
                                if ((objItem.iBitLen + objItem.iBitOffsetFromDataStart) > (bytDataLen * 8))
                                {
                                    bDataToShort = true;
                                }
                                else
                                {
                                    // Float and double take no width argument; their width was
                                    // fixed at 32 and 64 bits in InitFromDDM.
                                    enmResult = DTGHelper.FloatFromTel(ref flt, ((((int)0x01) & objItem.iBitMask) > 0), ref iArrData, objItem.iBitOffsetFromDataStart);
                                    if (enmResult == GeneralCodes.OK)
                                    {
                                        enmResult = objAppletItemManager.PutFloat(objItem.iApItmOrConst, flt, true, true, false);
                                    }
                                }
                                break;
                            case DataTypeId.DTG_DOUBLE:
                                if ((objItem.iBitLen + objItem.iBitOffsetFromDataStart) > (bytDataLen * 8))
                                {
                                    bDataToShort = true;
                                }
                                else
                                {
                                    enmResult = DTGHelper.DoubleFromTel(ref dbl, ((((int)0x01) & objItem.iBitMask) > 0), ref iArrData, objItem.iBitOffsetFromDataStart);
                                    if (enmResult == GeneralCodes.OK)
                                    {
                                        enmResult = objAppletItemManager.PutDouble(objItem.iApItmOrConst, dbl, true, true, false);
                                    }
                                }
                                break;
                            case DataTypeId.DTG_OCTSTR:
                                // Partial decode: the available bits are bytDataLen * 8 minus the
                                // offset, capped at the field width. With 10 bytes (80 bits),
                                // offset 64 and width 32, 16 bits are copied into a 4-element
                                // buffer, the rest stays zero, and the field is still flagged as
                                // short.
                                intArr = new int[(objItem.iBitLen + 7) / 8];
                                lng = (((long)bytDataLen * 8) - objItem.iBitOffsetFromDataStart);
                                if (lng > 0)
                                {
                                    lng = (objItem.iBitLen > lng) ? lng : objItem.iBitLen;
                                    enmResult = DTGHelper.BitsCopy(iArrData, (int)lng, ref intArr, objItem.iBitOffsetFromDataStart, 0);
                                    if (enmResult == GeneralCodes.OK)
                                    {
                                        enmResult = objAppletItemManager.PutOctets(objItem.iApItmOrConst, DTGHelper.IntArrToByteArr(intArr), true, true);
                                    }
                                }
                                // The short flag is set after the partial value has already been
                                // stored.
                                if ((objItem.iBitLen + objItem.iBitOffsetFromDataStart) > (bytDataLen * 8))
                                {
                                    bDataToShort = true;
                                }
                                break;
                            case DataTypeId.DTG_STR:
                                // Strings follow the same partial rule as octet strings, with the
                                // capped bit count passed to StringFromTel.
                                lng = (((long)bytDataLen * 8) - objItem.iBitOffsetFromDataStart);
                                if (lng > 0)
                                {
                                    lng = (objItem.iBitLen > lng) ? lng : objItem.iBitLen;
                                    enmResult = DTGHelper.StringFromTel(ref str, (int)lng, ref iArrData, objItem.iBitOffsetFromDataStart);
                                    if (enmResult == GeneralCodes.OK)
                                    {
                                        enmResult = objAppletItemManager.PutString(objItem.iApItmOrConst, str, true, true);
                                    }
                                }
                                if ((objItem.iBitLen + objItem.iBitOffsetFromDataStart) > (bytDataLen * 8))
                                {
                                    bDataToShort = true;
                                }
                                break;
                            case DataTypeId.DTG_BCD:
                                if ((objItem.iBitLen + objItem.iBitOffsetFromDataStart) > (bytDataLen * 8))
                                {
                                    bDataToShort = true;
                                }
                                else
                                {
                                    enmResult = DTGHelper.LongFromTel(ref lng, objItem.iBitLen, ((((int)0x01) & objItem.iBitMask) > 0), ref iArrData, objItem.iBitOffsetFromDataStart);
                                    if (enmResult == GeneralCodes.OK)
                                    {
                                        enmResult = objAppletItemManager.PutBCD(objItem.iApItmOrConst, (uint)lng, true, true, false);
                                    }
                                }
                                break;
                            case DataTypeId.DTG_PCA:
                                intArr = new int[(objItem.iBitLen + 7) / 8];
                                lng = (((long)bytDataLen * 8) - objItem.iBitOffsetFromDataStart);
                                if (lng > 0)
                                {
                                    lng = (objItem.iBitLen > lng) ? lng : objItem.iBitLen;
                                    enmResult = DTGHelper.BitsCopy(iArrData, (int)lng, ref intArr, objItem.iBitOffsetFromDataStart, 0);
                                    if (enmResult == GeneralCodes.OK)
                                    {
                                        enmResult = objAppletItemManager.PutPCA(objItem.iApItmOrConst, DTGHelper.IntArrToByteArr(intArr), true, true);
                                    }
                                }
                                if ((objItem.iBitLen + objItem.iBitOffsetFromDataStart) > (bytDataLen * 8))
                                {
                                    bDataToShort = true;
                                }
                                break;
                            case DataTypeId.DTG_HTGDATE:
                                if ((objItem.iBitLen + objItem.iBitOffsetFromDataStart) > (bytDataLen * 8))
                                {
                                    bDataToShort = true;
                                }
                                else
                                {
                                    // The 24 date bits are copied into three elements and then
                                    // reversed. This mirrors the reversal done before encoding in
                                    // BuildRequestWithFields.
                                    intArr = new int[3];
                                    enmResult = DTGHelper.BitsCopy(iArrData, objItem.iBitLen, ref intArr, objItem.iBitOffsetFromDataStart, 0);
                                    Array.Reverse(intArr);
                                    if (enmResult == GeneralCodes.OK)
                                    {
                                        enmResult = objAppletItemManager.PutHartDate(objItem.iApItmOrConst, DTGHelper.IntArrToByteArr(intArr), true, true);
                                    }
                                }
                                break;
                            case DataTypeId.DTG_BOOL:
                                if ((objItem.iBitLen + objItem.iBitOffsetFromDataStart) > (bytDataLen * 8))
                                {
                                    bDataToShort = true;
                                }
                                else
                                {
                                    enmResult = DTGHelper.LongFromTel(ref lng, objItem.iBitLen, ((((int)0x01) & objItem.iBitMask) > 0), ref iArrData, objItem.iBitOffsetFromDataStart);

                                    if (enmResult == GeneralCodes.OK)
                                    {
                                        // Any non-zero decoded value becomes true.
                                        enmResult = objAppletItemManager.PutBoolean(objItem.iApItmOrConst, (0L == lng) ? false : true, true, true);
                                    }

                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            // Only the last field's result survives, so an earlier failure can be hidden by a
            // later success.
            return enmResult;
        }

        /// <summary>
        /// When iResult is OK and a fields-in bit is set, reads the current value of each
        /// item-bound request field and puts it back with the put flags used here, then sets state
        /// bits 0x02 and 0x08 on that item. The return value is record_ready on every path,
        /// including exceptions.
        /// </summary>
        private RecordState DecodeResponseForFieldsIn(int iResult)
        {
            try
            {
                GeneralCodes enmResult = GeneralCodes.FatalError;
                float flt = 0;
                double dbl = 0;
                string str = string.Empty;
                bool bln = false;
                int[] intArr = null;
                int intValue = 0;
                uint uintValue = 0;
                //Extract Fields from Response if exists.
                if ((iResult == (int)GeneralCodes.OK) && ((intBitMask & (CONST_BIT_HAVE_READ_FIELDSIN | CONST_BIT_HAVE_WRITE_FIELDSIN)) > 0))
                {
                    // Request-direction fields are the ones whose values were sent, so only they
                    // are confirmed here.
                    int iIntAppletBitMask = (CONST_BIT_DIRECTION_REQUEST | CONST_BIT_IS_APPLET_Item);
                    foreach (Fields objItems in lstFields)
                    {
                        if ((objItems.iBitMask & iIntAppletBitMask) == iIntAppletBitMask)
                        {
                            // Each case uses the value getter of IAppletItemManager for its type,
                            // in contrast to the shadow or value-index getters used by Adjust and
                            // BuildRequestWithFields.
                            switch (objItems.enmDataTypeId)
                            {
                                case (DataTypeId.DTG_UINT):
                                    enmResult = ((IAppletItemManager)objAppletItemManager).GetUIntValueEx(objItems.iApItmOrConst, ref uintValue);
                                    if (enmResult == GeneralCodes.OK)
                                    {
                                        enmResult = objAppletItemManager.PutUIntEx(objItems.iApItmOrConst, uintValue, true, true, false);
                                    }
                                    break;
                                case (DataTypeId.DTG_INT):
                                    enmResult = ((IAppletItemManager)objAppletItemManager).fncGetIntValue(objItems.iApItmOrConst, ref intValue);
                                    if (enmResult == GeneralCodes.OK)
                                    {
                                        enmResult = objAppletItemManager.PutIntEx(objItems.iApItmOrConst, intValue, true, true, false);
                                    }
                                    break;
                                case (DataTypeId.DTG_FLOAT):
                                    enmResult = ((IAppletItemManager)objAppletItemManager).fncGetFloatValue(objItems.iApItmOrConst, ref flt);
                                    if (enmResult == GeneralCodes.OK)
                                    {
                                        enmResult = objAppletItemManager.PutFloat(objItems.iApItmOrConst, flt, true, true, false);
                                    }
                                    break;
                                case (DataTypeId.DTG_DOUBLE):
                                    enmResult = ((IAppletItemManager)objAppletItemManager).GetDoubleValue(objItems.iApItmOrConst, ref dbl);
                                    if (enmResult == GeneralCodes.OK)
                                    {
                                        enmResult = objAppletItemManager.PutDouble(objItems.iApItmOrConst, dbl, true, true, false);
                                    }
                                    break;
                                case (DataTypeId.DTG_OCTSTR):
                                    enmResult = ((IAppletItemManager)objAppletItemManager).fncGetOctetsValue(objItems.iApItmOrConst, ref intArr);
                                    if (enmResult == GeneralCodes.OK)
                                    {
                                        enmResult = objAppletItemManager.PutOctets(objItems.iApItmOrConst, DTGHelper.IntArrToByteArr(intArr), true, true);
                                    }
                                    break;
                                case (DataTypeId.DTG_STR):
                                    enmResult = ((IAppletItemManager)objAppletItemManager).fncGetStringValue(objItems.iApItmOrConst, ref str);
                                    if (enmResult == GeneralCodes.OK)
                                    {
                                        enmResult = objAppletItemManager.PutString(objItems.iApItmOrConst, str, true, true);
                                    }
                                    break;
                                case (DataTypeId.DTG_BCD):
                                    enmResult = ((IAppletItemManager)objAppletItemManager).fncGetBCDValue(objItems.iApItmOrConst, ref intValue);
                                    if (enmResult == GeneralCodes.OK)
                                    {
                                        // BCD is read as an int and stored through PutUInt here.
                                        enmResult = objAppletItemManager.PutUInt(objItems.iApItmOrConst, intValue, true, true, false);
                                    }
                                    break;
                                case (DataTypeId.DTG_PCA):
                                    enmResult = ((IAppletItemManager)objAppletItemManager).fncGetPCAValue(objItems.iApItmOrConst, ref intArr);
                                    if (enmResult == GeneralCodes.OK)
                                    {
                                        enmResult = objAppletItemManager.PutPCA(objItems.iApItmOrConst, DTGHelper.IntArrToByteArr(intArr), true, true);
                                    }
                                    break;
                                case (DataTypeId.DTG_HTGDATE):
                                    enmResult = ((IAppletItemManager)objAppletItemManager).fncGetHartDateValue(objItems.iApItmOrConst, ref intArr);
                                    if (enmResult == GeneralCodes.OK)
                                    {
                                        enmResult = objAppletItemManager.PutHartDate(objItems.iApItmOrConst, DTGHelper.IntArrToByteArr(intArr), true, true);
                                    }
                                    break;
                                case (DataTypeId.DTG_BOOL):
                                    enmResult = ((IAppletItemManager)objAppletItemManager).fncGetBooleanValue(objItems.iApItmOrConst, ref bln);
                                    if (enmResult == GeneralCodes.OK)
                                    {
                                        enmResult = objAppletItemManager.PutBoolean(objItems.iApItmOrConst, bln, true, true);
                                    }
                                    break;
                                default:
                                    break;
                            }

                            // State bits change only after a successful put; a failed get or put
                            // leaves that item's state as it was.
                            if (enmResult == GeneralCodes.OK)
                            {
                                enmResult = objAppletItemManager.SetItemStateIntern(objItems.iApItmOrConst, 0x0A, 0, 0, false);
                            }
                        }
                    }
                }
                // Failures inside the loop are not reported; the caller only learns the next
                // state.
                return RecordState.record_ready;
            }
            catch (Exception)
            {
                return RecordState.record_ready;
            }
        }

        /// <summary>
        /// Builds a request from a template by splitting it at intRequestTelegramStartDataBitIdx:
        /// header bits, then intRequestTelegramDataBitLen bits of field data, then the rest of the
        /// template. Returns FatalError if the header copy fails or a listed exception occurs;
        /// otherwise it returns the result of the last encoding step.
        /// </summary>
        private GeneralCodes BuildRequestWithFields(int[] iArrInReqTelegram, ref int[] iArrBuildReqTelegram)
        {    
            float flt = 0;
            double dbl = 0;
            int[] intArr = null;
            string str = string.Empty;
            bool bln = false;
            uint tempUInt = 0;

            GeneralCodes enmResult = GeneralCodes.FatalError;
            try
            {

                int intLen = iArrInReqTelegram.Length;
                // Output size in elements: template bits plus data bits, rounded up to whole
                // elements. A 6-element template with 48 data bits gives 96 bits, or 12 elements;
                // with 50 data bits it gives 98 bits, or 13 elements.
                int iLen = (intLen * 8) + intRequestTelegramDataBitLen;
                iLen = (iLen + 7) / 8;
                iArrBuildReqTelegram = new int[iLen];
                // Header: the first intRequestTelegramStartDataBitIdx template bits are placed
                // unchanged at bit 0.
                enmResult = DTGHelper.BitsCopy(iArrInReqTelegram, intRequestTelegramStartDataBitIdx, ref iArrBuildReqTelegram, 0, 0);
                if (enmResult != GeneralCodes.OK)
                {
                    AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEV_VERBOSE, "Not able to do the BitCopy in BuildRequestWithFields method");
                    return GeneralCodes.FatalError;
                }
                int intData = 0;
                long longValue,longData;
                uint uintValue = 0;
                byte[] bytArr;
                foreach (Fields objItems in lstFields)
                {
                    // Only request-direction fields are encoded, each at the data start plus its
                    // own offset.
                    if ((objItems.iBitMask & CONST_BIT_DIRECTION_REQUEST) > 0)
                    {
                        if ((objItems.iBitMask & CONST_BIT_IS_APPLET_Item) > 0)
                        {
                            switch (objItems.enmDataTypeId)
                            {
                                case (DataTypeId.DTG_FLOAT):
                                    enmResult = objAppletItemManager.GetFloatIntern(objItems.iApItmOrConst, ref flt, AccessIdx.VALUE_IDX, true);
                                    // The float's raw IEEE 754 bit pattern is sent, not a numeric
                                    // conversion. BitConverter reinterprets its four bytes as an
                                    // int.
                                    intData = BitConverter.ToInt32(BitConverter.GetBytes(flt), 0);
                                    // A failed value fetch skips only this field and leaves its
                                    // bits as zero from the allocation.
                                    if (enmResult != GeneralCodes.OK)
                                    {
                                        continue;
                                    }
                                    enmResult = DTGHelper.LongToTel(intData, objItems.iBitLen, ((0x01 & objItems.iBitMask) > 0), ref iArrBuildReqTelegram, intRequestTelegramStartDataBitIdx + objItems.iBitOffsetFromDataStart);
                                    break;
                                case (DataTypeId.DTG_DOUBLE):
                                    enmResult = objAppletItemManager.GetDoubleIntern(objItems.iApItmOrConst, ref dbl, AccessIdx.VALUE_IDX, true);
                                     // The double's 64-bit pattern is passed whole to DoubleToTel2
                                     // as a long.
                                     longData = BitConverter.ToInt64(BitConverter.GetBytes(dbl), 0);
                                    if (enmResult != GeneralCodes.OK)
                                    {
                                        continue;
                                    }
                                    enmResult = DTGHelper.DoubleToTel2(longData, objItems.iBitLen, ((0x01 & objItems.iBitMask) > 0), ref iArrBuildReqTelegram, intRequestTelegramStartDataBitIdx + objItems.iBitOffsetFromDataStart);
                                    break;
                                case (DataTypeId.DTG_STR):
                                    enmResult = objAppletItemManager.GetStringIntern(objItems.iApItmOrConst, ref str, AccessIdx.VALUE_IDX, true);
                                    if (enmResult != GeneralCodes.OK)
                                    {
                                        continue;
                                    }
                                    // No bit width is passed for strings, unlike the other types.
                                    enmResult = DTGHelper.StringToTel(str, ref iArrBuildReqTelegram, intRequestTelegramStartDataBitIdx + objItems.iBitOffsetFromDataStart);
                                    break;
                                case (DataTypeId.DTG_INT):
                                    enmResult = objAppletItemManager.GetIntInternEx(objItems.iApItmOrConst, ref intData, AccessIdx.VALUE_IDX, true);
                                    if (enmResult != GeneralCodes.OK)
                                    {
                                        continue;
                                    }
                                    enmResult = DTGHelper.LongToTel(intData, objItems.iBitLen, ((0x01 & objItems.iBitMask) > 0), ref iArrBuildReqTelegram, intRequestTelegramStartDataBitIdx + objItems.iBitOffsetFromDataStart);
                                    break;
                                case (DataTypeId.DTG_UINT):
                                    enmResult = objAppletItemManager.GetUIntInternEx(objItems.iApItmOrConst, ref uintValue, AccessIdx.VALUE_IDX, true);
                                    // The unsigned value passes through long and is then cast to
                                    // int, which keeps the same 32-bit pattern: 0xFFFFFFFF becomes
                                    // -1.
                                    longValue = BitConverter.ToUInt32(BitConverter.GetBytes(uintValue),0);
                                    if (enmResult != GeneralCodes.OK)
                                    {
                                        continue;
                                    }
                                    enmResult = DTGHelper.LongToTel((int)longValue, objItems.iBitLen, ((0x01 & objItems.iBitMask) > 0), ref iArrBuildReqTelegram, intRequestTelegramStartDataBitIdx + objItems.iBitOffsetFromDataStart);
                                    break;
                                case (DataTypeId.DTG_BCD):
                                    tempUInt = 0;
                                    enmResult = objAppletItemManager.GetBCDIntern(objItems.iApItmOrConst, ref tempUInt, AccessIdx.VALUE_IDX, true);
                                    // The BCD value's bit pattern is reinterpreted as int in the
                                    // same way as the unsigned case.
                                    intData = BitConverter.ToInt32(BitConverter.GetBytes(tempUInt), 0);
                                    if (enmResult != GeneralCodes.OK)
                                    {
                                        continue;
                                    }
                                    enmResult = DTGHelper.LongToTel(intData, objItems.iBitLen, ((0x01 & objItems.iBitMask) > 0), ref iArrBuildReqTelegram, intRequestTelegramStartDataBitIdx + objItems.iBitOffsetFromDataStart);
                                    break;
                                case (DataTypeId.DTG_PCA):
                                    bytArr = null;
                                    enmResult = objAppletItemManager.GetPCAIntern(objItems.iApItmOrConst, ref bytArr, AccessIdx.VALUE_IDX, true);
                                    if (enmResult != GeneralCodes.OK)
                                    {
                                        continue;
                                    }
                                    // PCA and octet string bytes are widened to one byte per
                                    // element before copying iBitLen bits from their start.
                                    intArr = DTGHelper.ByteArrToIntArr(bytArr);
                                    enmResult = DTGHelper.BitsCopy(intArr, objItems.iBitLen, ref iArrBuildReqTelegram, 0, intRequestTelegramStartDataBitIdx + objItems.iBitOffsetFromDataStart);
                                    break;
                                case (DataTypeId.DTG_HTGDATE):
                                    bytArr = null;
                                    enmResult = objAppletItemManager.GetHartDateIntern(objItems.iApItmOrConst, ref bytArr, AccessIdx.VALUE_IDX, true);
                                    if (enmResult != GeneralCodes.OK)
                                    {
                                        continue;
                                    }
                                    intArr = DTGHelper.ByteArrToIntArr(bytArr);
                                    // Date bytes are reversed before copying, the inverse of the
                                    // reversal in DecodeResponseForFieldsOut.
                                    Array.Reverse(intArr);
                                    enmResult = DTGHelper.BitsCopy(intArr, objItems.iBitLen, ref iArrBuildReqTelegram, 0, intRequestTelegramStartDataBitIdx + objItems.iBitOffsetFromDataStart);
                                    break;
                                case (DataTypeId.DTG_BOOL):
                                    enmResult = objAppletItemManager.GetBooleanIntern(objItems.iApItmOrConst, ref bln, AccessIdx.VALUE_IDX, true);
                                    if (enmResult != GeneralCodes.OK)
                                    {
                                        continue;
                                    }
                                     // true is sent as -1, which has all bits set in two's
                                     // complement, and false as 0.
                                     intData = (bln == true) ? -1 : 0;
                                    enmResult = DTGHelper.LongToTel(intData, objItems.iBitLen, ((0x01 & objItems.iBitMask) > 0), ref iArrBuildReqTelegram, intRequestTelegramStartDataBitIdx + objItems.iBitOffsetFromDataStart);
                                    break;
                                case (DataTypeId.DTG_OCTSTR):
                                    bytArr = null;
                                    enmResult = objAppletItemManager.GetOctetsIntern(objItems.iApItmOrConst, ref bytArr, AccessIdx.VALUE_IDX, true);
                                    if (enmResult != GeneralCodes.OK)
                                    {
                                        continue;
                                    }
                                    intArr = DTGHelper.ByteArrToIntArr(bytArr);
                                    enmResult = DTGHelper.BitsCopy(intArr, objItems.iBitLen, ref iArrBuildReqTelegram, 0, intRequestTelegramStartDataBitIdx + objItems.iBitOffsetFromDataStart);
                                    break;
                                default:
                                    break;
                            }

                        }
                        else
                        {
                            // Constant fields write their DD-supplied constant in iBitLen bits,
                            // which is 8 for every constant InitFromDDM creates.
                            enmResult = DTGHelper.LongToTel(objItems.iApItmOrConst, objItems.iBitLen, ((0x01 & objItems.iBitMask) > 0), ref iArrBuildReqTelegram, intRequestTelegramStartDataBitIdx + objItems.iBitOffsetFromDataStart);
                        }
                    }
                }
               intLen = iArrInReqTelegram.Length;
               // Trailer: template bits from the data start onward are moved behind the inserted
               // data. With a 6-element template, data start 32 and 48 data bits, the header is
               // bits 0-31, the data bits 32-79, and template bits 32-47 are copied to 80-95.
               if (intRequestTelegramStartDataBitIdx < (intLen * 8))
               {
                   enmResult = DTGHelper.BitsCopy(iArrInReqTelegram, (intLen * 8) - intRequestTelegramStartDataBitIdx, ref iArrBuildReqTelegram, intRequestTelegramStartDataBitIdx, intRequestTelegramStartDataBitIdx + intRequestTelegramDataBitLen);
               }
           }
            catch (NullReferenceException nullRefEx)
            {
                // Each listed exception is traced and mapped to FatalError. iArrBuildReqTelegram
                // may already have been replaced by a partly filled array at that point.
                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEV_VERBOSE, nullRefEx.Message + "\n" + nullRefEx.StackTrace);
                return GeneralCodes.FatalError;
            }
            catch (IndexOutOfRangeException outOfIndexEx)
            {
                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEV_VERBOSE, outOfIndexEx.Message + "\n" + outOfIndexEx.StackTrace);
                return GeneralCodes.FatalError;
            }
            catch (FormatException formatEx)
            {
                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEV_VERBOSE, formatEx.Message + "\n" + formatEx.StackTrace);
                return GeneralCodes.FatalError;
            }
            catch (OverflowException overflowEx)
            {
                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEV_VERBOSE, overflowEx.Message + "\n" + overflowEx.StackTrace);
                return GeneralCodes.FatalError;
            }
            // Returns the result of the trailer copy, or of the last field encoded when the data
            // start reaches the template end.
            return enmResult;
        }
    }
}
