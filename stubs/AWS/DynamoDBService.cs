// Stand-in for Amazon DynamoDB: tables with a hash key (and a range key), items of typed
// attributes; get, put, update, query (key conditions and filters) and scan.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace AwsServer
{
    public class DynamoDBService
    {
        public class Table
        {
            public string Name;
            public JArray KeySchema;
            public JArray AttributeDefinitions;
            public string HashKey;
            public string RangeKey;
            public DateTime Created = DateTime.UtcNow;
            public readonly List<JObject> Items = new List<JObject>();
        }

        private readonly Dictionary<string, Table> tables = new Dictionary<string, Table>();

        public Table GetTable(string name)
        {
            lock (tables)
            {
                Table table;
                if (name == null || !tables.TryGetValue(name, out table))
                    throw new AwsException("com.amazonaws.dynamodb.v20120810#ResourceNotFoundException", "Requested resource not found: Table: " + name + " not found");
                return table;
            }
        }

        public JObject Handle(string operation, JObject request)
        {
            switch (operation)
            {
                case "CreateTable": return CreateTable(request);
                case "DescribeTable": return new JObject { ["Table"] = Describe(GetTable((string)request["TableName"])) };
                case "GetItem": return GetItem(request);
                case "PutItem": return PutItem(request);
                case "UpdateItem": return UpdateItem(request);
                case "DeleteItem": return DeleteItem(request);
                case "Query": return Select(request, true);
                case "Scan": return Select(request, false);
                default: throw new AwsException("UnknownOperationException", "DynamoDB operation " + operation + " is not supported");
            }
        }

        private JObject CreateTable(JObject request)
        {
            string name = (string)request["TableName"];
            JArray schema = (JArray)request["KeySchema"];
            Table table = new Table
            {
                Name = name,
                KeySchema = schema,
                AttributeDefinitions = (JArray)request["AttributeDefinitions"],
                HashKey = (string)schema.First(k => (string)k["KeyType"] == "HASH")["AttributeName"],
                RangeKey = (string)schema.FirstOrDefault(k => (string)k["KeyType"] == "RANGE")?["AttributeName"]
            };
            lock (tables)
            {
                if (tables.ContainsKey(name))
                    throw new AwsException("com.amazonaws.dynamodb.v20120810#ResourceInUseException", "Table already exists: " + name);
                tables[name] = table;
            }
            return new JObject { ["TableDescription"] = Describe(table) };
        }

        private static JObject Describe(Table table)
        {
            // TableStatus is always ACTIVE here, even straight after CreateTable, unlike DynamoDB,
            // which reports CREATING until the table is ready. Throughput is fixed at 5 and 5
            // whatever the request asked for.
            return new JObject
            {
                ["TableName"] = table.Name,
                ["TableStatus"] = "ACTIVE",
                ["KeySchema"] = table.KeySchema,
                ["AttributeDefinitions"] = table.AttributeDefinitions,
                ["ItemCount"] = table.Items.Count,
                ["CreationDateTime"] = (table.Created - new DateTime(1970, 1, 1)).TotalSeconds,
                ["ProvisionedThroughput"] = new JObject { ["ReadCapacityUnits"] = 5, ["WriteCapacityUnits"] = 5 }
            };
        }

        private static JObject KeyOf(Table table, JObject item)
        {
            JObject key = new JObject();
            if (item[table.HashKey] == null)
                throw new AwsException("com.amazonaws.dynamodb.v20120810#ValidationException", "One of the required keys was not given a value: " + table.HashKey);
            key[table.HashKey] = item[table.HashKey];
            if (table.RangeKey != null)
            {
                if (item[table.RangeKey] == null)
                    throw new AwsException("com.amazonaws.dynamodb.v20120810#ValidationException", "One of the required keys was not given a value: " + table.RangeKey);
                key[table.RangeKey] = item[table.RangeKey];
            }
            return key;
        }

        private static JObject Find(Table table, JObject key)
        {
            JObject wanted = KeyOf(table, key);
            return table.Items.FirstOrDefault(i => JToken.DeepEquals(KeyOf(table, i), wanted));
        }

        private JObject GetItem(JObject request)
        {
            Table table = GetTable((string)request["TableName"]);
            lock (table)
            {
                JObject item = Find(table, (JObject)request["Key"]);
                return item == null ? new JObject() : new JObject { ["Item"] = item.DeepClone() };
            }
        }

        private JObject PutItem(JObject request)
        {
            Table table = GetTable((string)request["TableName"]);
            JObject item = (JObject)request["Item"];
            lock (table)
            {
                // PutItem, UpdateItem and DeleteItem ignore ConditionExpression and Expected in
                // this stub, so a write always goes ahead, unlike DynamoDB, which fails it with
                // ConditionalCheckFailedException.
                JObject old = Find(table, item);
                if (old != null)
                    table.Items.Remove(old);
                table.Items.Add((JObject)item.DeepClone());
                return (string)request["ReturnValues"] == "ALL_OLD" && old != null ? new JObject { ["Attributes"] = old } : new JObject();
            }
        }

        private JObject DeleteItem(JObject request)
        {
            Table table = GetTable((string)request["TableName"]);
            lock (table)
            {
                // ReturnValues is ignored and the answer is always empty, unlike DynamoDB, which
                // returns the removed item when ALL_OLD is asked for.
                JObject old = Find(table, (JObject)request["Key"]);
                if (old != null)
                    table.Items.Remove(old);
                return new JObject();
            }
        }

        private JObject UpdateItem(JObject request)
        {
            Table table = GetTable((string)request["TableName"]);
            JObject key = (JObject)request["Key"];
            lock (table)
            {
                JObject item = Find(table, key);
                if (item == null)
                {
                    item = (JObject)KeyOf(table, key).DeepClone();
                    table.Items.Add(item);
                }
                JObject updates = request["AttributeUpdates"] as JObject;
                if (updates != null)
                {
                    foreach (JProperty update in updates.Properties())
                    {
                        // An ADD action falls into the overwrite branch here, unlike DynamoDB,
                        // which adds to a number or a set.
                        string action = (string)update.Value["Action"] ?? "PUT";
                        if (action == "DELETE")
                            item.Remove(update.Name);
                        else
                            item[update.Name] = update.Value["Value"].DeepClone();
                    }
                }
                string expression = (string)request["UpdateExpression"];
                if (!string.IsNullOrEmpty(expression))
                    new Expression(request).ApplyUpdate(expression, item);
                // All attributes come back whatever ReturnValues says, unlike DynamoDB, which by
                // default returns none.
                return new JObject { ["Attributes"] = item.DeepClone() };
            }
        }

        private JObject Select(JObject request, bool query)
        {
            Table table = GetTable((string)request["TableName"]);
            Expression expression = new Expression(request);
            List<JObject> items;
            lock (table)
                items = table.Items.Select(i => (JObject)i.DeepClone()).ToList();
            if (query)
            {
                if (request["KeyConditions"] is JObject keyConditions)
                    items = items.Where(i => Expression.MatchesConditions(keyConditions, i)).ToList();
                if (request["KeyConditionExpression"] != null)
                    items = items.Where(i => expression.Matches((string)request["KeyConditionExpression"], i)).ToList();
                if (table.RangeKey != null)
                {
                    items = items.OrderBy(i => i[table.RangeKey], Comparer<JToken>.Create(Expression.Compare)).ToList();
                    if (request["ScanIndexForward"] != null && !(bool)request["ScanIndexForward"])
                        items.Reverse();
                }
            }
            int scanned = items.Count;
            JObject filter = (request["QueryFilter"] ?? request["ScanFilter"]) as JObject;
            if (filter != null)
                items = items.Where(i => Expression.MatchesConditions(filter, i)).ToList();
            if (request["FilterExpression"] != null)
                items = items.Where(i => expression.Matches((string)request["FilterExpression"], i)).ToList();
            if (request["ExclusiveStartKey"] is JObject start)
            {
                // A start key that matches no remaining item gives index -1, so the page restarts
                // from the first item, unlike DynamoDB, which continues after that key's position.
                int index = items.FindIndex(i => JToken.DeepEquals(KeyOf(table, i), KeyOf(table, start)));
                items = items.Skip(index + 1).ToList();
            }
            JObject response = new JObject();
            // Limit is applied after the filters here, unlike DynamoDB, which stops after reading
            // Limit items and filters only those. A DynamoDB page may therefore hold fewer items,
            // and this stub has no 1 MB page cap either.
            int? limit = (int?)request["Limit"];
            if (limit.HasValue && items.Count > limit.Value)
            {
                items = items.Take(limit.Value).ToList();
                response["LastEvaluatedKey"] = KeyOf(table, items.Last());
            }
            if ((string)request["Select"] == "COUNT")
                response["Count"] = items.Count;
            else
            {
                response["Items"] = new JArray(items);
                response["Count"] = items.Count;
            }
            response["ScannedCount"] = scanned;
            return response;
        }
    }

    /// <summary>DynamoDB conditions: the legacy form (ComparisonOperator) and expressions (#names, :values).</summary>
    internal class Expression
    {
        private readonly JObject names;
        private readonly JObject values;

        public Expression(JObject request)
        {
            names = request["ExpressionAttributeNames"] as JObject ?? new JObject();
            values = request["ExpressionAttributeValues"] as JObject ?? new JObject();
        }

        public static int Compare(JToken a, JToken b)
        {
            if (a == null || b == null)
                return a == null ? (b == null ? 0 : -1) : 1;
            if (a["N"] != null && b["N"] != null)
                return decimal.Parse((string)a["N"], CultureInfo.InvariantCulture).CompareTo(decimal.Parse((string)b["N"], CultureInfo.InvariantCulture));
            if (a["S"] != null && b["S"] != null)
                return string.CompareOrdinal((string)a["S"], (string)b["S"]);
            return string.CompareOrdinal(a.ToString(), b.ToString());
        }

        private static bool Test(string op, JToken value, JToken[] arguments)
        {
            switch (op)
            {
                case "EQ": return value != null && Compare(value, arguments[0]) == 0;
                case "NE": return value == null || Compare(value, arguments[0]) != 0;
                case "LT": return value != null && Compare(value, arguments[0]) < 0;
                case "LE": return value != null && Compare(value, arguments[0]) <= 0;
                case "GT": return value != null && Compare(value, arguments[0]) > 0;
                case "GE": return value != null && Compare(value, arguments[0]) >= 0;
                case "BETWEEN": return value != null && Compare(value, arguments[0]) >= 0 && Compare(value, arguments[1]) <= 0;
                case "BEGINS_WITH": return value?["S"] != null && ((string)value["S"]).StartsWith((string)arguments[0]["S"], StringComparison.Ordinal);
                case "CONTAINS": return value != null && (value["S"] != null ? ((string)value["S"]).Contains((string)arguments[0]["S"]) : value.First.First.Children().Any(c => c.ToString() == arguments[0].First.First.ToString()));
                case "NOT_CONTAINS": return !Test("CONTAINS", value, arguments);
                case "NULL": return value == null;
                case "NOT_NULL": return value != null;
                case "IN": return value != null && arguments.Any(a => Compare(value, a) == 0);
                default: throw new AwsException("com.amazonaws.dynamodb.v20120810#ValidationException", "Unknown comparison operator " + op);
            }
        }

        public static bool MatchesConditions(JObject conditions, JObject item)
        {
            return conditions.Properties().All(c => Test((string)c.Value["ComparisonOperator"], item[c.Name], ((JArray)c.Value["AttributeValueList"] ?? new JArray()).ToArray()));
        }

        private string Name(string token)
        {
            return token.StartsWith("#") ? (string)names[token] : token;
        }

        private JToken Operand(string token, JObject item)
        {
            token = token.Trim();
            return token.StartsWith(":") ? values[token] : item[Name(token)];
        }

        /// <summary>Conditions joined by AND: a op b, a BETWEEN b AND c, begins_with(a, b), contains(a, b), attribute_exists(a), attribute_not_exists(a).</summary>
        public bool Matches(string expression, JObject item)
        {
            // Only AND is split on here; OR, NOT and nested parentheses, which DynamoDB's
            // expression grammar accepts, are not understood.
            string text = Regex.Replace(expression, @"(\S+)\s+BETWEEN\s+(\S+)\s+AND\s+(\S+)", "between($1,$2,$3)", RegexOptions.IgnoreCase);
            foreach (string part in Regex.Split(text, @"\s+AND\s+", RegexOptions.IgnoreCase))
            {
                string condition = part.Trim().Trim('(', ')').Trim();
                Match function = Regex.Match(condition, @"^(\w+)\s*\((.*)\)$");
                if (function.Success)
                {
                    string[] args = function.Groups[2].Value.Split(',');
                    JToken first = Operand(args[0], item);
                    bool ok;
                    switch (function.Groups[1].Value.ToLowerInvariant())
                    {
                        case "between": ok = Test("BETWEEN", first, new[] { Operand(args[1], item), Operand(args[2], item) }); break;
                        case "begins_with": ok = Test("BEGINS_WITH", first, new[] { Operand(args[1], item) }); break;
                        case "contains": ok = Test("CONTAINS", first, new[] { Operand(args[1], item) }); break;
                        case "attribute_exists": ok = first != null; break;
                        case "attribute_not_exists": ok = first == null; break;
                        default: throw new AwsException("com.amazonaws.dynamodb.v20120810#ValidationException", "Unknown function " + function.Groups[1].Value);
                    }
                    if (!ok)
                        return false;
                    continue;
                }
                Match comparison = Regex.Match(condition, @"^(\S+)\s*(<>|<=|>=|=|<|>)\s*(\S+)$");
                if (!comparison.Success)
                    throw new AwsException("com.amazonaws.dynamodb.v20120810#ValidationException", "Invalid condition: " + condition);
                string op = new Dictionary<string, string> { { "=", "EQ" }, { "<>", "NE" }, { "<", "LT" }, { "<=", "LE" }, { ">", "GT" }, { ">=", "GE" } }[comparison.Groups[2].Value];
                if (!Test(op, Operand(comparison.Groups[1].Value, item), new[] { Operand(comparison.Groups[3].Value, item) }))
                    return false;
            }
            return true;
        }

        /// <summary>SET a = :v, b = :w REMOVE c, d</summary>
        public void ApplyUpdate(string expression, JObject item)
        {
            // Only SET with a single name or :value on the right and REMOVE are handled. ADD and
            // DELETE clauses, if_not_exists and the a + b arithmetic that DynamoDB accepts are
            // not.
            foreach (Match clause in Regex.Matches(expression, @"(SET|REMOVE)\s+(.*?)(?=\s+(?:SET|REMOVE)\s+|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline))
            {
                foreach (string action in clause.Groups[2].Value.Split(','))
                {
                    if (clause.Groups[1].Value.ToUpperInvariant() == "REMOVE")
                        item.Remove(Name(action.Trim()));
                    else
                    {
                        string[] assignment = action.Split('=');
                        item[Name(assignment[0].Trim())] = Operand(assignment[1], item).DeepClone();
                    }
                }
            }
        }
    }
}
