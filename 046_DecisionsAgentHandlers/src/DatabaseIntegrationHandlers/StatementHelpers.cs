/*
 * Prepares data pairs for a database statement by turning null output values into DBNull.Value.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.ContextData;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Decisions.Agent.Handlers.DatabaseIntegrationHandlers
{
    static class StatementHelpers
    {
        /// <summary>
        /// Return the given datapairs without any null values.
        /// </summary>
        /// <returns>list of datapairs</returns>
        public static DataPair[] GetDataPairsForDBStatementClean(DataPair[] dataPairsFromInstructions)
        {
            List<DataPair> dataPairsForSQLStatement = new List<DataPair>();
            // A null array yields an empty one rather than null.
            if (dataPairsFromInstructions != null)
            {
                foreach (DataPair pair in dataPairsFromInstructions)
                {
                    if (pair != null)
                    {
                        // Changes the caller's pair in place: for example, A(null), null, B(5)
                        // becomes A(DBNull), null, B(5) in both input and output.
                        if (pair.OutputValue == null)
                        {
                            pair.OutputValue = DBNull.Value;
                        }
                    }
                    // Null pairs are kept, so the output length equals the input length.
                    dataPairsForSQLStatement.Add(pair);
                }
            }
            return dataPairsForSQLStatement.ToArray();
        }
    }
}
