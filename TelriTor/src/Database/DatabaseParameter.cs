/*
 * Describes one column: field name, value, value type, and index, nullable and unique flags, used
 * both as a query parameter and as a column definition.
 */
using System;
using TelriTor.Database.Attributes;
using TelriTor.Database.Exceptions;

namespace TelriTor.Database {
	public class DatabaseParameter {
		private string field;
		public string Field {
			get { return field; }
			set { field = value; }
		}

		private object objValue;
		public object Value {
			get { return objValue; }
			set {
                objValue = value;
                // With a null value, valueType keeps its previous type; use the
                // ValueType setter to change it.
                if (objValue != null)
                    valueType = objValue.GetType();
            }
		}

        /// <summary>
        /// Kept in step with Value whenever a non-null value is assigned, either through the setter
        /// or the value constructors.
        /// </summary>
        private Type valueType; 
		public Type ValueType {
			get { return valueType; }
			set { valueType = value; }
		}

        private string tableName;
		public string TableName {
			get { return tableName; }
			set { tableName = value; }
		}

		private bool index = false;
		public bool Index {
			get { return index; }
			set { 
                // Setting Index to true clears Nullable, but Nullable can be set to true again
                // afterwards, so the order of assignment matters.
                index = value;
                if (value == true)
                    nullable = false;
            }
		}

        private bool nullable = false;
		public bool Nullable {
			get { return nullable; }
			set { nullable = value; }
		}

        private bool unique = false;
        public bool Unique {
            get { return unique; }
            set { unique = value; }
        }

		/// <summary>
		/// Type-only form for column definitions; the value stays null.
		/// </summary>
		public DatabaseParameter(string field, Type valueType) {
			this.field = field;
			this.valueType = valueType;
		}

        /// <summary>
        /// The chained constructors default index, nullable and unique to false.
        /// </summary>
        public DatabaseParameter(string field, object value) : this(field,value, false) {
        }

        public DatabaseParameter(string field, object value, bool index)
            : this(field, value, index, false) {
        }

        public DatabaseParameter(string field, object value, bool index, bool nullable ) : this(field,value,index,nullable,false) {
        }

        public DatabaseParameter(string field, object value, bool index, bool nullable, bool unique) {
			this.field = field;
            // DateTime values are clamped to the range 1900-01-01 to 2079-01-01; for example,
            // 1850-05-03 is stored as 1900-01-01 and 2100-06-01 as 2079-01-01.
            if (value is DateTime) {
                if ((DateTime)value < new DateTime(1900, 1, 1))
                    value = new DateTime(1900, 1, 1);
                if ((DateTime)value > new DateTime(2079, 1, 1))
                    value = new DateTime(2079, 1, 1);
            }
            this.objValue = value;
            this.index = index;
            this.nullable = nullable;
			// Index overrides the nullable argument, matching the Index setter.
			if (index)
				this.nullable = false;
            this.unique = unique;
            // A null value leaves valueType null here.
            if(objValue!=null)
                valueType = objValue.GetType();
        }

        /// <summary>
        /// Shows the value if present, otherwise the type, otherwise just the field name.
        /// </summary>
        public override string ToString() {
            if(objValue != null)
                return field + ": " + objValue.ToString();
            else if(valueType != null)
                return field + ": " + valueType.ToString();
            else 
                return field;
        }
    }
}
