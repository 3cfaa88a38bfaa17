/*
 * Prepares instruction data pairs for a database statement. A null array gives an empty array, and
 * each pair whose value is null gets DBNull.Value instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.ServiceLayer.Services.ContextData;

namespace Decisions.Agent.Handlers.DatabaseIntegrationHandlers
{
    static class StatementHelpers
    {
         public static DataPair[] GetDataPairsForDBStatementClean(DataPair[] dataPairsFromInstructions)
         {
             List<DataPair> resultValues = new List<DataPair>();
             if (dataPairsFromInstructions != null)
             {
                 foreach (var val in dataPairsFromInstructions)
                 {
                     // Pairs are changed in place, not copied, so the caller's array sees DBNull
                     // too; null entries are kept as null.
                     if (val != null && val.OutputValue == null)
                     {
                         val.OutputValue = DBNull.Value;
                     }
                     resultValues.Add(val);
                 }
             }

             return resultValues.ToArray();
         }
    }
}
