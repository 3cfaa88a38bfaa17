// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ImportExport.EntitySerializer.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.ImportExport
{
    /// <summary>
    /// Writes stored entities to export files (.decObj: XML, one element an entity with its type and
    /// the values of its columns) and reads them back.
    /// </summary>
    public static class EntitySerializer
    {
        public const string FILE_EXTENSION = ".decObj";

        /// <summary>
        /// Exports the entity of the type with the id into a new file in <paramref name="exportDirectory"/>
        /// (null: a file of its own in the temporary folder, which the caller deletes) and gives the file. With <paramref name="includeContents"/> a
        /// folder's entities and sub-folders go into the same file.
        /// </summary>
        public static FileInfo[] ExportEntities(string typeName, string entityId, bool includeContents, string exportDirectory, bool compress, bool includeHistory)
        {
            Type type = TorveNor.Utilities.TypeUtilities.FindTypeByFullName(typeName, true);
            if (type == null)
                throw new InvalidOperationException("Type '" + typeName + "' was not found.");
            object entity = DynamicORM.FetchById(type, entityId);
            if (entity == null)
                throw new InvalidOperationException("Entity '" + entityId + "' of type '" + typeName + "' was not found.");
            List<object> entities = new List<object> { entity };
            if (includeContents && entity is Folder.Folder)
                entities.AddRange(ImportExportService.Contents(entityId).Select(h => DynamicORM.FetchById(TorveNor.Utilities.TypeUtilities.FindTypeByFullName(h.EntityTypeName, true), h.EntityId)).Where(e => e != null));
            string name = string.Concat(((entity is AbstractFolderEntity ? ((AbstractFolderEntity)entity).EntityName : null) ?? entityId).Split(Path.GetInvalidFileNameChars()));
            if (exportDirectory == null)
            {
                exportDirectory = Path.GetTempPath();
                name += "." + Guid.NewGuid().ToString("N");
            }
            FileInfo file = new FileInfo(Path.Combine(exportDirectory, name + FILE_EXTENSION));
            File.WriteAllBytes(file.FullName, Serialize(entities));
            return new[] { file };
        }

        /// <summary>The export file's bytes for the entities.</summary>
        public static byte[] Serialize(IEnumerable<object> entities)
        {
            XElement root = new XElement("DecisionsExport");
            foreach (object entity in entities)
            {
                ORMTypeInfo info = ORMTypeInfo.Get(entity.GetType());
                XElement element = new XElement("Entity", new XAttribute("type", entity.GetType().FullName));
                foreach (ORMColumnInfo column in info.Columns)
                    element.Add(ToXml(column.Name, column.ToDatabase(column.GetValue(entity))));
                root.Add(element);
            }
            using (MemoryStream stream = new MemoryStream())
            {
                new XDocument(root).Save(stream);
                return stream.ToArray();
            }
        }

        /// <summary>The entities of an export file, as new objects (not stored).</summary>
        public static object[] Deserialize(byte[] contents)
        {
            XDocument document;
            using (MemoryStream stream = new MemoryStream(contents))
                document = XDocument.Load(stream);
            List<object> entities = new List<object>();
            foreach (XElement element in document.Root.Elements("Entity"))
            {
                string typeName = (string)element.Attribute("type");
                Type type = TorveNor.Utilities.TypeUtilities.FindTypeByFullName(typeName, true);
                if (type == null)
                    throw new InvalidOperationException("Type '" + typeName + "' of an imported entity was not found.");
                ORMTypeInfo info = ORMTypeInfo.Get(type);
                object entity = info.CreateInstance();
                foreach (XElement field in element.Elements("Field"))
                {
                    ORMColumnInfo column = info.FindColumn((string)field.Attribute("name"));
                    if (column != null)
                        column.SetValue(entity, column.FromDatabase(FromXml(field)));
                }
                entities.Add(entity);
            }
            return entities.ToArray();
        }

        private static XElement ToXml(string name, object value)
        {
            XElement field = new XElement("Field", new XAttribute("name", name));
            if (value == null || value is DBNull)
                field.Add(new XAttribute("null", "true"));
            else if (value is byte[])
                field.Add(new XAttribute("kind", "bytes"), Convert.ToBase64String((byte[])value));
            else if (value is DateTime)
                field.Add(new XAttribute("kind", "date"), ((DateTime)value).ToString("o", CultureInfo.InvariantCulture));
            else if (value is bool)
                field.Add(new XAttribute("kind", "bool"), (bool)value ? "true" : "false");
            else if (value is long || value is int || value is short || value is byte)
                field.Add(new XAttribute("kind", "int"), Convert.ToInt64(value).ToString(CultureInfo.InvariantCulture));
            else if (value is double || value is float)
                field.Add(new XAttribute("kind", "double"), Convert.ToDouble(value).ToString("R", CultureInfo.InvariantCulture));
            else if (value is decimal)
                field.Add(new XAttribute("kind", "decimal"), ((decimal)value).ToString(CultureInfo.InvariantCulture));
            else
                field.Add(Convert.ToString(value, CultureInfo.InvariantCulture));
            return field;
        }

        private static object FromXml(XElement field)
        {
            if ((string)field.Attribute("null") == "true")
                return null;
            string text = field.Value;
            switch ((string)field.Attribute("kind"))
            {
                case "bytes": return Convert.FromBase64String(text);
                case "date": return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                case "bool": return text == "true";
                case "int": return long.Parse(text, CultureInfo.InvariantCulture);
                case "double": return double.Parse(text, CultureInfo.InvariantCulture);
                case "decimal": return decimal.Parse(text, CultureInfo.InvariantCulture);
                default: return text;
            }
        }
    }
}
