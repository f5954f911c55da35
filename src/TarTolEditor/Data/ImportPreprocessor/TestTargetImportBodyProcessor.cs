/*
 * Tests TargetImportBodyProcessor.ScanBody by recording each call it should make on mocked nodes,
 * node lists, enumerators and scan processors, then replaying and verifying. The foreach over
 * ChildNodes runs through GetEnumerator, MoveNext and Current, so every test scripts an enumerator
 * by hand. The cases are a single pass, a stop when Process returns false, recursion into a child,
 * a stop raised inside recursion, and two processors on one node.
 */
using NUnit.Framework;
using Rhino.Mocks;
using XRite.Utility;
using XRite.Utility.Rhino;

namespace TarTolEditor.Data.ImportPreprocessor
{
    [TestFixture]
    public class TestTargetImportBodyProcessor : MockTestClass
    {
        private TargetImportBodyProcessor target;
        private IXmlNode body;
        private IXmlNodeList nodeList;
        private IXmlNodeList nodeList2;
        private IXmlDocument document;
        /// <summary>
        /// Non-generic enumerators match what the foreach over ChildNodes obtains from the node
        /// list.
        /// </summary>
        private System.Collections.IEnumerator enumerator;
        private System.Collections.IEnumerator enumerator2;
        private IXmlNode item;
        private IScanProcessor scanner0;
        private IScanProcessor scanner1;

        protected override void SetupImpl()
        {
            // Only the target is real, and everything it touches is mocked.
            target = new TargetImportBodyProcessor();
            body = Mocks.CreateMock<IXmlNode>();
            nodeList = Mocks.CreateMock<IXmlNodeList>();
            nodeList2 = Mocks.CreateMock<IXmlNodeList>();
            document = Mocks.CreateMock<IXmlDocument>();
            enumerator = Mocks.CreateMock<System.Collections.IEnumerator>();
            enumerator2 = Mocks.CreateMock<System.Collections.IEnumerator>();
            item = Mocks.CreateMock<IXmlNode>();
            scanner0 = Mocks.CreateMock<IScanProcessor>();
            scanner1 = Mocks.CreateMock<IScanProcessor>();
        }

        [Test]
        public void test_ScanBody()
        {
            {
                // Recurse is read once, while the recurse list is built, and false means
                // item.ChildNodes is never requested.
                Expect.Call(scanner0.Recurse).Return(false);
                Expect.Call(body.ChildNodes).Return(nodeList);
                Expect.Call(nodeList.GetEnumerator()).Return(enumerator);
                Expect.Call(enumerator.MoveNext()).Return(true);
                Expect.Call(enumerator.Current).Return(item);
                Expect.Call(item.Name).Return("name");
                Expect.Call(scanner0.Match("name")).Return(true);
                Expect.Call(scanner0.Process(item, document)).Return(true);
                // Process returned true and a processor is still active, so the loop asks for
                // another node and false ends it.
                Expect.Call(enumerator.MoveNext()).Return(false);
                ReplayAndVerify(delegate()
                                    {
                                        target.ScanBody(scanner0, document, body);
                                    });
            }
        }

        [Test]
        public void test_ScanBody_withEarlyTermination()
        {
            {
                Expect.Call(scanner0.Recurse).Return(false);
                Expect.Call(body.ChildNodes).Return(nodeList);
                Expect.Call(nodeList.GetEnumerator()).Return(enumerator);
                Expect.Call(enumerator.MoveNext()).Return(true);
                Expect.Call(enumerator.Current).Return(item);
                Expect.Call(item.Name).Return("name");
                Expect.Call(scanner0.Match("name")).Return(true);
                // After this false result both lists empty and ScanBody returns before calling
                // MoveNext again, so no further call is expected.
                Expect.Call(scanner0.Process(item, document)).Return(false);

                ReplayAndVerify(delegate()
                                    {
                                        target.ScanBody(scanner0, document, body);
                                    });
            }
        }

        [Test]
        public void test_ScanBody_withRecursion()
        {
            {
                // Two reads: one by the outer call building its list, one by the recursive call
                // made for item.
                Expect.Call(scanner0.Recurse).Return(true);
                Expect.Call(scanner0.Recurse).Return(true);
                Expect.Call(body.ChildNodes).Return(nodeList);
                Expect.Call(nodeList.GetEnumerator()).Return(enumerator);
                Expect.Call(enumerator.MoveNext()).Return(true);
                Expect.Call(enumerator.Current).Return(item);
                Expect.Call(item.Name).Return("name");
                Expect.Call(scanner0.Match("name")).Return(true);
                Expect.Call(scanner0.Process(item, document)).Return(true);
                // Because scanner0 recurses, item's children are scanned next, and here the list
                // is empty.
                Expect.Call(item.ChildNodes).Return(nodeList2);
                Expect.Call(nodeList2.GetEnumerator()).Return(enumerator2);
                Expect.Call(enumerator2.MoveNext()).Return(false);
                // Back in the outer loop, the next MoveNext ends the scan.
                Expect.Call(enumerator.MoveNext()).Return(false);

                ReplayAndVerify(delegate()
                {
                    target.ScanBody(scanner0, document, body);
                });
            }
        }

        [Test]
        public void test_ScanBody_withTerminationInRecursion()
        {
            {
                var nested = Mocks.CreateMock<IXmlNode>();
                var item2 = Mocks.CreateMock<IXmlNode>();
                Expect.Call(scanner0.Recurse).Return(true);
                Expect.Call(scanner0.Recurse).Return(true);
                Expect.Call(body.ChildNodes).Return(nodeList);
                Expect.Call(nodeList.GetEnumerator()).Return(enumerator);
                Expect.Call(enumerator.MoveNext()).Return(true);
                Expect.Call(enumerator.Current).Return(item);
                Expect.Call(item.Name).Return("name");
                Expect.Call(scanner0.Match("name")).Return(true);
                Expect.Call(scanner0.Process(item, document)).Return(true);
                Expect.Call(item.ChildNodes).Return(nodeList2);
                Expect.Call(nodeList2.GetEnumerator()).Return(enumerator2);
                Expect.Call(enumerator2.MoveNext()).Return(true);
                Expect.Call(enumerator2.Current).Return(nested);
                Expect.Call(nested.Name).Return("name");
                Expect.Call(scanner0.Match("name")).Return(true);
                // This false result in the nested call adds scanner0 to the shared removal list,
                // and the nested call returns since nothing is left.
                Expect.Call(scanner0.Process(nested, document)).Return(false);
                // The outer loop still reads item2, but no Name, Match or Process is expected:
                // scanner0 is still in the outer list, yet the shared removal check skips it, then
                // pruning empties both lists and the method returns.
                Expect.Call(enumerator.MoveNext()).Return(true);
                Expect.Call(enumerator.Current).Return(item2);

                ReplayAndVerify(delegate()
                {
                    target.ScanBody(scanner0, document, body);
                });
            }
        }

        [Test]
        public void test_ScanBody_withMultipleProcessors()
        {
            {
                // Both Recurse values are read while the recurse list is built, and both false
                // means no recursion.
                Expect.Call(scanner0.Recurse).Return(false);
                Expect.Call(scanner1.Recurse).Return(false);

                Expect.Call(body.ChildNodes).Return(nodeList);
                Expect.Call(nodeList.GetEnumerator()).Return(enumerator);
                Expect.Call(enumerator.MoveNext()).Return(true);
                Expect.Call(enumerator.Current).Return(item);
                Expect.Call(item.Name).Return("name");
                Expect.Call(scanner0.Match("name")).Return(true);
                Expect.Call(scanner0.Process(item, document)).Return(true);

                // Name is read again because each Match call reads node.Name afresh.
                Expect.Call(item.Name).Return("name");
                Expect.Call(scanner1.Match("name")).Return(true);
                // scanner1 is removed after this node, but scanner0 stays active, so the loop
                // continues and ends at the next MoveNext.
                Expect.Call(scanner1.Process(item, document)).Return(false);

                Expect.Call(enumerator.MoveNext()).Return(false);

                // The array order makes scanner0 the first to be offered the node.
                var list = new[] { scanner0, scanner1 };

                ReplayAndVerify(delegate()
                {
                    target.ScanBody(list, document, body);
                });
            }
        }
    }
}
