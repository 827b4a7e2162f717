// STAND-IN: the fiscal printer device at the end of the driver's streams (no real printer here).
// It reads the driver's frames, answers NAK on a bad checksum, else SYN and a reply frame with the
// request's SEQ and CMD, the data set for that command and the six status bytes set by its caller.
using Sybedor.Api.IO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace FiscalPrinterDevice
{
   public class FiscalPrinterDevice : IInputStream, IOutputStream
   {
      private readonly Encoding mEncoding = Encoding.GetEncoding(1252);
      private readonly MemoryStream mIncoming = new MemoryStream();
      private readonly Queue<byte> mOutgoing = new Queue<byte>();

      /// <summary>Reply data by command code; a command not set here gets empty data.</summary>
      public Dictionary<int, string> Replies { get; } = new Dictionary<int, string>();

      /// <summary>The six status bytes sent with each reply.</summary>
      public byte[] Status { get; } = { 0x80, 0x80, 0x80, 0x80, 0x80, 0x80 };

      public byte[] LastFrame { get; private set; }
      public int LastCommand { get; private set; }
      public string LastData { get; private set; }

      public int Write(byte[] buffer, int offset, int count)
      {
         for (int i = offset; i < offset + count; i++)
         {
            if (mIncoming.Length == 0 && buffer[i] != 0x01) continue;
            mIncoming.WriteByte(buffer[i]);
            if (buffer[i] == 0x03)
            {
               Receive(mIncoming.ToArray());
               mIncoming.SetLength(0);
            }
         }
         return count;
      }

      public int Read(byte[] buffer, int offset, int count)
      {
         int n = 0;
         while (n < count && mOutgoing.Count > 0) buffer[offset + n++] = mOutgoing.Dequeue();
         return n;
      }

      private void Receive(byte[] frame)
      {
         // 01 LEN SEQ CMD DATA 05 BCC(4) 03
         int pst = frame.Length - 6;
         if (pst < 4 || frame[pst] != 0x05 || frame[1] != 0x20 + pst || !Bcc(frame, 1, pst + 1).Equals(mEncoding.GetString(frame, pst + 1, 4)))
         {
            mOutgoing.Enqueue(0x15);
            return;
         }
         LastFrame = frame;
         LastCommand = frame[3];
         LastData = mEncoding.GetString(frame, 4, pst - 4);
         string data;
         Replies.TryGetValue(LastCommand, out data);

         MemoryStream reply = new MemoryStream();
         byte[] body = mEncoding.GetBytes(data ?? string.Empty);
         reply.WriteByte(0x01);
         reply.WriteByte((byte)(0x20 + 11 + body.Length));
         reply.WriteByte(frame[2]);
         reply.WriteByte(frame[3]);
         reply.Write(body, 0, body.Length);
         reply.WriteByte(0x04);
         reply.Write(Status, 0, 6);
         reply.WriteByte(0x05);
         byte[] bcc = mEncoding.GetBytes(Bcc(reply.ToArray(), 1, (int)reply.Length));
         reply.Write(bcc, 0, 4);
         reply.WriteByte(0x03);
         mOutgoing.Enqueue(0x16);
         foreach (byte b in reply.ToArray()) mOutgoing.Enqueue(b);
      }

      private static string Bcc(byte[] bytes, int from, int to)
      {
         int sum = 0;
         for (int i = from; i < to; i++) sum += bytes[i];
         StringBuilder bcc = new StringBuilder();
         for (int shift = 12; shift >= 0; shift -= 4) bcc.Append((char)(((sum >> shift) & 0x0F) + 0x30));
         return bcc.ToString();
      }
   }
}
