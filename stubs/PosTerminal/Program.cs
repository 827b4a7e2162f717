// STAND-IN for the payment terminal (no terminal here). Reads the connector library's request
// frames (length as 4 bytes big-endian, then the TLV byte form) on standard input and writes its
// answers on standard output; socat ties it to a pty named COM<n>. Each answer is built from its
// request: a payment with a positive amount is approved (APROBAT), any other amount is declined.
// Before the answer to a settle or a report it asks for more time; keep-alives are answered. Each
// request is logged on standard error.
using psecrlibrary;
using System;
using System.IO;
using System.Text;

namespace PosTerminal
{
    /// <summary>
    /// Main runs until standard input ends or a frame is cut short, each time reading the 4-byte
    /// length and then the payload. A keep-alive is sent back unchanged, and a request with no
    /// operation tag counts as operation 0. A request without an amount tag is approved. The answer
    /// copies the request's tags A000 to A003 when present. Its reference number is the last 12
    /// digits of the absolute crn, zero-padded. A card container is nested under tag A00D.
    /// </summary>
    class Program
    {
        const byte Settle = 8, Report = 9, ExtendTimeout = 0x40, KeepAlive = 0x41;
        const int ExtendSeconds = 90;

        static readonly Stream input = Console.OpenStandardInput();
        static readonly Stream output = Console.OpenStandardOutput();

        static void Main()
        {
            byte[] header;
            while ((header = ReadFully(4)) != null)
            {
                byte[] payload = ReadFully((header[0] << 24) | (header[1] << 16) | (header[2] << 8) | header[3]);
                if (payload == null) return;
                TLVContainerCs request = TLVSerealizatorCs.fromByteArray(payload);
                byte operation = (request.get(0xA000) ?? new byte[] { 0 })[0];
                if (operation == KeepAlive)
                {
                    Send(request);
                    continue;
                }
                long amount = Number(request.get(0xA002));
                long crn = Number(request.get(0xA001));
                Console.Error.WriteLine("received operation={0} crn={1} amount={2} currency={3} code={4}",
                    operation, crn, request.get(0xA002) == null ? "-" : amount.ToString(), Number(request.get(0xA003)), Number(request.get(0xA005)));
                if (operation == Settle || operation == Report)
                {
                    TLVContainerCs extend = new TLVContainerCs();
                    Add(extend, 0xA000, new byte[] { ExtendTimeout });
                    Add(extend, 0xA006, new byte[] { 0, 0, 0, ExtendSeconds });
                    Send(extend);
                }
                Send(Answer(request, request.get(0xA002) == null || amount > 0, crn));
            }
        }

        static TLVContainerCs Answer(TLVContainerCs request, bool approved, long crn)
        {
            TLVContainerCs answer = new TLVContainerCs();
            foreach (ushort tag in new ushort[] { 0xA000, 0xA001, 0xA002, 0xA003 })
            {
                if (request.get(tag) != null) Add(answer, tag, request.get(tag));
            }
            string rrn = (Math.Abs(crn) % 1000000000000L).ToString("D12");
            string now = DateTime.Now.ToString("ddMMyy HHmmss");
            Add(answer, 0xA004, new byte[] { (byte)(approved ? 0 : 1) });
            Add(answer, 0xA00C, Ascii(approved ? "00" : "05"));
            Add(answer, 0xA007, Ascii(approved ? "TRANZACTIE APROBATA" : "TRANZACTIE RESPINSA"));
            Add(answer, 0xA008, Ascii("TERMINAL T0000001\nRRN " + rrn + "\n" + (approved ? "APROBAT" : "RESPINS") + "\n"));
            Add(answer, 0xA009, Ascii(rrn));
            Add(answer, 0xB00D, Ascii(approved ? "00" : "05"));

            TLVContainerCs card = new TLVContainerCs();
            Add(card, 0xB00C, Ascii("411111******1111"));
            Add(card, 0xB00F, Ascii(approved ? "A1B2C3" : ""));
            Add(card, 0xB010, Ascii(now.Substring(0, 6)));
            Add(card, 0xB011, Ascii(now.Substring(7)));
            Add(card, 0xB012, Ascii("VISA"));
            Add(card, 0xB01B, Ascii("T0000001"));
            Add(card, 0xB025, Ascii("CREDIT"));
            Add(card, 0xB01E, Ascii("A0000000031010"));
            Add(card, 0xB01F, Ascii("000042"));
            Add(answer, 0xA00D, TLVSerealizatorCs.toByteArray(card));
            return answer;
        }

        static void Add(TLVContainerCs container, ushort tag, byte[] value)
        {
            container.add(tag, ref value);
        }

        static byte[] Ascii(string text)
        {
            return Encoding.ASCII.GetBytes(text);
        }

        /// <summary>A big-endian signed number of 1 to 8 bytes; 0 when absent.</summary>
        static long Number(byte[] value)
        {
            if (value == null || value.Length == 0) return 0;
            long number = (sbyte)value[0];
            for (int i = 1; i < value.Length; i++) number = (number << 8) | value[i];
            return number;
        }

        static void Send(TLVContainerCs container)
        {
            byte[] payload = TLVSerealizatorCs.toByteArray(container);
            byte[] header = { (byte)(payload.Length >> 24), (byte)(payload.Length >> 16), (byte)(payload.Length >> 8), (byte)payload.Length };
            output.Write(header, 0, 4);
            output.Write(payload, 0, payload.Length);
            output.Flush();
        }

        static byte[] ReadFully(int count)
        {
            byte[] buffer = new byte[count];
            for (int done = 0, n; done < count; done += n)
            {
                if ((n = input.Read(buffer, done, count - done)) <= 0) return null;
            }
            return buffer;
        }
    }
}
