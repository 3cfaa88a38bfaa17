/*
 * Runs the Salesforce steps by name through the module host against a local Salesforce server on a
 * free loopback port, using an OAuth token stored in a temporary database. Start sets the database
 * variable, starts the server, stores the token that points at the server, and only then starts
 * the host. Run fills in the token id, asserts that the step took its done exit, and hands back
 * its result. Each test chains steps so that ids returned by create steps feed the find, update
 * and delete steps that follow. One server, database and host serve the whole fixture, so records
 * made by one test are still there for the others.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Decisions.OAuth;
using Decisions.Salesforce;
using Decisions.Salesforce.DataTypes;
using NUnit.Framework;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Host;
using FlowStep = TorveNor.Host.FlowStep;

namespace Decisions.Salesforce.Tests
{
    /// <summary>
    /// The Salesforce steps as the host registers and runs them, against the Salesforce stand-in
    /// (stubs/Salesforce) with a token of the platform's token store.
    /// </summary>
    [TestFixture]
    public class SalesforceStepsTests
    {
        /// <summary>
        /// Id under which Start stores the token; Run passes it as "tokenId" to every step unless a
        /// later name and value pair overrides it.
        /// </summary>
        private const string TokenId = "sf-token";
        /// <summary>
        /// Full path of the temporary database file, which Stop deletes.
        /// </summary>
        private string database;
        private SalesforceServer.SalesforceServer server;
        private ModuleHost host;

        [OneTimeSetUp]
        public void Start()
        {
            // A random file name in the temp folder gives each fixture run an empty database.
            database = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
            // Set before the token is stored and before the host starts, so both of them work
            // against the file above.
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", database);
            // The dictionary maps the access token "access-1" to a user name; FindAllUsers later
            // returns that name, and token data missing from this map is refused.
            server = new SalesforceServer.SalesforceServer("http://127.0.0.1:" + FreePort() + "/", new Dictionary<string, string> { { "access-1", "Ada Lovelace" } });
            new ORM<OAuthToken>().Store(new OAuthToken { TokenId = TokenId, InstanceUrl = server.Address.TrimEnd('/'), TokenData = "access-1" });
            // Started last, once the token it will look up is already stored.
            host = ModuleHost.Start(TestContext.CurrentContext.TestDirectory);
        }

        [OneTimeTearDown]
        public void Stop()
        {
            // Undoes Start: stops the server, clears the database variable and removes the
            // database file.
            server.Dispose();
            Environment.SetEnvironmentVariable("TORVENOR_DATABASE", null);
            File.Delete(database);
        }

        /// <summary>
        /// Binding to port 0 makes the system choose a free port; the listener is stopped before
        /// returning so that the server can bind that port.
        /// </summary>
        internal static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Builds the step's inputs from "tokenId" plus alternating names and values, runs the step
        /// found by name, and returns its result output. For example Run("GetAccountById", "id",
        /// "x") runs with {tokenId = "sf-token", id = "x"}. A pair that repeats a name, "tokenId"
        /// included, replaces the earlier value, and an odd number of arguments throws when the
        /// last value is read.
        /// </summary>
        private object Run(string step, params object[] namesAndValues)
        {
            Dictionary<string, object> inputs = new Dictionary<string, object> { { "tokenId", TokenId } };
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                inputs[(string)namesAndValues[i]] = namesAndValues[i + 1];
            }
            ResultData result = host.FindStep(step).Run(inputs);
            // A step that leaves by any exit other than done fails the test here, before its
            // output is read.
            Assert.That(result.ExitPointName, Is.EqualTo(FlowStep.DonePath));
            return result[FlowStep.ResultOutput];
        }

        /// <summary>
        /// The create steps return the server's response as a JSON string; this reads its "id"
        /// member.
        /// </summary>
        private static string Id(object insertResponse)
        {
            return (string)Newtonsoft.Json.Linq.JObject.Parse((string)insertResponse)["id"];
        }

        [Test]
        public void Accounts_are_created_found_updated_and_deleted()
        {
            // The apostrophe in the name is then searched for by prefix, so the find step has to
            // cope with a quote in its input.
            string id = Id(Run("CreateAccount", "newAccount", new SalesforceAccount { Name = "O'Neil Widgets", Phone = "555-0100", AccountType = "Customer" }));

            SalesforceAccount found = ((SalesforceAccount[])Run("FindAccountsByName", "nameStartsWith", "O'Neil")).Single();
            Assert.That(found.Id, Is.EqualTo(id));
            Assert.That(found.AccountType, Is.EqualTo("Customer"));
            // The server fills in the owner, although the create sent none.
            Assert.That(found.OwnerId, Is.Not.Null);

            // A selective update sends only the fields that are set, so the name survives while
            // the phone changes.
            Run("SelectiveUpdateAccount", "accountToUpdate", new SalesforceAccount { Id = id, Phone = "555-0199" });
            SalesforceAccount selective = (SalesforceAccount)Run("GetAccountById", "id", id);
            Assert.That(new[] { selective.Name, selective.Phone }, Is.EqualTo(new[] { "O'Neil Widgets", "555-0199" }));

            Run("UpdateAccount", "accountToUpdate", new SalesforceAccount { Id = id, Name = "O'Neil Ltd" });
            SalesforceAccount updated = (SalesforceAccount)Run("GetAccountById", "id", id);
            Assert.That(updated.Name, Is.EqualTo("O'Neil Ltd"));
            Assert.That(updated.Phone, Is.Null, "a full update sends the fields left empty");

            Run("DeleteAccount", "AccountId", id);
            // After a delete the get step still takes its done exit and returns null.
            Assert.That(Run("GetAccountById", "id", id), Is.Null);
        }

        [Test]
        public void Contacts_and_cases_are_found_by_their_account()
        {
            string account = Id(Run("CreateAccount", "newAccount", new SalesforceAccount { Name = "Contoso" }));
            string contact = Id(Run("CreateContact", "newContact", new Contact { FirstName = "Grace", LastName = "Hopper", AccountId = account }));
            // The prefix runs past the first name into the last name, so the find matches on the
            // contact's full name.
            Assert.That(((Contact[])Run("FindContactsByName", "nameStartsWith", "Grace H")).Single().Id, Is.EqualTo(contact));
            Assert.That(((Contact[])Run("FindContactsByAccount", "accountId", account)).Single().LastName, Is.EqualTo("Hopper"));
            Run("SelectiveUpdateContact", "contactToUpdate", new Contact { Id = contact, Title = "Rear Admiral" });
            Assert.That(((Contact)Run("GetContactById", "id", contact)).Title, Is.EqualTo("Rear Admiral"));

            string caseId = Id(Run("CreateCase", "newCase", new Case { Subject = "Compiler bug", AccountId = account, ContactId = contact }));
            Case byContact = ((Case[])Run("FindCasesByContact", "contactId", contact)).Single();
            // The case number is assigned by the server and is then used on its own to look the
            // case up.
            Assert.That(byContact.CaseNumber, Is.Not.Empty);
            Assert.That(((Case)Run("GetCaseByNumber", "caseNumber", byContact.CaseNumber)).Id, Is.EqualTo(caseId));
            // The search text sits in the middle of the subject, so this find matches text
            // anywhere in it and not only at the start.
            Assert.That(((Case[])Run("FindCasesBySubjectText", "subjectText", "piler")).Select(c => c.Id), Has.Member(caseId));
            Run("SelectiveUpdateCase", "caseToUpdate", new Case { Id = caseId, Status = "Closed" });
            Assert.That(((Case[])Run("FindCasesByAccount", "accountId", account)).Single().Status, Is.EqualTo("Closed"));
            // The case goes before the contact it points at; once the contact is deleted, the
            // account's contact list comes back empty.
            Run("DeleteCase", "CaseId", caseId);
            Run("DeleteContact", "ContactId", contact);
            Assert.That(Run("FindContactsByAccount", "accountId", account), Is.Empty);
        }

        [Test]
        public void An_opportunity_with_a_product_gets_a_line_item_and_a_quote()
        {
            // The product is passed under the input name the step declares.
            string product = Id(Run("CreateProduct", "newTask", new Product { Name = "Gizmo", ProductCode = "GZ-1" }));
            string entry = Id(Run("CreatePriceBookEntry", "newEntry", new PriceBookEntry { Product2Id = product, UnitPrice = "25" }));
            Assert.That(((PriceBookEntry[])Run("FindAllPriceBookEntries")).Select(e => e.Id), Has.Member(entry));
            Run("SelectiveUpdateProduct", "productToUpdate", new Product { Id = product, Family = "Tools" });
            Assert.That(((Product[])Run("FindAllProducts")).Single(p => p.Id == product).Family, Is.EqualTo("Tools"));

            string account = Id(Run("CreateAccount", "newAccount", new SalesforceAccount { Name = "Initech" }));
            // This step returns the new opportunity's id as plain text, so it is not passed
            // through Id, and passing the entry also adds a line item for it.
            string opportunity = (string)Run("CreateOpportunityWithProduct", "newOpp", new Opportunity { Name = "Gizmos for Initech", AccountId = account, StageName = "Prospecting" },
                "pbEntry", new PriceBookEntry { Id = entry });
            // The account id is passed under the input name "opportunityId".
            Assert.That(((Opportunity[])Run("FindOpportunityByAccount", "opportunityId", account)).Single().Id, Is.EqualTo(opportunity));
            // Exactly one line item exists, the one made from the price book entry when the
            // opportunity was created.
            OpportunityProduct line = ((OpportunityProduct[])Run("FindAllProductsForOpportunity", "opportunityId", opportunity)).Single();
            Assert.That(line.PriceBookEntryId, Is.EqualTo(entry));
            // Quantity is a string in the data type; the selective update changes only it.
            Run("SelectiveUpdateOpportunityProduct", "opportunityProduct", new OpportunityProduct { Id = line.Id, Quantity = "3" });
            Assert.That(((OpportunityProduct[])Run("FindAllProductsForOpportunity", "opportunityId", opportunity)).Single().Quantity, Is.EqualTo("3"));

            string quote = Id(Run("CreateQuote", "newQuote", new Quote { Name = "Q-1", OpportunityId = opportunity }));
            Assert.That(((Quote[])Run("FindQuotesByOpportunity", "opportunityId", opportunity)).Single().Id, Is.EqualTo(quote));
            Run("SelectiveUpdateOpportunity", "oppToUpdate", new Opportunity { Id = opportunity, StageName = "Closed Won" });
            Assert.That(((Opportunity[])Run("FindAllOpportunities")).Single(o => o.Id == opportunity).StageName, Is.EqualTo("Closed Won"));

            // Deleted from the line item and quote up to the opportunity, then the entry before
            // the product it prices.
            Run("DeleteOpportunityProduct", "OpportunityProductId", line.Id);
            Run("DeleteQuote", "QuoteId", quote);
            Run("DeleteOpportunity", "OpportunityId", opportunity);
            Run("DeletePriceBookEntry", "PriceBookEntryId", entry);
            Run("DeleteProduct", "ProductId", product);
            // With everything deleted, the opportunity's line items come back as an empty array
            // rather than an error.
            Assert.That(Run("FindAllProductsForOpportunity", "opportunityId", opportunity), Is.Empty);
            Assert.That(((PriceBookEntry[])Run("FindAllPriceBookEntries")).Select(e => e.Id), Has.No.Member(entry));
        }

        [Test]
        public void Contracts_and_tasks_are_created_found_and_deleted()
        {
            // The name prefix "Umbrella s" picks out the contract, not the account of the same
            // name.
            string account = Id(Run("CreateAccount", "newAccount", new SalesforceAccount { Name = "Umbrella" }));
            string contract = Id(Run("CreateContract", "newContract", new Contract { Name = "Umbrella support", AccountId = account }));
            Run("SelectiveUpdateContract", "contractToUpdate", new Contract { Id = contract, Description = "24/7" });
            Contract found = ((Contract[])Run("FindContracts", "nameStartsWith", "Umbrella s")).Single();
            Assert.That(new[] { found.Id, found.Description }, Is.EqualTo(new[] { contract, "24/7" }));
            // The contract number is assigned by the server.
            Assert.That(found.ContractNumber, Is.Not.Empty);
            Run("DeleteContract", "ContractId", contract);
            Assert.That(Run("FindContracts", "nameStartsWith", "Umbrella s"), Is.Empty);

            // The account id serves as both WhatId and WhoId.
            string task = Id(Run("CreateTask", "newTask", new Task { Subject = "Call back", WhatId = account, WhoId = account }));
            // UpdateTask is a full update, which clears fields left empty, as the account test
            // shows, so WhoId is sent again to keep the find by WhoId working.
            Run("UpdateTask", "taskToUpdate", new Task { Id = task, Subject = "Called back", WhoId = account, Status = "Completed" });
            Assert.That(((Task[])Run("FindTasksByWho", "whoId", account)).Single().Status, Is.EqualTo("Completed"));
            Run("DeleteTask", "TaskId", task);
            Assert.That(((Task[])Run("FindAllTasks")).Select(t => t.Id), Has.No.Member(task));
        }

        [Test]
        public void Users_are_found_by_name()
        {
            Assert.That(((SFUser[])Run("FindAllUsers")).Select(u => u.Name), Has.Member("Ada Lovelace"));
            // The "%" in the name is a LIKE wildcard; IsActive is asked for as a custom field and
            // comes back as the string "True".
            SFUser ada = ((SFUser[])Run("FindUserByName", "nameToFind", "Ada%", "customFieldsToGet", new[] { "IsActive" })).Single();
            Assert.That(ada.CustomFields.Single().Value, Is.EqualTo("True"));
            Assert.That(Run("FindUserByName", "nameToFind", "Ada"), Is.Empty, "no wildcard is added to the name");
        }

        [Test]
        public void A_SOQL_query_gives_rows_or_the_raw_JSON()
        {
            // Posts the raw JSON to the path after the instance URL; no data type is involved.
            Run("SalesforceInsertData", "serviceUrlAfterInstance", "/services/data/v44.0/sobjects/Lead/", "data", "{\"FirstName\":\"Alan\",\"LastName\":\"Turing\",\"Company\":\"Bletchley\"}");
            SalesforceQueryResult rows = (SalesforceQueryResult)Run("RunSOQLQuery", "soqlQuery", "SELECT Name, Company FROM Lead WHERE Company = 'Bletchley'");
            Assert.That(rows.TotalSize, Is.EqualTo(1));
            // The server builds Name from the first and last names inserted above.
            Assert.That(rows.Records.Single().GetByName("Name").TextValue, Is.EqualTo("Alan Turing"));
            // Same kind of query, returned as the server's raw JSON with its "records" array.
            string json = (string)Run("RunSOQLQueryGetJson", "soqlQuery", "SELECT Company FROM Lead WHERE Name LIKE 'Alan%'");
            Assert.That(Newtonsoft.Json.Linq.JObject.Parse(json)["records"][0]["Company"].ToString(), Is.EqualTo("Bletchley"));
        }

        [Test]
        public void Data_is_inserted_updated_and_deleted_by_path()
        {
            // Insert returns the JSON response, and its id completes the record's path for the
            // update and delete.
            string id = Id(Run("SalesforceInsertData", "serviceUrlAfterInstance", "/services/data/v44.0/sobjects/Campaign/", "data", "{\"Name\":\"Spring\"}"));
            string path = "/services/data/v44.0/sobjects/Campaign/" + id;
            Run("SalesforceUpdateData", "serviceUrlAfterInstance", path, "data", "{\"Name\":\"Summer\"}");
            Assert.That((string)Run("RunSOQLQueryGetJson", "soqlQuery", "SELECT Name FROM Campaign"), Does.Contain("\"Summer\""));
            // A successful delete gives empty output.
            Assert.That(Run("SalesforceDeleteData", "serviceUrlAfterInstance", path), Is.Empty);
            Assert.That(((SalesforceQueryResult)Run("RunSOQLQuery", "soqlQuery", "SELECT Name FROM Campaign")).TotalSize, Is.EqualTo(0));
        }

        [Test]
        public void Describe_global_lists_the_objects()
        {
            DescribeGlobalResult result = (DescribeGlobalResult)Run("DescribeGlobalObjects");
            Assert.That(result.Encoding, Is.EqualTo("UTF-8"));
            // Each listed object carries its name and key prefix.
            Assert.That(result.SObjects.Single(o => o.Name == "Account").KeyPrefix, Is.EqualTo("001"));
        }

        [Test]
        public void Documents_and_files_are_uploaded_and_a_document_is_copied_to_a_file()
        {
            // These bytes are uploaded and later downloaded again to show that the copy keeps the
            // contents byte for byte.
            byte[] pdf = System.Text.Encoding.ASCII.GetBytes("%PDF-1.4 contract");
            // UploadDocument returns nothing used here, so the new document's id is found by a
            // query on its name.
            Run("UploadDocument", "folderId", "00l000000000001", "documentName", "contract.pdf", "fileContents", pdf);
            SalesforceQueryResult documents = (SalesforceQueryResult)Run("RunSOQLQuery", "soqlQuery", "SELECT Id FROM Document WHERE Name = 'contract.pdf'");
            string document = documents.Records.Single().GetByName("Id").TextValue;

            // The Lightning upload returns the id of the new ContentVersion as plain text.
            string file = (string)Run("Upload File to Salesforce Lightning", "folderId", "058000000000001", "documentName", "notes.txt", "fileContents", new byte[] { 1, 2, 3 });
            // The copy also returns the id of the ContentVersion it creates.
            string copy = (string)Run("Copy Document to Salesforce Lightning", "documentId", document, "folderId", "058000000000001", "copyAuditFields", true);
            SalesforceQueryResult versions = (SalesforceQueryResult)Run("RunSOQLQuery", "soqlQuery", "SELECT Id, Title, FirstPublishLocationId FROM ContentVersion ORDER BY Title");
            // Ordering by Title puts "contract.pdf", the copy, ahead of "notes.txt", the upload.
            Assert.That(versions.Records.Select(r => r.GetByName("Id").TextValue), Is.EqualTo(new[] { copy, file }));
            Assert.That(versions.Records[0].GetByName("Title").TextValue, Is.EqualTo("contract.pdf"));

            // Reads the copy's VersionData straight from the server with the same bearer token,
            // bypassing the steps.
            WebClient client = new WebClient();
            client.Headers.Add("Authorization", "Bearer access-1");
            Assert.That(client.DownloadData(server.Address + "services/data/v46.0/sobjects/ContentVersion/" + copy + "/VersionData"), Is.EqualTo(pdf));
        }

        [Test]
        public void Documents_are_uploaded_and_copied_one_after_another()
        {
            // Three uploads under the same name each create a separate document.
            for (int i = 0; i < 3; i++)
            {
                Run("UploadDocument", "folderId", "00l000000000001", "documentName", "minutes.pdf", "fileContents", new byte[0]);
            }
            SalesforceQueryResult documents = (SalesforceQueryResult)Run("RunSOQLQuery", "soqlQuery", "SELECT Id FROM Document WHERE Name = 'minutes.pdf'");
            Assert.That(documents.TotalSize, Is.EqualTo(3));
            // Each copy is deleted before the next one is made, so every copy starts with only the
            // earlier ones removed.
            for (int i = 0; i < 3; i++)
            {
                string copy = (string)Run("Copy Document to Salesforce Lightning", "documentId", documents.Records[i].GetByName("Id").TextValue, "folderId", "058000000000001", "copyAuditFields", false);
                Run("SalesforceDeleteData", "serviceUrlAfterInstance", "/services/data/v46.0/sobjects/ContentVersion/" + copy);
            }
        }

        [Test]
        public void A_document_upload_the_server_refuses_fails_the_step()
        {
            // Token data the server does not know makes the upload fail, and the server's error
            // code ends up in the exception message.
            new ORM<OAuthToken>().Store(new OAuthToken { TokenId = "refused", InstanceUrl = server.Address.TrimEnd('/'), TokenData = "refused-access" });
            Dictionary<string, object> inputs = new Dictionary<string, object> { { "tokenId", "refused" }, { "folderId", "00l000000000001" }, { "documentName", "a.pdf" }, { "fileContents", new byte[1] } };
            Assert.That(() => host.FindStep("UploadDocument").Run(inputs), Throws.InvalidOperationException.With.Message.Contains("INVALID_SESSION_ID"));
        }

        [Test]
        public void A_token_id_that_is_not_stored_fails_the_step()
        {
            // The message names the token id that was looked up and not found.
            Dictionary<string, object> inputs = new Dictionary<string, object> { { "tokenId", "no-such-token" }, { "documentName", "a.txt" }, { "fileContents", new byte[1] } };
            Assert.That(() => host.FindStep("Upload File to Salesforce Lightning").Run(inputs),
                Throws.InvalidOperationException.With.Message.EqualTo("Token with ID 'no-such-token' not found"));
            Assert.That(() => host.FindStep("FindAllUsers").Run(new Dictionary<string, object> { { "tokenId", "no-such-token" } }), Throws.InstanceOf<NullReferenceException>());
        }

        [Test]
        public void A_token_the_server_refuses_or_a_bad_query_is_an_error()
        {
            // "expired-access" is not in the server's token map, so the query is answered with 401
            // and the WebException reaches the caller.
            new ORM<OAuthToken>().Store(new OAuthToken { TokenId = "expired", InstanceUrl = server.Address.TrimEnd('/'), TokenData = "expired-access" });
            WebException refused = Assert.Throws<WebException>(() => host.FindStep("FindAllUsers").Run(new Dictionary<string, object> { { "tokenId", "expired" } }));
            Assert.That(((HttpWebResponse)refused.Response).StatusCode, Is.EqualTo(HttpStatusCode.Unauthorized));

            // The malformed query gets 400; the exception comes straight out of Run, so its
            // done-exit assert never runs.
            WebException malformed = Assert.Throws<WebException>(() => Run("RunSOQLQuery", "soqlQuery", "SELECT FROM Account"));
            Assert.That(((HttpWebResponse)malformed.Response).StatusCode, Is.EqualTo(HttpStatusCode.BadRequest));
        }

        [Test]
        public void Custom_fields_are_sent_with_a_record_and_read_back()
        {
            // Custom fields travel with the record as name and value pairs.
            Run("CreateAccount", "newAccount", new SalesforceAccount { Name = "Custom Co", CustomFields = new[] { new SalesforceCustomField("Region__c", "West") } });
            // Custom fields are read back only when they are named in customFieldsToGet.
            SalesforceAccount account = ((SalesforceAccount[])Run("FindAccountsByName", "nameStartsWith", "Custom Co", "customFieldsToGet", new[] { "Region__c" })).Single();
            Assert.That(account.CustomFields.Single().Value, Is.EqualTo("West"));
        }

        [Test]
        public void Run_takes_the_members_of_an_object_input_from_the_command_line()
        {
            // Console output is captured for the check below; the finally restores it even when
            // Main throws, so later tests still print to the real console.
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // "name=value" arguments set the inputs, and a dotted name sets one member of an
                // object input; Main returns 0 on success.
                Assert.That(Program.Main(new[] { "run", "CreateAccount", "tokenId=" + TokenId, "newAccount.Name=Command Line Inc", "newAccount.Phone=555-0142" }), Is.EqualTo(0));
                Assert.That(Program.Main(new[] { "run", "FindAccountsByName", "tokenId=" + TokenId, "nameStartsWith=Command" }), Is.EqualTo(0));
            }
            finally
            {
                Console.SetOut(console);
            }
            // The find step's printed output lists the members as "name = value" separated by
            // commas.
            Assert.That(output.ToString(), Does.Contain("Name = Command Line Inc, ").And.Contain("Phone = 555-0142"));
        }
    }
}
