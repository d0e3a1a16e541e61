/*
 * Holds a view's fields in insertion order and looks them up by id, by mapped column name or by
 * position. Duplicates are not rejected, so lookups return the first match. The Get methods and
 * the string indexer throw ConfigurationException instead of returning null when nothing matches.
 */
namespace MobileClient.Core.Fields {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using MobileClient.Core.Exceptions;
    
    public class FieldCollection: IEnumerable<Field> {
        private List<Field> fields = new List<Field>();
        
        public int Count { get { return fields.Count; } }

        public Field this[string id] { get { return GetFieldById(id); } }
        
        public FieldCollection() {}
        
        /// <summary>
        /// Null sources and null entries are skipped here, while Add itself rejects null.
        /// </summary>
        public FieldCollection(IEnumerable<Field> fields) {
            if(fields == null) {
                return;
            }
            foreach(var field in fields) {
                if(field != null) {
                    Add(field);
                }
            }
        }
        
        public void Add(Field field) {
            if(field == null) {
                throw new ArgumentNullException("field");
            }
            fields.Add(field);
        }
        
        /// <summary>
        /// Name matching ignores case and only considers MappedField entries; other Field types
        /// have no column name to match.
        /// </summary>
        public bool ContainsFieldWithName(string name) {
            return fields.OfType<MappedField>().Any(item => string.Equals(item.FieldName, name, StringComparison.OrdinalIgnoreCase));
        }
        
        public bool ContainsFieldWithId(string id) {
            // Ids compare ordinally and case-sensitively, unlike names.
            return fields.Any(item => string.Equals(item.Id, id));
        }
        
        public Field GetFieldByName(string name) {
            var field = fields.OfType<MappedField>().Where(item => string.Equals(item.FieldName, name, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
            if(field == null) {
                throw new ConfigurationException($"Field not found: {name}");
            }
            return field;
        }
        
        public Field GetFieldById(string id) {
            var field = fields.Where(item => string.Equals(item.Id, id)).FirstOrDefault();
            if(field == null) {
                throw new ConfigurationException($"Field not found: id = {id}");
            }
            return field;
        }
        
        /// <summary>
        /// Throws ArgumentOutOfRangeException from the list for an index outside 0 to Count-1.
        /// </summary>
        public Field GetFieldAt(int index) {
            return fields[index];
        }
        
        /// <summary>
        /// Compares with == and returns -1 when the field is not in the collection.
        /// </summary>
        public int IndexOf(Field field) {
            int i = 0;
            foreach(var item in this) {
                if(item == field) {
                    return i;
                }
                i++;
            }
            return -1;
        }
        
        public IEnumerator<Field> GetEnumerator() {
            return fields.GetEnumerator();
        }
        
        IEnumerator IEnumerable.GetEnumerator() {
            return fields.GetEnumerator();
        }
        
        [Obsolete("Use IEnumerable<IEnumerable<T>> GetChunks<T>(this IEnumerable<T> source, int chunksize)")]
        public static IEnumerable<IEnumerable<Field>> Chunk(IEnumerable<Field> source, int chunksize) {
            return source.GetChunks(chunksize);
        }
    }
}
