/*
 * Adds the fields that newer code expects to each matched element whose name ends in "ColorData".
 * Process clears the shared field searcher and has the body processor scan the element's direct
 * children with it. It then prepends default elements for fields that are missing, inserts a
 * null-marked polarized reflectance element when there is none, and removes the D65 reflectance
 * element when one is present.
 */
using System;
using XRite.ColorEnumerations;
using XRite.Utility;

namespace TarTolEditor.Data.ImportPreprocessor
{
    public class ColorDataScanProcessor : IScanProcessor
    {
        private readonly ITargetImportBodyProcessor nodeListProcessor;
        private readonly IFieldSearcher fieldSearchProcessor;

        public ColorDataScanProcessor(ITargetImportBodyProcessor nodeListProcessor, IFieldSearcher fieldSearchProcessor)
        {
            this.nodeListProcessor = nodeListProcessor;
            this.fieldSearchProcessor = fieldSearchProcessor;
        }

        public void Initialize()
        {
        }

        public bool Match(string name)
        {
            return name.EndsWith("ColorData");
        }

        public bool Process(IXmlNode item, IXmlDocument document)
        {
            // The searcher is shared and keeps its hits, so it must be cleared here or fields from
            // an earlier element would count as found for this one.
            fieldSearchProcessor.Initialize();
            nodeListProcessor.ScanBody(fieldSearchProcessor, document, item);
            bool hasPolarizedRefls = fieldSearchProcessor.Found("m_darrPolarizedRefls");
            if (!hasPolarizedRefls)
            {
                IXmlElement newNode = document.CreateElement("m_darrPolarizedRefls");
                IXmlAttribute xsiNil = document.CreateAttribute("xsi:null", "http://www.w3.org/2001/XMLSchema-instance");
                xsiNil.Value = "1";
                newNode.Attributes.Append(xsiNil);

                item.PrependChild(newNode);
            }
            else
            {
                // An existing element keeps the flag true only if the document reports it carrying
                // an href attribute, and the flag picks the densitometric default below.
                hasPolarizedRefls &= document.DoesElementHaveAttribute("m_darrPolarizedRefls", "href");
            }

            if (fieldSearchProcessor.Found("m_darrD65Refls"))
            {
                // Removal goes through the document by element name rather than through item.
                document.RemoveElement("m_darrD65Refls");
            }

            if (!fieldSearchProcessor.Found("_calSpaceType"))
            {
                // Each missing field is prepended, so later insertions land in front: with all
                // four missing, the order is densitometric, colorimetric, _calSpaceType, then
                // m_darrPolarizedRefls.
                IXmlElement newNode = document.CreateElement("_calSpaceType");
                newNode.InnerText = ECalSpaceType.NONE.ToString();
                item.PrependChild(newNode);
            }

            if (!fieldSearchProcessor.Found("_colorimetricMeasurementCondition"))
            {
                IXmlElement newNode = document.CreateElement("_colorimetricMeasurementCondition");
                newNode.InnerText = DeviceMeasurementCondition.M1__D65__NoPol.ToString();
                item.PrependChild(newNode);
            }

            if (!fieldSearchProcessor.Found("_densitometricMeasurementCondition"))
            {
                IXmlElement newNode = document.CreateElement("_densitometricMeasurementCondition");
                // A null element just added above leaves the flag false, so such data gets the M1
                // D65 condition.
                if (hasPolarizedRefls)
                {
                    //We assume these are already the previous view. From Canvas 5.2.1 and before
                    newNode.InnerText = DeviceMeasurementCondition.M2__NoPol.ToString();
                }
                else
                {
                    newNode.InnerText = DeviceMeasurementCondition.M1__D65__NoPol.ToString();
                }
                item.PrependChild(newNode);
            }

            // Always true, so the body processor never drops this processor.
            return true;
        }

        public bool Recurse
        {
            // False keeps the body processor from descending into children on this processor's
            // behalf.
            get { return false; }
        }
    }
}
