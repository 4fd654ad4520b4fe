/*
 * Process-wide registry of default values keyed by parameter Type, each tagged with a
 * ParameterSubType for lookup by subtype. Entries are held twice: list2 is serialized, while the
 * dictionary is rebuilt by InitList whenever an instance is assigned through Instance. A
 * deserialized instance must therefore be set via Instance before it is queried. The class also
 * records which item Guids use these parameters.
 */
using System;
using System.Collections.Generic;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.pp.ProductData
{
    [Serializable]
    public class SuperGlobalParameterList
    {
        #region Falls die Obj-spez. Parameter nicht gefunden werden, kann zumindest auf einen

        // zugewiesenen Typ zurückgegriffen werden

        [Serializable]
        public class SubTypeValue
        {
            public object ObjectValue { get; set; }
            public ParameterSubType SubType { get; set; }

            public SubTypeValue(ParameterSubType subType, object objectValue, Type parameter)
            {
                ObjectValue = objectValue;
                SubType = subType;
                Parameter = parameter;
            }

            public Type Parameter { get; set; }
        }

        /// <summary>
        /// Only list2 survives serialization. After deserialization this field is null until
        /// InitList runs.
        /// </summary>
        [NonSerialized] private Dictionary<Type, SubTypeValue> list = new Dictionary<Type, SubTypeValue>();
        private List<SubTypeValue> list2 = new List<SubTypeValue>();

        #endregion

        private SuperGlobalParameterList()
        {
        }

        private void InitList()
        {
            // The dictionary is always recreated, so it is never null after deserialization,
            // even when list2 is empty.
            list = new Dictionary<Type, SubTypeValue>(list2 == null ? 0 : list2.Count);
            if (list2 == null || list2.Count == 0) return;
            foreach (SubTypeValue p in list2)
            // hier wird aus der Liste gelesen, falls mehrfache vorhanden, nimm nur die erste
            {
                // Entries with a null Parameter are skipped. For duplicate types the first in
                // list2 wins, matching what Add keeps.
                if (p.Parameter != null && !list.ContainsKey(p.Parameter))
                    list[p.Parameter] = p;
            }
        }

        private List<Guid> usesSuperGlobalParameter;

        /// <summary>
        /// Duplicate ids are ignored. The list is created on first registration, so
        /// MakeUseOfSuperGlobalParameter returns false until then.
        /// </summary>
        public void RegisterUseOfSuperGlobalParameter(Guid id)
        {
            if (usesSuperGlobalParameter == null)
                usesSuperGlobalParameter = new List<Guid>();
            if (!usesSuperGlobalParameter.Contains(id))
                usesSuperGlobalParameter.Add(id);
        }

        public bool MakeUseOfSuperGlobalParameter(Guid id)
        {
            return (usesSuperGlobalParameter != null && usesSuperGlobalParameter.Contains(id));
        }

        static SuperGlobalParameterList superGlobalParameterList;

        public static SuperGlobalParameterList Instance
        {
            get
            {
                if (superGlobalParameterList == null)
                    superGlobalParameterList = new SuperGlobalParameterList();
                return superGlobalParameterList;
            }
            set
            {
                // The value must be non-null, since InitList is called on it to rebuild the lookup
                // dictionary.
                superGlobalParameterList = value;
                superGlobalParameterList.InitList();
            }
        }

        public void Add(Type parameter, object defaultValue, ParameterSubType subType)
        {
            // A second Add for the same type is ignored and keeps the first default. A new entry
            // goes into both collections as one shared SubTypeValue object.
            if (!list.ContainsKey(parameter))
            {
                list[parameter] = new SubTypeValue(subType, defaultValue, parameter);
                list2.Add(list[parameter]);
            }
        }

        public object this[Type parameter]
        {
            get
            {
                if (list.ContainsKey(parameter))
                {
                    SubTypeValue val = list[parameter];
                    // A null entry and a missing key both raise NullReferenceException, with a
                    // message that starts with a fixed tag.
                    if (val == null)
                        throw new NullReferenceException(
                            string.Format("{0}Parameter {1} is not defined in the Super Global List.", "{9B0E1D7A-D142-4261-8848-F578505DA235}", parameter.FullName));
                    return val.ObjectValue;
                }
                throw new NullReferenceException(
                    string.Format("{0}Super Global List: no value initialized for parameter {1}.", "{9B0E1D7A-D142-4261-8848-F578505DA235}", parameter.FullName));
            }
            set
            {
                if (!list.ContainsKey(parameter))
                    throw new NullReferenceException(
                        string.Format("{0}Super Global List: no value initialized for parameter {1}.", "{9B0E1D7A-D142-4261-8848-F578505DA235}", parameter.FullName));
                // Only existing entries can be set. Because list and list2 share the object, the
                // new value is also what gets serialized.
                list[parameter].ObjectValue = value;
            }
        }

        public object this[ParameterSubType subType]
        {
            get
            {
                // Returns the first match found, or null if no entry has this subtype. Unlike the
                // type indexer, it never throws for a missing entry.
                foreach (SubTypeValue val in list.Values)
                    if (val.SubType == subType)
                        return val.ObjectValue;
                return null;
            }
        }
    }
}
