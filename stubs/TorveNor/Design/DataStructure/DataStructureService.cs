// Stand-in for the platform's type TorveNor.Design.DataStructure.DataStructureService.
using System;
using System.Collections.Concurrent;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;

namespace TorveNor.Design.DataStructure
{
    /// <summary>
    /// The platform's data types: the .NET types of the loaded modules. Data types defined in the
    /// platform's designer are not part of the stand-in, so none is found by name.
    /// </summary>
    public class DataStructureService
    {
        private static readonly ConcurrentDictionary<string, AbstractDataType> defined = new ConcurrentDictionary<string, AbstractDataType>();

        /// <summary>The data type of a type's full name, or null where no such type is loaded.</summary>
        public static DecisionsType GetDecisionsTypeByFullName(string fullName)
        {
            Type type = TypeUtilities.FindTypeByFullName(fullName, true);
            return type == null ? null : new DecisionsNativeType(type);
        }

        /// <summary>The data type defined in the platform under this full name, or null.</summary>
        private static readonly DataStructureService instance = new DataStructureService();

        /// <summary>The service (for 083's task types).</summary>
        public static DataStructureService Instance
        {
            get { return instance; }
        }

        /// <summary>Defines a data type: its class (DefinedDataStructure.GetClassCode) goes into the code bucket DataStructures, compiled with the other buckets.</summary>
        public void AddDataStructure(AbstractUserContext userContext, DefinedDataStructure structure)
        {
            structure.DataTypeFullName = structure.GetFullName();
            defined[structure.DataTypeFullName] = structure;
            TorveNor.ServiceLayer.Services.CodeBucket.CodeBucketService.Instance.AddOrUpdateCodeBucket(userContext, DataStructuresBucket,
                new[] { new TorveNor.Data.DataTypes.FileData(structure.DataTypeFullName + ".cs", System.Text.Encoding.UTF8.GetBytes(structure.GetClassCode())) },
                null, TorveNor.ServiceLayer.Services.CodeBucket.BucketUpdateType.AddOrUpdateFiles);
        }

        /// <summary>The code bucket that holds the classes of the defined data types.</summary>
        public const string DataStructuresBucket = "DataStructures";

        public void RemoveDataStructureByNamespaceAndName(AbstractUserContext userContext, string nameSpace, string name)
        {
            AbstractDataType removed;
            string fullName = string.IsNullOrEmpty(nameSpace) ? name : nameSpace + "." + name;
            defined.TryRemove(fullName, out removed);
            TorveNor.ServiceLayer.Services.CodeBucket.CodeBucketService.Instance.RemoveCodeBucketCodeFiles(userContext, DataStructuresBucket, new[] { fullName + ".cs" });
        }

        /// <summary>The type of that name: a defined data type as a DecisionsDefinedType, else a native one.</summary>
        public DecisionsType GetDecisionsTypeByFullName(AbstractUserContext userContext, string fullName)
        {
            if (fullName != null && defined.ContainsKey(fullName))
                return new DecisionsDefinedType(fullName);
            return GetDecisionsTypeByFullName(fullName);
        }

        /// <summary>The data types defined so far.</summary>
        public DefinedDataStructure[] GetDefinedDataStructures()
        {
            return System.Linq.Enumerable.ToArray(System.Linq.Enumerable.OfType<DefinedDataStructure>(defined.Values));
        }

        public static AbstractDataType GetDataStructureByName(string fullName)
        {
            AbstractDataType dataType;
            return fullName != null && defined.TryGetValue(fullName, out dataType) ? dataType : null;
        }
    }
}
