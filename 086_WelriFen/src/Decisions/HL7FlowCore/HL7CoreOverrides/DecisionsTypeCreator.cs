/*
 * Resolves types for ITypeCreator through TypeUtilities: one type is looked up by its full name,
 * and the segment types are the public types found for AbstractSegment.
 */
using WelriFen.DataTypes;
using WelriFen.Parser;
using TorveNor.Utilities;
using System;

namespace Decisions.HL7FlowCore.HL7CoreOverrides {
    public class DecisionsTypeCreator : ITypeCreator {
        Type ITypeCreator.GetTypeForName(string name) {
            return TypeUtilities.FindTypeByFullName(name, true);
        }

        Type[] ITypeCreator.GetAllSegmentTypes() {
            return TypeUtilities.FindAllPublicTypes(typeof(AbstractSegment), true);
        }
    }
}
