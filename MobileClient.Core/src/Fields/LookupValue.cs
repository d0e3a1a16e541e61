/*
 * Pairs an ID with a display value; two instances of the same type are equal when their IDs match,
 * whatever their values, and the hash code follows the ID so hashed lookups agree.
 */
namespace MobileClient.Core.Fields {
    public class LookupValue {
        public string ID { get; set; }
        public string Value { get; set; }

        public override bool Equals(object obj) {
            if(obj == null || GetType() != obj.GetType()) {
                return false;
            }
            var other = obj as LookupValue;
            if(ID == other.ID) {
                return true;
            }
            return false;
        }

        public override int GetHashCode() {
            return ID == null ? 0 : ID.GetHashCode();
        }
    }
}
