/*
 * Records the calls GetProcessedStream is expected to make on mocks from CreateMock, then replays
 * them and runs the method, checking that it returns the stream made by the stream factory.
 * SetupImpl builds the target with mocked factories and processor and a real, empty processor
 * array, and each test records its expectations before calling ReplayAndVerify.
 */
using System.IO;
using System.Text;
using NUnit.Framework;
using Rhino.Mocks;
using XRite.Utility;
using XRite.Utility.Rhino;

namespace TarTolEditor.Data.ImportPreprocessor
{
    [TestFixture]
    public class TargetImportPreProcessorTest : MockTestClass
    {
        private TargetImportPreProcessor target;

        private IXmlFactory xmlFactory;
        private IXmlDocument document;
        private IXmlElement root;
        private IXmlNode soapBody;
        private ITargetImportBodyProcessor bodyProcessor;
        private IStreamFactory streamFactory;
        private IStream stream;
        private IXmlWriter writer;
        private IScanProcessor[] preProcessors;

        protected override void SetupImpl()
        {
            xmlFactory = Mocks.CreateMock<IXmlFactory>();
            bodyProcessor = Mocks.CreateMock<ITargetImportBodyProcessor>();
            streamFactory = Mocks.CreateMock<IStreamFactory>();
            // The same array instance is expected in the recorded ScanBody call, so an array built
            // elsewhere would not match it.
            preProcessors = new IScanProcessor[0];

            target = new TargetImportPreProcessor(xmlFactory, streamFactory, preProcessors, bodyProcessor);
            document = Mocks.CreateMock<IXmlDocument>();
            root = Mocks.CreateMock<IXmlElement>();
            soapBody = Mocks.CreateMock<IXmlNode>();
            stream = Mocks.CreateMock<IStream>();
            writer = Mocks.CreateMock<IXmlWriter>();
        }

        [Test]
        public void test_GetProcessedStream_DoesNotHaveD65Refls()
        {
            // A real stream is used because it only passes through to the mocked document.Load.
            var ms = new MemoryStream();

            {
                Expect.Call(xmlFactory.CreateDocument()).Return(document);
                // In record mode, void calls like this one register expectations instead of
                // running.
                document.Load(ms);
                Expect.Call(document.DocumentElement).Return(root);
                Expect.Call(root.FirstChild).Return(soapBody);

                bodyProcessor.ScanBody(preProcessors, document, soapBody);
                Expect.Call(streamFactory.CreateMemoryStream()).Return(stream);
                Expect.Call(xmlFactory.CreateXmlTextWriter(stream, Encoding.UTF8)).Return(writer);
                document.WriteContentTo(writer);
                writer.Flush();
                // Assigning the property on the mock records that Position must be set to 0.
                stream.Position = 0;

                ReplayAndVerify(delegate()
                {
                    IStream result = target.GetProcessedStream(ms);
                    // AreSame checks reference identity, so the method must return the factory's
                    // stream itself.
                    Assert.AreSame(stream, result);
                });
            }
        }
    }
}
