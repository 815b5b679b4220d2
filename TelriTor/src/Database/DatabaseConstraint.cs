/*
 * Collects the parameters that make up one named constraint of a given type, and AddField decides
 * which fields each type accepts.
 */
using System.Collections.Generic;

namespace TelriTor.Database {
    public class DatabaseConstraint {
        public enum enmConstraintType { NOT_NULL, UNIQUE, PRIMARY_KEY, FOREIGN_KEY, CHECK,  DEFAULT };

        private enmConstraintType constraintType;
        private List<DatabaseParameter> fields = new List<DatabaseParameter>();
        private string name;
        private string tableName = "";

        public enmConstraintType ConstraintType {
            get { return constraintType; }
            set { constraintType = value; }
        }

        public List<DatabaseParameter> Fields {
            get { return fields;}
        }

        public string Name {
            get { return name; }
        }

        public string TableName {
            get { return tableName; }
        }

        public DatabaseConstraint(string name, enmConstraintType type) {
            this.name = name;
            this.constraintType = type;
        }

        /// <summary>
        /// A parameter without a TableName is refused for every type. Only NOT_NULL and UNIQUE
        /// accept fields; FOREIGN_KEY, PRIMARY_KEY, CHECK and DEFAULT return false and leave the
        /// list unchanged.
        /// </summary>
        public bool AddField(DatabaseParameter dbPar) {
            if (dbPar.TableName != null) {
                switch (constraintType) {
                    case enmConstraintType.NOT_NULL:
                        // A NOT_NULL field is always stored and reported as added.
                        fields.Add(dbPar);
                        return true;
                    case enmConstraintType.FOREIGN_KEY:
                        return false;
                    case enmConstraintType.UNIQUE:
                        // UNIQUE takes a field only when every field already held comes from the
                        // same table. So the first field is always accepted, and a field from
                        // table B added after one from table A is refused.
                        foreach (DatabaseParameter dbParField in fields) {
                            if (dbParField.TableName != dbPar.TableName)
                                return false;
                        }
                        fields.Add(dbPar);
                        return true;
                    default:
                        return false;
                }
            } else
                return false;

            return false;
        }
    }
}
