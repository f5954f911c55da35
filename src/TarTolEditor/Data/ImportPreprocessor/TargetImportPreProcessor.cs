/*
 * Loads the input stream into an XML document and runs the configured scan processors over the
 * first child of the root element. It then writes the changed document as UTF-8 into a new memory
 * stream, which is returned ready to read.
 */
using System.IO;
using System.Text;
using ATSIICore.Data.ImportPreprocessor;
using XRite.Utility;

namespace TarTolEditor.Data.ImportPreprocessor
{
    public class TargetImportPreProcessor : ITargetImportPreProcessor
    {
        private readonly IXmlFactory xmlFactory;
        private readonly IStreamFactory streamFactory;
        private readonly IScanProcessor[] preProcessors;
        private readonly ITargetImportBodyProcessor bodyProcessor;

        public TargetImportPreProcessor(IXmlFactory xmlFactory, IStreamFactory streamFactory, IScanProcessor[] preProcessors, ITargetImportBodyProcessor bodyProcessor)
        {
            this.xmlFactory = xmlFactory;
            this.streamFactory = streamFactory;
            this.preProcessors = preProcessors;
            this.bodyProcessor = bodyProcessor;
        }

        public virtual IStream GetProcessedStream(Stream fStream)
        {
            IXmlDocument document = xmlFactory.CreateDocument();

            document.Load(fStream);

            // The body is taken as the root's first child node.
            IXmlNode body = document.DocumentElement.FirstChild;
            bodyProcessor.ScanBody(preProcessors, document, body);
            IStream resultStream = streamFactory.CreateMemoryStream();
            IXmlWriter writer = xmlFactory.CreateXmlTextWriter(resultStream, Encoding.UTF8);
            document.WriteContentTo(writer);
            // Flushing before rewinding ensures all written content is in the stream.
            writer.Flush();
            // Rewinding lets the caller read from the start rather than from the end of the
            // written data.
            resultStream.Position = 0;
            return resultStream;
        }
    }
}
