namespace GarleNia.Common.GarvoMex.SevenZip
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Text;
    using SharpCompress.Compressors.LZMA;

    /// <summary>
    /// LZMA compression of long texts kept in one database field. The result is Base64 of the
    /// .lzma layout: 5 bytes of coder properties, the text's byte length as 8 little-endian bytes,
    /// then the compressed stream.
    /// </summary>
    public static class SevenZip
    {
        public static string CompressStringLZMA(string text)
        {
            var data = Encoding.UTF8.GetBytes(text);
            byte[] properties;
            var body = new MemoryStream();
            using (var lzma = new LzmaStream(new LzmaEncoderProperties(), false, body))
            {
                properties = lzma.Properties;
                lzma.Write(data, 0, data.Length);
            }
            return Convert.ToBase64String(properties.Concat(BitConverter.GetBytes((long)data.Length)).Concat(body.ToArray()).ToArray());
        }

        public static string DecompressStringLZMA(string compressed)
        {
            var data = Convert.FromBase64String(compressed);
            var properties = new byte[5];
            Array.Copy(data, properties, 5);
            long length = BitConverter.ToInt64(data, 5);
            if (length == 0) return "";
            using (var input = new MemoryStream(data, 13, data.Length - 13))
            using (var lzma = new LzmaStream(properties, input, data.Length - 13, length))
            using (var output = new MemoryStream())
            {
                lzma.CopyTo(output);
                return Encoding.UTF8.GetString(output.ToArray());
            }
        }
    }
}
