// Stands in for Saxon.Api's Processor, XsltCompiler, XsltExecutable, XsltTransformer and Serializer.
// The transform is handed on to System.Xml.Xsl.XslCompiledTransform, which runs XSLT 1.0
// stylesheets such as the e-invoice display designs.
using System;
using System.IO;
using System.Xml;
using System.Xml.Xsl;

namespace Saxon.Api
{
    public class Processor
    {
        public XsltCompiler NewXsltCompiler() => new XsltCompiler();
        public Serializer NewSerializer() => new Serializer();
    }

    public class XsltCompiler
    {
        public XsltExecutable Compile(TextReader input)
        {
            var transform = new XslCompiledTransform();
            using (var reader = XmlReader.Create(input, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore }))
                transform.Load(reader, new XsltSettings(true, false), new XmlUrlResolver());
            return new XsltExecutable(transform);
        }
    }

    public class XsltExecutable
    {
        readonly XslCompiledTransform transform;
        internal XsltExecutable(XslCompiledTransform transform) { this.transform = transform; }
        public XsltTransformer Load() => new XsltTransformer(transform);
    }

    public class XsltTransformer
    {
        readonly XslCompiledTransform transform;
        Stream input;
        Uri baseUri;
        internal XsltTransformer(XslCompiledTransform transform) { this.transform = transform; }

        public void SetInputStream(Stream input, Uri baseUri)
        {
            this.input = input;
            this.baseUri = baseUri;
        }

        public void Run(Serializer destination)
        {
            using (var reader = XmlReader.Create(input, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore }, baseUri?.AbsoluteUri))
                transform.Transform(reader, null, destination.Writer);
            destination.Writer.Flush();
        }
    }

    public class Serializer
    {
        internal TextWriter Writer { get; private set; }
        public void SetOutputWriter(TextWriter writer) { Writer = writer; }
    }
}
