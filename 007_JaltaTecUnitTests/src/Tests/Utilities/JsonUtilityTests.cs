/*
 * Checks the JsonUtility helpers against inline JSON literals. Validate is run on a well-formed
 * and a malformed document. DoesPropertyExist and GetValueByName take dotted paths with zero-based
 * [n] array indexes, and GetArrayByName returns each array element as its own formatted JSON
 * string. Each test builds its own literal, and no state is shared between tests.
 */
using TorveNor.Utilities;
using TorveNor.Utilities.Data;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Utilities
{
    public class JsonUtilityTests : IUnitTest
    {
        public void TestJsonValidation()
        {
            string json = @"{
                                ""menu"": {
                                  ""id"": ""file"",
                                  ""value"": ""File"",
                                  ""popup"": {
                                    ""menuitem"": [
                                      {""value"": ""New"", ""onclick"": ""CreateNewDoc()""},
                                      {""value"": ""Open"", ""onclick"": ""OpenDoc()""},
                                      {""value"": ""Close"", ""onclick"": ""CloseDoc()""}
                                    ]
                                  }
                                }
                                }";

            // This document is well formed, so Validate must return true.
            FrameworkUnitTestAssertion.Assert (JsonUtility.Validate(json), "Expected Validate returns true for this json");

            // Same as the document above except the "]" that closes the menuitem array is missing,
            // so its brackets don't balance and Validate must return false.
            string jsonInvalid = @"{
                                ""menu"": {
                                  ""id"": ""file"",
                                  ""value"": ""File"",
                                  ""popup"": {
                                    ""menuitem"": [
                                      {""value"": ""New"", ""onclick"": ""CreateNewDoc()""},
                                      {""value"": ""Open"", ""onclick"": ""OpenDoc()""},
                                      {""value"": ""Close"", ""onclick"": ""CloseDoc()""}
                                  }
                                }
                                }";

            FrameworkUnitTestAssertion.Assert(!JsonUtility.Validate(jsonInvalid), "Expected Validate returns false for this json");

        }


        public void TestJsonHasAProperty()
        {
            string json = @"{
                                ""menu"": {
                                  ""id"": ""file"",
                                  ""value"": ""File"",
                                  ""popup"": {
                                    ""menuitem"": [
                                      {""value"": ""New"", ""onclick"": ""CreateNewDoc()""},
                                      {""value"": ""Open"", ""onclick"": ""OpenDoc()""},
                                      {""value"": ""Close"", ""onclick"": ""CloseDoc()""}
                                    ]
                                  }
                                }
                                }";

            // Dotted path: the key "id" inside the top-level "menu" object.
            FrameworkUnitTestAssertion.Assert (JsonUtility.DoesPropertyExist(json, "menu.id"), "Expected property exists");
            // The real key is "popup"; this near-miss name must not match.
            FrameworkUnitTestAssertion.Assert (!JsonUtility.DoesPropertyExist(json, "menu.popups"), "Expected property does not exist");
            // menuitem has three elements at indexes 0 to 2; [1] is the "Open" item, which has a
            // "value" key.
            FrameworkUnitTestAssertion.Assert (JsonUtility.DoesPropertyExist(json, "menu.popup.menuitem[1].value"), "Expected property exists");
            // Index 3 is one past the last element, so the path must report as absent rather than
            // throw.
            FrameworkUnitTestAssertion.Assert (!JsonUtility.DoesPropertyExist(json, "menu.popup.menuitem[3].value"), "Expected property does not exist");
        }

        public void TestGetJsonValue()
        {
            string json = @"{
            ""car"": {
                ""type"": [{
                    ""sedan"": {
                        ""make"": ""honda"",
                        ""model"": ""civics""
                    }
                },
                {
                    ""coupe"": {
                        ""make"": ""ford"",
                        ""model"": ""escort""
                    }
                }]
            }
            }";

            // The path goes through an object, then an array index, then nested keys; type[0] is
            // the element holding "sedan".
            FrameworkUnitTestAssertion.Assert ("honda" == JsonUtility.GetValueByName(json, "car.type[0].sedan.make"), "Expected 'honda' value");
            // type[1] is the second array element, whose single key is "coupe".
            FrameworkUnitTestAssertion.Assert ("escort" == JsonUtility.GetValueByName(json, "car.type[1].coupe.model"), "Expected 'escort' value");
        }

        public void TestGetJsonArrayByName()
        {
            string json = @"{
            ""car"": {
                ""type"": [{
                    ""sedan"": {
                        ""make"": ""honda"",
                        ""model"": ""civics""
                    }
                },
                {
                    ""coupe"": {
                        ""make"": ""ford"",
                        ""model"": ""escort""
                    }
                }]
            }
            }";

            // The expected elements are indented two spaces per level with one key per line, so
            // the returned strings must use this same layout.
            string[] expected = new string [] {
                @"{
  ""sedan"": {
    ""make"": ""honda"",
    ""model"": ""civics""
  }
}",
                @"{
  ""coupe"": {
    ""make"": ""ford"",
    ""model"": ""escort""
  }
}"
            };

            // The path names the array itself, with no index, so the result has one entry per
            // element: two here.
            var results = JsonUtility.GetArrayByName(json, "car.type");

            // The null check comes first so that a missing array is reported with its own message
            // before the contents are compared.
            FrameworkUnitTestAssertion.AssertNotNull(results, "Expected array not null");
            FrameworkUnitTestAssertion.Assert(ArrayUtilities.AreEqual (expected, results), "Received array does not equal to the expected");
        }
    }
}
