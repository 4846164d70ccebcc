// Plain stand-in of the Revit host's extensible storage (RevitAPI), not the real API: a schema
// keeps what its builder was given, so that it reads back.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public enum AccessLevel { Public }

    public class Field(string fieldName, Type keyType, Type valueType)
    {
        public string FieldName { get; } = fieldName;
        public Type KeyType { get; } = keyType;
        public Type ValueType { get; } = valueType;
    }

    public class Schema
    {
        public Guid GUID { get; internal set; }
        public string SchemaName { get; internal set; }
        public AccessLevel ReadAccessLevel { get; internal set; }
        public AccessLevel WriteAccessLevel { get; internal set; }
        internal List<Field> Fields { get; } = new();
        public IList<Field> ListFields() => Fields;
    }

    public class SchemaBuilder(Guid guid)
    {
        private readonly Schema _schema = new() { GUID = guid };
        public void SetReadAccessLevel(AccessLevel level) => _schema.ReadAccessLevel = level;
        public void SetWriteAccessLevel(AccessLevel level) => _schema.WriteAccessLevel = level;
        public void SetSchemaName(string name) => _schema.SchemaName = name;
        public void AddMapField(string fieldName, Type keyType, Type valueType) => _schema.Fields.Add(new Field(fieldName, keyType, valueType));
        /// <summary>
        /// Hands back the same schema object on every call without checks; Revit's Finish throws
        /// when the builder is not in a valid state.
        /// </summary>
        public Schema Finish() => _schema;
    }
}
