// Stand-in for the platform's type TorveNor.Design.Flow.Service.FlowEditService.
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorveNor.Design.Flow.Service
{
    /// <summary>The designer's service, as far as modules use it: the step factories they register.</summary>
    public class FlowEditService
    {
        private static readonly List<BaseFlowEntityFactory> factories = new List<BaseFlowEntityFactory>();

        /// <summary>Adds a module's step factory; one of the same class registered before is replaced.</summary>
        public static void RegisterModuleBasedFlowStepFactory(BaseFlowEntityFactory factory)
        {
            lock (factories)
            {
                factories.RemoveAll(f => f.GetType() == factory.GetType());
                factories.Add(factory);
            }
        }

        /// <summary>
        /// Names a step the designer put into a flow: the format with {0} as the lowest number
        /// from 1 that no other step of the flow is named with.
        /// </summary>
        public static void SetDefaultStepName(Flow flow, FlowStep step, string nameFormat)
        {
            string[] names = flow == null ? new string[0] : flow.Steps.Where(s => s != step).Select(s => s.Name).ToArray();
            int number = 1;
            while (names.Contains(string.Format(nameFormat, number)))
            {
                number++;
            }
            step.Name = string.Format(nameFormat, number);
        }

        public static BaseFlowEntityFactory[] ModuleBasedFlowStepFactories
        {
            get
            {
                lock (factories)
                {
                    return factories.ToArray();
                }
            }
        }
    }
}
