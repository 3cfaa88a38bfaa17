/*
 * Rule designer header, docked left with a minimum height of 312, that edits a remote context in a
 * property grid. Initialize reads the rule session id, gets the header's context id from the
 * interceptor rule service and binds the grid to it. BeforeSave submits pending grid edits, and
 * Save then asks the service to store the header context for the same session. Grid edits are
 * raised as SomethingChanged.
 */
using Decisions.Silverlight.UI.Contexts;
using Decisions.Silverlight.UI.Controls.PropertyGrid;
using Decisions.Silverlight.UI.Core;
using Decisions.Silverlight.UI.Providers;
using Decisions.Silverlight.UI.Tree;
using Decisions.Silverlight.UI.Workers;
using TorveNor.Design.Flow.InterceptorRules;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.SL;
using Welnotec.Designers.InterceptorRules.Models;
using System;
using System.Windows;
using System.Windows.Controls;
namespace Welnotec.Designers.InterceptorRules
{
    public partial class RuleDesignerHeader : ContentControl, IDesignerHeaderEx
    {
        public RuleDesignerHeader( )
        {
            InitializeComponent();
            // Each time the grid's edited context gets dirty, the header reports itself as
            // changed.
            pgrid.EditedContextGotDirty += (s, a) =>
            {
                if( SomethingChanged != null )
                    SomethingChanged( this );
            };
        }

        public void Initialize(IBackgroundWorker worker, ElementRegistration registration)
        {
            // When called on the UI thread, the method starts itself again through
            // StartSafeThread, and the service calls in the else branch run on that path.
            if (SilverDispatcher.IsOnUIThread)
                SilverDispatcher.StartSafeThread<IBackgroundWorker, ElementRegistration>(this.Initialize, worker, registration);
            else
            {


                string ruleSessionId = null;
                // The id is read through the dispatcher. A missing RuleDesignerInformation yields
                // an empty id, which leads to the exception below.
                SilverDispatcher.Send(() => { var rdi = this.GetProvidedStuff<RuleDesignerInformation>(); ruleSessionId = rdi == null ? string.Empty : rdi.RuleSessionId; });
                if (String.IsNullOrWhiteSpace(ruleSessionId))
                    throw new InvalidOperationException("Rule Edit Session not found.");

                var irClient = new InterceptorRuleServiceClient();
                
                string contextId = irClient.GetDesignerHeaderContextId(Decisions.Silverlight.UI.SilverServices.Context, ruleSessionId);

                // The context builder is handed to the grid through the dispatcher rather than
                // directly from this thread.
                SilverDispatcher.Send<RemoteContextBuilder>(pgrid.SetContextBuilder, new RemoteContextBuilder(contextId, false));


            }
                
        }



        public int RequestedMinHeight
        {
            get { return 312; }
        }

        public DesignerHeaderDock DockSide
        {
            get { return DesignerHeaderDock.Left; }
        }

        public bool BeforeSave( )
        {
            if( pgrid.Context != null )
                pgrid.Context.Submit( );

            return true;
        }

        public void Save( )
        {
            // The session id is read before the thread starts. An empty id is still sent to the
            // service, whereas Initialize throws on one.
            var provided = this.GetProvidedStuff< RuleDesignerInformation >();
            var ruleSessionId = provided == null ? string.Empty : provided.RuleSessionId;

            SilverDispatcher.StartSafeThread(() =>
                {
                    var irClient = new InterceptorRuleServiceClient();
           
                    irClient.SaveDesignerHeaderContext(Decisions.Silverlight.UI.SilverServices.Context, ruleSessionId);
                });
        }

        #region IDesignerHeader Members

        public event Action<IDesignerHeader> SomethingChanged;

        #endregion
    }
}
