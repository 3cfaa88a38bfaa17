/*
 * Exposes Salesforce record operations as static flow steps. Most steps build either a SOQL query
 * or a REST sobjects path, pass it with a token id to SalesforceAdvancedSteps, and then map or
 * return what comes back. Queries take the SELECT text from the data type's GetQueryFor, add a
 * WHERE clause whose value first goes through EscapeSoql, and wrap each returned DynamicDataRow
 * with the same customFieldsToGet. Writes serialize the record with GetJson, or
 * GetJsonIgnoringNullProperties for the selective updates, and mostly return the raw response
 * string. The class holds no state; CreateOpportunityWithProductId is the only multi-call flow,
 * reading the JSON responses through HasId and GetIdOrError.
 */
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps.StandardSteps;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Script.Serialization;


namespace Decisions.Salesforce
{
    /// <summary>
    /// The attribute marks the class's methods for automatic step registration under the
    /// "Integration/Salesforce" category. ExcludeMethodOnAutoRegister, further down, leaves a
    /// single overload out of that registration.
    /// </summary>
    [AutoRegisterMethodsOnClass(true, "Integration/Salesforce")]
    public class SalesforceSteps
    {
        //ACCOUNTS

        public static DataTypes.SalesforceAccount[] FindAccountsByName([TokenPicker]string tokenId, string nameStartsWith,
            string[] customFieldsToGet)
        {
            // The trailing % makes this a prefix match. For example, "O'Neil" is escaped to
            // O\'Neil, giving WHERE Name Like 'O\'Neil%', so the quote stays inside the literal. A
            // null nameStartsWith becomes null in EscapeSoql and is formatted as an empty string,
            // so the pattern is '%' and matches every named account.
            string soql = String.Format("{0} WHERE Name Like '{1}%'", 
                DataTypes.SalesforceAccount.GetQueryFor(customFieldsToGet), EscapeSoql(nameStartsWith));
            // All query steps go through this one call, so the org reached is whichever one the
            // token selects.
            SalesforceQueryResult resultSet = SalesforceAdvancedSteps.RunSOQLQuery(tokenId, soql); //runs query and returns results.
            List<DataTypes.SalesforceAccount> retAccount = new List<DataTypes.SalesforceAccount>();
            // Each row is wrapped with the same customFieldsToGet that shaped the SELECT, so the
            // extra fields requested and the fields read back agree. No rows gives an empty array,
            // never null.
            foreach (DynamicDataRow row in resultSet.Records)
            {
                retAccount.Add(new DataTypes.SalesforceAccount(row, customFieldsToGet));
            }
            return retAccount.ToArray();
        }

        public static DataTypes.SalesforceAccount GetAccountById([TokenPicker]string tokenId, string id, string[] customFieldsToGet)
        {
            string soql = String.Format("{0} WHERE Id = '{1}'",
                DataTypes.SalesforceAccount.GetQueryFor(customFieldsToGet), EscapeSoql(id));
            SalesforceQueryResult resultSet = SalesforceAdvancedSteps.RunSOQLQuery(tokenId, soql); //runs query and returns results.
            // A missing record yields null rather than an exception, so callers must check for
            // null.
            if (resultSet.TotalSize == 0)
            {
                return null;
            }
            // Only the first record is used. An Id match is expected to return at most one.
            return new DataTypes.SalesforceAccount(resultSet.Records[0], customFieldsToGet);
        }

        public static string CreateAccount([TokenPicker]string tokenId, DataTypes.SalesforceAccount newAccount)
        {
            // The full JSON of newAccount is posted. The response string is returned as is,
            // without the id extraction that CreateOpportunity applies.
            return SalesforceAdvancedSteps.SalesforceInsertData(tokenId, "/services/data/v20.0/sobjects/Account/",
                newAccount.GetJson());
        }

        public static string UpdateAccount([TokenPicker]string tokenId, DataTypes.SalesforceAccount accountToUpdate)
        {
            // The record path comes from accountToUpdate.Id, so the object must carry the id of an
            // existing Account.
            string accountUrl = String.Format("/services/data/v20.0/sobjects/Account/{0}", accountToUpdate.Id);

            // GetJson serializes the whole object, unlike SelectiveUpdateAccount, which drops null
            // properties before sending.
            return SalesforceAdvancedSteps.SalesforceUpdateData(tokenId, accountUrl, accountToUpdate.GetJson());
        }

        public static string DeleteAccount([TokenPicker]string tokenId, string AccountId)
        {
            string accountUrl = String.Format("/services/data/v20.0/sobjects/Account/{0}", AccountId);
            // A delete needs only the record path; no body is sent.
            return SalesforceAdvancedSteps.SalesforceDeleteData(tokenId, accountUrl);
        }


        //Updates the Account with value you choose which is different default behavior of "Update Account", no data is lost
        public static string SelectiveUpdateAccount([TokenPicker]string tokenId, DataTypes.SalesforceAccount accountToUpdate)
        {
            string accountUrl = String.Format("/services/data/v20.0/sobjects/Account/{0}", accountToUpdate.Id);
            // Properties left null in accountToUpdate are omitted from the body, so only the
            // fields that were set are sent and the others keep their stored values.
            return SalesforceAdvancedSteps.SalesforceUpdateData(tokenId, accountUrl, accountToUpdate.GetJsonIgnoringNullProperties());
        }


        //CONTACTS


        public static DataTypes.Contact[] FindContactsByName([TokenPicker]string tokenId, string nameStartsWith,
            string[] customFieldsToGet)
        {
            // This is the same prefix pattern as FindAccountsByName, applied to the Contact query.
            string soql = String.Format("{0} WHERE Name Like '{1}%'",
                DataTypes.Contact.GetQueryFor(customFieldsToGet), EscapeSoql(nameStartsWith));
            SalesforceQueryResult resultSet = SalesforceAdvancedSteps.RunSOQLQuery(tokenId, soql); //runs query and returns results.
            List<DataTypes.Contact> retVal = new List<DataTypes.Contact>();
            foreach (DynamicDataRow row in resultSet.Records)
            {
                // Each Contact is built from its row using the requested custom field names.
                retVal.Add(new DataTypes.Contact(row, customFieldsToGet));
            }
            return retVal.ToArray();
        }

        public static DataTypes.Contact[] FindContactsByAccount([TokenPicker]string tokenId, string accountId, string[] customFieldsToGet)
        {
            // This is an exact match on AccountId, returning every contact linked to that account,
            // or an empty array if there are none.
            string soql = String.Format("{0} WHERE AccountId = '{1}'",
                DataTypes.Contact.GetQueryFor(customFieldsToGet), EscapeSoql(accountId));
            SalesforceQueryResult resultSet = SalesforceAdvancedSteps.RunSOQLQuery(tokenId, soql); //runs query and returns results.
            List<DataTypes.Contact> retVal = new List<DataTypes.Contact>();
            foreach (DynamicDataRow row in resultSet.Records)
            {
                retVal.Add(new DataTypes.Contact(row, customFieldsToGet));
            }
            return retVal.ToArray();
        }

        public static DataTypes.Contact GetContactById([TokenPicker]string tokenId, string id, string[] customFieldsToGet)
        {
            string soql = String.Format("{0} WHERE Id = '{1}'",
                DataTypes.Contact.GetQueryFor(customFieldsToGet), EscapeSoql(id));
            SalesforceQueryResult resultSet = SalesforceAdvancedSteps.RunSOQLQuery(tokenId, soql); //runs query and returns results.
            // Zero matches returns null; otherwise the first row becomes the result.
            if (resultSet.TotalSize == 0)
            {
                return null;
            }
            return new DataTypes.Contact(resultSet.Records[0], customFieldsToGet);
        }

        public static string CreateContact([TokenPicker]string tokenId, DataTypes.Contact newContact)
        {
            // The insert response is returned unparsed, so callers get whatever body
            // SalesforceInsertData produced.
            string res = SalesforceAdvancedSteps.SalesforceInsertData(tokenId, "/services/data/v20.0/sobjects/Contact/", newContact.GetJson());
            return res;
        }

        public static string UpdateContact([TokenPicker]string tokenId, DataTypes.Contact contactToUpdate)
        {
            // The Contact path is built from contactToUpdate.Id, so the contact must already exist
            // and carry its id.
            string contactUrl = String.Format("/services/data/v20.0/sobjects/Contact/{0}", contactToUpdate.Id);
            return SalesforceAdvancedSteps.SalesforceUpdateData(tokenId, contactUrl, contactToUpdate.GetJson());
        }

        //Updates the contact with value you choose which is different default behavior of "Update Contact", no data is lost
        public static string SelectiveUpdateContact([TokenPicker]string tokenId, DataTypes.Contact contactToUpdate)
        {
            string contactUrl = String.Format("/services/data/v20.0/sobjects/Contact/{0}", contactToUpdate.Id);
            // Null properties are left out of the body, so a contact loaded with only some fields
            // can be updated without sending empty values for the rest.
            return SalesforceAdvancedSteps.SalesforceUpdateData(tokenId, contactUrl, contactToUpdate.GetJsonIgnoringNullProperties());
        }

        public static string DeleteContact([TokenPicker]string tokenId, string ContactId)
        {
            // The contact id is placed straight into the sobjects path.
            string accountUrl = String.Format("/services/data/v20.0/sobjects/Contact/{0}", ContactId);
            return SalesforceAdvancedSteps.SalesforceDeleteData(tokenId, accountUrl);
        }

        //CASES

        public static DataTypes.Case[] FindCasesBySubjectText([TokenPicker]string tokenId, string subjectText,
            string[] customFieldsToGet)
        {
            // Wildcards on both sides give a substring match. For example, "printer" matches the
            // subject "Office printer jam".
            string soql = String.Format("{0} WHERE Subject Like '%{1}%'",
                DataTypes.Case.GetQueryFor(customFieldsToGet), EscapeSoql(subjectText));
            SalesforceQueryResult resultSet = SalesforceAdvancedSteps.RunSOQLQuery(tokenId, soql); //runs query and returns results.
            List<DataTypes.Case> retVal = new List<DataTypes.Case>();
            foreach (DynamicDataRow row in resultSet.Records)
            {
                retVal.Add(new DataTypes.Case(row, customFieldsToGet));
            }
            return retVal.ToArray();
        }

        public static DataTypes.Case[] FindCasesByContact([TokenPicker]string tokenId, string contactId,
            string[] customFieldsToGet)
        {
            // This is an exact match on ContactId, returning all cases tied to one contact.
            string soql = String.Format("{0} WHERE ContactId = '{1}'",
                DataTypes.Case.GetQueryFor(customFieldsToGet), EscapeSoql(contactId));
            SalesforceQueryResult resultSet = SalesforceAdvancedSteps.RunSOQLQuery(tokenId, soql); //runs query and returns results.
            List<DataTypes.Case> retVal = new List<DataTypes.Case>();
            foreach (DynamicDataRow row in resultSet.Records)
            {
                retVal.Add(new DataTypes.Case(row, customFieldsToGet));
            }
            return retVal.ToArray();
        }

        public static DataTypes.Case[] FindCasesByAccount([TokenPicker]string tokenId, string accountId, string[] customFieldsToGet)
        {
            // This is an exact match on AccountId, returning all cases under that account.
            string soql = String.Format("{0} WHERE AccountId = '{1}'",
                DataTypes.Case.GetQueryFor(customFieldsToGet), EscapeSoql(accountId));
            SalesforceQueryResult resultSet = SalesforceAdvancedSteps.RunSOQLQuery(tokenId, soql); //runs query and returns results.
            List<DataTypes.Case> retVal = new List<DataTypes.Case>();
            foreach (DynamicDataRow row in resultSet.Records)
            {
                retVal.Add(new DataTypes.Case(row, customFieldsToGet));
            }
            return retVal.ToArray();
        }

        public static DataTypes.Case GetCaseByNumber([TokenPicker]string tokenId, string caseNumber,
            string[] customFieldsToGet)
        {
            // The lookup key is CaseNumber, not the record Id. It returns the first matching case
            // or null.
            string soql = String.Format("{0} WHERE CaseNumber = '{1}'",
                DataTypes.Case.GetQueryFor(customFieldsToGet), EscapeSoql(caseNumber));
            SalesforceQueryResult resultSet = SalesforceAdvancedSteps.RunSOQLQuery(tokenId, soql); //runs query and returns results.
            if (resultSet.TotalSize == 0)
            {
                return null;
            }
            return new DataTypes.Case(resultSet.Records[0], customFieldsToGet);
        }

        public static string CreateCase([TokenPicker]string tokenId, DataTypes.Case newCase)
        {
            // The whole Case JSON is posted and the raw insert response is returned.
            string res = SalesforceAdvancedSteps.SalesforceInsertData(tokenId, "/services/data/v20.0/sobjects/Case/", newCase.GetJson());
            return res;
        }

        public static string UpdateCase([TokenPicker]string tokenId, DataTypes.Case caseToUpdate)
        {
            // The path uses caseToUpdate.Id, so the Case must carry the id of an existing record.
            string contactUrl = String.Format("/services/data/v20.0/sobjects/Case/{0}", caseToUpdate.Id);
            return SalesforceAdvancedSteps.SalesforceUpdateData(tokenId, contactUrl, caseToUpdate.GetJson());
        }

        //Updates the Case with value you choose which is different default behavior of "Update Case", no data is lost
        public static string SelectiveUpdateCase([TokenPicker]string tokenId, DataTypes.Case caseToUpdate)
        {
            string caseUrl = String.Format("/services/data/v20.0/sobjects/Case/{0}", caseToUpdate.Id);
            // Null properties on caseToUpdate are not serialized, so only the fields that were set
            // are sent.
            return SalesforceAdvancedSteps.SalesforceUpdateData(tokenId, caseUrl, caseToUpdate.GetJsonIgnoringNullProperties());
        }

        public static string DeleteCase([TokenPicker]string tokenId, string CaseId)
        {
            // The Case id is appended directly to the sobjects path.
            string caseUrl = String.Format("/services/data/v20.0/sobjects/Case/{0}", CaseId);
            return SalesforceAdvancedSteps.SalesforceDeleteData(tokenId, caseUrl);
        }


        /// <summary>
        /// This overload is excluded from step registration. It shares the UpdateContact name but
        /// takes a Case and builds the Case path from caseToUpdate.CaseNumber.
        /// </summary>
        [ExcludeMethodOnAutoRegister]
        public static string UpdateContact([TokenPicker]string tokenId, DataTypes.Case caseToUpdate)
        {
            string caseUrl = String.Format("/services/data/v20.0/sobjects/Case/{0}", caseToUpdate.CaseNumber);
            return SalesforceAdvancedSteps.SalesforceUpdateData(tokenId, caseUrl, caseToUpdate.GetJson());
        }

        public static DataTypes.Contract[] FindContracts([TokenPicker]string tokenId, string nameStartsWith,
            string[] customFieldsToGet)
        {
            // This is a prefix match on Name against the Contract query, escaped the same way as
            // the other name searches.
            string soql = String.Format("{0} WHERE Name Like '{1}%'",
                DataTypes.Contract.GetQueryFor(customFieldsToGet), EscapeSoql(nameStartsWith));
            SalesforceQueryResult resultSet = SalesforceAdvancedSteps.RunSOQLQuery(tokenId, soql);
            List<DataTypes.Contract> retVal = new List<DataTypes.Contract>();
            foreach (DynamicDataRow row in resultSet.Records)
            {
                retVal.Add(new DataTypes.Contract(row, customFieldsToGet));
            }
            return retVal.ToArray();
        }

        //CONTRACTS
        public static string CreateContract([TokenPicker] string tokenId, DataTypes.Contract newContract)
        {
            // The full Contract JSON is posted and the response string is returned as is.
            string res = SalesforceAdvancedSteps.SalesforceInsertData(tokenId,
                "/services/data/v20.0/sobjects/Contract/", newContract.GetJson());
            return res;
        }

        public static string UpdateContract([TokenPicker] string tokenId, DataTypes.Contract contractToUpdate)
        {
            // The Contract path comes from contractToUpdate.Id.
            string contractUrl = String.Format("/services/data/v20.0/sobjects/Contract/{0}", contractToUpdate.Id);
            return SalesforceAdvancedSteps.SalesforceUpdateData(tokenId, contractUrl, contractToUpdate.GetJson());
        }

        //Updates the contract with value you choose which is different default behavior of "Update Contract", no data is lost
        public static string SelectiveUpdateContract([TokenPicker]string tokenId, DataTypes.Contract contractToUpdate)
        {
            string contractUrl = String.Format("/services/data/v20.0/sobjects/Contract/{0}", contractToUpdate.Id);
            // GetJsonIgnoringNullProperties keeps unset contract fields out of the body.
            return SalesforceAdvancedSteps.SalesforceUpdateData(tokenId, contractUrl, contractToUpdate.GetJsonIgnoringNullProperties());
        }

        public static string DeleteContract([TokenPicker]string tokenId, string ContractId)
        {
            // The Contract id is placed straight into the delete path.
            string contractUrl = String.Format("/services/data/v20.0/sobjects/Contract/{0}", ContractId);
            return SalesforceAdvancedSteps.SalesforceDeleteData(tokenId, contractUrl);
        }


        //QUOTE

        public static DataTypes.Quote[] FindQuotesByOpportunity([TokenPicker]string tokenId, string opportunityId, string[] customFieldsToGet)
        {
            // This is an exact match on OpportunityId, returning every quote under that
            // opportunity.
            string soql = String.Format("{0} WHERE OpportunityId = '{1}'",
                DataTypes.Quote.GetQueryFor(customFieldsToGet), EscapeSoql(opportunityId));
            SalesforceQueryResult resultSet = SalesforceAdvancedSteps.RunSOQLQuery(tokenId, soql);
            List<DataTypes.Quote> retVal = new List<DataTypes.Quote>();
            foreach (DynamicDataRow row in resultSet.Records)
            {
                retVal.Add(new DataTypes.Quote(row, customFieldsToGet));
            }
            return retVal.ToArray();
        }

        public static DataTypes.Quote[] FindAllQuotes([TokenPicker]string tokenId, string[] customFieldsToGet)
        {
            // Formatting with "{0}" yields the bare GetQueryFor text with no WHERE, so all quotes
            // the single RunSOQLQuery call returns are mapped.
            string soql = String.Format("{0}",
                DataTypes.Quote.GetQueryFor(customFieldsToGet));
            SalesforceQueryResult resultSet = SalesforceAdvancedSteps.RunSOQLQuery(tokenId, soql);
            List<DataTypes.Quote> retVal = new List<DataTypes.Quote>();
            foreach (DynamicDataRow row in resultSet.Records)
            {
                retVal.Add(new DataTypes.Quote(row, customFieldsToGet));
            }
            return retVal.ToArray();
        }

        public static string CreateQuote([TokenPicker] string tokenId, DataTypes.Quote newQuote)
        {
            // The full Quote JSON is posted; the raw response is returned.
            string res = SalesforceAdvancedSteps.SalesforceInsertData(tokenId,
                "/services/data/v20.0/sobjects/Quote/", newQuote.GetJson());
            return res;
        }

        public static string UpdateQuote([TokenPicker]string tokenId, DataTypes.Quote quoteToUpdate)
        {
            // The Quote path is built from quoteToUpdate.Id.
            string quoteUrl = String.Format("/services/data/v20.0/sobjects/Quote/{0}", quoteToUpdate.Id);
            return SalesforceAdvancedSteps.SalesforceUpdateData(tokenId, quoteUrl, quoteToUpdate.GetJson());
        }

        //Updates the Quote with value you choose which is different default behavior of "Update Quote", no data is lost
        public static string SelectiveUpdateQuote([TokenPicker]string tokenId, DataTypes.Quote quoteToUpdate)
        {
            string quoteUrl = String.Format("/services/data/v20.0/sobjects/Quote/{0}", quoteToUpdate.Id);
            // Only non-null quote properties are sent.
            return SalesforceAdvancedSteps.SalesforceUpdateData(tokenId, quoteUrl, quoteToUpdate.GetJsonIgnoringNullProperties());
        }

        public static string DeleteQuote([TokenPicker]string tokenId, string QuoteId)
        {
            // The Quote id is appended to the sobjects path for deletion.
            string quoteUrl = String.Format("/services/data/v20.0/sobjects/Quote/{0}", QuoteId);
            return SalesforceAdvancedSteps.SalesforceDeleteData(tokenId, quoteUrl);
        }


        //OPPORTUNITY

        public static DataTypes.Opportunity[] FindOpportunityByAccount([TokenPicker]string tokenId, string opportunityId,
            string[] customFieldsToGet)
        {
            // The opportunityId parameter is compared against AccountId, so the value passed here
            // is an account id and all of that account's opportunities are returned.
            string soql = String.Format("{0} WHERE AccountId = '{1}'",
                DataTypes.Opportunity.GetQueryFor(customFieldsToGet), EscapeSoql(opportunityId));
            SalesforceQueryResult resultSet = SalesforceAdvancedSteps.RunSOQLQuery(tokenId, soql);
            List<DataTypes.Opportunity> retVal = new List<DataTypes.Opportunity>();
            foreach (DynamicDataRow row in resultSet.Records)
            {
                retVal.Add(new DataTypes.Opportunity(row, customFieldsToGet));
            }
            return retVal.ToArray();
        }

        public static DataTypes.Opportunity[] FindAllOpportunities([TokenPicker]string tokenId, string[] customFieldsToGet)
        {
            // There is no filter, so every opportunity returned by the one query call is wrapped.
            string soql = String.Format("{0}",
                DataTypes.Opportunity.GetQueryFor(customFieldsToGet));
            SalesforceQueryResult resultSet = SalesforceAdvancedSteps.RunSOQLQuery(tokenId, soql);
            List<DataTypes.Opportunity> retVal = new List<DataTypes.Opportunity>();
            foreach (DynamicDataRow row in resultSet.Records)
            {
                retVal.Add(new DataTypes.Opportunity(row, customFieldsToGet));
            }
            return retVal.ToArray();
        }

        // creates opp with no product
        public static string CreateOpportunity([TokenPicker]string tokenId, DataTypes.Opportunity newOpp)
        {
            // The response is posted for the Opportunity alone; no line item is created here.
            string res = SalesforceAdvancedSteps.SalesforceInsertData(tokenId,"/services/data/v20.0/sobjects/Opportunity/", newOpp.GetJson());
            // GetIdOrError turns the response into the new id when one is present. Otherwise it
            // returns the errors value, or failing both the raw response.
            return GetIdOrError(res);
        }

        public static string CreateOpportunityWithProduct([TokenPicker]string tokenId, DataTypes.Opportunity newOpp, DataTypes.PriceBookEntry pbEntry)
        {
            // A null pbEntry passes a null id, which makes CreateOpportunityWithProductId skip the
            // line item and behave like CreateOpportunity.
            return CreateOpportunityWithProductId(tokenId, newOpp, (pbEntry != null)? pbEntry.Id : null);
        }

        public static string CreateOpportunityWithProductId([TokenPicker] string tokenId, DataTypes.Opportunity newOpp, string priceBookEntryId)
        {
            // res holds whatever GetIdOrError produced and is what this method returns, unless a
            // line item insert fails.
            string oppResponse = SalesforceAdvancedSteps.SalesforceInsertData(tokenId, "/services/data/v20.0/sobjects/Opportunity/", newOpp.GetJson());
            // For example, the response {"id":"006X","success":true} gives res = "006X".
            string res = GetIdOrError(oppResponse);
            // A null or empty priceBookEntryId stops after the opportunity insert and returns res.
            if(!string.IsNullOrEmpty(priceBookEntryId))
            {
                // Without an id on newOpp or from the insert, there is no opportunity to attach to.
                if (string.IsNullOrEmpty(newOpp.Id) && !HasId(oppResponse))
                {
                    return res;
                }
                DataTypes.OpportunityProduct op = new DataTypes.OpportunityProduct();
                // A preset newOpp.Id takes precedence. Otherwise res is used, which holds the id
                // from the insert response because HasId confirmed that the response had one.
                op.OpportunityId = string.IsNullOrEmpty(newOpp.Id) ? res : newOpp.Id;
                // Together the two ids link the line item to the opportunity and the price book
                // entry.
                op.PriceBookEntryId = priceBookEntryId;
                // When the line item insert returns no id, its response is returned instead of the
                // opportunity result.
                string lineRes = SalesforceAdvancedSteps.SalesforceInsertData(tokenId, "/services/data/v20.0/sobjects/OpportunityLineItem/", op.GetJson());
                // If the line item fails, the opportunity insert has already gone through and
                // stays. The caller then receives the line item response instead of the
                // opportunity id.
                if (!HasId(lineRes))
                {
                    return lineRes;
                }
            }
            return res;
        }

        /// <summary>
        /// This reports whether a response body is a JSON object containing an "id" key. Null or
        /// empty input returns false without parsing. A JSON array or scalar makes the "as" cast
        /// yield null, so it also returns false.
        /// </summary>
        private static bool HasId(string p)
        {
            if (string.IsNullOrEmpty(p))
            {
                return false;
            }
            // DeserializeObject maps a JSON object to Dictionary<string, object>, which is the
            // shape the key check needs.
            Dictionary<string, object> stuff = new JavaScriptSerializer().DeserializeObject(p) as Dictionary<string, object>;
            return stuff != null && stuff.ContainsKey("id");
        }

        /// <summary>
        /// This reduces an insert response to one string, checking keys in order: the "id" value,
        /// then the "errors" value, then the whole response. Null or empty input returns null.
        /// </summary>
        private static string GetIdOrError(string p)
        {
            if (string.IsNullOrEmpty(p))
            {
                return null;
            }
            JavaScriptSerializer ser = new JavaScriptSerializer();
            // Deserialize<dynamic> returns an object that is converted to a Dictionary at runtime;
            // that works when the response is a JSON object.
            Dictionary<string, object> stuff = ser.Deserialize<dynamic>(p);
            string id = null;
            // The id has priority, so a body holding both "id" and "errors" yields the id.
            if (stuff.ContainsKey("id"))
            {
                id = (string)stuff["id"];
                return id;
            }
            string errors = null;
            if (stuff.ContainsKey("errors"))
            {
                errors = (string)stuff["errors"];
                return errors;
            }
            // If neither key is present, the raw body is returned unchanged so the caller still
            // sees the full response.
            return p;
        }

        /// <summary>
        /// This escapes a value for use inside a single-quoted SOQL literal. Null stays null, and
        /// String.Format later renders it as empty.
        /// </summary>
        private static string EscapeSoql(string value)
        {
            if (value == null)
            {
                return null;
            }
            // Backslashes must be doubled before quotes are escaped. For example, a\'b becomes
            // a\\\'b, which the literal reads back as a\'b. In the reverse order, the backslash
            // added before a quote would itself be doubled, leaving the quote unescaped.
            return value.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        public static string UpdateOpportunity([TokenPicker]string tokenId, DataTypes.Opportunity oppToUpdate)
        {
            // The Opportunity path is built from oppToUpdate.Id.
            string oppUrl = String.Format("/services/data/v20.0/sobjects/Opportunity/{0}", oppToUpdate.Id);
            return SalesforceAdvancedSteps.SalesforceUpdateData(tokenId, oppUrl, oppToUpdate.GetJson());
        }

        //Updates the Opportunity with value you choose which is different default behavior of "Update Opportunity", no data is lost
        public static string SelectiveUpdateOpportunity([TokenPicker]string tokenId, DataTypes.Opportunity oppToUpdate)
        {
            string oppUrl = String.Format("/services/data/v20.0/sobjects/Opportunity/{0}", oppToUpdate.Id);
            // Null opportunity properties are dropped from the body, so only the fields that were
            // set are sent.
            return SalesforceAdvancedSteps.SalesforceUpdateData(tokenId, oppUrl, oppToUpdate.GetJsonIgnoringNullProperties());
        }

        public static string DeleteOpportunity([TokenPicker]string tokenId, string OpportunityId)
        {
            // The Opportunity id goes straight into the delete path.
            string oppUrl = String.Format("/services/data/v20.0/sobjects/Opportunity/{0}", OpportunityId);
            return SalesforceAdvancedSteps.SalesforceDeleteData(tokenId, oppUrl);
        }


        //USER
        public static DataTypes.SFUser[] FindAllUsers([TokenPicker]string tokenId, string[] customFieldsToGet)
        {
            // The bare GetQueryFor text is used, with no WHERE clause, so every user the query
            // call returns is mapped.
            string soql = DataTypes.SFUser.GetQueryFor(customFieldsToGet);
            SalesforceQueryResult resultSet = SalesforceAdvancedSteps.RunSOQLQuery(tokenId, soql);
            List<DataTypes.SFUser> retVal = new List<DataTypes.SFUser>();
            foreach (DynamicDataRow row in resultSet.Records)
            {
                retVal.Add(new DataTypes.SFUser(row, customFieldsToGet));
            }
            return retVal.ToArray();
        }

        public static DataTypes.SFUser[] FindUserByName([TokenPicker]string tokenId, string nameToFind, string[] customFieldsToGet)
        {
            // No wildcards are added, so this is an exact name match unless nameToFind contains %
            // or _, which EscapeSoql leaves untouched. For example, "Ann%" matches every name
            // starting with Ann.
            string soql = String.Format("{0} WHERE Name LIKE '{1}'", DataTypes.SFUser.GetQueryFor(customFieldsToGet),EscapeSoql(nameToFind));
            SalesforceQueryResult resultSet = SalesforceAdvancedSteps.RunSOQLQuery(tokenId, soql);
            List<DataTypes.SFUser> retVal = new List<DataTypes.SFUser>();
            foreach (DynamicDataRow row in resultSet.Records)
            {
                retVal.Add(new DataTypes.SFUser(row, customFieldsToGet));
            }
            return retVal.ToArray();
        }


        //TASK

        public static DataTypes.Task[] FindAllTasks([TokenPicker]string tokenId, string[] customFieldsToGet)
        {
            // This is an unfiltered Task query; its size depends entirely on what RunSOQLQuery
            // returns.
            string soql = DataTypes.Task.GetQueryFor(customFieldsToGet);
            SalesforceQueryResult resultSet = SalesforceAdvancedSteps.RunSOQLQuery(tokenId, soql);
            List<DataTypes.Task> retVal = new List<DataTypes.Task>();
            foreach (DynamicDataRow row in resultSet.Records)
            {
                retVal.Add(new DataTypes.Task(row, customFieldsToGet));
            }
            return retVal.ToArray();
        }

        public static DataTypes.Task[] FindTasksByWho([TokenPicker]string tokenId, string whoId, string[] customFieldsToGet)
        {
            // This is an exact match on WhoId, returning the tasks tied to that person record.
            string soql = String.Format("{0} WHERE WhoId = '{1}'", DataTypes.Task.GetQueryFor(customFieldsToGet), EscapeSoql(whoId));
            SalesforceQueryResult resultSet = SalesforceAdvancedSteps.RunSOQLQuery(tokenId, soql);
            List<DataTypes.Task> retVal = new List<DataTypes.Task>();
            foreach (DynamicDataRow row in resultSet.Records)
            {
                retVal.Add(new DataTypes.Task(row, customFieldsToGet));
            }
            return retVal.ToArray();
        }

        public static string CreateTask([TokenPicker]string tokenId, DataTypes.Task newTask)
        {
            // The Task JSON is posted and the raw insert response is returned.
            string res = SalesforceAdvancedSteps.SalesforceInsertData(tokenId, "/services/data/v20.0/sobjects/Task/", newTask.GetJson());
            return res;
        }

        public static string UpdateTask([TokenPicker]string tokenId, DataTypes.Task taskToUpdate)
        {
            // The Task path comes from taskToUpdate.Id.
            string caseUrl = String.Format("/services/data/v20.0/sobjects/Task/{0}", taskToUpdate.Id);
            return SalesforceAdvancedSteps.SalesforceUpdateData(tokenId, caseUrl, taskToUpdate.GetJson());
        }
        //Updates the Task with value you choose which is different default behavior of "Update Task", no data is lost
        public static string SelectiveUpdateTask([TokenPicker] string tokenId, DataTypes.Task taskToUpdate)
        {
            string caseUrl = String.Format("/services/data/v20.0/sobjects/Task/{0}", taskToUpdate.Id);
            // Only non-null task properties are serialized into the update.
            return SalesforceAdvancedSteps.SalesforceUpdateData(tokenId, caseUrl, taskToUpdate.GetJsonIgnoringNullProperties());
        }

        public static string DeleteTask([TokenPicker]string tokenId, string TaskId)
        {
            // The Task id is appended directly to the delete path.
            string caseUrl = String.Format("/services/data/v20.0/sobjects/Task/{0}", TaskId);
            return SalesforceAdvancedSteps.SalesforceDeleteData(tokenId, caseUrl);
        }


        //PRODUCT

        public static DataTypes.Product[] FindAllProducts([TokenPicker]string tokenId, string[] customFieldsToGet)
        {
            // The bare product query, with no filter, returns all products from one query call.
            string soql = DataTypes.Product.GetQueryFor(customFieldsToGet);
            SalesforceQueryResult resultSet = SalesforceAdvancedSteps.RunSOQLQuery(tokenId, soql);
            List<DataTypes.Product> retVal = new List<DataTypes.Product>();
            foreach (DynamicDataRow row in resultSet.Records)
            {
                retVal.Add(new DataTypes.Product(row, customFieldsToGet));
            }
            return retVal.ToArray();
        }

        public static string CreateProduct([TokenPicker]string tokenId, DataTypes.Product newTask)
        {
            // Products are stored under the Product2 sobject, so that name appears in the path
            // rather than Product.
            string res = SalesforceAdvancedSteps.SalesforceInsertData(tokenId, "/services/data/v20.0/sobjects/Product2/", newTask.GetJson());
            return res;
        }

        public static string UpdateProduct([TokenPicker]string tokenId, DataTypes.Product productToUpdate)
        {
            // The Product2 path is built from productToUpdate.Id.
            string productUrl = String.Format("/services/data/v20.0/sobjects/Product2/{0}", productToUpdate.Id);
            return SalesforceAdvancedSteps.SalesforceUpdateData(tokenId, productUrl, productToUpdate.GetJson());
        }

        public static string DeleteProduct([TokenPicker] string tokenId, string ProductId)
        {
            // The product id is appended to the Product2 delete path.
            string caseUrl = String.Format("/services/data/v20.0/sobjects/Product2/{0}", ProductId);
            return SalesforceAdvancedSteps.SalesforceDeleteData(tokenId, caseUrl);
        }
        //Updates the Product with value you choose which is different default behavior of "Update Product", no data is lost
        public static string SelectiveUpdateProduct([TokenPicker]string tokenId, DataTypes.Product productToUpdate)
        {
            string productUrl = String.Format("/services/data/v20.0/sobjects/Product2/{0}", productToUpdate.Id);
            // Null product properties are left out, so only the fields that were set are sent.
            return SalesforceAdvancedSteps.SalesforceUpdateData(tokenId, productUrl, productToUpdate.GetJsonIgnoringNullProperties());
        }

        //OPPORTUNITY PRODUCT
        public static DataTypes.OpportunityProduct[] FindAllProductsForOpportunity([TokenPicker]string tokenId, string opportunityId, string[] customFieldsToGet)
        {
            // OpportunityProduct rows are filtered by OpportunityId, giving every line item on
            // that opportunity.
            string soql = String.Format("{0} WHERE OpportunityId = '{1}'", DataTypes.OpportunityProduct.GetQueryFor(customFieldsToGet), EscapeSoql(opportunityId));
            SalesforceQueryResult resultSet = SalesforceAdvancedSteps.RunSOQLQuery(tokenId, soql);
            List<DataTypes.OpportunityProduct> retVal = new List<DataTypes.OpportunityProduct>();
            foreach (DynamicDataRow row in resultSet.Records)
            {
                retVal.Add(new DataTypes.OpportunityProduct(row, customFieldsToGet));
            }
            return retVal.ToArray();
        }

        public static DataTypes.OpportunityProduct[] FindAllOpportunitiesForProduct([TokenPicker]string tokenId, string productId, string[] customFieldsToGet)
        {
            // Filtering on Product2Id lists the line items, and through them the opportunities,
            // that use a given product.
            string soql = String.Format("{0} WHERE Product2Id = '{1}'", DataTypes.OpportunityProduct.GetQueryFor(customFieldsToGet), EscapeSoql(productId));
            SalesforceQueryResult resultSet = SalesforceAdvancedSteps.RunSOQLQuery(tokenId, soql);
            List<DataTypes.OpportunityProduct> retVal = new List<DataTypes.OpportunityProduct>();
            foreach (DynamicDataRow row in resultSet.Records)
            {
                retVal.Add(new DataTypes.OpportunityProduct(row, customFieldsToGet));
            }
            return retVal.ToArray();
        }

        public static string UpdateOpportunityProduct([TokenPicker]string tokenId, DataTypes.OpportunityProduct opportunityProduct)
        {
            // OpportunityProduct records live under the OpportunityLineItem sobject, the same one
            // CreateOpportunityWithProductId inserts into.
            string opportunityProductUrl = String.Format("/services/data/v20.0/sobjects/OpportunityLineItem/{0}", opportunityProduct.Id);
            return SalesforceAdvancedSteps.SalesforceUpdateData(tokenId, opportunityProductUrl, opportunityProduct.GetJson());
        }

        //Updates the Opportunity Product with value you choose which is different default behavior of "Update Opportunity Product", no data is lost
        public static string SelectiveUpdateOpportunityProduct([TokenPicker]string tokenId, DataTypes.OpportunityProduct opportunityProduct)
        {
            string opportunityProductUrl = String.Format("/services/data/v20.0/sobjects/OpportunityLineItem/{0}", opportunityProduct.Id);
            // Only non-null line item properties are sent.
            return SalesforceAdvancedSteps.SalesforceUpdateData(tokenId, opportunityProductUrl, opportunityProduct.GetJsonIgnoringNullProperties());
        }

        public static string DeleteOpportunityProduct([TokenPicker]string tokenId, string OpportunityProductId)
        {
            // The line item id is appended to the OpportunityLineItem path.
            string caseUrl = String.Format("/services/data/v20.0/sobjects/OpportunityLineItem/{0}", OpportunityProductId);
            return SalesforceAdvancedSteps.SalesforceDeleteData(tokenId, caseUrl);
        }

        //PRICEBOOKENTRY
        public static DataTypes.PriceBookEntry[] FindAllPriceBookEntries([TokenPicker]string tokenId, string[] customFieldsToGet)
        {

            // "{0}" adds nothing, so all price book entries from the one query call are returned.
            string soql = String.Format("{0}", DataTypes.PriceBookEntry.GetQueryFor(customFieldsToGet));
            SalesforceQueryResult resultSet = SalesforceAdvancedSteps.RunSOQLQuery(tokenId, soql);
            List<DataTypes.PriceBookEntry> retVal = new List<DataTypes.PriceBookEntry>();
            foreach (DynamicDataRow row in resultSet.Records)
            {
                retVal.Add(new DataTypes.PriceBookEntry(row, customFieldsToGet));
            }
            return retVal.ToArray();
        }

        public static string CreatePriceBookEntry([TokenPicker]string tokenId, DataTypes.PriceBookEntry newEntry)
        {
            // The entry JSON is posted and the raw response is returned, unlike the id-only result
            // of CreateOpportunity.
            string res = SalesforceAdvancedSteps.SalesforceInsertData(tokenId, "/services/data/v20.0/sobjects/PriceBookEntry/", newEntry.GetJson());
            return res;
        }

        public static string DeletePriceBookEntry([TokenPicker]string tokenId, string PriceBookEntryId)
        {
            // The path is formed by plain concatenation, so PriceBookEntryId must be a single
            // record id.
            return SalesforceAdvancedSteps.SalesforceDeleteData(tokenId, "/services/data/v20.0/sobjects/PriceBookEntry/" + PriceBookEntryId);
        }


    }


}
