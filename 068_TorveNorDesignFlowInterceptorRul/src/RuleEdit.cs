/*
 * Wraps an interceptor rule's ElementRegistration as an object an editor binds to, with properties
 * that raise PropertyChanged when set. The registration's ExtensionData holds the rule's handler,
 * and the handler's class is the rule's kind; GetHandlerType and NewHandler convert between the
 * two. The constructor reuses a stored handler or makes one of the folder's default kind.
 * TypeOfRule swaps handlers while carrying over order and messages, and RegistrationSaved marks
 * the registration stored after the caller saves it.
 */
using System;
using System.ComponentModel;
using Decisions.Interceptors;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.Design.Flow.InterceptorRules
{
    /// <summary>
    /// The header of an interceptor rule that the editor shows: its name, its kind (which handler
    /// the registration carries), the rule as text and the data changes it makes. A new rule takes
    /// the kind its folder's defaults name. Provider is the header's registered context.
    /// </summary>
    public sealed class RuleEdit : INotifyPropertyChanged
    {
        /// <summary>
        /// Every name and handler change made here is written straight into this registration
        /// object.
        /// </summary>
        private readonly ElementRegistration registration;
        private bool stored;
        private RuleType typeOfRule;
        private string ruleText;
        private string ruleChanges;
        private IContextProvider provider;

        public RuleEdit(ElementRegistration registration, bool stored)
        {
            if (registration == null)
                throw new ArgumentNullException("registration");
            this.registration = registration;
            this.stored = stored;
            // An unstored registration always gets a fresh handler, even if it already carries
            // extension data. A stored one keeps its handler unless it has none or the data is not
            // a handler.
            AbstractInterceptorRuleHandler handler = stored ? registration.GetExtensionData<AbstractInterceptorRuleHandler>() : null;
            if (handler == null)
            {
                handler = NewHandler(DefaultRuleType(registration.EntityFolderID));
                // Handler reads ExtensionData, so from construction on, the handler and typeOfRule
                // agree.
                registration.ExtensionData = handler;
            }
            // GetHandlerType throws InvalidOperationException for a handler class it does not
            // know, so such a registration cannot be wrapped.
            typeOfRule = GetHandlerType(handler);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [PropertyHidden]
        public ElementRegistration Registration
        {
            get { return registration; }
        }

        /// <summary>Whether the registration is stored.</summary>
        [PropertyHidden]
        public bool IsStored
        {
            get { return stored; }
        }

        [PropertyClassification(new[] { "Rule" }, "Rule Name", 0)]
        public string RuleName
        {
            get { return registration.Name; }
            set
            {
                registration.Name = value;
                OnPropertyChanged("RuleName");
            }
        }

        /// <summary>The kind of rule; a new kind gives the rule a new handler of that kind, with the order and messages of the old one.</summary>
        [PropertyClassification(new[] { "Rule" }, "Rule Type", 1)]
        public RuleType TypeOfRule
        {
            get { return typeOfRule; }
            set
            {
                // Setting the same kind is a no-op, so the existing handler keeps all its
                // settings.
                if (typeOfRule == value)
                    return;
                AbstractInterceptorRuleHandler old = Handler;
                AbstractInterceptorRuleHandler handler = NewHandler(value);
                if (old != null)
                {
                    // Only RuleOrder and the two messages carry over; every other setting of the
                    // old handler is discarded with it.
                    handler.RuleOrder = old.RuleOrder;
                    handler.MessageIfRuleEvaluatesTrue = old.MessageIfRuleEvaluatesTrue;
                    handler.MessageIfRuleEvaluatesFalse = old.MessageIfRuleEvaluatesFalse;
                }
                registration.ExtensionData = handler;
                typeOfRule = value;
                OnPropertyChanged("TypeOfRule");
                // Handler has no setter, so its change is announced here for editors showing the
                // settings.
                OnPropertyChanged("Handler");
            }
        }

        /// <summary>The settings of the rule's kind.</summary>
        [PropertyClassification(new[] { "Rule Configuration" }, "Settings", 2)]
        public AbstractInterceptorRuleHandler Handler
        {
            get { return registration.ExtensionData as AbstractInterceptorRuleHandler; }
        }

        [PropertyClassification(new[] { "Rule" }, "Rule", 3)]
        public string RuleText
        {
            get { return ruleText; }
            set
            {
                // RuleText and RuleChanges are held only in this object; nothing here writes them
                // into the registration.
                ruleText = value;
                OnPropertyChanged("RuleText");
            }
        }

        /// <summary>The data changes (HTML) the rule makes.</summary>
        [PropertyClassification(new[] { "Rule" }, "Changes", 4)]
        public string RuleChanges
        {
            get { return ruleChanges; }
            set
            {
                ruleChanges = value;
                OnPropertyChanged("RuleChanges");
            }
        }

        /// <summary>The header as an editor's context, registered (under its ContextID) on first use.</summary>
        [PropertyHidden]
        public IContextProvider Provider
        {
            get
            {
                // The provider is created and registered only on the first read; later reads
                // return the same one without registering again.
                if (provider == null)
                {
                    provider = new GeneratorBasedContextProvider(this);
                    ContextProviderRegistration.RegisterContext(provider);
                }
                return provider;
            }
        }

        /// <summary>The registration (with its handler) has been stored.</summary>
        public void RegistrationSaved()
        {
            // This is the only place stored changes, and it only ever becomes true here.
            stored = true;
            OnPropertyChanged("Registration");
        }

        /// <summary>The kind of rule a handler makes.</summary>
        public static RuleType GetHandlerType(AbstractInterceptorRuleHandler handler)
        {
            // A subclass of a listed handler class also matches, taking the kind of the first test
            // it passes.
            if (handler is ChangeDataInterceptorHandler)
                return RuleType.ChangeData;
            if (handler is RunFlowInterceptorHandler)
                return RuleType.RunFlow;
            if (handler is InterceptInterceptorHandler)
                return RuleType.Intercept;
            if (handler is AssignInterceptorHandler)
                return RuleType.Assign;
            if (handler is ExitOnPathInterceptorHandler)
                return RuleType.ExitOnPath;
            if (handler is EvaluateInterceptorHandler)
                return RuleType.RecordResult;
            throw new InvalidOperationException("Unknown interceptor rule handler.");
        }

        /// <summary>A handler of the kind.</summary>
        internal static AbstractInterceptorRuleHandler NewHandler(RuleType type)
        {
            // Intercept and any value not listed produce InterceptInterceptorHandler. RecordResult
            // produces EvaluateInterceptorHandler, matching GetHandlerType's last test.
            switch (type)
            {
                case RuleType.ChangeData:
                    return new ChangeDataInterceptorHandler();
                case RuleType.RunFlow:
                    return new RunFlowInterceptorHandler();
                case RuleType.Assign:
                    return new AssignInterceptorHandler();
                case RuleType.ExitOnPath:
                    return new ExitOnPathInterceptorHandler();
                case RuleType.RecordResult:
                    return new EvaluateInterceptorHandler();
                default:
                    return new InterceptInterceptorHandler();
            }
        }

        private static RuleType DefaultRuleType(string folderId)
        {
            // An empty folder id, a folder not found, or a folder without behavior data all give
            // Intercept. The folder is looked up as the current user.
            Folder folder = string.IsNullOrEmpty(folderId) ? null : FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), folderId);
            InterceptorRuleBehaviorData defaults = folder == null ? null : InterceptorRuleBehaviorData.GetForFolder(folder);
            return defaults == null ? RuleType.Intercept : defaults.DefaultRuleType;
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler changed = PropertyChanged;
            if (changed != null)
                changed(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
