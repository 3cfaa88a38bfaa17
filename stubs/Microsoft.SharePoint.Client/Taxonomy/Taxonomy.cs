// Stand-in for SharePoint's client object model: managed metadata (term stores, term sets, terms)
// and taxonomy fields, the members 069 calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Microsoft.SharePoint.Client.Taxonomy
{
    public class TaxonomySession : ClientObject
    {
        private TaxonomySession(ClientContext context)
            : base(context, PathOf("taxonomy", true))
        {
            TermStores = new TermStoreCollection(context);
        }

        public TermStoreCollection TermStores { get; private set; }

        public static TaxonomySession GetTaxonomySession(ClientContext context)
        {
            return new TaxonomySession(context);
        }

        public Term GetTerm(Guid termId)
        {
            return new Term(Context, PathOf("term", termId.ToString()));
        }

        internal override void Apply(JToken state)
        {
            TermStores.Apply(state["TermStores"]);
        }
    }

    public class TermStoreCollection : ClientObjectCollection<TermStore>
    {
        internal TermStoreCollection(ClientContext context)
            : base(context, PathOf("termStores", true))
        {
        }

        internal override void Apply(JToken state)
        {
            items.Clear();
            foreach (JToken store in state)
            {
                TermStore item = new TermStore(Context, PathOf("termStore", (string)store["Id"]));
                item.Apply(store);
                items.Add(item);
            }
        }
    }

    public class TermStore : ClientObject
    {
        internal TermStore(ClientContext context, JObject path)
            : base(context, path)
        {
        }

        public Guid Id { get; private set; }

        public IEnumerable<int> Languages { get; private set; }

        public TermSet GetTermSet(Guid termSetId)
        {
            return new TermSet(Context, PathOf("termSet", termSetId.ToString()));
        }

        internal override void Apply(JToken state)
        {
            Id = Guid.Parse((string)state["Id"]);
            Languages = ((JArray)state["Languages"]).Select(l => (int)l).ToArray();
        }
    }

    public class TermSet : ClientObject
    {
        internal TermSet(ClientContext context, JObject path)
            : base(context, path)
        {
            Terms = new TermCollection(context, PathOf("termsOf", path));
        }

        public TermCollection Terms { get; private set; }

        internal override void Apply(JToken state)
        {
            Terms.Apply(state["Terms"]);
        }
    }

    public class TermCollection : ClientObjectCollection<Term>
    {
        internal TermCollection(ClientContext context, JObject path)
            : base(context, path)
        {
        }

        internal override void Apply(JToken state)
        {
            items.Clear();
            foreach (JToken term in state)
            {
                Term item = new Term(Context, PathOf("term", (string)term["Id"]));
                item.Apply(term);
                items.Add(item);
            }
        }
    }

    public class Term : ClientObject
    {
        internal Term(ClientContext context, JObject path)
            : base(context, path)
        {
            Terms = new TermCollection(context, PathOf("termsOf", path));
        }

        public Guid Id { get; private set; }

        public string Name { get; private set; }

        public string PathOfTerm { get; private set; }

        public TermCollection Terms { get; private set; }

        internal override void Apply(JToken state)
        {
            Id = Guid.Parse((string)state["Id"]);
            Name = (string)state["Name"];
            PathOfTerm = (string)state["PathOfTerm"];
        }
    }

    public class TaxonomyFieldValue
    {
        public string TermGuid { get; set; }

        public string Label { get; set; }

        public int WssId { get; set; }
    }

    public class TaxonomyFieldValueCollection : IEnumerable<TaxonomyFieldValue>
    {
        private readonly List<TaxonomyFieldValue> values;

        internal TaxonomyFieldValueCollection(IEnumerable<TaxonomyFieldValue> values)
        {
            this.values = values.ToList();
        }

        public IEnumerator<TaxonomyFieldValue> GetEnumerator()
        {
            return values.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class TaxonomyField : Field
    {
        internal TaxonomyField(ClientContext context, JObject path)
            : base(context, path)
        {
        }

        public Guid TermSetId { get; private set; }

        public Guid SspId { get; private set; }

        public bool AllowMultipleValues { get; private set; }

        internal override void ApplyMore(JToken state)
        {
            TermSetId = Guid.Parse((string)state["TermSetId"]);
            SspId = Guid.Parse((string)state["SspId"]);
            AllowMultipleValues = (bool?)state["AllowMultipleValues"] ?? false;
        }

        public void SetFieldValueByTerm(ListItem item, Term term, int lcid)
        {
            // The lcid argument is ignored and the label is always the term's Name, and the value
            // is set on the item at once; SharePoint picks the label for that language and only
            // applies the call when the context's ExecuteQuery runs.
            item[InternalName] = new TaxonomyFieldValue { TermGuid = term.Id.ToString(), Label = term.Name };
        }

        public void SetFieldValueByCollection(ListItem item, Collection<Term> terms, int lcid)
        {
            // As with a single term, lcid is ignored, each label is the term's Name, and the value
            // is set at once rather than when ExecuteQuery runs.
            item[InternalName] = new TaxonomyFieldValueCollection(terms.Select(t => new TaxonomyFieldValue { TermGuid = t.Id.ToString(), Label = t.Name }));
        }
    }
}
