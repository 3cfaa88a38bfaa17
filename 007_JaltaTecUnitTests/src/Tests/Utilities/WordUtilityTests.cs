/*
 * Exercises WordUtility on .docx resources read from UnitTestConstants.RESOURCES_FOLDER_PATH:
 * combining documents, listing bookmarks, finding delimited tokens, and replacing text at
 * bookmarks or by tokens. Each test reads its own copy of the fixture bytes, so no test depends on
 * another's edits. Edited results are checked by feeding the returned byte array back into
 * GetBookmarks, GetTokens or GetBookmarkParagraphes. One test opens the result with the Open XML
 * SDK directly instead.
 */
using System;
using System.Linq;
using System.IO;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Data.DataTypes;
using TorveNor.Utilities.Data;
using TorveNor.Utilities;
using TorveNor.Design.Flow.CoreSteps.OpenXML;

using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace JaltaTec.UnitTests.Tests.Utilities
{
	public class WordUtilityTests : IUnitTest
	{
		/// <summary>
		/// Only checks that CombineDocuments completes without throwing; the combined result is not
		/// inspected.
		/// </summary>
		public void TestAppendDocuments()
		{
			var baseFileData = FileData.ReadFileData(Path.Combine(UnitTestConstants.RESOURCES_FOLDER_PATH, "AppendToMe.docx"));
			var otherFileData = FileData.ReadFileData(Path.Combine(UnitTestConstants.RESOURCES_FOLDER_PATH, "AppendMe.docx"));
			var combined = WordUtility.CombineDocuments(baseFileData, new []{ otherFileData });
		}

		public void TestGetDocumentBookmarks()
		{
			string resourcePath = Path.Combine(UnitTestConstants.RESOURCES_FOLDER_PATH, "TestBookmarkReplace.docx");
			// _GoBack is the hidden bookmark Word adds on its own, and it counts toward the seven
			// expected names.
			string[] expectedBookmarks = new string[] { "BM_AddressLine1", "BM_AddressLine2", "BM_AddressLine3", "BM_AddressLine4", "BM_DateBottom", "BM_DateTop", "_GoBack" };
			string[] actualBookmarks = WordUtility.GetBookmarks(File.ReadAllBytes(resourcePath));
			FrameworkUnitTestAssertion.Assert(expectedBookmarks.Length == actualBookmarks.Length, "Fail: Expected 7 bookmarks, Received {0} bookmarks", actualBookmarks.Length);
			// Both lists are sorted before SequenceEqual because the order GetBookmarks returns is
			// not part of the check.
			FrameworkUnitTestAssertion.Assert(expectedBookmarks.OrderBy(e => e).SequenceEqual(actualBookmarks.OrderBy(b => b)), "Fail: Expected list of bookmarks is different than the received list");
		}

		public void TestGetDifferentTokens()
		{
			// Single-character delimiters expect six matches, doubled or bang-wrapped ones two; in
			// every case TestGetTokens also checks the two tokens it builds by value.
			TestGetTokens("{", "}", 6);
			TestGetTokens("{{", "}}", 2);
			TestGetTokens("{!", "!}", 2);

			TestGetTokens("[", "]", 6);
			TestGetTokens("[[", "]]", 2);
			TestGetTokens("[!", "!]", 2);

			TestGetTokens("^", "$", 6);
			TestGetTokens("^^", "$$", 2);
			TestGetTokens("^!", "!$", 2);
		}

		/// <summary>
		/// Checks the count exactly but the content only as a subset: for "[" and "]" both "[my
		/// token]" and "[his token]" must appear, delimiters included, and any further matches pass
		/// as long as the count fits.
		/// </summary>
		private void TestGetTokens(string start, string end, int expectedCount)
		{
			string resourcePath = Path.Combine(UnitTestConstants.RESOURCES_FOLDER_PATH, "TestGetDifferentTokens.docx");
			string[] expectedTokens = new string[] { start + "my token" + end, start + "his token" + end };
			var actualTokens = WordUtility.GetTokens(File.ReadAllBytes(resourcePath), start, end);
			FrameworkUnitTestAssertion.Assert(expectedCount == actualTokens.Length, "Fail: Expected " + expectedCount + " tokens, Received {0} tokens", actualTokens.Length);
			FrameworkUnitTestAssertion.Assert(expectedTokens.All(et => actualTokens.Contains(et)), "Fail: Expected list of tokens is different than the received list");
		}

		public void TestReplaceTextAtBookmark()
		{
			string bookmarkName = "BM_AddressLine1";
			string newParagraphText = "[ADDRESS LINE]";

			string filename = Path.Combine(UnitTestConstants.RESOURCES_FOLDER_PATH, "TestBookmarkReplace.docx");
			byte[] docData = File.ReadAllBytes(filename);

			string[] bookmarks = WordUtility.GetBookmarks(docData);
			// Precondition on the fixture, so a missing bookmark is reported before the replace is
			// tried.
			FrameworkUnitTestAssertion.Assert(!ArrayUtilities.IsEmpty(bookmarks) && bookmarks.Contains(bookmarkName), "Fail: expected bookmark '" + bookmarkName + "', no bookmarks found");

			var replacedData = WordUtility.ReplaceTextAtBookmark(docData, bookmarkName, newParagraphText);

			// Re-reading bookmarks from the returned bytes shows the replace keeps the bookmark
			// instead of removing it with the old text.
			bookmarks = WordUtility.GetBookmarks(replacedData);
			FrameworkUnitTestAssertion.Assert(!ArrayUtilities.IsEmpty(bookmarks) && bookmarks.Contains(bookmarkName), "Fail: expected bookmark '" + bookmarkName + "', no bookmarks found");

			OpenXmlElement[] elements = WordUtility.GetBookmarkParagraphes(replacedData, bookmarkName);
			FrameworkUnitTestAssertion.Assert(elements != null && elements.Count() > 0, "Fail: expected a paragraph at bookmark '" + bookmarkName + "', no paragraph found");

			// InnerText joins all text in the paragraph, so equality means the old text is gone,
			// not merely preceded by the new text.
			FrameworkUnitTestAssertion.Assert(elements[0].InnerText == newParagraphText, "Fail: expected text '" + newParagraphText + "' at bookmark '" + bookmarkName + "'");
		}

		/// <summary>
		/// Same replace for a bookmark inside a table cell, but read back through the Open XML SDK
		/// instead of GetBookmarkParagraphes.
		/// </summary>
		public void TestReplaceTextAtBookmarkInTableCell()
		{
			string bookmarkName = "BM_DateTop";
			string newParagraphText = "[CURRENT DATE]";

			string filename = Path.Combine(UnitTestConstants.RESOURCES_FOLDER_PATH, "TestBookmarkReplace.docx");
			byte[] docData = File.ReadAllBytes(filename);

			var replacedData = WordUtility.ReplaceTextAtBookmark(docData, bookmarkName, newParagraphText);
			using(var stream = new MemoryStream())
            {
				stream.Write(replacedData, 0, replacedData.Length);
				// The package is opened read-only (false) from a MemoryStream holding the returned
				// bytes.
				using (WordprocessingDocument wordDoc = WordprocessingDocument.Open(stream, false))
				{
					// Bookmarks are matched by name prefix, and the first match in document order
					// is used.
					var starts = wordDoc
								.MainDocumentPart
								.Document
								.Body
								.Descendants<BookmarkStart>()
								.Where(b => b.Name.ToString().StartsWith(bookmarkName)).ToArray();
					FrameworkUnitTestAssertion.Assert(!ArrayUtilities.IsEmpty(starts), "Fail: expected bookmark '" + bookmarkName + "', no bookmarks found");
					
					// get text between related start and end bookmarks
					var start = starts[0];
					// A BookmarkEnd carries no name, so it is paired with its start through the
					// shared Id value.
					var end = wordDoc
							.MainDocumentPart
							.Document
							.Body
							.Descendants<BookmarkEnd>()
							.Where(b => b.Id.Value == start.Id.Value)
							.FirstOrDefault();
					FrameworkUnitTestAssertion.AssertNotNull(end, "Fail: expected end of bookmark '" + bookmarkName + "', no bookmark end found");

					// ElementsAfter yields only siblings of the start element, and IsBefore keeps
					// those preceding the end in document order; the first must hold the new text.
					var elements = start
							.ElementsAfter()
							.Where(r => r.IsBefore(end))
							.ToList();
					FrameworkUnitTestAssertion.Assert(elements != null && elements.Count() > 0, "Fail: expected a paragraph at bookmark '" + bookmarkName + "', no paragraph found");

					var paragraph = elements[0];
					FrameworkUnitTestAssertion.Assert(paragraph.InnerText == newParagraphText, "Fail: expected text '" + newParagraphText + "' at bookmark '" + bookmarkName + "'");
				}
            }
		}

		public void TestReplaceTextAtBookmarks()
		{
			string filename = Path.Combine(UnitTestConstants.RESOURCES_FOLDER_PATH, "TestBookmarkReplace.docx");
			byte[] docData = File.ReadAllBytes(filename);

			// The phrases replace three bookmarks in one call, including BM_DateTop inside the
			// table cell.
			string[] bookmarkNames = new string[] { "BM_DateTop", "BM_AddressLine1", "BM_AddressLine4" };
			string[] newParagraphTexts = new string[] { "new unit test text 1", "new unit test text 2", "new unit test text 3" };
			DocumentPhrase[] phrases = new DocumentPhrase[]{
				 new DocumentPhrase() { Name = bookmarkNames[0], Text = newParagraphTexts[0] },
				 new DocumentPhrase() { Name = bookmarkNames[1], Text = newParagraphTexts[1] },
				 new DocumentPhrase() { Name = bookmarkNames[2], Text = newParagraphTexts[2] },
			};
			docData = WordUtility.ReplaceTextAtBookmarks(docData, phrases);
			string[] bookmarks = WordUtility.GetBookmarks(docData);
			// Index i ties bookmarkNames to newParagraphTexts, so both arrays must stay in the
			// same order as the phrases.
			for (int i = 0; i < 3; i++)
			{
				string bookmarkName = bookmarkNames[i];
				string newParagraphText = newParagraphTexts[i];

				FrameworkUnitTestAssertion.Assert(bookmarks.Contains(bookmarkName), "Fail: expected bookmark '" + bookmarkName + "'");
				OpenXmlElement[] elements = WordUtility.GetBookmarkParagraphes(docData, bookmarkName);
				FrameworkUnitTestAssertion.Assert(elements != null && elements.Length > 0, "Fail: expected a paragraph at bookmark '" + bookmarkName + "', no paragraph found");
				FrameworkUnitTestAssertion.Assert(elements[0].InnerText == newParagraphText, "Fail: expected text '" + newParagraphText + "' at bookmark '" + bookmarkName + "'");
			}
		}

		public void TestReplaceTextByToken()
		{
			string path = Path.Combine(UnitTestConstants.RESOURCES_FOLDER_PATH, "TestTokenReplace.docx");
			byte[] docData = File.ReadAllBytes(path);

			string token = "[!my another token!]";
			string[] tokens = WordUtility.GetTokens(docData, "[!", "!]");
			FrameworkUnitTestAssertion.Assert(tokens.Contains(token), "Expected token is not found");
			// The token is passed with its exact case and the match-case flag set, and afterwards
			// no [! !] token at all may remain.
			byte[] replacedData = WordUtility.ReplaceTextByToken(docData, token, "REPLACED", true);
			tokens = WordUtility.GetTokens(replacedData, "[!", "!]");
			FrameworkUnitTestAssertion.Assert(tokens.Length == 0, "Tokens starting with [! and ending with !] are not replaced");
		}

		public void TestReplaceTextByTokenMatchCase()
		{
			var path = Path.Combine(UnitTestConstants.RESOURCES_FOLDER_PATH, "TestTokenReplace.docx");
			byte[] docData = File.ReadAllBytes(path);

			string token = "[!my another token!]";
			string[] tokens = WordUtility.GetTokens(docData, "[!", "!]");
			FrameworkUnitTestAssertion.Assert(tokens.Contains(token), "Expected token is not found");

			//replace a token with matching case argument (the token differs in case, so the document still contains it)
			byte[] replacedData = WordUtility.ReplaceTextByToken(docData, "[!mY aNoThEr ToKeN!]", "REPLACED", true);
			tokens = WordUtility.GetTokens(replacedData, "[!", "!]");
			// TestReplaceTextByToken shows this file holds only that one [! !] token, so a count
			// of one means the differently cased search replaced nothing.
			FrameworkUnitTestAssertion.Assert(tokens.Length == 1, "Expected 1 token in document");

			//replace a token without matching case argument (the replacedData is a new doc which does not contain the token value)
			replacedData = WordUtility.ReplaceTextByToken(docData, "[!mY aNoThEr ToKeN!]", "REPLACED", false);
			tokens = WordUtility.GetTokens(replacedData, "[!", "!]");
			FrameworkUnitTestAssertion.Assert(tokens.Length == 0, "Token is not replaced without matching case");
		}

		/// <summary>
		/// Here DocumentPhrase.Name holds a token, delimiters included, rather than a bookmark
		/// name.
		/// </summary>
		public void TestReplaceTextByTokens()
		{
			string path = Path.Combine(UnitTestConstants.RESOURCES_FOLDER_PATH, "TestTokenReplace.docx");
			byte[] docData = File.ReadAllBytes(path);

			string[] tokens = new string[] { "{my token1}", "{my token3}" };
			string text = "replaced text";
			DocumentPhrase[] phrases = new DocumentPhrase[]{
				  new DocumentPhrase() { Name = tokens[0], Text = text },
				  new DocumentPhrase() { Name = tokens[1], Text = text }
			};
			docData = WordUtility.ReplaceTextByTokens(docData, phrases);
			string[] actualTokens = WordUtility.GetTokens(docData, "{", "}");

			FrameworkUnitTestAssertion.Assert(!actualTokens.Contains(tokens[0]), "Replaced token '" + tokens[0] + "' is still present");
			FrameworkUnitTestAssertion.Assert(!actualTokens.Contains(tokens[1]), "Replaced token '" + tokens[1] + "' is still present");
			// The untouched {my token2} must still be found, showing that only the named tokens
			// are replaced.
			FrameworkUnitTestAssertion.Assert(actualTokens.Contains("{my token2}"), "Expected token is not found");
		}

		/// <summary>
		/// Applies a bookmark replace and then a token replace to the same bytes, checking that the
		/// second edit keeps the first.
		/// </summary>
		public void TestReplaceTextAtBookmarkAndByToken()
		{
			string bookmarkName = "BM_AddressLine1";
			string newParagraphText = "[ADDRESS LINE]";
			string token = "{PRODUCER}";

			string filename = Path.Combine(UnitTestConstants.RESOURCES_FOLDER_PATH, "TestBookmarkReplace.docx");
			byte[] docData = File.ReadAllBytes(filename);

			string[] bookmarks = WordUtility.GetBookmarks(docData);
			FrameworkUnitTestAssertion.Assert(!ArrayUtilities.IsEmpty(bookmarks) && bookmarks.Contains(bookmarkName), "Fail: expected bookmark '" + bookmarkName + "', no bookmarks found");

			string[] tokens = WordUtility.GetTokens(docData, "{", "}");
			FrameworkUnitTestAssertion.Assert(tokens.Contains(token), "Expected token is not found");

			var replacedData = WordUtility.ReplaceTextAtBookmark(docData, bookmarkName, newParagraphText);
			// This call leaves out the match-case argument that the earlier token tests pass.
			replacedData = WordUtility.ReplaceTextByToken(replacedData, token, "Steven Spielberg");

			OpenXmlElement[] elements = WordUtility.GetBookmarkParagraphes(replacedData, bookmarkName);
			FrameworkUnitTestAssertion.Assert(elements != null && elements.Count() > 0, "Fail: expected a paragraph at bookmark '" + bookmarkName + "', no paragraph found");

			FrameworkUnitTestAssertion.Assert(elements[0].InnerText == newParagraphText, "Fail: expected text '" + newParagraphText + "' at bookmark '" + bookmarkName + "'");

			tokens = WordUtility.GetTokens(replacedData, "{", "}");
			// Zero here requires {PRODUCER} to be the only brace token in the file, with every
			// occurrence replaced.
			FrameworkUnitTestAssertion.Assert(tokens.Length == 0, "Tokens starting with { and ending with } are not replaced");
		}
	}
}
