/*
 * Reads a fixed set of tags from a psecrlibrary TLV container, renders each one as text, passes
 * that text to the UI callback and keeps it in public static fields. Most tags go through
 * tagDataToHexStr, which builds a hex dump followed by a printable column; the message and receipt
 * tags are decoded as UTF-8 instead. When tag 40973 is present, its raw bytes are scanned with
 * ParseDataByTag and FindTag to fill the card and terminal fields. These fields are shared static
 * state, so each call overwrites them. Fields that are set only from tag 40973 keep their previous
 * values when that tag is absent or an exception stops the call early.
 */
namespace psConnectorHelper
{
    using System;
    using System.Linq;
    using System.Runtime.Remoting.Metadata.W3cXsd2001;
    using System.Text;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Static helper with no instance state; all results are left in the static fields below.
    /// </summary>
    class TLVContainerPrinting
    {

        /// <summary>
        /// Shared results of the last printContainer call; each one holds the formatted tag text,
        /// or "" when the tag was absent.
        /// </summary>
        public static string Operation;
        public static string Crn;
         public static string Amount;
        public static string AdditionalAmount;
        public static string Currency;
        public static string Result;
        public static string ResponseCode;
        public static string Code;
        public static string Value;
        public static string Message;
        public static string Receipt;
        public static string Rrn;
        public static string Cancel;
        public static string DialogResult;
        public static string Status;
        public static string CustomTlv;
        /// <summary>
        /// Filled only inside the tag 40973 branch, with the ASCII data that ParseDataByTag finds
        /// after a five-byte pattern.
        /// </summary>
        public static string NrCard;
        public static string IdTerminal;
        public static string DataTranzactie;
        public static string OraTranzactie;
        public static string TipCard;
        public static string IccAid;
        public static string CodAuth;
        public static string CardIssuer;
        public static string Batch;
        /// <summary>
        /// Handles the tags in a fixed order, writing each one to uiMessage as soon as it is
        /// formatted; any exception is printed to the console and ends the call there.
        /// </summary>
        public static void printContainer(psecrlibrary.TLVContainerCs container, OnUiMessage uiMessage)
        {
            try
            {
            // An absent tag formats as "", so the UI still gets one writeText call per tag. The
            // header shows the tag in hex, e.g. 40960 appears as "Tag:a000".
            Operation = tagDataToHexStr(container, 40960);
            uiMessage.writeText(Operation);

            Crn = tagDataToHexStr(container, 40961);
            uiMessage.writeText(Crn);

            Amount = tagDataToHexStr(container, 40962);
            uiMessage.writeText(Amount);
            
            AdditionalAmount = tagDataToHexStr(container, 40974);
            uiMessage.writeText(AdditionalAmount);

            Currency = tagDataToHexStr(container, 40963);
            uiMessage.writeText(Currency);

            Result = tagDataToHexStr(container, 40964);
            uiMessage.writeText(Result);

            ResponseCode = tagDataToHexStr(container, 40972);
            uiMessage.writeText(ResponseCode);

            Code = tagDataToHexStr(container, 40965);
            uiMessage.writeText(Code);

            Value = tagDataToHexStr(container, 40966);
            uiMessage.writeText(Value);

            Message = tagDataToUtf8Str(container, 40967);
            uiMessage.writeText(Message);

            Receipt = tagDataToUtf8Str(container, 40968);
            uiMessage.writeText(Receipt);

            Rrn = tagDataToHexStr(container, 40969);
            uiMessage.writeText(Rrn);

            Cancel = tagDataToHexStr(container, 40970);
            uiMessage.writeText(Cancel);

            DialogResult = tagDataToHexStr(container, 40971);
            uiMessage.writeText(DialogResult);

            Status = tagDataToHexStr(container, 45069);
            uiMessage.writeText(Status);

            CustomTlv = tagDataToHexStr(container, 40973);
            uiMessage.writeText(CustomTlv);

                string ccustom = "";
                if (CustomTlv!="" )
                {
                    // The split stops at the first '|', the formatted text's separator, so a '|'
                    // byte in the printable rendering (0x7C lies in the 48..128 range) stays in the
                    // second part.
                    string[] outData = CustomTlv.Split(new char[] { '|' }, 2);
                    // The "Tag:... Len:... Data:..." part contains no '|', so any non-empty
                    // CustomTlv splits into two parts here.
                    if (outData.Length == 2)
                    {
                        // The printable column begins with the space left over from " | ".
                        ccustom = outData[1];

                        // Fetched again as raw bytes because the formatted text has already lost
                        // the non-printable bytes.
                        byte[] bytes = container.get(40973);

                        // Each five-byte pattern is matched literally against the raw custom data.
                        // The pattern is followed by a one-byte length and then that many ASCII
                        // bytes. A lookup whose value is not kept still logs what it finds.
                        ParseDataByTag(bytes, new byte[] { 0xa0, 0x09, 0x00, 0x00, 0x00 });
                        // ParseDataByTag returns "" when the pattern is not found, so NrCard is
                        // reset in that case.
                        NrCard = ParseDataByTag(bytes, new byte[] { 0xb0, 0x0c, 0x00, 0x00, 0x00 });
                        ParseDataByTag(bytes, new byte[] { 0xb0, 0x0e, 0x00, 0x00, 0x00 });
                        CodAuth = ParseDataByTag(bytes, new byte[] { 0xb0, 0x0f, 0x00, 0x00, 0x00 });
                        DataTranzactie = ParseDataByTag(bytes, new byte[] { 0xb0, 0x10, 0x00, 0x00, 0x00 });
                        OraTranzactie = ParseDataByTag(bytes, new byte[] { 0xb0, 0x11, 0x00, 0x00, 0x00 });
                        CardIssuer = ParseDataByTag(bytes, new byte[] { 0xb0, 0x12, 0x00, 0x00, 0x00 });
                        ParseDataByTag(bytes, new byte[] { 0xb0, 0x15, 0x00, 0x00, 0x00 });
                        ParseDataByTag(bytes, new byte[] { 0xb0, 0x1a, 0x00, 0x00, 0x00 });
                        IdTerminal = ParseDataByTag(bytes, new byte[] { 0xb0, 0x1b, 0x00, 0x00, 0x00 });
                        ParseDataByTag(bytes, new byte[] { 0xb0, 0x1c, 0x00, 0x00, 0x00 });
                        IccAid = ParseDataByTag(bytes, new byte[] { 0xb0, 0x1e, 0x00, 0x00, 0x00 });
                        Batch = ParseDataByTag(bytes, new byte[] { 0xb0, 0x1f, 0x00, 0x00, 0x00 });
                        ParseDataByTag(bytes, new byte[] { 0xb0, 0x20, 0x00, 0x00, 0x00 });
                        TipCard = ParseDataByTag(bytes, new byte[] { 0xb0, 0x25, 0x00, 0x00, 0x00 });
                        ParseDataByTag(bytes, new byte[] { 0xb0, 0x26, 0x00, 0x00, 0x00 });
                        ParseDataByTag(bytes, new byte[] { 0xb0, 0x35, 0x00, 0x00, 0x00 });

                        // Dots stand for bytes outside 48..128, including spaces, so this turns
                        // those bytes back into spaces.
                        ccustom = ccustom.Replace(".", " ");

                        // Splits on runs of two or more whitespace characters; e.g. "AB..CD"
                        // becomes "AB  CD" and then {"AB", "CD"}. A leading run yields an empty
                        // first element.
                        outData = Regex.Split(ccustom, @"\s\s+");

                        // Rrn holds the formatted hex text, so the printable rendering follows the
                        // first " | " separator. If the RRN tag is absent, Rrn is "" and stays "".
                        Rrn = Rrn.Substring(Rrn.IndexOf('|') + 1).Trim();
                        Console.WriteLine(outData);
                        
                        
                    }

                }

                Console.WriteLine(ccustom);
                
            }
            catch (Exception Ex)
            {
                Console.WriteLine(Ex);
            }

        }

            /// <summary>
            /// Convert data to a text in hex format with tag and length description as hex table.
            /// </summary>
            /// <param name="container">TLv container.</param>
            /// <param name="tag">tag value.</param>
            /// <returns>Return ordinal hex data with format.</returns>
        private static string tagDataToHexStr(psecrlibrary.TLVContainerCs container, ushort tag)
        {
            byte[] tagData = container.get(tag);
            if (tagData != null)
            {
                // Only an initial capacity; StringBuilder grows past it when the output is longer.
                StringBuilder dataAsString = new StringBuilder((100) + (tagData.Length * 5));

                dataAsString.AppendFormat("Tag:{0:x4} ", tag);
                // The length is printed in hex with at least one digit, e.g. 12 bytes gives
                // "Len:c".
                dataAsString.AppendFormat("Len:{0:x1} ", tagData.Length);
                dataAsString.Append("Data:");
                foreach (byte b in tagData)
                {
                        // Each byte adds five characters, e.g. 0x41 adds "0x41 ".
                        dataAsString.AppendFormat("0x{0:x2} ", b);
                }
                dataAsString.Append(" | ");
                GetBytesToString(tagData);
                foreach (byte b in tagData)
                { 
                        
                    // The range 48..128 is inclusive, so space (32) and punctuation below '0'
                    // print as '.'; e.g. bytes 0x41 0x20 0x31 give "A.1".
                    if (b >= 48 && b <= 128)
                    {
                        dataAsString.Append((char)b);
                    }
                    else
                    {
                        dataAsString.Append(".");
                    }
                }
                return dataAsString.ToString();
            }
            // "" marks an absent tag; printContainer checks CustomTlv against exactly this value.
            return "";
        }

        /// <summary>
        /// SoapHexBinary writes the bytes as consecutive two-digit hex pairs with no separators.
        /// </summary>
        public static string GetBytesToString(byte[] value)
        {
            return new SoapHexBinary(value).ToString();
        }
             /// <summary>
            /// Convert data to a text in Utf8 format with tag and length description.
            /// </summary>
            /// <param name="container">TLv container.</param>
            /// <param name="tag">tag value.</param>
            /// <returns>Return Utf8 text data with format.</returns>       
            private static string tagDataToUtf8Str(psecrlibrary.TLVContainerCs container, ushort tag)
        {
            // Unlike the hex variant, the output ends with a line break and has no
            // printable-column separator.
            byte[] tagData = container.get(tag);
            if (tagData != null)
            {
                string s = System.Text.Encoding.UTF8.GetString(tagData);
                StringBuilder dataAsString = new StringBuilder((100) + s.Length);
                dataAsString.AppendFormat("Tag:{0:x4} ", tag);
                dataAsString.AppendFormat("Len:{0:x1} ", tagData.Length);
                dataAsString.Append("Data:");
                dataAsString.Append(s);
                dataAsString.AppendLine();
                return dataAsString.ToString();
            }
            return "";
        }

        
        /// <summary>
        /// Uses only the first match of the pattern. The byte right after it is the data length,
        /// and that many bytes follow as ASCII.
        /// </summary>
        static string ParseDataByTag(byte[] byteArray, byte[] tag)
        {
            // Găsiți indexul tag-ului în byte array
            int tagIndex = FindTag(byteArray, tag, 0);

            // Verificăm dacă tag-ul a fost găsit
            if (tagIndex != -1)
            {
                Console.WriteLine(string.Format("Tag găsit la indexul: {0}", tagIndex));

                // Extragem dimensiunea câmpului din byte array
                int fieldLength = tagIndex + tag.Length;

                // A pattern that ends on the last byte has no length byte after it, so the result
                // is "".
                if (fieldLength < byteArray.Length)
                {
                    int size = byteArray[fieldLength];
                    Console.WriteLine(string.Format("Dimensiunea câmpului: {0} bytes",     size));
                    // Verificăm că dimensiunea specificată nu depășește lungimea datelor disponibile

                    int dataStartIndex = fieldLength + 1;
                    // With the example above and size 4, bytes 16..19 are read, which needs an
                    // array of at least 20 bytes.
                    if (dataStartIndex + size <= byteArray.Length)
                    {
                        // Extragem și parsăm datele
                        byte[] data = new byte[size];
                        Array.Copy(byteArray, dataStartIndex, data, 0, size);

                        // Encoding.ASCII replaces bytes above 0x7F with '?'.
                        return System.Text.Encoding.ASCII.GetString(data);
                    }
                    else
                    {

                        Console.WriteLine("Dimensiunea specificată depășește lungimea datelor disponibile.");
                    }
                }
            }
            // The same "" covers a missing pattern, a missing length byte and a length that runs
            // past the array.
            return "";
        }

        // Funcție pentru a găsi un tag într-un byte array
        static int FindTag(byte[] array, byte[] tag, int startIndex)
        {
            // If the pattern is longer than the array, the loop never runs and the result is -1.
            for (int i = startIndex; i <= array.Length - tag.Length; i++)
            {
                bool match = true;
                // Stops comparing at the first mismatching byte and moves the start one position
                // on.
                for (int j = 0; j < tag.Length; j++)
                {
                    if (array[i + j] != tag[j])
                    {
                        match = false;
                        break;
                    }
                }

                if (match)
                {
                    return i; // Tag-ul a fost găsit la indexul i
                }
            }

            return -1; // Tag-ul nu a fost găsit
        }

    }
}
