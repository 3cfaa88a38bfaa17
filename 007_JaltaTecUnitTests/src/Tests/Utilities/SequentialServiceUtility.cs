/*
 * Test helpers that drive the sequential editor against a flow step or a rule step. Each helper
 * opens the edit sessions it needs and hands them to a caller's action. It then commits when the
 * action returns true and cancels when it returns false, so the action only makes edits and
 * reports success. FlowStepEditing also registers an editor for the step's edit context before
 * starting the session and unregisters it afterwards.
 */
using System;
using TorveNor.Design.Flow.Service;
using TorveNor.Design.Flow.Service.Edit.Mapping;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.ConfigurationStorage.Serialization;
using TorveNor.Design.Flow;
using TorveNor.Design.ConfigurationStorage.Serialization.Context;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service.Edit;
using TorveNor.Design.Flow.CoreSteps.Common;
using TorveNor.Design.Flow.CoreSteps.FlowControl;
using TorveNor.Design.Flow.CoreSteps.Reporting;
using TorveNor.Design.Flow.CoreSteps.UserCommunication;
using TorveNor.Design.Flow.CoreSteps.Data;
using TorveNor.Design.Flow.CoreSteps.Common.Tools;
using NUnit.Framework;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Design.FlowchartEditor.Service;
using TorveNor.Design.Flow.Service.Edit.AllowedReferences;
using TorveNor.Design.Properties;
using TorveNor.Utilities.Xml;



namespace JaltaTec.UnitTests.Tests.Utilities
{
    public static class SequentialServiceUtility
    {
        /// <summary>
        /// Adds each path element in order with AddPiece and returns the session from the last
        /// call. An empty path returns null.
        /// </summary>
        public static SequentialEditSession SelectPath(AbstractUserContext userContext, string sessionId, params string[] path)
        {
            SequentialEditSession session = null;
            foreach (var step in path)
            {
                session = SequentialService.Instance.AddPiece(userContext, sessionId, step);
            }

            return session;
        }

        /// <summary>
        /// The order of steps matters: the flow must be open to get the step's edit context, and
        /// the editor ID from registering that context is needed to start the sequential session.
        /// </summary>
        public static void FlowStepEditing(AbstractUserContext userContext, string flowId, string stepId, string[] path, Func<FlowEditSession, SequentialEditSession, bool> action)
        {
            var flowSession = FlowEditService.Instance.OpenFlowForEditing(userContext, flowId);
            var editContext = FlowEditService.Instance.GetEditContextForStep(userContext, flowSession.FlowSessionId, stepId, true);

            var editorId = ContextProviderService.Instance.RegisterEditor(userContext, editContext);

            var session = SequentialService.Instance.StartEditSession(userContext, new MappingContext() { StepId = stepId, ElementId = flowId, SessionId = flowSession.FlowSessionId, Type = MappingContextType.FlowStep }, editorId, path);
            
            bool success = action(flowSession, session);

            if (success)
            {
                // The sequential session is saved into the open flow before the flow itself is
                // saved.
                SequentialService.Instance.SaveEditSession(userContext, session.SessionId, true, true);

                FlowEditService.Instance.SaveFlow(userContext, flowSession.FlowSessionId);
            }
            else
            {
                SequentialService.Instance.CancelEditSession(userContext, session.SessionId, true);

                FlowEditService.Instance.CancelFlowEdit(userContext, flowSession.FlowSessionId);
            }

            // Runs after either the save or the cancel branch.
            ContextProviderService.Instance.UnregisterEditor(userContext, editorId);
        }

        public static void RuleStepAnchorEditing(AbstractUserContext userContext, string ruleId, string stepId, Func<RuleEditSession, SequentialEditSession, bool> action)
        {
            var ruleSession = RuleEditService.Instance.OpenRuleForEditing(userContext, ruleId);

            // Passes true for closeRule, so the rule session opened here is always ended
            // afterwards.
            RuleStepAnchorEditing(userContext, ruleSession, stepId, true, action);
        }

        /// <summary>
        /// With closeRule false, the caller keeps ruleSession open and must end it itself.
        /// </summary>
        public static void RuleStepAnchorEditing(AbstractUserContext userContext, RuleEditSession ruleSession, string stepId, bool closeRule,Func<RuleEditSession, SequentialEditSession, bool> action)
        {
            var session = RuleEditService.Instance.StartSequenceEditingSession(userContext, ruleSession.RuleSessionId, stepId);

            bool success = action(ruleSession, session);

            if (success)
            {
                RuleEditService.Instance.CompleteSequenceEditingSession(userContext, session.SessionId);
            }
            else
            {
                SequentialService.Instance.CancelEditSession(userContext, session.SessionId, true);
            }

            if (closeRule)
            {
                // Ends the rule session with CancelRuleEdit whether or not the action succeeded.
                // Nothing in this method saves the rule.
                RuleEditService.Instance.CancelRuleEdit(userContext, ruleSession.RuleSessionId);
            }
        }
    }

}
