/*
 * Reports UTF-8 rather than StringWriter's default UTF-16, so an XmlWriter writing into it
 * declares utf-8.
 */
using System.IO;
using System.Text;

namespace valmetra.Export.DatevFormat.Utilities
{
    /// <summary>
    /// https://stackoverflow.com/questions/6789497/force-xmlserializer-to-produce-utf-8-xml-not-utf-16
    /// </summary>
    public class Utf8StringWriter : StringWriter
    {
        public override Encoding Encoding
        {
            get { return Encoding.UTF8; }
        }
    }
}
