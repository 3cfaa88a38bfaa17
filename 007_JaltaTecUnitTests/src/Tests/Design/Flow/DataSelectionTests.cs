/*
 * Tests SelectValuePiece, which starts from a DataDescription and follows a chain of pieces into
 * an object or a dictionary, using ListSelectionType to decide how a list member is reduced. Each
 * test builds its own TestObject data. It then sets a selection type or converter on a piece and
 * extends the chain with SetNextPiece. Finally it checks the offered child properties, the value
 * read through the root, the validation issues or IsEditableAsString. Settings on any piece in the
 * chain affect later reads through the root, so every test configures the pieces before it reads.
 */
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Mapping.SelectValue;
using TorveNor.Utilities.Data;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Design.Flow
{
    [FrameworkUnitTestCategory("Data Selection Tests")]
    public class DataSelectionTests : IUnitTest
    {
        /// <summary>
        /// Element type of the array being selected from; its string and int properties give child
        /// pieces simple members to navigate to.
        /// </summary>
        private class TestSubObject
        {
            public string StringField { get; set; }

            public int IntField { get; set; }
        }

        /// <summary>
        /// Derived element adding DoubleField, which the base type lacks, so a test can show that a
        /// converter makes subclass members reachable.
        /// </summary>
        private class TestSubObjectChild : TestSubObject
        {
            public double DoubleField { get; set; }
        }

        /// <summary>
        /// Root data type whose single array member is what the selection pieces navigate into.
        /// </summary>
        private class TestObject
        {
            public TestSubObject[] ArrayField { get; set; }
        }

        /// <summary>
        /// Checks which child properties an array member offers: list-level entries before a
        /// selection type is chosen, then the element's own properties once a single-item selection
        /// (First, Last, PickFirst, PickLast) is set.
        /// </summary>
        public void ShouldReturnNextItemsForArrayItem()
        {
            // The root describes a plain TestObject rather than a list; SetNextPiece returns the
            // new ArrayField piece, and every later setting in this test applies to that child,
            // not the root.
            var root = new DataDescription(typeof(TestObject), "TestObject");
            var item = new SelectValuePiece(root).SetNextPiece("ArrayField");

            // Both context arguments are null here; the check passes if at least one of the four
            // list-level names appears among the offered properties.
            var containsRightProperties = 
                item.GetChildProperties(null, null).Any(property => property.Name == "All ArrayField")
                || item.GetChildProperties(null, null).Any(property => property.Name == "First")
                || item.GetChildProperties(null, null).Any(property => property.Name == "Last")
                || item.GetChildProperties(null, null).Any(property => property.Name == "Count");

            FrameworkUnitTestAssertion.Assert(containsRightProperties,
                "Wrong properties. Array should contains 'All ...', 'First', 'Last', 'Count' properties");

            // A single-item selection makes the piece stand for one TestSubObject, so its children
            // are expected to become that element's properties, such as StringField.
            item.ListSelectionType = SelectionType.First;

            var isContainProperty = item.GetChildProperties(null, null).Any(property => property.Name == "StringField");

            FrameworkUnitTestAssertion.Assert(isContainProperty,
                $"Wrong properties. Item should contain ArrayField property, when picked ${SelectionType.First}");

            item.ListSelectionType = SelectionType.Last;

            isContainProperty = item.GetChildProperties(null, null).Any(property => property.Name == "StringField");

            FrameworkUnitTestAssertion.Assert(isContainProperty,
                $"Wrong properties. Item should contain ArrayField property, when picked ${SelectionType.Last}");

            item.ListSelectionType = SelectionType.PickFirst;

            isContainProperty = item.GetChildProperties(null, null).Any(property => property.Name == "StringField");

            FrameworkUnitTestAssertion.Assert(isContainProperty,
                $"Wrong properties. Item should contain ArrayField property, when picked ${SelectionType.PickFirst}");

            item.ListSelectionType = SelectionType.PickLast;

            isContainProperty = item.GetChildProperties(null, null).Any(property => property.Name == "StringField");

            FrameworkUnitTestAssertion.Assert(isContainProperty,
                $"Wrong properties. Item should contain ArrayField property, when picked ${SelectionType.PickLast}");
        }

        /// <summary>
        /// Reads a one-element array with First, first as the element itself and then through a
        /// child piece to its string.
        /// </summary>
        public void GetFirstTest()
        {
            TestObject testObject = new TestObject
            {
                ArrayField = new[]
                {
                    new TestSubObject
                    {
                        StringField = "Jordan"
                    }
                }
            };

            // The third DataDescription argument is true in every test here that describes
            // ArrayField; the piece reads that member from testObject by name.
            SelectValuePiece root = new SelectValuePiece(new DataDescription(typeof(TestSubObject), "ArrayField", true));
            root.ListSelectionType = SelectionType.First;

            // With First the result is expected to be the element, so its type equals the array's
            // element type rather than the array type.
            var rootValue = root.GetValueFromObject(testObject) as TestSubObject;

            FrameworkUnitTestAssertion.Assert(
                rootValue.GetType().Equals(testObject.ArrayField.GetType().GetElementType()),
                "Should be array");


            // Appending StringField extends the chain, so the same root read now returns the first
            // element's string instead of the element.
            root.SetNextPiece("StringField");

            FrameworkUnitTestAssertion.Assert(root.GetValueFromObject(testObject) is string, "Should be String");

            FrameworkUnitTestAssertion.Assert((string)root.GetValueFromObject(testObject) == "Jordan",
                "Should be String");
        }

        /// <summary>
        /// Three elements make First and Last distinguishable; with Last the chain is expected to
        /// return the third element's string.
        /// </summary>
        public void GetLastTest()
        {
            TestObject testObject = new TestObject
            {
                ArrayField = new[]
                {
                    new TestSubObject
                    {
                        StringField = "Jordan"
                    },
                    new TestSubObject
                    {
                        StringField = "Taylor"
                    },
                    new TestSubObject
                    {
                        StringField = "Morgan"
                    }
                }
            };

            SelectValuePiece root = new SelectValuePiece(new DataDescription(typeof(TestSubObject), "ArrayField", true));
            root.ListSelectionType = SelectionType.Last;

            var rootValue = root.GetValueFromObject(testObject) as TestSubObject;

            FrameworkUnitTestAssertion.Assert(
                rootValue.GetType().Equals(testObject.ArrayField.GetType().GetElementType()),
                "Should be array");


            root.SetNextPiece("StringField");

            FrameworkUnitTestAssertion.Assert(root.GetValueFromObject(testObject) is string, "Should be String");

            FrameworkUnitTestAssertion.Assert((string)root.GetValueFromObject(testObject) == "Morgan",
                "Should be String");
        }

        /// <summary>
        /// Without a ListSelectionType the piece yields the whole array, and a child named Count
        /// turns it into the element count.
        /// </summary>
        public void GetCountTest()
        {
            TestObject testObject = new TestObject
            {
                ArrayField = new[]
                {
                    new TestSubObject
                    {
                        StringField = "Jordan"
                    },
                    new TestSubObject
                    {
                        StringField = "Taylor"
                    }
                }
            };

            SelectValuePiece root = new SelectValuePiece(new DataDescription(typeof(TestSubObject), "ArrayField", true));


            // No selection type is set, so the expected value is the array itself, of type
            // TestSubObject[].
            FrameworkUnitTestAssertion.Assert(root.GetValueFromObject(testObject).GetType().Equals(testObject.ArrayField.GetType()), "Should be array");


            // Count is added as a child piece, not a selection type; for the two elements here the
            // read is expected to give the int 2.
            root.SetNextPiece("Count");

            FrameworkUnitTestAssertion.Assert(root.GetValueFromObject(testObject) is int, "Should be int");

            FrameworkUnitTestAssertion.Assert((int)root.GetValueFromObject(testObject) == 2,
                "Should be equal 2");
        }

        /// <summary>
        /// Checks that a converter on the last piece of a chain changes the type of the value read
        /// through the root.
        /// </summary>
        public void ShouldConvertToNumber()
        {
            TestObject testObject = new TestObject
            {
                ArrayField = new[]
                {
                    new TestSubObject
                    {
                        StringField = "5"
                    }
                }
            };

            SelectValuePiece root = new SelectValuePiece(new DataDescription(typeof(TestSubObject), "ArrayField", true));


            FrameworkUnitTestAssertion.Assert(root.GetValueFromObject(testObject).GetType().Equals(testObject.ArrayField.GetType()), "Should be array");


            // Here First is a child piece rather than a ListSelectionType; SetNextPiece returns
            // each new piece, so converted is the StringField piece two levels below root.
            var converted = root.SetNextPiece("First").SetNextPiece("StringField");

            // The converter targets decimal with the label To Number; reading the string "5"
            // through the root is then expected to give the decimal 5, so the cast below succeeds.
            converted.SetConverter(typeof(decimal), "To Number");

            var value = root.GetValueFromObject(testObject);
            FrameworkUnitTestAssertion.Assert(value.GetType().IsNumber(), "Should convert to double");

            FrameworkUnitTestAssertion.Assert((decimal)value == 5,
                "Should be equal 5");
        }

        /// <summary>
        /// Checks that a converter can cast a base-typed element to a subclass so that a
        /// subclass-only member can be chained after it.
        /// </summary>
        public void ShouldCastToSubClassType()
        {
            // The array's runtime type is TestSubObjectChild[] although the member is declared as
            // TestSubObject[]; the DataDescription below uses the base type.
            TestObject testObject = new TestObject
            {
                ArrayField = new TestSubObjectChild[]
                {
                    new TestSubObjectChild
                    {
                        DoubleField = 5
                    }
                }
            };

            SelectValuePiece root = new SelectValuePiece(new DataDescription(typeof(TestSubObject), "ArrayField", true));


            FrameworkUnitTestAssertion.Assert(root.GetValueFromObject(testObject).GetType().Equals(testObject.ArrayField.GetType()), "Should be array");

            var converted = root.SetNextPiece("First");

            // The label is built from the type name, giving To TestSubObjectChild; the cast is
            // applied to the First piece so its children come from the subclass.
            converted.SetConverter(typeof(TestSubObjectChild), "To "+ typeof(TestSubObjectChild).Name);

            // DoubleField is only declared on the subclass; the root read is expected to return
            // its value, the double 5.
            var subField = converted.SetNextPiece("DoubleField");

            FrameworkUnitTestAssertion.Assert(root.GetValueFromObject(testObject) is double, "Should convert to double");

            FrameworkUnitTestAssertion.Assert((double)root.GetValueFromObject(testObject) == 5,
                "Should be equal 5");
        }

        /// <summary>
        /// All is expected to raise no validation issue when nothing else is configured on the
        /// piece.
        /// </summary>
        public void NoValidationsWhenSelectionTypeAll()
        {
            TestObject testObject = new TestObject
            {
                ArrayField = new[]
                {
                    new TestSubObject
                    {
                        StringField = "Jordan"
                    }
                }
            };

            SelectValuePiece root = new SelectValuePiece(new DataDescription(typeof(TestSubObject), "ArrayField", true));
            root.ListSelectionType = SelectionType.All;

            FrameworkUnitTestAssertion.Assert(root.GetValidationIssues().Length == 0, "Shouldn't have validations");
        }

        /// <summary>
        /// AllMatching with no further configuration is expected to report at least one validation
        /// issue.
        /// </summary>
        public void ThereIsValidationWhenSelectionTypeAllMatching()
        {
            TestObject testObject = new TestObject
            {
                ArrayField = new[]
                {
                    new TestSubObject
                    {
                        StringField = "Jordan"
                    }
                }
            };

            SelectValuePiece root = new SelectValuePiece(new DataDescription(typeof(TestSubObject), "ArrayField", true));
            root.ListSelectionType = SelectionType.AllMatching;

            FrameworkUnitTestAssertion.Assert(root.GetValidationIssues().Length != 0, "Should have validations");
        }

        /// <summary>
        /// First picks a single item without further settings and is expected to raise no issue.
        /// </summary>
        public void NoValidationsWhenSelectionTypeFirst()
        {
            TestObject testObject = new TestObject
            {
                ArrayField = new[]
                {
                    new TestSubObject
                    {
                        StringField = "Jordan"
                    }
                }
            };

            SelectValuePiece root = new SelectValuePiece(new DataDescription(typeof(TestSubObject), "ArrayField", true));
            root.ListSelectionType = SelectionType.First;

            FrameworkUnitTestAssertion.Assert(root.GetValidationIssues().Length == 0, "Shouldn't have validations");
        }

        /// <summary>
        /// Last behaves like First here: no validation issue is expected.
        /// </summary>
        public void NoValidationsWhenSelectionTypeLast()
        {
            TestObject testObject = new TestObject
            {
                ArrayField = new[]
                {
                    new TestSubObject
                    {
                        StringField = "Jordan"
                    }
                }
            };

            SelectValuePiece root = new SelectValuePiece(new DataDescription(typeof(TestSubObject), "ArrayField", true));
            root.ListSelectionType = SelectionType.Last;

            FrameworkUnitTestAssertion.Assert(root.GetValidationIssues().Length == 0, "Shouldn't have validations");
        }

        /// <summary>
        /// PickFirst, unlike First, is expected to report an issue when left without further
        /// configuration.
        /// </summary>
        public void ThereIsValidationWhenSelectionTypePickFirst()
        {
            TestObject testObject = new TestObject
            {
                ArrayField = new[]
                {
                    new TestSubObject
                    {
                        StringField = "Jordan"
                    }
                }
            };

            SelectValuePiece root = new SelectValuePiece(new DataDescription(typeof(TestSubObject), "ArrayField", true));
            root.ListSelectionType = SelectionType.PickFirst;

            FrameworkUnitTestAssertion.Assert(root.GetValidationIssues().Length != 0, "Should have validations");
        }

        /// <summary>
        /// PickLast mirrors PickFirst and is expected to report an issue.
        /// </summary>
        public void ThereIsValidationWhenSelectionTypePickLast()
        {
            TestObject testObject = new TestObject
            {
                ArrayField = new[]
                {
                    new TestSubObject
                    {
                        StringField = "Jordan"
                    }
                }
            };

            SelectValuePiece root = new SelectValuePiece(new DataDescription(typeof(TestSubObject), "ArrayField", true));
            root.ListSelectionType = SelectionType.PickLast;

            FrameworkUnitTestAssertion.Assert(root.GetValidationIssues().Length != 0, "Should have validations");
        }

        /// <summary>
        /// PickFirst, PickLast and AllMatching, the modes that report issues when unconfigured, are
        /// each expected to turn IsEditableAsString off.
        /// </summary>
        public void IsNotEditableAsStringWhenPickFirst()
        {
            SelectValuePiece root = new SelectValuePiece(new DataDescription(typeof(TestSubObject), "ArrayField", true));
            root.ListSelectionType = SelectionType.PickFirst;

            // The message names PickLast although this test sets PickFirst; only the boolean is
            // checked.
            FrameworkUnitTestAssertion.Assert(!root.IsEditableAsString, "Should be not editable as string when ListSelectionType = PickLast");
        }

        public void IsNotEditableAsStringWhenPickLast()
        {
            SelectValuePiece root = new SelectValuePiece(new DataDescription(typeof(TestSubObject), "ArrayField", true));
            root.ListSelectionType = SelectionType.PickLast;

            FrameworkUnitTestAssertion.Assert(!root.IsEditableAsString, "Should be not editable as string when ListSelectionType = PickLast");
        }

        public void IsNotEditableAsStringWhenAllMatching()
        {
            SelectValuePiece root = new SelectValuePiece(new DataDescription(typeof(TestSubObject), "ArrayField", true));
            root.ListSelectionType = SelectionType.AllMatching;

            FrameworkUnitTestAssertion.Assert(!root.IsEditableAsString, "Should be not editable as string when ListSelectionType = AllMatching");
        }

        /// <summary>
        /// Reads through a dictionary entry holding an empty TestObject array, asking for the first
        /// item's ArrayField; with no first item the result is expected to be null.
        /// </summary>
        public void ReturnNull_WhenSelectingFirstItem_FormEmptyArray1()
        {
            //Arrange
            var dictionary = new Dictionary<string, object>
            {
                { "array", new TestObject[]{} }
            };

            // The description's name matches the dictionary key, which is how this piece finds its
            // value.
            var arrayVariable = new DataDescription(typeof(TestObject), "array", true);
            var root = new SelectValuePiece(arrayVariable);
            root.ListSelectionType = SelectionType.First;
            // The selection sits on the root itself, so ArrayField is read from the selected item
            // rather than from the array.
            root.SetNextPiece("ArrayField");

            //Act
            var value = root.GetValueFromDictionary(dictionary, false, false);

            //Assert
            FrameworkUnitTestAssertion.AssertIsNull(value, "Should be array");
        }

        /// <summary>
        /// Same empty-array case, but the first item is chosen by a First child piece instead of
        /// ListSelectionType; this route is also expected to give null.
        /// </summary>
        public void ReturnNull_WhenSelectingFirstItem_FormEmptyArray2()
        {
            //Arrange
            var dictionary = new Dictionary<string, object>
            {
                { "array", new TestObject[]{} }
            };

            var arrayVariable = new DataDescription(typeof(TestObject), "array", true);
            var root = new SelectValuePiece(arrayVariable);          
            // Chains First and then ArrayField below root; the returned piece is not kept, since
            // the read goes through root.
            root.SetNextPiece("First")
                .SetNextPiece("ArrayField");

            //Act
            var value = root.GetValueFromDictionary(dictionary, false, false);

            //Assert
            FrameworkUnitTestAssertion.AssertIsNull(value, "Should be array");
        }
    }
}
