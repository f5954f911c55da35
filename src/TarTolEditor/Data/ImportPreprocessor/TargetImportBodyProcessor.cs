/*
 * Walks the child nodes of a body and offers each node to every active scan processor whose Match
 * accepts its name. A processor whose Process returns false goes into a removal list shared by
 * every recursion level, so it stops everywhere at once. After each node, the method recurses into
 * it with the remaining processors whose Recurse is true.
 */
using System.Collections.Generic;
using XRite.Utility;

namespace TarTolEditor.Data.ImportPreprocessor
{
    /// <summary>
    /// Processes the body of an input soap document
    /// by applying the scan processors to its nodes
    /// </summary>
    public class TargetImportBodyProcessor : ITargetImportBodyProcessor
    {
        public void ScanBody(IScanProcessor scan, IXmlDocument document, IXmlNode body)
        {
            ScanBody(new[] { scan }, document, body);
        }

        public void ScanBody(IScanProcessor[] scans, IXmlDocument document, IXmlNode body)
        {
            ScanBody(scans, document, body, new List<IScanProcessor>());
        }

        private void ScanBody(IScanProcessor[] scans, IXmlDocument document, IXmlNode body, List<IScanProcessor> scansToRemove)
        {
            var scanList = new List<IScanProcessor>(scans);
            // Recurse is read once per processor at each level, when this list is built.
            var recurseList = new List<IScanProcessor>(scans);

            recurseList.RemoveAll(s => !s.Recurse);

            foreach (IXmlNode node in body.ChildNodes)
            {
                foreach (IScanProcessor v in scanList)
                {
                    // The shared removal list is checked because a deeper call may have removed a
                    // processor that this level has not yet pruned from its own list.
                    if (!scansToRemove.Contains(v) && v.Match(node.Name))
                    {
                        if (!v.Process(node, document))
                        {
                            scansToRemove.Add(v);
                        }
                    }
                }

                scanList.RemoveAll(scan => scansToRemove.Contains(scan));
                recurseList.RemoveAll(scan => scansToRemove.Contains(scan));
                if (recurseList.Count > 0)
                {
                    // Recursion happens for every child node, matched or not, while any recursing
                    // processor is active.
                    ScanBody(recurseList.ToArray(), document, node, scansToRemove);
                }
                else if (scanList.Count == 0)
                {
                    // Early exit only when no processor is left; if non-recursing processors
                    // remain, the loop goes on to the next sibling.
                    return;
                }
            }
        }
    }
}
