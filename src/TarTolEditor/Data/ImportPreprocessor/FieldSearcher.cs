/*
 * Records which of a fixed set of names appear among the nodes it is given, so that callers can
 * query them with Found. Match accepts every node, and Initialize clears the results between
 * scans.
 */
using System;
using System.Collections.Generic;
using XRite.Utility;

namespace TarTolEditor.Data.ImportPreprocessor
{
    public class FieldSearcher : IFieldSearcher, IScanProcessor
    {
        private readonly String[] targets;

        private List<string> foundNodes;

        public FieldSearcher(String[] targets)
        {
            this.targets = targets;
            Initialize();
        }

        public void Initialize()
        {
            foundNodes = new List<string>();
        }

        public bool Match(string name)
        {
            return true;
        }

        public bool Process(IXmlNode item, IXmlDocument document)
        {
            if (Array.Exists(targets, s => s.Equals(item.Name)))
            {
                foundNodes.Add(item.Name);
            }
            // Every hit adds an entry, repeats included, and a false result tells the body
            // processor to stop once entries reach the number of targets.
            return foundNodes.Count < targets.Length;
        }

        public bool Recurse
        {
            get { return false; }
        }

        public bool Found(string node)
        {
            return foundNodes.Contains(node);
        }
    }
}
