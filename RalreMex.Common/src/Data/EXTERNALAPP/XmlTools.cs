/*
 * Serializes objects to XML strings with XmlSerializer and reads them back from bytes.
 * XmlSerialize writes through an XmlWriter into an in-memory stream, rewinds the stream to read
 * the text back, and then strips the default xsi/xsd namespace declarations. SerializeF is the
 * UTF-8 shortcut that writes no XML declaration.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace RalreMex.Common.Data.EXTERNALAPP
{
    public static class XmlTools
    {
        public static string SerializeF<T>(T item)
        {
            return XmlSerialize<T>(item, System.Text.Encoding.UTF8, false);
        }
        public static string XmlSerialize<T>(T item, System.Text.Encoding encoding, bool heading)
        {
            XmlSerializer xs = new XmlSerializer(typeof(T));
            string result = "";

            if (encoding == null)
            {
                encoding = System.Text.Encoding.UTF8;
            }

            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (StreamWriter filewrite = new StreamWriter(memoryStream))
                {
                    System.Xml.XmlWriterSettings setti = new System.Xml.XmlWriterSettings
                    {
                        Encoding = encoding,
                        OmitXmlDeclaration = !heading
                    };

                    using (System.Xml.XmlWriter xwriter = System.Xml.XmlWriter.Create(filewrite, setti))
                    {
                        xs.Serialize(xwriter, item);

                        xwriter.Flush();
                        result = xwriter.ToString();

                        xwriter.Close();

                    }
                    // Closing the XmlWriter has already flushed its output into memoryStream, so
                    // rewinding to position 0 reads back the whole document.
                    using (StreamReader myreader = new StreamReader(memoryStream))
                    {
                        memoryStream.Position = 0;
                        result = myreader.ReadToEnd();
                        myreader.Close();

                    }


                }





            }
            return ClearXml(result);
        }
        private static string ClearXml(string str)
        {
            // Removes only that exact attribute pair, in that order, as XmlSerializer emits it on
            // the root element. Other namespace declarations stay, and the space before the pair
            // is left in the tag.
            return str.Replace("xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"", "");

        }

        public static T XmlDeSerialize<T>(byte[] item, XmlSerializerNamespaces ns, System.Text.Encoding encoding)
        {
            if (encoding == null)
            {
                encoding = System.Text.Encoding.UTF8;
            }

            MemoryStream memoryStream = new MemoryStream(item);
            XmlSerializer xs = new XmlSerializer(typeof(T));
            // The given encoding, or UTF-8 when it is null, is used unless the bytes start with a
            // byte order mark, which StreamReader detects and prefers.
            StreamReader myreader = new StreamReader(memoryStream, encoding);

            return (T)xs.Deserialize(myreader);
        }
    }
}
