/*
 * Checks that SelectValueHelper.ConvertPathToPiece turns a dotted data path into a linked chain of
 * SelectValuePiece objects, and that ToPath on the root writes the chain back as the same text.
 * Each scenario builds one DataDescription for the nested TestConvertionObject type, under the
 * name that opens every path. It converts a path, then walks root, root.NextPiece and so on,
 * asserting each piece's PropertyName, ResultIsArray, list selection or result type name. Private
 * and internal helpers hold the piece checks shared by the integer format scenarios. The date
 * scenarios run once for a DateTime property and once for a nullable one, with identical
 * expectations.
 */
using System;
using System.Linq;
using TorveNor.Design.Flow.Mapping.SelectValue;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Utilities.Data;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Utilities
{
    /// <summary>
    /// The attribute puts these scenarios in the data selection category. The class holds no
    /// fields, so no scenario depends on state left by another and they can run in any order.
    /// </summary>
    [FrameworkUnitTestCategory("Data Selection Tests")]
    public class ConversionPathToSelectValuePieceTests : IUnitTest
    {
        /// <summary>
        /// A path whose final segment is not accepted after the First element selection must give
        /// no chain at all. The converter signals the failure with a null root, not with a partial
        /// chain.
        /// </summary>
        public void ConvertIncorrectPathShouldReturnNull()
        {
            // This differs from the valid path in ConvertArrayWithFirst only in its last segment,
            // so that segment alone decides the null result.
            string path = "TestConvertionObject.ArrayField.First.IncorrectProperty";

            // The description's name matches the first path segment, and the root piece reports
            // that name as its PropertyName in every scenario that gets a chain back.
            DataDescription[] descs = new DataDescription[] { new DataDescription(typeof(TestConvertionObject), "TestConvertionObject") };

            SelectValuePiece root = SelectValueHelper.ConvertPathToPiece(descs, path);

            // Only null is tested here, so any non-null chain, whatever its shape, fails this
            // scenario.
            FrameworkUnitTestAssertion.Assert(root == null, "Should return null");
        }

        /// <summary>
        /// First is folded into the ArrayField piece instead of becoming a piece of its own. The
        /// chain has three pieces (root, ArrayField, Unformatted), and the ArrayField piece reports
        /// a single element with ListSelectionType First.
        /// </summary>
        public void ConvertArrayWithFirst()
        {
            string path = "TestConvertionObject.ArrayField.First.Unformatted";

            DataDescription[] descs = new DataDescription[] { new DataDescription(typeof(TestConvertionObject), "TestConvertionObject") };

            SelectValuePiece root = SelectValueHelper.ConvertPathToPiece(descs, path);

            // In every scenario here the root stands for the whole described object and is not an
            // array.
            FrameworkUnitTestAssertion.Assert(!root.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root.PropertyName == "TestConvertionObject", "Property name should be 'TestConvertionObject'");

            // This is checked before the dereference below, so a chain that stops at the root
            // fails with this message rather than a NullReferenceException.
            FrameworkUnitTestAssertion.Assert(root.NextPiece != null, "Should have next piece");
            SelectValuePiece nextOne = root.NextPiece;

            // ResultIsArray is false because First already reduces the int array to one element.
            // The selection is stored on this piece as ListSelectionType, not as a separate piece.
            FrameworkUnitTestAssertion.Assert(!nextOne.ResultIsArray, "Shouldn't be array");
            FrameworkUnitTestAssertion.Assert(nextOne.PropertyName == "ArrayField", "Property name should be 'ArrayField'");
            FrameworkUnitTestAssertion.Assert(nextOne.ListSelectionType == SelectionType.First, "ListSelectionType should be First");

            // There is no null check before this read. If the chain ended at ArrayField, the
            // following assertion would throw instead of reporting a message.
            SelectValuePiece unformatted = nextOne.NextPiece;

            FrameworkUnitTestAssertion.Assert(!unformatted.ResultIsArray, "Shouldn't be array");
            FrameworkUnitTestAssertion.Assert(unformatted.PropertyName == "Unformatted", "Property name should be 'Unformatted'");
            // Unformatted is the tail of the chain, which is what keeps the count at three pieces.
            FrameworkUnitTestAssertion.Assert(unformatted.NextPiece == null, "Shouldn't have NextPiece");

            // IsEditableAsString is read only on the root in every scenario, so it is treated as a
            // property of the whole chain.
            FrameworkUnitTestAssertion.Assert(root.IsEditableAsString, "Should be editable as string");
            // Round trip: ToPath must rebuild the input exactly. That means the First keyword,
            // held as ListSelectionType on the ArrayField piece, is written back between
            // ArrayField and Unformatted.
            FrameworkUnitTestAssertion.Assert(root.ToPath() == path, "Should be equal " + path);
        }

        /// <summary>
        /// This mirrors ConvertArrayWithFirst with the Last keyword. Only the expected
        /// ListSelectionType differs, so the two scenarios together show that the keyword alone
        /// picks the selection.
        /// </summary>
        public void ConvertArrayWithLast()
        {
            string path = "TestConvertionObject.ArrayField.Last.Unformatted";

            DataDescription[] descs = new DataDescription[] { new DataDescription(typeof(TestConvertionObject), "TestConvertionObject") };

            SelectValuePiece root = SelectValueHelper.ConvertPathToPiece(descs, path);

            FrameworkUnitTestAssertion.Assert(!root.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root.PropertyName == "TestConvertionObject", "Property name should be 'TestConvertionObject'");

            FrameworkUnitTestAssertion.Assert(root.NextPiece != null, "Should have next piece");
            SelectValuePiece nextOne = root.NextPiece;

            FrameworkUnitTestAssertion.Assert(!nextOne.ResultIsArray, "Shouldn't be array");
            FrameworkUnitTestAssertion.Assert(nextOne.PropertyName == "ArrayField", "Property name should be 'ArrayField'");
            FrameworkUnitTestAssertion.Assert(nextOne.ListSelectionType == SelectionType.Last, "ListSelectionType should be Last");

            SelectValuePiece unformatted = nextOne.NextPiece;

            FrameworkUnitTestAssertion.Assert(!unformatted.ResultIsArray, "Shouldn't be array");
            FrameworkUnitTestAssertion.Assert(unformatted.PropertyName == "Unformatted", "Property name should be 'Unformatted'");
            FrameworkUnitTestAssertion.Assert(unformatted.NextPiece == null, "Shouldn't have NextPiece");

            FrameworkUnitTestAssertion.Assert(root.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root.ToPath() == path, "Should be equal " + path);
        }


        /// <summary>
        /// Indexes written in square brackets, covering one, two and three digit values, so a
        /// multi-digit index must also become a single segment and a single piece.
        /// </summary>
        public void ConvertIndexIntoArrayWithBrackets()
        {
            // Trace: "TestConvertionObject.ArrayField.[2].Unformatted" is expected to give the
            // root, then ArrayField as an array, then an index piece named after the cleaned-up
            // "[2]" segment, then Unformatted as the tail.
            ConvertIndexIntoArray("TestConvertionObject.ArrayField.[2].Unformatted");
            ConvertIndexIntoArray("TestConvertionObject.ArrayField.[3].Unformatted");
            ConvertIndexIntoArray("TestConvertionObject.ArrayField.[10].Unformatted");
            ConvertIndexIntoArray("TestConvertionObject.ArrayField.[22].Unformatted");
            ConvertIndexIntoArray("TestConvertionObject.ArrayField.[100].Unformatted");
        }

        /// <summary>
        /// The same indexes without brackets. The shared helper expects one chain shape for both
        /// spellings and compares against cleaned-up text, so either spelling can pass.
        /// </summary>
        public void ConvertIndexIntoArray()
        {
            // A bare number stands where First or Last would otherwise go. Unlike those keywords,
            // it yields a piece of its own.
            ConvertIndexIntoArray("TestConvertionObject.ArrayField.2.Unformatted");
            ConvertIndexIntoArray("TestConvertionObject.ArrayField.3.Unformatted");
            ConvertIndexIntoArray("TestConvertionObject.ArrayField.10.Unformatted");
            ConvertIndexIntoArray("TestConvertionObject.ArrayField.22.Unformatted");
            ConvertIndexIntoArray("TestConvertionObject.ArrayField.100.Unformatted");
        }

        /// <summary>
        /// Shared by both index scenarios. An index is not folded into the ArrayField piece the way
        /// First and Last are: ArrayField stays an array, and a separate index piece follows it and
        /// picks one element. That gives four pieces: root, ArrayField, index, Unformatted.
        /// </summary>
        private void ConvertIndexIntoArray(string path)
        {
            DataDescription[] descs = new DataDescription[] { new DataDescription(typeof(TestConvertionObject), "TestConvertionObject") };

            SelectValuePiece root = SelectValueHelper.ConvertPathToPiece(descs, path);

            // The root checks are the same as in the First and Last scenarios; the index form
            // changes nothing before ArrayField.
            FrameworkUnitTestAssertion.Assert(!root.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root.PropertyName == "TestConvertionObject", "Property name should be 'TestConvertionObject'");

            FrameworkUnitTestAssertion.Assert(root.NextPiece != null, "Should have next piece");
            SelectValuePiece array = root.NextPiece;

            // This is true here but false in the First and Last scenarios. Because the index is a
            // separate piece, the ArrayField piece itself still yields the whole array.
            FrameworkUnitTestAssertion.Assert(array.ResultIsArray, "Should be array");
            FrameworkUnitTestAssertion.Assert(array.PropertyName == "ArrayField", "Property name should be 'ArrayField'");

            SelectValuePiece index = array.NextPiece;
            // The dot split picks the index segment. For
            // "TestConvertionObject.ArrayField.[10].Unformatted", element 2 is "[10]", and without
            // brackets it is "10". Both are passed through CleanUpDataPath, and the index piece's
            // name must equal that cleaned-up text.
            string expectedPropName = DataUtilities.CleanUpDataPath(path.Split('.')[2]);

            FrameworkUnitTestAssertion.Assert(!index.ResultIsArray, "Shouldn't be array");
            FrameworkUnitTestAssertion.Assert(index.PropertyName == expectedPropName, "Property name should be '" + expectedPropName + "' - index of array");
            // The index piece is not the tail, because Unformatted still follows the selected
            // element.
            FrameworkUnitTestAssertion.Assert(index.NextPiece != null, "Should have NextPiece");

            SelectValuePiece unformatted = index.NextPiece;

            FrameworkUnitTestAssertion.Assert(!unformatted.ResultIsArray, "Shouldn't be array");
            FrameworkUnitTestAssertion.Assert(unformatted.PropertyName == "Unformatted", "Property name should be 'Unformatted'");
            FrameworkUnitTestAssertion.Assert(unformatted.NextPiece == null, "Shouldn't have NextPiece");

            FrameworkUnitTestAssertion.Assert(root.IsEditableAsString, "Should be editable as string");
            // The rebuilt path is compared with the cleaned-up input, not the raw input. Bracketed
            // and plain spellings therefore only have to round-trip to the same normalized text,
            // not to their original spelling.
            FrameworkUnitTestAssertion.Assert(root.ToPath() == DataUtilities.CleanUpDataPath(path), "Should be equal " + path);
        }

        /// <summary>
        /// A path that ends at the array property keeps the whole collection. ArrayField is the
        /// tail, reports ResultIsArray true and holds SelectionType.Entire.
        /// </summary>
        public void ConvertArray()
        {
            string path = "TestConvertionObject.ArrayField";

            DataDescription[] descs = new DataDescription[] { new DataDescription(typeof(TestConvertionObject), "TestConvertionObject") };

            SelectValuePiece root = SelectValueHelper.ConvertPathToPiece(descs, path);

            FrameworkUnitTestAssertion.Assert(!root.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root.PropertyName == "TestConvertionObject", "Property name should be 'TestConvertionObject'");

            FrameworkUnitTestAssertion.Assert(root.NextPiece != null, "Should have next piece");
            SelectValuePiece nextOne = root.NextPiece;

            FrameworkUnitTestAssertion.Assert(nextOne.ResultIsArray, "Should be array");
            FrameworkUnitTestAssertion.Assert(nextOne.PropertyName == "ArrayField", "Property name should be 'ArrayField'");
            // With no First, Last or index segment after ArrayField, this piece holds Entire.
            FrameworkUnitTestAssertion.Assert(nextOne.ListSelectionType == SelectionType.Entire, "ListSelectionType should be Last");

            // Nothing follows the array piece, so the chain is two pieces long.
            FrameworkUnitTestAssertion.Assert(nextOne.NextPiece == null, "Shouldn't have NextPiece");

            FrameworkUnitTestAssertion.Assert(root.IsEditableAsString, "Should be editable as string");
            // ToPath adds no keyword for Entire: the rebuilt text must be the two-segment input
            // unchanged. The message also shows the actual result to help diagnose a mismatch.
            FrameworkUnitTestAssertion.Assert(root.ToPath() == path, "Should be equal " + path + " but " + root.ToPath());
        }

        /// <summary>
        /// Plain spelling, so the input and the expected output are the same text.
        /// </summary>
        public void ConvertArrayCountTest()
        {
            ConvertArrayCount("TestConvertionObject.ArrayField.Count", "TestConvertionObject.ArrayField.Count");
        }

        /// <summary>
        /// Empty brackets after the array name are accepted on input, but the expected rebuilt path
        /// omits them. Input and expected text therefore differ by the "[]".
        /// </summary>
        public void ConvertArrayCountWithBrackets()
        {
            ConvertArrayCount("TestConvertionObject.ArrayField[].Count", "TestConvertionObject.ArrayField.Count");
        }
        /// <summary>
        /// Count belongs to the array itself, not to an element. ArrayField stays an array, and
        /// Count follows it directly as the tail, giving three pieces. expectedPath lets each
        /// caller state the normalized text ToPath should produce.
        /// </summary>
        private void ConvertArrayCount(string path, string expectedPath)
        {
            
            DataDescription[] descs = new DataDescription[] { new DataDescription(typeof(TestConvertionObject), "TestConvertionObject") };

            SelectValuePiece root = SelectValueHelper.ConvertPathToPiece(descs, path);

            FrameworkUnitTestAssertion.Assert(!root.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root.PropertyName == "TestConvertionObject", "Property name should be 'TestConvertionObject'");

            FrameworkUnitTestAssertion.Assert(root.NextPiece != null, "Should have next piece");
            SelectValuePiece array = root.NextPiece;

            // No selection segment comes before Count, so the ArrayField piece keeps the whole
            // array, as in ConvertArray.
            FrameworkUnitTestAssertion.Assert(array.ResultIsArray, "Should be array");
            FrameworkUnitTestAssertion.Assert(array.PropertyName == "ArrayField", "Property name should be 'ArrayField'");

            // Count must come right after the array piece, with no element or index piece between
            // them.
            FrameworkUnitTestAssertion.Assert(array.NextPiece != null, "Should have NextPiece");

            SelectValuePiece countPiece = array.NextPiece;

            FrameworkUnitTestAssertion.Assert(!countPiece.ResultIsArray, "Shouldn't be array");
            FrameworkUnitTestAssertion.Assert(countPiece.PropertyName == "Count", "Property name should be 'Count'"); // array has Length property but it is renamed to Count
            FrameworkUnitTestAssertion.Assert(countPiece.NextPiece == null, "Shouldn't have NextPiece");

            FrameworkUnitTestAssertion.Assert(root.IsEditableAsString, "Should be editable as string");
            // The bracketed input is checked against its normalized form, and the plain input is
            // checked against itself.
            FrameworkUnitTestAssertion.Assert(root.ToPath() == expectedPath, "Should be equal " + expectedPath + " but " + root.ToPath());
        }

        /// <summary>
        /// The simplest integer chain: the int property followed by Unformatted gives three pieces,
        /// and the tail is reached by following NextPiece twice.
        /// </summary>
        public void ConvertUnformattedInt()
        {
            DataDescription[] descs = new DataDescription[] { new DataDescription(typeof(TestConvertionObject), "TestConvertionObject") };

            string path = "TestConvertionObject.Int32Field.Unformatted";

            SelectValuePiece root = SelectValueHelper.ConvertPathToPiece(descs, path);

            // The helpers check the first two pieces, which every Int32Field scenario shares. Only
            // the format-specific tail is left to the inline assertions.
            CheckRootForInt(root);
            CheckIntField(root.NextPiece);

            // Unformatted is the third piece. These assertions do not check for a fourth piece
            // after it.
            FrameworkUnitTestAssertion.Assert(!root.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root.NextPiece.NextPiece.PropertyName == "Unformatted", "Property name should be 'Unformatted'");
            FrameworkUnitTestAssertion.Assert(root.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root.ToPath() == path, "Shuold be equal " + path + " but " + root.ToPath());
        }

        /// <summary>
        /// Currency takes a second segment naming the decimals, so each chain has four pieces:
        /// root, Int32Field, Currency and the decimals piece. Three decimals names run in turn
        /// against the same descriptions array.
        /// </summary>
        public void ConvertCurrencyInt()
        {
            DataDescription[] descs = new DataDescription[] { new DataDescription(typeof(TestConvertionObject), "TestConvertionObject") };

            string path = "TestConvertionObject.Int32Field.Currency.NoDecimals";

            SelectValuePiece root = SelectValueHelper.ConvertPathToPiece(descs, path);

            CheckRootForInt(root);
            CheckIntField(root.NextPiece);
            // CheckCurrencyField checks only the third piece. The chosen decimals are checked on
            // the fourth piece just below.
            CheckCurrencyField(root.NextPiece.NextPiece);

            FrameworkUnitTestAssertion.Assert(!root.NextPiece.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root.NextPiece.NextPiece.NextPiece.PropertyName == "NoDecimals", "Property name should be 'NoDecimals'");
            FrameworkUnitTestAssertion.Assert(root.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root.ToPath() == path, "Shuold be equal " + path + " but " + root.ToPath());

            // The variable numbering does not follow the order of the paths (path2 comes before
            // path1). Each root is compared with the path it was converted from, not with the
            // variable of the same number.
            string path2 = "TestConvertionObject.Int32Field.Currency.OneDecimal";

            SelectValuePiece root1 = SelectValueHelper.ConvertPathToPiece(descs, path2);

            CheckRootForInt(root1);
            CheckIntField(root1.NextPiece);
            CheckCurrencyField(root1.NextPiece.NextPiece);

            FrameworkUnitTestAssertion.Assert(!root1.NextPiece.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root1.NextPiece.NextPiece.NextPiece.PropertyName == "OneDecimal", "Property name should be 'OneDecimal'");
            FrameworkUnitTestAssertion.Assert(root1.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root1.ToPath() == path2, "Shuold be equal " + path2 + " but " + root1.ToPath());

            // The last Currency variant. Its four-piece shape is the same as the two before it;
            // only the tail name changes.
            string path1 = "TestConvertionObject.Int32Field.Currency.TwoDecimals";

            SelectValuePiece root2 = SelectValueHelper.ConvertPathToPiece(descs, path1);

            CheckRootForInt(root2);
            CheckIntField(root2.NextPiece);
            CheckCurrencyField(root2.NextPiece.NextPiece);

            FrameworkUnitTestAssertion.Assert(!root2.NextPiece.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root2.NextPiece.NextPiece.NextPiece.PropertyName == "TwoDecimals", "Property name should be 'TwoDecimals'");
            FrameworkUnitTestAssertion.Assert(root2.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root2.ToPath() == path1, "Shuold be equal " + path1 + " but " + root2.ToPath());
        }

        /// <summary>
        /// Default is exercised with five decimals names, the widest set in this file. Each one
        /// gives the same four-piece chain, with Default as the third piece.
        /// </summary>
        public void ConvertDefaultInt()
        {
            DataDescription[] descs = new DataDescription[] { new DataDescription(typeof(TestConvertionObject), "TestConvertionObject") };

            // AllDecimals appears only under Default in these scenarios.
            string path = "TestConvertionObject.Int32Field.Default.AllDecimals";

            SelectValuePiece root = SelectValueHelper.ConvertPathToPiece(descs, path);

            CheckRootForInt(root);
            CheckIntField(root.NextPiece);
            // CheckDefaultField checks only the third piece name and array flag. The decimals name
            // is checked separately on the fourth piece.
            CheckDefaultField(root.NextPiece.NextPiece);

            FrameworkUnitTestAssertion.Assert(!root.NextPiece.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root.NextPiece.NextPiece.NextPiece.PropertyName == "AllDecimals", "Property name should be 'AllDecimals'");
            FrameworkUnitTestAssertion.Assert(root.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root.ToPath() == path, "Shuold be equal " + path + " but " + root.ToPath());

            string path2 = "TestConvertionObject.Int32Field.Default.NoDecimals";

            SelectValuePiece root1 = SelectValueHelper.ConvertPathToPiece(descs, path2);

            CheckRootForInt(root1);
            CheckIntField(root1.NextPiece);
            CheckDefaultField(root1.NextPiece.NextPiece);

            FrameworkUnitTestAssertion.Assert(!root1.NextPiece.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root1.NextPiece.NextPiece.NextPiece.PropertyName == "NoDecimals", "Property name should be 'NoDecimals'");
            FrameworkUnitTestAssertion.Assert(root1.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root1.ToPath() == path2, "Shuold be equal " + path2 + " but " + root1.ToPath());

            string path4 = "TestConvertionObject.Int32Field.Default.OneDecimal";

            SelectValuePiece root3 = SelectValueHelper.ConvertPathToPiece(descs, path4);

            CheckRootForInt(root3);
            CheckIntField(root3.NextPiece);
            CheckDefaultField(root3.NextPiece.NextPiece);

            FrameworkUnitTestAssertion.Assert(!root3.NextPiece.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root3.NextPiece.NextPiece.NextPiece.PropertyName == "OneDecimal", "Property name should be 'OneDecimal'");
            FrameworkUnitTestAssertion.Assert(root3.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root3.ToPath() == path4, "Shuold be equal " + path4 + " but " + root3.ToPath());

            // Singular TwoDecimal, unlike TwoDecimals under Currency and Percent. The round-trip
            // assertion needs ToPath to keep exactly this spelling.
            string path3 = "TestConvertionObject.Int32Field.Default.TwoDecimal";

            SelectValuePiece root4 = SelectValueHelper.ConvertPathToPiece(descs, path3);

            CheckRootForInt(root4);
            CheckIntField(root4.NextPiece);
            CheckDefaultField(root4.NextPiece.NextPiece);

            FrameworkUnitTestAssertion.Assert(!root4.NextPiece.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root4.NextPiece.NextPiece.NextPiece.PropertyName == "TwoDecimal", "Property name should be 'TwoDecimal'");
            FrameworkUnitTestAssertion.Assert(root4.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root4.ToPath() == path3, "Shuold be equal " + path3 + " but " + root4.ToPath());

            // ThreeDecimals completes the Default set. It is also used under Percent, but not
            // under Currency here.
            string path5 = "TestConvertionObject.Int32Field.Default.ThreeDecimals";

            SelectValuePiece root5 = SelectValueHelper.ConvertPathToPiece(descs, path5);

            CheckRootForInt(root5);
            CheckIntField(root5.NextPiece);
            CheckDefaultField(root5.NextPiece.NextPiece);

            FrameworkUnitTestAssertion.Assert(!root5.NextPiece.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root5.NextPiece.NextPiece.NextPiece.PropertyName == "ThreeDecimals", "Property name should be 'ThreeDecimals'");
            FrameworkUnitTestAssertion.Assert(root5.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root5.ToPath() == path5, "Shuold be equal " + path5 + " but " + root5.ToPath());
        }

        /// <summary>
        /// Percent covers four decimals names, from NoDecimals through ThreeDecimals. Each must
        /// give the same four-piece shape as Currency, with Percent as the third piece.
        /// </summary>
        public void ConvertPercentInt()
        {
            DataDescription[] descs = new DataDescription[] { new DataDescription(typeof(TestConvertionObject), "TestConvertionObject") };

            // The first Percent variant. Every later block repeats these checks with a different
            // tail name.
            string path = "TestConvertionObject.Int32Field.Percent.NoDecimals";

            SelectValuePiece root = SelectValueHelper.ConvertPathToPiece(descs, path);

            CheckRootForInt(root);
            CheckIntField(root.NextPiece);
            CheckPercentField(root.NextPiece.NextPiece);

            FrameworkUnitTestAssertion.Assert(!root.NextPiece.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root.NextPiece.NextPiece.NextPiece.PropertyName == "NoDecimals", "Property name should be 'NoDecimals'");
            FrameworkUnitTestAssertion.Assert(root.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root.ToPath() == path, "Shuold be equal " + path + " but " + root.ToPath());

            string path2 = "TestConvertionObject.Int32Field.Percent.OneDecimal";

            SelectValuePiece root1 = SelectValueHelper.ConvertPathToPiece(descs, path2);

            CheckRootForInt(root1);
            CheckIntField(root1.NextPiece);
            CheckPercentField(root1.NextPiece.NextPiece);

            FrameworkUnitTestAssertion.Assert(!root1.NextPiece.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root1.NextPiece.NextPiece.NextPiece.PropertyName == "OneDecimal", "Property name should be 'OneDecimal'");
            FrameworkUnitTestAssertion.Assert(root1.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root1.ToPath() == path2, "Shuold be equal " + path2 + " but " + root1.ToPath());

            string path1 = "TestConvertionObject.Int32Field.Percent.TwoDecimals";

            SelectValuePiece root2 = SelectValueHelper.ConvertPathToPiece(descs, path1);

            CheckRootForInt(root2);
            CheckIntField(root2.NextPiece);
            CheckPercentField(root2.NextPiece.NextPiece);

            FrameworkUnitTestAssertion.Assert(!root2.NextPiece.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root2.NextPiece.NextPiece.NextPiece.PropertyName == "TwoDecimals", "Property name should be 'TwoDecimals'");
            FrameworkUnitTestAssertion.Assert(root2.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root2.ToPath() == path1, "Shuold be equal " + path1 + " but " + root2.ToPath());

            string path3 = "TestConvertionObject.Int32Field.Percent.ThreeDecimals";

            SelectValuePiece root3 = SelectValueHelper.ConvertPathToPiece(descs, path3);

            CheckRootForInt(root3);
            CheckIntField(root3.NextPiece);
            CheckPercentField(root3.NextPiece.NextPiece);

            FrameworkUnitTestAssertion.Assert(!root3.NextPiece.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root3.NextPiece.NextPiece.NextPiece.PropertyName == "ThreeDecimals", "Property name should be 'ThreeDecimals'");
            FrameworkUnitTestAssertion.Assert(root3.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root3.ToPath() == path3, "Shuold be equal " + path3 + " but " + root3.ToPath());
        }

        /// <summary>
        /// Checks the root of an integer chain: a single value named after the description.
        /// </summary>
        private void CheckRootForInt(SelectValuePiece piece)
        {
            FrameworkUnitTestAssertion.Assert(!piece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(piece.PropertyName == "TestConvertionObject", "Property name should be 'TestConvertionObject'");
        }

        /// <summary>
        /// Checks the second piece: the int property resolves to a single value, not an array.
        /// </summary>
        private void CheckIntField(SelectValuePiece piece)
        {
            FrameworkUnitTestAssertion.Assert(!piece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(piece.PropertyName == "Int32Field", "Property name should be 'Int32Field'");
        }

        /// <summary>
        /// Being internal static, this check can be reused without an instance from other classes
        /// in the same assembly. It checks only the format group piece, not the decimals piece
        /// under it.
        /// </summary>
        internal static void CheckCurrencyField(SelectValuePiece piece)
        {
            FrameworkUnitTestAssertion.Assert(!piece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(piece.PropertyName == "Currency", "Property name should be 'Currency'");
        }

        /// <summary>
        /// The same two checks as CheckCurrencyField, for the Default group piece.
        /// </summary>
        internal static void CheckDefaultField(SelectValuePiece piece)
        {
            FrameworkUnitTestAssertion.Assert(!piece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(piece.PropertyName == "Default", "Property name should be 'Default'");
        }

        /// <summary>
        /// The same two checks, for the Percent group piece.
        /// </summary>
        internal static void CheckPercentField(SelectValuePiece piece)
        {
            FrameworkUnitTestAssertion.Assert(!piece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(piece.PropertyName == "Percent", "Property name should be 'Percent'");
        }

        /// <summary>
        /// Only the types of its properties matter. The scenarios pass typeof of this class to
        /// DataDescription and never create an instance, so none of the properties is ever set.
        /// </summary>
        private class TestConvertionObject
        {
            /// <summary>
            /// An int array, used by every array scenario: First, Last, indexes, Entire and Count.
            /// </summary>
            public int[] ArrayField { get; set; }
            /// <summary>
            /// The source for the Unformatted, Currency, Default and Percent chains.
            /// </summary>
            public int Int32Field { get; set; }
            /// <summary>
            /// The source for the date part and Formatting chains.
            /// </summary>
            public DateTime DateTimeField { get; set; }
            /// <summary>
            /// The nullable counterpart. The date part and Formatting expectations must hold the
            /// same way through the Nullable wrapper.
            /// </summary>
            public DateTime? NullableDateTimeField { get; set; }
        }



        /// <summary>
        /// Each public date scenario passes a property name to a shared helper, so the DateTime and
        /// DateTime? cases run identical assertions.
        /// </summary>
        public void TestConversionDateTime()
        {
            TestDateTime("DateTimeField");
        }

        public void TestConversionDateTimeFormatting()
        {
            TestDateTimeFormatting("DateTimeField");
        }

        /// <summary>
        /// Passing this means the converter offers the same date parts, with the same result types,
        /// for DateTime? as for DateTime.
        /// </summary>
        public void TestConversionNullableDateTime()
        {
            TestDateTime("NullableDateTimeField");
        }
        /// <summary>
        /// The nullable counterpart of the Formatting scenario above, with the same expected types.
        /// </summary>
        public void TestConversionNullableDateTimeFormatting()
        {
            TestDateTimeFormatting("NullableDateTimeField");
        }

        /// <summary>
        /// Checks thirteen date parts one after another. Each part is converted as a three-segment
        /// path, and the third piece's name, its result type name, the root's editability and the
        /// round trip are asserted.
        /// </summary>
        private void TestDateTime(string fieldName)
        {
            DataDescription[] descs = new DataDescription[] { new DataDescription(typeof(TestConvertionObject), "TestConvertionObject") };

            // Trace with fieldName "DateTimeField": the path is
            // "TestConvertionObject.DateTimeField.Day", so the date part is the third piece,
            // root.NextPiece.NextPiece.
            string path = "TestConvertionObject." + fieldName + ".Day";

            SelectValuePiece root = SelectValueHelper.ConvertPathToPiece(descs, path);
            FrameworkUnitTestAssertion.Assert(!root.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root.NextPiece.NextPiece.PropertyName == "Day", "Property name should be 'Day'");
            // Result types are compared as full type name strings, for example "System.Int32" for
            // Day, and not as Type objects.
            FrameworkUnitTestAssertion.Assert(root.NextPiece.NextPiece.ResultDataDescription.FullTypeName == typeof(int).FullName, "Should be '" + typeof(int).FullName + "'");
            FrameworkUnitTestAssertion.Assert(root.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root.ToPath() == path, "Shuold be equal " + path + " but " + root.ToPath());

            // A segment may contain spaces. The space in "Day of week" does not split it, so it
            // forms one piece, and ToPath must write it back with its spaces.
            string path1 = "TestConvertionObject." + fieldName + ".Day of week";
            SelectValuePiece root1 = SelectValueHelper.ConvertPathToPiece(descs, path1);
            FrameworkUnitTestAssertion.Assert(!root1.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root1.NextPiece.NextPiece.PropertyName == "Day of week", "Property name should be 'Day of week'");
            // Day of week is the only part in this list typed as DayOfWeek instead of a number.
            FrameworkUnitTestAssertion.Assert(root1.NextPiece.NextPiece.ResultDataDescription.FullTypeName == typeof(DayOfWeek).FullName, "Should be '" + typeof(DayOfWeek).FullName + "'");
            FrameworkUnitTestAssertion.Assert(root1.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root1.ToPath() == path1, "Shuold be equal " + path1 + " but " + root1.ToPath());

            string path2 = "TestConvertionObject." + fieldName + ".Day of year";
            SelectValuePiece root2 = SelectValueHelper.ConvertPathToPiece(descs, path2);
            FrameworkUnitTestAssertion.Assert(!root2.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root2.NextPiece.NextPiece.PropertyName == "Day of year", "Property name should be 'Day of year'");
            FrameworkUnitTestAssertion.Assert(root2.NextPiece.NextPiece.ResultDataDescription.FullTypeName == typeof(int).FullName, "Should be '" + typeof(int).FullName + "'");
            FrameworkUnitTestAssertion.Assert(root2.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root2.ToPath() == path2, "Shuold be equal " + path2 + " but " + root2.ToPath());

            string path3 = "TestConvertionObject." + fieldName + ".Hour";
            SelectValuePiece root3 = SelectValueHelper.ConvertPathToPiece(descs, path3);
            FrameworkUnitTestAssertion.Assert(!root3.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root3.NextPiece.NextPiece.PropertyName == "Hour", "Property name should be 'Hour'");
            FrameworkUnitTestAssertion.Assert(root3.NextPiece.NextPiece.ResultDataDescription.FullTypeName == typeof(int).FullName, "Should be '" + typeof(int).FullName + "'");
            FrameworkUnitTestAssertion.Assert(root3.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root3.ToPath() == path3, "Shuold be equal " + path3 + " but " + root3.ToPath());

            string path4 = "TestConvertionObject." + fieldName + ".Millisecond";
            SelectValuePiece root4 = SelectValueHelper.ConvertPathToPiece(descs, path4);
            FrameworkUnitTestAssertion.Assert(!root4.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root4.NextPiece.NextPiece.PropertyName == "Millisecond", "Property name should be 'Millisecond'");
            FrameworkUnitTestAssertion.Assert(root4.NextPiece.NextPiece.ResultDataDescription.FullTypeName == typeof(int).FullName, "Should be '" + typeof(int).FullName + "'");
            FrameworkUnitTestAssertion.Assert(root4.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root4.ToPath() == path4, "Shuold be equal " + path4 + " but " + root4.ToPath());

            string path5 = "TestConvertionObject." + fieldName + ".Minute";
            SelectValuePiece root5 = SelectValueHelper.ConvertPathToPiece(descs, path5);
            FrameworkUnitTestAssertion.Assert(!root5.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root5.NextPiece.NextPiece.PropertyName == "Minute", "Property name should be 'Minute'");
            FrameworkUnitTestAssertion.Assert(root5.NextPiece.NextPiece.ResultDataDescription.FullTypeName == typeof(int).FullName, "Should be '" + typeof(int).FullName + "'");
            FrameworkUnitTestAssertion.Assert(root5.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root5.ToPath() == path5, "Shuold be equal " + path5 + " but " + root5.ToPath());

            string path6 = "TestConvertionObject." + fieldName + ".Month";
            SelectValuePiece root6 = SelectValueHelper.ConvertPathToPiece(descs, path6);
            FrameworkUnitTestAssertion.Assert(!root6.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root6.NextPiece.NextPiece.PropertyName == "Month", "Property name should be 'Month'");
            FrameworkUnitTestAssertion.Assert(root6.NextPiece.NextPiece.ResultDataDescription.FullTypeName == typeof(int).FullName, "Should be '" + typeof(int).FullName + "'");
            FrameworkUnitTestAssertion.Assert(root6.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root6.ToPath() == path6, "Shuold be equal " + path6 + " but " + root6.ToPath());

            string path7 = "TestConvertionObject." + fieldName + ".Second";
            SelectValuePiece root7 = SelectValueHelper.ConvertPathToPiece(descs, path7);
            FrameworkUnitTestAssertion.Assert(!root7.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root7.NextPiece.NextPiece.PropertyName == "Second", "Property name should be 'Second'");
            FrameworkUnitTestAssertion.Assert(root7.NextPiece.NextPiece.ResultDataDescription.FullTypeName == typeof(int).FullName, "Should be '" + typeof(int).FullName + "'");
            FrameworkUnitTestAssertion.Assert(root7.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root7.ToPath() == path7, "Shuold be equal " + path7 + " but " + root7.ToPath());

            // Start Of month keeps its mixed capitals in both the piece name and the rebuilt path.
            string path8 = "TestConvertionObject." + fieldName + ".Start Of month";
            SelectValuePiece root8 = SelectValueHelper.ConvertPathToPiece(descs, path8);
            FrameworkUnitTestAssertion.Assert(!root8.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root8.NextPiece.NextPiece.PropertyName == "Start Of month", "Property name should be 'Start Of month'");
            // Start Of month and Start Of year yield DateTime, while the numeric parts yield int.
            FrameworkUnitTestAssertion.Assert(root8.NextPiece.NextPiece.ResultDataDescription.FullTypeName == typeof(DateTime).FullName, "Should be '" + typeof(DateTime).FullName + "'");
            FrameworkUnitTestAssertion.Assert(root8.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root8.ToPath() == path8, "Shuold be equal " + path8 + " but " + root8.ToPath());

            string path9 = "TestConvertionObject." + fieldName + ".Start Of year";
            SelectValuePiece root9 = SelectValueHelper.ConvertPathToPiece(descs, path9);
            FrameworkUnitTestAssertion.Assert(!root9.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root9.NextPiece.NextPiece.PropertyName == "Start Of year", "Property name should be 'Start Of year'");
            FrameworkUnitTestAssertion.Assert(root9.NextPiece.NextPiece.ResultDataDescription.FullTypeName == typeof(DateTime).FullName, "Should be '" + typeof(DateTime).FullName + "'");
            FrameworkUnitTestAssertion.Assert(root9.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root9.ToPath() == path9, "Shuold be equal " + path9 + " but " + root9.ToPath());

            // Ticks is the only part here expected as long rather than int.
            string path10 = "TestConvertionObject." + fieldName + ".Ticks";
            SelectValuePiece root10 = SelectValueHelper.ConvertPathToPiece(descs, path10);
            FrameworkUnitTestAssertion.Assert(!root10.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root10.NextPiece.NextPiece.PropertyName == "Ticks", "Property name should be 'Ticks'");
            FrameworkUnitTestAssertion.Assert(root10.NextPiece.NextPiece.ResultDataDescription.FullTypeName == typeof(long).FullName, "Should be '" + typeof(long).FullName + "'");
            FrameworkUnitTestAssertion.Assert(root10.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root10.ToPath() == path10, "Shuold be equal " + path10 + " but " + root10.ToPath());

            // Time of day is the only part here expected as TimeSpan.
            string path11 = "TestConvertionObject." + fieldName + ".Time of day";
            SelectValuePiece root11 = SelectValueHelper.ConvertPathToPiece(descs, path11);
            FrameworkUnitTestAssertion.Assert(!root11.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root11.NextPiece.NextPiece.PropertyName == "Time of day", "Property name should be 'Time of day'");
            FrameworkUnitTestAssertion.Assert(root11.NextPiece.NextPiece.ResultDataDescription.FullTypeName == typeof(TimeSpan).FullName, "Should be '" + typeof(TimeSpan).FullName + "'");
            FrameworkUnitTestAssertion.Assert(root11.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root11.ToPath() == path11, "Shuold be equal " + path11 + " but " + root11.ToPath());

            string path12 = "TestConvertionObject." + fieldName + ".Year";
            SelectValuePiece root12 = SelectValueHelper.ConvertPathToPiece(descs, path12);
            FrameworkUnitTestAssertion.Assert(!root12.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root12.NextPiece.NextPiece.PropertyName == "Year", "Property name should be 'Year'");
            FrameworkUnitTestAssertion.Assert(root12.NextPiece.NextPiece.ResultDataDescription.FullTypeName == typeof(int).FullName, "Should be '" + typeof(int).FullName + "'");
            FrameworkUnitTestAssertion.Assert(root12.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root12.ToPath() == path12, "Shuold be equal " + path12 + " but " + root12.ToPath());
        }

        /// <summary>
        /// Formatting is itself a piece, typed DefaultDateTimeFormatProperty, and a further segment
        /// picks a named format typed DefaultDateTimeFormatSubProperty. Formatting is checked alone
        /// first, then twelve format names under it.
        /// </summary>
        private void TestDateTimeFormatting(string fieldName)
        {
            DataDescription[] descs = new DataDescription[] { new DataDescription(typeof(TestConvertionObject), "TestConvertionObject") };

            // With nothing after Formatting, the chain must still round-trip, so it can end at the
            // format group.
            string path = "TestConvertionObject." + fieldName + ".Formatting";

            SelectValuePiece root = SelectValueHelper.ConvertPathToPiece(descs, path);
            FrameworkUnitTestAssertion.Assert(!root.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root.NextPiece.NextPiece.PropertyName == "Formatting", "Property name should be 'Formatting'");
            // Here the Formatting piece is the tail and carries the group type, not a sub-property
            // type.
            FrameworkUnitTestAssertion.Assert(root.NextPiece.NextPiece.ResultDataDescription.FullTypeName == typeof(DefaultDateTimeFormatProperty).FullName, "Should be '" + typeof(DefaultDateTimeFormatProperty).FullName + "'");
            FrameworkUnitTestAssertion.Assert(root.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root.ToPath() == path, "Should be equal " + path + ", but " + root.ToPath());

            // Adding a format name makes the chain four pieces long. The format becomes the tail,
            // reached by following NextPiece three times.
            string path1 = "TestConvertionObject." + fieldName + ".Formatting.ShortDateTime";
            SelectValuePiece root1 = SelectValueHelper.ConvertPathToPiece(descs, path1);
            FrameworkUnitTestAssertion.Assert(!root1.NextPiece.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root1.NextPiece.NextPiece.NextPiece.PropertyName == "ShortDateTime", "Property name should be 'ShortDateTime'");
            // Every named format in this method except Date is expected to give
            // DefaultDateTimeFormatSubProperty.
            FrameworkUnitTestAssertion.Assert(root1.NextPiece.NextPiece.NextPiece.ResultDataDescription.FullTypeName == typeof(DefaultDateTimeFormatSubProperty).FullName, "Should be '" + typeof(DefaultDateTimeFormatSubProperty).FullName + "'");
            FrameworkUnitTestAssertion.Assert(root1.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root1.ToPath() == path1, "Should be equal " + path1 + ", but " + root1.ToPath());

            string path2 = "TestConvertionObject." + fieldName + ".Formatting.ShortDate";
            SelectValuePiece root2 = SelectValueHelper.ConvertPathToPiece(descs, path2);
            FrameworkUnitTestAssertion.Assert(!root2.NextPiece.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root2.NextPiece.NextPiece.NextPiece.PropertyName == "ShortDate", "Property name should be 'ShortDate'");
            FrameworkUnitTestAssertion.Assert(root2.NextPiece.NextPiece.NextPiece.ResultDataDescription.FullTypeName == typeof(DefaultDateTimeFormatSubProperty).FullName, "Should be '" + typeof(DefaultDateTimeFormatSubProperty).FullName + "'");
            FrameworkUnitTestAssertion.Assert(root2.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root2.ToPath() == path2, "Should be equal " + path2 + ", but " + root2.ToPath());

            string path3 = "TestConvertionObject." + fieldName + ".Formatting.LongDate";
            SelectValuePiece root3 = SelectValueHelper.ConvertPathToPiece(descs, path3);
            FrameworkUnitTestAssertion.Assert(!root3.NextPiece.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root3.NextPiece.NextPiece.NextPiece.PropertyName == "LongDate", "Property name should be 'LongDate'");
            FrameworkUnitTestAssertion.Assert(root3.NextPiece.NextPiece.NextPiece.ResultDataDescription.FullTypeName == typeof(DefaultDateTimeFormatSubProperty).FullName, "Should be '" + typeof(DefaultDateTimeFormatSubProperty).FullName + "'");
            FrameworkUnitTestAssertion.Assert(root3.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root3.ToPath() == path3, "Should be equal " + path3 + ", but " + root3.ToPath());

            string path4 = "TestConvertionObject." + fieldName + ".Formatting.ShortTime";
            SelectValuePiece root4 = SelectValueHelper.ConvertPathToPiece(descs, path4);
            FrameworkUnitTestAssertion.Assert(!root4.NextPiece.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root4.NextPiece.NextPiece.NextPiece.PropertyName == "ShortTime", "Property name should be 'ShortTime'");
            FrameworkUnitTestAssertion.Assert(root4.NextPiece.NextPiece.NextPiece.ResultDataDescription.FullTypeName == typeof(DefaultDateTimeFormatSubProperty).FullName, "Should be '" + typeof(DefaultDateTimeFormatSubProperty).FullName + "'");
            FrameworkUnitTestAssertion.Assert(root4.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root4.ToPath() == path4, "Should be equal " + path4 + ", but " + root4.ToPath());

            string path5 = "TestConvertionObject." + fieldName + ".Formatting.LongTime";
            SelectValuePiece root5 = SelectValueHelper.ConvertPathToPiece(descs, path5);
            FrameworkUnitTestAssertion.Assert(!root5.NextPiece.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root5.NextPiece.NextPiece.NextPiece.PropertyName == "LongTime", "Property name should be 'LongTime'");
            FrameworkUnitTestAssertion.Assert(root5.NextPiece.NextPiece.NextPiece.ResultDataDescription.FullTypeName == typeof(DefaultDateTimeFormatSubProperty).FullName, "Should be '" + typeof(DefaultDateTimeFormatSubProperty).FullName + "'");
            FrameworkUnitTestAssertion.Assert(root5.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root5.ToPath() == path5, "Should be equal " + path5 + ", but " + root5.ToPath());

            string path6 = "TestConvertionObject." + fieldName + ".Formatting.LongDateTime";
            SelectValuePiece root6 = SelectValueHelper.ConvertPathToPiece(descs, path6);
            FrameworkUnitTestAssertion.Assert(!root6.NextPiece.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root6.NextPiece.NextPiece.NextPiece.PropertyName == "LongDateTime", "Property name should be 'LongDateTime'");
            FrameworkUnitTestAssertion.Assert(root6.NextPiece.NextPiece.NextPiece.ResultDataDescription.FullTypeName == typeof(DefaultDateTimeFormatSubProperty).FullName, "Should be '" + typeof(DefaultDateTimeFormatSubProperty).FullName + "'");
            FrameworkUnitTestAssertion.Assert(root6.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root6.ToPath() == path6, "Should be equal " + path6 + ", but " + root6.ToPath());

            string path7 = "TestConvertionObject." + fieldName + ".Formatting.YearMonth";
            SelectValuePiece root7 = SelectValueHelper.ConvertPathToPiece(descs, path7);
            FrameworkUnitTestAssertion.Assert(!root7.NextPiece.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root7.NextPiece.NextPiece.NextPiece.PropertyName == "YearMonth", "Property name should be 'YearMonth'");
            FrameworkUnitTestAssertion.Assert(root7.NextPiece.NextPiece.NextPiece.ResultDataDescription.FullTypeName == typeof(DefaultDateTimeFormatSubProperty).FullName, "Should be '" + typeof(DefaultDateTimeFormatSubProperty).FullName + "'");
            FrameworkUnitTestAssertion.Assert(root7.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root7.ToPath() == path7, "Should be equal " + path7 + ", but " + root7.ToPath());

            string path8 = "TestConvertionObject." + fieldName + ".Formatting.MonthDay";
            SelectValuePiece root8 = SelectValueHelper.ConvertPathToPiece(descs, path8);
            FrameworkUnitTestAssertion.Assert(!root8.NextPiece.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root8.NextPiece.NextPiece.NextPiece.PropertyName == "MonthDay", "Property name should be 'MonthDay'");
            FrameworkUnitTestAssertion.Assert(root8.NextPiece.NextPiece.NextPiece.ResultDataDescription.FullTypeName == typeof(DefaultDateTimeFormatSubProperty).FullName, "Should be '" + typeof(DefaultDateTimeFormatSubProperty).FullName + "'");
            FrameworkUnitTestAssertion.Assert(root8.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root8.ToPath() == path8, "Should be equal " + path8 + ", but " + root8.ToPath());

            // Year, Month and Day are also date parts in TestDateTime, where they give int. After
            // Formatting they are format names and give the sub-property type.
            string path9 = "TestConvertionObject." + fieldName + ".Formatting.Year";
            SelectValuePiece root9 = SelectValueHelper.ConvertPathToPiece(descs, path9);
            FrameworkUnitTestAssertion.Assert(!root9.NextPiece.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root9.NextPiece.NextPiece.NextPiece.PropertyName == "Year", "Property name should be 'Year'");
            FrameworkUnitTestAssertion.Assert(root9.NextPiece.NextPiece.NextPiece.ResultDataDescription.FullTypeName == typeof(DefaultDateTimeFormatSubProperty).FullName, "Should be '" + typeof(DefaultDateTimeFormatSubProperty).FullName + "'");
            FrameworkUnitTestAssertion.Assert(root9.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root9.ToPath() == path9, "Should be equal " + path9 + ", but " + root9.ToPath());

            string path10 = "TestConvertionObject." + fieldName + ".Formatting.Month";
            SelectValuePiece root10 = SelectValueHelper.ConvertPathToPiece(descs, path10);
            FrameworkUnitTestAssertion.Assert(!root10.NextPiece.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root10.NextPiece.NextPiece.NextPiece.PropertyName == "Month", "Property name should be 'Month'");
            FrameworkUnitTestAssertion.Assert(root10.NextPiece.NextPiece.NextPiece.ResultDataDescription.FullTypeName == typeof(DefaultDateTimeFormatSubProperty).FullName, "Should be '" + typeof(DefaultDateTimeFormatSubProperty).FullName + "'");
            FrameworkUnitTestAssertion.Assert(root10.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root10.ToPath() == path10, "Should be equal " + path10 + ", but " + root10.ToPath());

            string path11 = "TestConvertionObject." + fieldName + ".Formatting.Day";
            SelectValuePiece root11 = SelectValueHelper.ConvertPathToPiece(descs, path11);
            FrameworkUnitTestAssertion.Assert(!root11.NextPiece.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root11.NextPiece.NextPiece.NextPiece.PropertyName == "Day", "Property name should be 'Day'");
            FrameworkUnitTestAssertion.Assert(root11.NextPiece.NextPiece.NextPiece.ResultDataDescription.FullTypeName == typeof(DefaultDateTimeFormatSubProperty).FullName, "Should be '" + typeof(DefaultDateTimeFormatSubProperty).FullName + "'");
            FrameworkUnitTestAssertion.Assert(root11.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root11.ToPath() == path11, "Should be equal " + path11 + ", but " + root11.ToPath());

            string path12 = "TestConvertionObject." + fieldName + ".Formatting.Date";
            // The literal passed here spells out the same text as path12, so the round trip below
            // compares the result with that same input.
            SelectValuePiece root12 = SelectValueHelper.ConvertPathToPiece(descs, "TestConvertionObject." + fieldName + ".Formatting.Date");
            FrameworkUnitTestAssertion.Assert(!root12.NextPiece.NextPiece.NextPiece.ResultIsArray, "Shouln't be array");
            FrameworkUnitTestAssertion.Assert(root12.NextPiece.NextPiece.NextPiece.PropertyName == "Date", "Property name should be 'Date'");
            // Date under Formatting gives TorveNor.Data.DataTypes.Date, not a format
            // sub-property. It is the only format name here with a different result type.
            FrameworkUnitTestAssertion.Assert(root12.NextPiece.NextPiece.NextPiece.ResultDataDescription.FullTypeName == typeof(TorveNor.Data.DataTypes.Date).FullName, "Should be 'TorveNor.Data.DataTypes'");
            FrameworkUnitTestAssertion.Assert(root12.IsEditableAsString, "Should be editable as string");
            FrameworkUnitTestAssertion.Assert(root12.ToPath() == path12, "Should be equal " + path12 + ", but " + root12.ToPath());
        }
    }
}
