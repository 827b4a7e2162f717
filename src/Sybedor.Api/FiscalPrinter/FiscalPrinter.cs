using Sybedor.Api.IO;
using System;
using System.IO;
using System.Text;

namespace Sybedor.Api.FiscalPrinter
{
   /// <summary>
   /// Selector values of the subtotal command (51): print and display flags, sent as their number.
   /// </summary>
   public enum ALLOWED_EnumValues
   {
      v1 = 11,
      v2 = 10
   }

   /// <summary>
   /// Base of the printer models: runs one command over the device streams in the printers' wire
   /// protocol and keeps the six status bytes of the last reply.
   /// </summary>
   public abstract class FiscalPrinter
   {
      private const byte PRE = 0x01, PST = 0x05, EOT = 0x03, SEP = 0x04, NAK = 0x15, SYN = 0x16;
      private const int MAX_DATA = 213, MAX_SENDS = 3;

      private IInputStream mInput;
      private IOutputStream mOutput;
      private Encoding mEncoding;
      private byte mSeq = 0x7F;
      private byte[] mStatus = new byte[6];

      protected FiscalPrinter(IInputStream iis, IOutputStream ios, int codePage)
      {
         mInput = iis;
         mOutput = ios;
         mEncoding = Encoding.GetEncoding(codePage);
      }

      /// <summary>
      /// When set, the command methods refuse input outside its documented bounds.
      /// </summary>
      public bool VerifyInputParameters { get; set; }

      /// <summary>
      /// When set, the command methods cut text that is longer than its field.
      /// </summary>
      public bool AutoCutInputParameters { get; set; }

      /// <summary>
      /// Throws the exception of the first error flag found in the last reply's status.
      /// </summary>
      public abstract void CheckStatus();

      public abstract void Initialize();

      /// <summary>
      /// Sends one command with its data and returns the reply's data. A NAK from the device makes
      /// the same frame go again; the reply's status is then checked through CheckStatus.
      /// </summary>
      public string ExecuteCommand(int command, string data)
      {
         lock (this)
         {
            byte[] body = mEncoding.GetBytes(data ?? string.Empty);
            if (body.Length > MAX_DATA) throw new ArgumentException("Data longer than " + MAX_DATA + " bytes");
            mSeq = (byte)(mSeq >= 0x7F ? 0x20 : mSeq + 1);

            MemoryStream frame = new MemoryStream();
            frame.WriteByte(PRE);
            frame.WriteByte((byte)(0x20 + 4 + body.Length));
            frame.WriteByte(mSeq);
            frame.WriteByte((byte)command);
            frame.Write(body, 0, body.Length);
            frame.WriteByte(PST);
            frame.Write(Bcc(frame.ToArray(), 1, (int)frame.Length), 0, 4);
            frame.WriteByte(EOT);
            byte[] request = frame.ToArray();

            for (int send = 0; send < MAX_SENDS; send++)
            {
               mOutput.Write(request, 0, request.Length);
               byte first;
               do
               {
                  first = ReadByte();
               } while (first == SYN);
               if (first == NAK) continue;
               if (first != PRE) throw CreateFiscalPrinterException("Unexpected byte from the printer: " + first);
               return ReadReply(command);
            }
            throw CreateFiscalPrinterException("The printer refused the frame " + MAX_SENDS + " times");
         }
      }

      public bool GetStatusBit(int statusByte, int bit)
      {
         return ((mStatus[statusByte] >> bit) & 1) == 1;
      }

      protected FiscalPrinterException CreateFiscalPrinterException(string message)
      {
         return new FiscalPrinterException(message);
      }

      protected bool notInt(string value)
      {
         int result;
         return !int.TryParse(value, out result);
      }

      protected bool notDouble(string value)
      {
         double result;
         return !double.TryParse(value, out result);
      }

      /// <summary>
      /// Reads the rest of a reply whose 01h was read: LEN SEQ CMD DATA 04h STATUS 05h BCC 03h.
      /// </summary>
      private string ReadReply(int command)
      {
         MemoryStream reply = new MemoryStream();
         reply.WriteByte(PRE);
         byte b;
         do
         {
            b = ReadByte();
            reply.WriteByte(b);
         } while (b != EOT);
         byte[] r = reply.ToArray();
         int sep = r.Length - 13;
         if (sep < 4 || r[sep] != SEP || r[sep + 7] != PST || r[1] != 0x20 + sep + 7 || r[2] != mSeq || r[3] != (byte)command)
            throw CreateFiscalPrinterException("Malformed reply from the printer");
         byte[] bcc = Bcc(r, 1, sep + 8);
         for (int i = 0; i < 4; i++)
         {
            if (r[sep + 8 + i] != bcc[i]) throw CreateFiscalPrinterException("Bad checksum in the reply from the printer");
         }
         Array.Copy(r, sep + 1, mStatus, 0, 6);
         string result = mEncoding.GetString(r, 4, sep - 4);
         CheckStatus();
         return result;
      }

      /// <summary>
      /// The 16-bit sum of bytes[from..to-1] as four nibbles, most significant first, each + 30h.
      /// </summary>
      private static byte[] Bcc(byte[] bytes, int from, int to)
      {
         int sum = 0;
         for (int i = from; i < to; i++) sum += bytes[i];
         byte[] bcc = new byte[4];
         for (int i = 0; i < 4; i++) bcc[i] = (byte)(((sum >> (12 - 4 * i)) & 0x0F) + 0x30);
         return bcc;
      }

      private byte ReadByte()
      {
         byte[] one = new byte[1];
         if (mInput.Read(one, 0, 1) != 1) throw CreateFiscalPrinterException("No answer from the printer");
         return one[0];
      }
   }
}
