/*
 * Sorts RunData ascending by FolderOrder, and a null item sorts before any non-null one.
 */
using System;
using System.Collections.Generic;

using static Decisions.FlowSets.RuleSetEngine;

namespace Decisions.FlowSets {
    internal class RunDataComparer : IComparer<RunData> {
        int IComparer<RunData>.Compare(RunData x, RunData y) {
            if(x == null &&y == null) { return 0; }
            if(x == null) { return -1; }
            if(y == null) { return 1; }

            return x.FolderOrder.CompareTo(y.FolderOrder);
        }
    }
}
