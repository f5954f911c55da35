/*
 * Ensures that each element whose name ends in "TargetColor" has an m_standard child, prepending
 * one with text NONE when the shared field searcher finds none among its direct children. Process
 * always returns true. Because Recurse is true, the body processor hands this processor the
 * children of every node it visits.
 */
using System;
using XRite.Utility;

namespace TarTolEditor.Data.ImportPreprocessor
{
    public class TargetColorScanProcessor : IScanProcessor
    {
        private readonly ITargetImportBodyProcessor nodeListProcessor;
        private readonly IFieldSearcher fieldSearchProcessor;

        public TargetColorScanProcessor(ITargetImportBodyProcessor nodeListProcessor, IFieldSearcher fieldSearchProcessor)
        {
            this.nodeListProcessor = nodeListProcessor;
            this.fieldSearchProcessor = fieldSearchProcessor;
        }

        public void Initialize()
        {
        }

        public bool Match(string name)
        {
            return name.EndsWith("TargetColor");
        }

        public bool Process(IXmlNode item, IXmlDocument document)
        {
            // Clears results from the previous element before this element's children are scanned.
            fieldSearchProcessor.Initialize();
            nodeListProcessor.ScanBody(fieldSearchProcessor, document, item);

            if (!fieldSearchProcessor.Found("m_standard"))
            {
                IXmlElement newNode = document.CreateElement("m_standard");
                newNode.InnerText = "NONE";
                item.PrependChild(newNode);
            }

            return true;
        }

        public bool Recurse
        {
            // True lets matches be found at any depth below the body.
            get { return true; }
        }
    }
}
