// REPLACEMENT for the payment terminal vendor's connector library (not served by any registry):
// TLV containers and their byte form. Each entry is its tag as 2 bytes and its length as 4 bytes,
// both big-endian, then the value.
using System;
using System.Collections.Generic;
using System.IO;

namespace psecrlibrary
{
    public class TLVContainerCs
    {
        internal readonly List<KeyValuePair<ushort, byte[]>> entries = new List<KeyValuePair<ushort, byte[]>>();

        public void add(ushort tag, ref byte[] value)
        {
            entries.Add(new KeyValuePair<ushort, byte[]>(tag, value));
        }

        /// <summary>
        /// The value of the first entry with this tag, or null.
        /// </summary>
        public byte[] get(ushort tag)
        {
            foreach (KeyValuePair<ushort, byte[]> entry in entries)
            {
                if (entry.Key == tag) return entry.Value;
            }
            return null;
        }
    }

    public class TLVSerealizatorCs
    {
        public static byte[] toByteArray(TLVContainerCs container)
        {
            MemoryStream bytes = new MemoryStream();
            foreach (KeyValuePair<ushort, byte[]> entry in container.entries)
            {
                byte[] value = entry.Value ?? new byte[0];
                bytes.WriteByte((byte)(entry.Key >> 8));
                bytes.WriteByte((byte)entry.Key);
                for (int shift = 24; shift >= 0; shift -= 8) bytes.WriteByte((byte)(value.Length >> shift));
                bytes.Write(value, 0, value.Length);
            }
            return bytes.ToArray();
        }

        /// <summary>
        /// Reads the byte form back; throws FormatException when a length runs past the end.
        /// </summary>
        public static TLVContainerCs fromByteArray(byte[] bytes)
        {
            TLVContainerCs container = new TLVContainerCs();
            int i = 0;
            while (i < bytes.Length)
            {
                if (bytes.Length - i < 6) throw new FormatException("TLV header cut short");
                ushort tag = (ushort)((bytes[i] << 8) | bytes[i + 1]);
                long length = ((long)bytes[i + 2] << 24) | ((long)bytes[i + 3] << 16) | ((long)bytes[i + 4] << 8) | bytes[i + 5];
                i += 6;
                if (length > bytes.Length - i) throw new FormatException("TLV length past the end");
                byte[] value = new byte[length];
                Array.Copy(bytes, i, value, 0, length);
                container.add(tag, ref value);
                i += (int)length;
            }
            return container;
        }
    }
}
