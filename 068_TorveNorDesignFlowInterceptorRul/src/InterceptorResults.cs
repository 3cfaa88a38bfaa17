/*
 * Wraps interceptor rule handlers in result objects. Create picks the result type from the
 * handler's runtime type and labels it with the rule name. ChangeDataResult.ApplyChanges builds
 * new flow data from a copy of the current pairs in three passes. First it sets values from
 * change-data mappings, then it removes list items, and last it handles add-item instructions.
 * Each pass resolves paths against the step's input data descriptions and skips any instruction it
 * cannot resolve.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Utilities.Data;
using Decisions.Interceptors;

namespace TorveNor.Design.Flow.InterceptorRules
{
    public abstract class AbstractInterceptorResult
    {
        public string RuleInfo { get; set; }
        public AbstractInterceptorRuleHandler AbstractHandler { get; protected set; }


        /// <summary>
        /// Builds the result for a handler and sets RuleInfo to the rule name plus a type tag. For
        /// example, rule "Check" with an EvaluateInterceptorHandler gives "Check [evaluate]". A
        /// handler of any type not tested here throws InvalidOperationException.
        /// </summary>
        internal static AbstractInterceptorResult Create(
            string ruleName,
            AbstractInterceptorRuleHandler handler)
        {
            AbstractInterceptorResult result = null;
            string ruleType = string.Empty;
            if (handler is EvaluateInterceptorHandler)
            {
                result = new EvaluateResult((EvaluateInterceptorHandler)handler);
                ruleType = "evaluate";
            }
            else if (handler is AssignInterceptorHandler)
            {
                result = new AssignResult((AssignInterceptorHandler)handler);
                ruleType = "assign";
            }
            else if (handler is ChangeDataInterceptorHandler)
            {
                result = new ChangeDataResult((ChangeDataInterceptorHandler)handler);
                ruleType = "change data";
            }
            else if (handler is ExitOnPathInterceptorHandler)
            {
                result = new ExitOnPathResult((ExitOnPathInterceptorHandler)handler);
                ruleType = "exit on path";
            }
            else if (handler is InterceptInterceptorHandler)
            {
                result = new InterceptResult((InterceptInterceptorHandler)handler);
                ruleType = "intercept";
            }
            else if (handler is RunFlowInterceptorHandler)
            {
                result = new RunFlowResult((RunFlowInterceptorHandler)handler);
                ruleType = "run flow";
            }
            else
                throw new InvalidOperationException("Unknown interceptor rule handler.");

            result.RuleInfo = string.Format("{0} [{1}]", ruleName, ruleType);
            return result;
        }
    }

    public abstract class AbstractInterceptorResult<T> : AbstractInterceptorResult where T : AbstractInterceptorRuleHandler
    {
        /// <summary>
        /// Stores the handler twice: typed for the Handler property, and as the base type in
        /// AbstractHandler, so code holding only the non-generic result can still reach it.
        /// </summary>
        public AbstractInterceptorResult(T handler)
        {
            this.handler = handler;
            this.AbstractHandler = (AbstractInterceptorRuleHandler)handler;
        }

        private T handler = null;
        public T Handler
        {
            get { return handler; }
        }
    }
    
    public class AssignResult : AbstractInterceptorResult<AssignInterceptorHandler>
    {
        public AssignResult(AssignInterceptorHandler handler) : base(handler) { }
    }

    public class ChangeDataResult : AbstractInterceptorResult<ChangeDataInterceptorHandler>
    {
        public ChangeDataResult(ChangeDataInterceptorHandler handler) : base(handler) {}

        /// <summary>
        /// Returns a new DataPair array built from ObjectGraphSerializer clones of the current
        /// pairs. All writes go to these clones, while values are still read through currentData.
        /// </summary>
        internal DataPair[] ApplyChanges(FlowStateData currentData, FlowStep step)
        {
            DataPair[] newData =
                currentData.ToDataPairArray().Select(x => ObjectGraphSerializer.Clone(x)).ToArray();

            DataDescription[] data = 
                FlowUtilities.GetDataDescriptionsForStep(step, DataDescriptionType.InputData);

            foreach (var ipm in 
                (this.Handler.Instructions ?? new AbstractChangeInstruction[] { }).OfType<ChangeDataChangeInstruction>().Select(c => c.Mapping))
            {
                // Mapping names use "|=|" as the separator. For example, "Order|=|Total" becomes
                // the dotted path "Order.Total".
                string path = ipm.InputDataName.Replace("|=|", ".");
                DataDescription dataDescription = null;
                try
                {
                    // Any exception from the lookup counts as "not found", and that instruction is
                    // skipped.
                    dataDescription = DataUtilities.GetDataDescription(data, path, DataDescriptionType.ExpressibleData);
                }
                catch
                {
                    dataDescription = null;
                }

                if (dataDescription == null)
                    continue;

                object value =
                    ipm.GetInputValue(
                        step.WrappedStep, 
                        currentData, 
                        dataDescription.Type, 
                        dataDescription.IsList, 
                        dataDescription.Name, 
                        null);

                // Data references are resolved to their actual value before being stored.
                if (value is AbstractDataReference)
                    value = (value as AbstractDataReference).GetValue();

                // Splits into at most two parts. For example, "Order.Total" gives target pair
                // "Order" and nested path "Total". A single part replaces the whole pair value.
                string[] pathParts = path.Split(new char[] { '.' }, 2);
                var target = newData.FirstOrDefault(x => x.Name == pathParts[0]);
                if (target == null)
                    continue;

                if (pathParts.Length == 1)
                    target.OutputValue = value;
                else
                    DataUtilities.SetValue(target.OutputValue, pathParts[1], value);
            }

            // Remove instructions are ordered by path in descending string order before grouping.
            RemoveItemChangeInstruction[] removeInstructions = (this.Handler.Instructions ?? new AbstractChangeInstruction[] { }).OfType<RemoveItemChangeInstruction>()
                .OrderByDescending(r => r.Path).ToArray();

            if (removeInstructions != null && removeInstructions.Length > 0)
            {
                // Group by parent item
                var lookup = new Dictionary<string, List<RemoveItemChangeInstruction>>();
                foreach (RemoveItemChangeInstruction instruction in removeInstructions)
                {
                    // Each remove path must contain a dot. The text before the last dot names the
                    // list, and the text after it is the item index. For example, "Order.Lines.2"
                    // gives parent "Order.Lines".
                    string parent = instruction.Path.Substring(0, instruction.Path.LastIndexOf("."));
                    if (!lookup.ContainsKey(parent))
                        lookup[parent] = new List<RemoveItemChangeInstruction>();
                    lookup[parent].Add(instruction);
                }

                // Descending string order puts a longer path before its own prefix, for example
                // "Order.Lines.1.Tags" before "Order.Lines", so nested lists are trimmed before
                // their containers shift.
                foreach (string parent in lookup.Keys.OrderByDescending((k) => k))
                {
                    // A parent that does not resolve to an Array is skipped.
                    Array array = DataUtilities.GetValue(newData.ToDictionary(), parent, true) as Array;
                    if (array == null)
                        continue;
                    List<object> items = new List<object>(array.Cast<object>());
                    // Indices are removed from highest to lowest, so earlier removals do not shift
                    // later ones. For example, removing 1 and 3 from [a,b,c,d] gives [a,c]. In
                    // ascending order, removing 1 first would leave three items, and index 3 would
                    // then be ignored.
                    foreach (RemoveItemChangeInstruction instruction in lookup[parent]
                        .OrderByDescending(r => int.Parse(r.Path.Substring(r.Path.LastIndexOf('.') + 1))))
                    {
                        int index = int.Parse(instruction.Path.Substring(instruction.Path.LastIndexOf('.') + 1));
                        // An index at or past the end is ignored.
                        if (items.Count > index)
                            items.RemoveAt(index);
                    }
                    // The rebuilt array keeps the original element type, so a string[] stays a
                    // string[] rather than becoming object[].
                    Array newValue = Array.CreateInstance(array.GetType().GetElementType(), items.Count);
                    items.ToArray().CopyTo(newValue, 0);


                    // The shrunk array is written back by the same two-part path split used for
                    // value changes.
                    string[] pathParts = parent.Split(new char[] { '.' }, 2);
                    var target = newData.FirstOrDefault(x => x.Name == pathParts[0]);
                    if (target == null)
                        continue;

                    if (pathParts.Length == 1)
                        target.OutputValue = newValue;
                    else
                        DataUtilities.SetValue(target.OutputValue, pathParts[1], newValue);
                }
            }

            // Add instructions are applied in ascending path order.
            AddItemChangeInstruction[] addInstructions = (this.Handler.Instructions ?? new AbstractChangeInstruction[] { }).OfType<AddItemChangeInstruction>()
                .OrderBy(a => a.Path).ToArray();

            if (addInstructions != null && addInstructions.Length > 0)
            {
                foreach (AddItemChangeInstruction instruction in addInstructions)
                {
                    // The last path segment is replaced with "Add at end". For example,
                    // "Order.Lines.5" becomes "Order.Lines.Add at end", and that path is used both
                    // to find the description and to write the value.
                    string path = instruction.Path.Substring(0, instruction.Path.LastIndexOf('.'));
                    path += ".Add at end";

                    DataDescription dataDescription = null;
                    try
                    {
                        dataDescription = DataUtilities.GetDataDescription(data, path, DataDescriptionType.ExpressibleData);
                    }
                    catch
                    {
                        dataDescription = null;
                    }

                    if (dataDescription == null)
                        continue;

                    object value =
                        instruction.Mapping.GetInputValue(
                            step.WrappedStep,
                            currentData,
                            dataDescription.Type,
                            dataDescription.IsList,
                            dataDescription.Name,
                            null);

                    if (value is AbstractDataReference)
                        value = (value as AbstractDataReference).GetValue();

                    string[] pathParts = path.Split(new char[] { '.' }, 2);
                    var target = newData.FirstOrDefault(x => x.Name == pathParts[0]);
                    if (target == null)
                        continue;

                    if (pathParts.Length == 1)
                        target.OutputValue = value;
                    else
                        DataUtilities.SetValue(target.OutputValue, pathParts[1], value);
                }
            }
            
            // Pairs whose instructions were skipped keep their cloned values unchanged.
            return newData;
        }        
    }

    public class EvaluateResult : AbstractInterceptorResult<EvaluateInterceptorHandler>
    {
        public EvaluateResult(EvaluateInterceptorHandler handler) : base(handler) { }
    }

    public class ExitOnPathResult : AbstractInterceptorResult<ExitOnPathInterceptorHandler>
    {
        public ExitOnPathResult(ExitOnPathInterceptorHandler handler):base(handler){}
    }
}
