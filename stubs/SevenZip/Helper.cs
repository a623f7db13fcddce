// Stand-in for SevenZip.Helper, the small LZMA helper the program uses to store images compressed
// (not served). It writes and reads the plain LZMA layout: 5 property bytes, the uncompressed
// length as 8 bytes (little-endian), then the LZMA data; the coding is SharpCompress's LzmaStream.
using System;
using System.IO;
using SharpCompress.Compressors.LZMA;

namespace SevenZip
{
    public static class Helper
    {
        /// <summary>Compresses what is left of src into dst.</summary>
        public static void Compress(Stream src, Stream dst)
        {
            var input = new MemoryStream();
            src.CopyTo(input);
            var packed = new MemoryStream();
            byte[] properties;
            using (var lzma = new LzmaStream(new LzmaEncoderProperties(), false, packed))
            {
                properties = lzma.Properties;
                input.Position = 0;
                input.CopyTo(lzma);
            }
            dst.Write(properties, 0, properties.Length);
            dst.Write(BitConverter.GetBytes(input.Length), 0, 8);
            byte[] data = packed.ToArray();
            dst.Write(data, 0, data.Length);
            dst.Flush();
        }

        /// <summary>Decompresses src (as written by Compress) into dst.</summary>
        public static void Decompress(Stream src, Stream dst)
        {
            byte[] properties = ReadExactly(src, 5);
            long outSize = BitConverter.ToInt64(ReadExactly(src, 8), 0);
            long inSize = src.CanSeek ? src.Length - src.Position : -1;
            if (outSize == 0)
                return;
            using (var lzma = new LzmaStream(properties, src, inSize, outSize))
            {
                lzma.CopyTo(dst);
            }
            dst.Flush();
        }

        private static byte[] ReadExactly(Stream src, int count)
        {
            var buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = src.Read(buffer, read, count - read);
                if (n == 0)
                    throw new EndOfStreamException("The LZMA header is incomplete.");
                read += n;
            }
            return buffer;
        }
    }
}
