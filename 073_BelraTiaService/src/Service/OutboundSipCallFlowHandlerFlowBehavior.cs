/*
 * Flow behavior for outbound SIP call flows. Assigning it gives the flow a single input named
 * "Call Start Data", typed as the platform's registered CallInitiated type. It hides flow inputs,
 * keeps runs out of recent results and reports no validation issues.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.Design.DataStructure;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;

namespace BelraTia.Service.Service
{
	public class OutboundSipCallFlowHandlerFlowBehavior : DefaultFlowBehavior
	{
		public string[] SIPDomainSIDs { get; set; }
		/// <summary>
		/// Resolved by full type name under a system user context whenever an instance is created.
		/// OnBehaviorAssigned needs it to build the input.
		/// </summary>
		DecisionsType decTypeCallInitiated = DataStructureService.Instance.GetDecisionsTypeByFullName(new SystemUserContext(), typeof(CallInitiated).FullName);

		public override bool IncludeInRecentResults
		{
			get { return false; }
		}

		private const string INPUT_NAME_CALL_DATA = "Call Start Data";

		public override void OnBehaviorAssigned(Flow f)
		{
			var inputs = new List<FlowInputDataDescription>();
			inputs.Add(FlowInputDataDescription.Create(new DataDescription(decTypeCallInitiated, INPUT_NAME_CALL_DATA)));
			// Replaces whatever inputs the flow had before with this single one.
			f.Input = inputs.ToArray();
		}

		public override ValidationIssue[] RunFlowValidation(Flow flow)
		{
			var issues = new List<ValidationIssue>();

			return issues.ToArray();
		}


		public override string Name
		{
			get
			{
				return "Outbound SIP Call Flow";
			}
		}

		public override bool ShowFlowInputs
		{
			get
			{
				return false;
			}
		}
	}
}
