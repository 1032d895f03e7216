// The master tables of capitpromasterDataSet2 that no generated file held: the attending and
// referring doctors and the program's users (with each user's report profile).
namespace CaptureITProApplication {
    
    
    public partial class capitpromasterDataSet2 {
        
        /// <summary>
        /// Handler signature for the four AttendingDr row events that AttendingDrDataTable raises;
        /// e carries the AttendingDrRow already cast from the untyped DataRow, plus the
        /// DataRowAction that triggered the event.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void AttendingDrRowChangeEventHandler(object sender, AttendingDrRowChangeEvent e);
    
        /// <summary>
        /// Handler signature for the ReferenceDr row events. It mirrors the AttendingDr delegate,
        /// so one subscriber method cannot serve both tables unless it takes object arguments
        /// itself.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void ReferenceDrRowChangeEventHandler(object sender, ReferenceDrRowChangeEvent e);
    
        /// <summary>
        /// Handler signature for the User table's row events; e.Row is a UserRow, so handlers can
        /// read typed properties such as LoginName without casting.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void UserRowChangeEventHandler(object sender, UserRowChangeEvent e);
    
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class AttendingDrDataTable : global::System.Data.TypedTableBase<AttendingDrRow> {
    
            /// <summary>
            /// AttendingDrDataTable wraps an untyped DataTable with seven columns: an int key
            /// followed by six string columns. These fields cache the DataColumn objects so the row
            /// accessors avoid a name lookup on every read. InitClass fills them when the table is
            /// built from scratch, and InitVars refills them by name when the columns already exist
            /// (after deserialization or Clone). Any column added here must be handled in both
            /// methods and in the positional array of AddAttendingDrRow.
            /// </summary>
            private global::System.Data.DataColumn columnAttendingDrID;
            /// <summary>
            /// Doctor name column, index 1 in the column order. It is a string column that allows
            /// DBNull, because only the key column is marked AllowDBNull = false.
            /// </summary>
            private global::System.Data.DataColumn columnAttendingDrName;
            /// <summary>
            /// Signature column, index 2. It is stored as a plain string; nothing in this table
            /// decides what the text holds.
            /// </summary>
            private global::System.Data.DataColumn columnSignature;
            /// <summary>
            /// Address column, index 3, a nullable string column.
            /// </summary>
            private global::System.Data.DataColumn columnAddress;
            /// <summary>
            /// Contact number column, index 4. It is typed as string rather than a number, so
            /// leading zeros and symbols survive.
            /// </summary>
            private global::System.Data.DataColumn columnContactNo;
            /// <summary>
            /// Email column, index 5, a nullable string column with no format check at this level.
            /// </summary>
            private global::System.Data.DataColumn columnEmail;
            /// <summary>
            /// Code column, index 6, the last column. Its position must stay last to match the
            /// final element of the array built in AddAttendingDrRow.
            /// </summary>
            private global::System.Data.DataColumn columnCode;
    
            /// <summary>
            /// Builds an empty table named "AttendingDr" with its full schema. The name must match
            /// the table name used by the DataSet and by InitVars lookups elsewhere, or rows and
            /// schema will not line up when XML or serialized data is read back.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public AttendingDrDataTable() {
                // Sets the name before InitClass, so the columns and constraint are created on an
                // already-named table.
                this.TableName = "AttendingDr";
                // BeginInit and EndInit bracket the schema setup, so the DataTable postpones its
                // validation of the new columns and constraint until EndInit.
                this.BeginInit();
                // Creates the columns, fills the column fields and adds the primary-key
                // constraint; after this call the typed properties are usable.
                this.InitClass();
                // Ends the initialization bracket; the constraint added in InitClass is checked
                // and becomes active here.
                this.EndInit();
            }
    
            /// <summary>
            /// Adopts the settings of an existing untyped table of the same shape. It copies only
            /// table-level settings and no columns, so the column fields stay null until InitVars
            /// runs on a table that has the columns. table.DataSet is dereferenced without a check,
            /// so the source table must belong to a DataSet or a NullReferenceException results.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal AttendingDrDataTable(global::System.Data.DataTable table) {
                // The name is copied, not hard-coded, so whatever name the source table carries is
                // kept.
                this.TableName = table.TableName;
                // Case sensitivity is copied only when the source table overrides its DataSet's
                // setting; otherwise this table keeps inheriting from whichever DataSet it joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared through ToString, that is by culture name. For example
                // "en-US" against "en-US" counts as equal and is not copied, while "de-DE" against
                // "en-US" makes this table take "de-DE".
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                // The XML namespace is copied only when it differs from the DataSet's, so a table
                // that merely inherits its namespace keeps inheriting it.
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, since they have no
                // DataSet-level value to inherit.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
    
            /// <summary>
            /// Deserialization constructor. The base constructor rebuilds the columns, constraints
            /// and rows from the stream, and the typed column fields must then be reattached by
            /// name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected AttendingDrDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Without this call every column field would remain null, and the first typed
                // property read on a deserialized row would throw a NullReferenceException.
                this.InitVars();
            }
    
            /// <summary>
            /// Exposes the key column so callers can build sort strings, DataView filters or
            /// bindings without spelling the column name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn AttendingDrIDColumn {
                get {
                    return this.columnAttendingDrID;
                }
            }
    
            /// <summary>
            /// Exposes the name column object; the same DataColumn instance is used by the row's
            /// AttendingDrName property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn AttendingDrNameColumn {
                get {
                    return this.columnAttendingDrName;
                }
            }
    
            /// <summary>
            /// Exposes the Signature column object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn SignatureColumn {
                get {
                    return this.columnSignature;
                }
            }
    
            /// <summary>
            /// Exposes the Address column object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn AddressColumn {
                get {
                    return this.columnAddress;
                }
            }
    
            /// <summary>
            /// Exposes the ContactNo column object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn ContactNoColumn {
                get {
                    return this.columnContactNo;
                }
            }
    
            /// <summary>
            /// Exposes the Email column object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn EmailColumn {
                get {
                    return this.columnEmail;
                }
            }
    
            /// <summary>
            /// Exposes the Code column object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }
    
            /// <summary>
            /// Row count taken straight from Rows.Count. Rows marked Deleted but not yet accepted
            /// are still counted, because they remain in the collection until AcceptChanges.
            /// Browsable(false) hides the property from designer property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
    
            /// <summary>
            /// Typed positional access to the rows. An index outside 0..Count-1 throws from
            /// Rows[index], and the cast cannot fail because NewRowFromBuilder only ever creates
            /// AttendingDrRow objects for this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public AttendingDrRow this[int index] {
                get {
                    // The cast is the only work done here; the row object itself is returned, not
                    // a copy.
                    return ((AttendingDrRow)(this.Rows[index]));
                }
            }
    
            /// <summary>
            /// Raised from OnRowChanging before a change to an AttendingDr row is committed to the
            /// table; the handler sees the typed row and the pending action.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event AttendingDrRowChangeEventHandler AttendingDrRowChanging;
    
            /// <summary>
            /// Raised from OnRowChanged after an AttendingDr row has been added, changed, committed
            /// or rolled back.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event AttendingDrRowChangeEventHandler AttendingDrRowChanged;
    
            /// <summary>
            /// Raised from OnRowDeleting while the row's current values are still readable.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event AttendingDrRowChangeEventHandler AttendingDrRowDeleting;
    
            /// <summary>
            /// Raised from OnRowDeleted. At that point the row is in the Deleted state, and its
            /// values can be read only through DataRowVersion.Original.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event AttendingDrRowChangeEventHandler AttendingDrRowDeleted;
    
            /// <summary>
            /// Adds a row the caller has already filled, normally one obtained from
            /// NewAttendingDrRow. A row that belongs to another table, or that has already been
            /// added, makes Rows.Add throw an ArgumentException. A duplicate key breaks the unique
            /// constraint and throws a ConstraintException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void AddAttendingDrRow(AttendingDrRow row) {
                // Rows.Add fires the RowChanging and RowChanged pair with the Add action, which
                // reaches the typed events below.
                this.Rows.Add(row);
            }
    
            /// <summary>
            /// Creates, fills and appends a row in one call. The argument order must match the
            /// column order from InitClass, because the values are set by position and not by name.
            /// The key is never taken from the caller: the leading null lets the auto-increment
            /// supply it, so successive calls on a fresh table yield keys -1, -2, -3 and so on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public AttendingDrRow AddAttendingDrRow(string AttendingDrName, string Signature, string Address, string ContactNo, string Email, string Code) {
                // NewRow goes through NewRowFromBuilder, so the object really is an AttendingDrRow
                // and the cast holds.
                AttendingDrRow rowAttendingDrRow = ((AttendingDrRow)(this.NewRow()));
                // Seven values for seven columns. Index 0 is null for the key, and a null entry in
                // ItemArray means that no value is given, so auto-increment fills the key. A null
                // string argument likewise leaves that column at its default, DBNull.
                object[] columnValuesArray = new object[] {
                        null,
                        AttendingDrName,
                        Signature,
                        Address,
                        ContactNo,
                        Email,
                        Code};
                // The values are applied to the detached row before it joins the table, so the
                // unique check on the key happens only at Rows.Add.
                rowAttendingDrRow.ItemArray = columnValuesArray;
                // The row becomes part of the table here, with RowState Added, and the change
                // events fire.
                this.Rows.Add(rowAttendingDrRow);
                // The returned row already carries its negative auto-increment key, which the
                // caller can read through AttendingDrID.
                return rowAttendingDrRow;
            }
    
            /// <summary>
            /// Looks a row up by primary key through Rows.Find, which relies on the key set by the
            /// constraint in InitClass. It returns null when no row has that key; for example, on a
            /// table filled only by AddAttendingDrRow, FindByAttendingDrID(5) returns null while
            /// FindByAttendingDrID(-1) returns the first row added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public AttendingDrRow FindByAttendingDrID(int AttendingDrID) {
                // The key is wrapped in a one-element array, because Find takes one value per
                // primary-key column and this key has exactly one column.
                return ((AttendingDrRow)(this.Rows.Find(new object[] {
                            AttendingDrID})));
            }
    
            /// <summary>
            /// Copies the schema (columns and constraints) without rows and returns it as an
            /// AttendingDrDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                // base.Clone creates the new instance through CreateInstance, so the runtime type
                // is this class and the cast succeeds.
                AttendingDrDataTable cln = ((AttendingDrDataTable)(base.Clone()));
                // InitVars rebinds the clone's column fields by name to the clone's own columns,
                // so its typed properties never refer to the original table's DataColumn objects.
                cln.InitVars();
                return cln;
            }
    
            /// <summary>
            /// DataTable calls this whenever it needs a fresh instance of the same type, for Clone
            /// and Copy for example; returning the typed class keeps those copies typed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AttendingDrDataTable();
            }
    
            /// <summary>
            /// Reattaches every column field by name to a column already present in the table. A
            /// name missing from Columns yields null for that field, and the failure shows up later
            /// as a NullReferenceException in the matching row property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal void InitVars() {
                // The names here must equal those used in InitClass exactly; the Columns lookup by
                // name does not check whether the column's type is what the row properties expect.
                this.columnAttendingDrID = base.Columns["AttendingDrID"];
                this.columnAttendingDrName = base.Columns["AttendingDrName"];
                this.columnSignature = base.Columns["Signature"];
                this.columnAddress = base.Columns["Address"];
                this.columnContactNo = base.Columns["ContactNo"];
                this.columnEmail = base.Columns["Email"];
                this.columnCode = base.Columns["Code"];
            }
    
            /// <summary>
            /// Defines the schema from nothing: seven columns in a fixed order, then the primary
            /// key. Order matters because AddAttendingDrRow fills values by position.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            private void InitClass() {
                // Key column of type int with no expression, mapped as an XML element like every
                // other column in this table.
                this.columnAttendingDrID = new global::System.Data.DataColumn("AttendingDrID", typeof(int), null, global::System.Data.MappingType.Element);
                // Adding the key first gives it index 0, the position that AddAttendingDrRow
                // leaves null.
                base.Columns.Add(this.columnAttendingDrID);
                // The six string columns follow in order 1 to 6: name, signature, address, contact
                // number, email and code.
                this.columnAttendingDrName = new global::System.Data.DataColumn("AttendingDrName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAttendingDrName);
                this.columnSignature = new global::System.Data.DataColumn("Signature", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSignature);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnContactNo = new global::System.Data.DataColumn("ContactNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContactNo);
                this.columnEmail = new global::System.Data.DataColumn("Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmail);
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                // The third argument, true, makes this unique constraint the table's primary key.
                // That is what allows Rows.Find in FindByAttendingDrID, and it rejects any second
                // row with an equal key.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnAttendingDrID}, true));
                // Keys are generated locally when a row is added without one.
                this.columnAttendingDrID.AutoIncrement = true;
                // With seed -1 and step -1 the generated keys run -1, -2, -3 and so on. They stay
                // negative, apart from any zero or positive key loaded into the table, and the
                // unique constraint rejects a collision anyway.
                this.columnAttendingDrID.AutoIncrementSeed = -1;
                // A negative step makes each new key one lower than the previous generated key.
                this.columnAttendingDrID.AutoIncrementStep = -1;
                // The key may never be DBNull; a row without a key cannot be added.
                this.columnAttendingDrID.AllowDBNull = false;
                // ReadOnly stops ordinary code from changing a key through the row's AttendingDrID
                // setter once the row is in the table.
                this.columnAttendingDrID.ReadOnly = true;
                // Unique repeats what the primary-key constraint already enforces on this single
                // column.
                this.columnAttendingDrID.Unique = true;
            }
    
            /// <summary>
            /// Creates a detached AttendingDrRow with the schema defaults: a key pre-assigned by
            /// auto-increment and DBNull in the string columns. The row joins the table only when
            /// it is passed to AddAttendingDrRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public AttendingDrRow NewAttendingDrRow() {
                return ((AttendingDrRow)(this.NewRow()));
            }
    
            /// <summary>
            /// DataTable calls this to build every row object, so every row of this table, whether
            /// new, loaded or deserialized, is an AttendingDrRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AttendingDrRow(builder);
            }
    
            /// <summary>
            /// Tells DataTable the row type, which it uses when it creates row arrays, for example
            /// in Select.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(AttendingDrRow);
            }
    
            /// <summary>
            /// Runs the base handling first, so the untyped RowChanged subscribers fire before the
            /// typed AttendingDrRowChanged subscribers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // Skipping this call would silence the untyped RowChanged event for every
                // listener.
                base.OnRowChanged(e);
                // The typed event fires only when someone has subscribed; a new event-argument
                // object is built for each notification.
                if ((this.AttendingDrRowChanged != null)) {
                    this.AttendingDrRowChanged(this, new AttendingDrRowChangeEvent(((AttendingDrRow)(e.Row)), e.Action));
                }
            }
    
            /// <summary>
            /// Forwards changing notifications in the same order: the untyped handlers first, then
            /// the typed ones. An exception thrown by a typed handler propagates out of the change
            /// itself.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AttendingDrRowChanging != null)) {
                    this.AttendingDrRowChanging(this, new AttendingDrRowChangeEvent(((AttendingDrRow)(e.Row)), e.Action));
                }
            }
    
            /// <summary>
            /// Forwards deleted notifications. The row passed on is already marked Deleted, so
            /// handlers must read its values through the Original version.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AttendingDrRowDeleted != null)) {
                    this.AttendingDrRowDeleted(this, new AttendingDrRowChangeEvent(((AttendingDrRow)(e.Row)), e.Action));
                }
            }
    
            /// <summary>
            /// Forwards deleting notifications while the row still holds readable current values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AttendingDrRowDeleting != null)) {
                    this.AttendingDrRowDeleting(this, new AttendingDrRowChangeEvent(((AttendingDrRow)(e.Row)), e.Action));
                }
            }
    
            /// <summary>
            /// Takes the row out of the collection entirely. Unlike AttendingDrRow.Delete, this
            /// leaves no Deleted row behind, so a later pass over the changed rows will not see the
            /// removal. A row not in this table makes Rows.Remove throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void RemoveAttendingDrRow(AttendingDrRow row) {
                this.Rows.Remove(row);
            }
    
            /// <summary>
            /// Supplies the XML schema type for this table when it is serialized on its own, as
            /// named by the XmlSchemaProvider attribute on the class. It describes the table as an
            /// open sequence: any XSD elements, then a diffgram element. Two fixed attributes
            /// record the DataSet namespace and the table's type name. It also makes sure the
            /// owning DataSet's schema is in xs exactly once, comparing schemas byte for byte when
            /// xs already holds one with the same target namespace.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                // Complex type to be returned; it is filled with a particle and two attributes
                // below.
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A throwaway DataSet instance, used only for its namespace and its serializable
                // schema.
                capitpromasterDataSet2 ds = new capitpromasterDataSet2();
                // First wildcard: any number of elements from the XSD namespace, from zero up to
                // decimal.MaxValue, which stands for unbounded; the inline schema is carried this
                // way.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // The XML Schema namespace string, so the element matched here is the embedded
                // schema.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // MaxOccurs set to decimal.MaxValue is how XmlSchemaParticle writes "unbounded".
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // Second wildcard: exactly one element is required from the diffgram namespace,
                // the block that holds the row data.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1 makes the diffgram element mandatory, unlike the optional schema
                // element before it.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The "namespace" attribute is fixed to the DataSet's namespace, so a reader can
                // match the payload to this DataSet type.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // Read from the new DataSet instance, so it always reflects the namespace the
                // DataSet declares.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // Fixed attribute naming the table class, so the consumer knows which typed table
                // to materialize.
                attribute2.FixedValue = "AttendingDrDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Gets the whole DataSet schema; it is added to xs below unless an identical copy
                // is already there.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // When xs has nothing for this target namespace, the comparison is skipped and the
                // schema is added directly.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // s1 holds the serialized form of our schema, and s2 is reused for each
                    // candidate schema already in xs.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // Our schema is serialized once; each candidate is then compared against
                        // these bytes.
                        dsSchema.Write(s1);
                        // Walks every schema in xs that shares the target namespace; one identical
                        // match is enough to stop and return.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is truncated before each candidate, so bytes from a longer
                            // earlier candidate cannot linger at the end.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Schemas of different serialized length cannot be identical, so the
                            // byte loop runs only on equal lengths.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Reads both streams in step until s1 is exhausted or a pair of
                                // bytes differs. For example, with three bytes each and a
                                // difference in the second pair, the loop stops with s1.Position
                                // at 2, not 3, and the next candidate is tried.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 means the loop found no early mismatch,
                                // so the schema counts as already present and the type is returned
                                // without adding a duplicate.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both memory streams whether the method returns
                        // from inside the loop or falls through.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // No identical schema was found, either because none shares the namespace or
                // because all differ, so the DataSet schema is added and the type returned.
                xs.Add(dsSchema);
                return type;
            }
        }
    
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ReferenceDrDataTable : global::System.Data.TypedTableBase<ReferenceDrRow> {
    
            /// <summary>
            /// ReferenceDrDataTable has the same layout as AttendingDr: an int key and six string
            /// columns, all cached here. InitClass creates them, and InitVars looks them up by name
            /// after deserialization or Clone. The two tables share no code, so a schema change
            /// made to one is not reflected in the other.
            /// </summary>
            private global::System.Data.DataColumn columnReferenceDrID;
            /// <summary>
            /// Name column of the referring doctor, index 1, a nullable string column.
            /// </summary>
            private global::System.Data.DataColumn columnReferenceDrName;
            /// <summary>
            /// Signature column, index 2, a nullable string column.
            /// </summary>
            private global::System.Data.DataColumn columnSignature;
            /// <summary>
            /// Address column, index 3.
            /// </summary>
            private global::System.Data.DataColumn columnAddress;
            /// <summary>
            /// Contact number column, index 4, kept as text.
            /// </summary>
            private global::System.Data.DataColumn columnContactNo;
            /// <summary>
            /// Email column, index 5.
            /// </summary>
            private global::System.Data.DataColumn columnEmail;
            /// <summary>
            /// Code column, index 6. It must stay last to match the array in AddReferenceDrRow.
            /// </summary>
            private global::System.Data.DataColumn columnCode;
    
            /// <summary>
            /// Builds an empty "ReferenceDr" table with columns and key. The name is the one
            /// InitVars and XML reading depend on to match this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public ReferenceDrDataTable() {
                // Named before the schema is built, so the constraints created in InitClass belong
                // to a named table.
                this.TableName = "ReferenceDr";
                // Suspends schema validation while columns and the constraint are added.
                this.BeginInit();
                // Creates the seven columns and the primary key, and fills the column fields.
                this.InitClass();
                // Ends initialization, at which point the unique key constraint takes effect.
                this.EndInit();
            }
    
            /// <summary>
            /// Takes over the settings of an existing untyped table without creating columns; the
            /// column fields remain null until InitVars runs. A source table with no DataSet causes
            /// a NullReferenceException on the comparisons below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal ReferenceDrDataTable(global::System.Data.DataTable table) {
                // The source's table name is kept as-is.
                this.TableName = table.TableName;
                // Case sensitivity is copied only when the source table departs from its DataSet's
                // value.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Cultures are compared by name string. For example "fr-FR" on the table against
                // "en-US" on its DataSet makes this table use "fr-FR"; equal names leave it
                // inheriting.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                // The namespace is copied only when it is set differently from the DataSet's.
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and minimum capacity are always copied.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
    
            /// <summary>
            /// Deserialization constructor: the base rebuilds schema and data, then InitVars links
            /// the typed fields to the rebuilt columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected ReferenceDrDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Required, because the column fields are not serialized; without it every typed
                // accessor would fail.
                this.InitVars();
            }
    
            /// <summary>
            /// Key column object for sorting, filtering or binding by column rather than by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn ReferenceDrIDColumn {
                get {
                    return this.columnReferenceDrID;
                }
            }
    
            /// <summary>
            /// Column object behind ReferenceDrRow.ReferenceDrName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn ReferenceDrNameColumn {
                get {
                    return this.columnReferenceDrName;
                }
            }
    
            /// <summary>
            /// Column object behind ReferenceDrRow.Signature.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn SignatureColumn {
                get {
                    return this.columnSignature;
                }
            }
    
            /// <summary>
            /// Column object behind ReferenceDrRow.Address.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn AddressColumn {
                get {
                    return this.columnAddress;
                }
            }
    
            /// <summary>
            /// Column object behind ReferenceDrRow.ContactNo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn ContactNoColumn {
                get {
                    return this.columnContactNo;
                }
            }
    
            /// <summary>
            /// Column object behind ReferenceDrRow.Email.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn EmailColumn {
                get {
                    return this.columnEmail;
                }
            }
    
            /// <summary>
            /// Column object behind ReferenceDrRow.Code.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn CodeColumn {
                get {
                    return this.columnCode;
                }
            }
    
            /// <summary>
            /// Number of entries in Rows, including rows marked Deleted that have not yet been
            /// accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
    
            /// <summary>
            /// Row by position, cast to the typed row. Indexes outside 0..Count-1 throw from the
            /// underlying collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public ReferenceDrRow this[int index] {
                get {
                    // The cast is sound because NewRowFromBuilder creates every row of this table.
                    return ((ReferenceDrRow)(this.Rows[index]));
                }
            }
    
            /// <summary>
            /// Raised before a pending change to a ReferenceDr row is applied.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event ReferenceDrRowChangeEventHandler ReferenceDrRowChanging;
    
            /// <summary>
            /// Raised after a ReferenceDr row change has been applied.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event ReferenceDrRowChangeEventHandler ReferenceDrRowChanged;
    
            /// <summary>
            /// Raised before a ReferenceDr row is marked deleted; its current values can still be
            /// read.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event ReferenceDrRowChangeEventHandler ReferenceDrRowDeleting;
    
            /// <summary>
            /// Raised after deletion; read values through DataRowVersion.Original, because the
            /// current version no longer exists.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event ReferenceDrRowChangeEventHandler ReferenceDrRowDeleted;
    
            /// <summary>
            /// Appends a prepared row, usually from NewReferenceDrRow. A row owned by another
            /// table, or added twice, is rejected by Rows.Add, and a repeated key breaks the
            /// primary key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void AddReferenceDrRow(ReferenceDrRow row) {
                // Rows.Add raises the changing and changed events with the Add action.
                this.Rows.Add(row);
            }
    
            /// <summary>
            /// One-call create-and-append. The arguments map by position to columns 1..6, and the
            /// key comes from auto-increment: on an empty table the first call gets -1 and the next
            /// gets -2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public ReferenceDrRow AddReferenceDrRow(string ReferenceDrName, string Signature, string Address, string ContactNo, string Email, string Code) {
                // NewRow yields a ReferenceDrRow through NewRowFromBuilder.
                ReferenceDrRow rowReferenceDrRow = ((ReferenceDrRow)(this.NewRow()));
                // Index 0 is null so the key is generated; a null string argument leaves its
                // column at the default DBNull rather than storing a value.
                object[] columnValuesArray = new object[] {
                        null,
                        ReferenceDrName,
                        Signature,
                        Address,
                        ContactNo,
                        Email,
                        Code};
                // Values are assigned while the row is still detached, so no change events fire
                // yet.
                rowReferenceDrRow.ItemArray = columnValuesArray;
                // Attaching the row fires the events and checks the key against existing rows.
                this.Rows.Add(rowReferenceDrRow);
                return rowReferenceDrRow;
            }
    
            /// <summary>
            /// Primary-key lookup; it returns null when no row has that key instead of throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public ReferenceDrRow FindByReferenceDrID(int ReferenceDrID) {
                // A single-element key array, matching the single-column key defined in InitClass.
                return ((ReferenceDrRow)(this.Rows.Find(new object[] {
                            ReferenceDrID})));
            }
    
            /// <summary>
            /// Schema-only copy returned as a ReferenceDrDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                // The runtime type comes from CreateInstance, so the downcast holds.
                ReferenceDrDataTable cln = ((ReferenceDrDataTable)(base.Clone()));
                // Rebinds the clone's column fields to the clone's columns by name.
                cln.InitVars();
                return cln;
            }
    
            /// <summary>
            /// Factory used by DataTable for Clone and Copy, so that those copies stay typed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ReferenceDrDataTable();
            }
    
            /// <summary>
            /// Refreshes every column field from the existing Columns collection by name. A missing
            /// name leaves that field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal void InitVars() {
                // The names must match InitClass exactly; the lookup does not check column types.
                this.columnReferenceDrID = base.Columns["ReferenceDrID"];
                this.columnReferenceDrName = base.Columns["ReferenceDrName"];
                this.columnSignature = base.Columns["Signature"];
                this.columnAddress = base.Columns["Address"];
                this.columnContactNo = base.Columns["ContactNo"];
                this.columnEmail = base.Columns["Email"];
                this.columnCode = base.Columns["Code"];
            }
    
            /// <summary>
            /// Builds the seven columns in their fixed order and the primary key. Order matters
            /// because AddReferenceDrRow fills values by position.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            private void InitClass() {
                // int key column, created first so that it sits at index 0.
                this.columnReferenceDrID = new global::System.Data.DataColumn("ReferenceDrID", typeof(int), null, global::System.Data.MappingType.Element);
                // Each column is added immediately after it is created, so the column order
                // follows the order of these lines.
                base.Columns.Add(this.columnReferenceDrID);
                // String columns 1 to 6 follow: name, signature, address, contact number, email
                // and code.
                this.columnReferenceDrName = new global::System.Data.DataColumn("ReferenceDrName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReferenceDrName);
                this.columnSignature = new global::System.Data.DataColumn("Signature", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSignature);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnContactNo = new global::System.Data.DataColumn("ContactNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContactNo);
                this.columnEmail = new global::System.Data.DataColumn("Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmail);
                this.columnCode = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCode);
                // The final argument true makes this the primary key, which Rows.Find depends on;
                // equal keys are rejected.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnReferenceDrID}, true));
                // Keys are generated locally for rows added without one.
                this.columnReferenceDrID.AutoIncrement = true;
                // A seed of -1 with step -1 produces -1, -2, -3 and so on for successive new rows.
                this.columnReferenceDrID.AutoIncrementSeed = -1;
                // Each generated key is one below the previous one.
                this.columnReferenceDrID.AutoIncrementStep = -1;
                // DBNull is not allowed in the key column.
                this.columnReferenceDrID.AllowDBNull = false;
                // The key cannot be reassigned through the row's setter once the row is in the
                // table.
                this.columnReferenceDrID.ReadOnly = true;
                // Unique matches the primary-key constraint on this same column.
                this.columnReferenceDrID.Unique = true;
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public ReferenceDrRow NewReferenceDrRow() {
                return ((ReferenceDrRow)(this.NewRow()));
            }
    
            /// <summary>
            /// Every row instance of this table is created here, so all rows are ReferenceDrRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ReferenceDrRow(builder);
            }
    
            /// <summary>
            /// Reports the typed row class to DataTable for its row arrays.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ReferenceDrRow);
            }
    
            /// <summary>
            /// Untyped RowChanged handlers fire first, then the typed ReferenceDrRowChanged
            /// handlers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base call keeps untyped listeners informed.
                base.OnRowChanged(e);
                // The typed event fires only if it has subscribers.
                if ((this.ReferenceDrRowChanged != null)) {
                    this.ReferenceDrRowChanged(this, new ReferenceDrRowChangeEvent(((ReferenceDrRow)(e.Row)), e.Action));
                }
            }
    
            /// <summary>
            /// Changing notification: base first, then typed. A handler that throws stops the
            /// change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ReferenceDrRowChanging != null)) {
                    this.ReferenceDrRowChanging(this, new ReferenceDrRowChangeEvent(((ReferenceDrRow)(e.Row)), e.Action));
                }
            }
    
            /// <summary>
            /// Deleted notification. The row passed on is in the Deleted state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ReferenceDrRowDeleted != null)) {
                    this.ReferenceDrRowDeleted(this, new ReferenceDrRowChangeEvent(((ReferenceDrRow)(e.Row)), e.Action));
                }
            }
    
            /// <summary>
            /// Deleting notification, raised before the row's current values become unavailable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ReferenceDrRowDeleting != null)) {
                    this.ReferenceDrRowDeleting(this, new ReferenceDrRowChangeEvent(((ReferenceDrRow)(e.Row)), e.Action));
                }
            }
    
            /// <summary>
            /// Removes the row outright instead of marking it deleted, so the removal leaves no
            /// Deleted row for a later pass over changes to find.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void RemoveReferenceDrRow(ReferenceDrRow row) {
                this.Rows.Remove(row);
            }
    
            /// <summary>
            /// Schema-provider method for this table. It builds the same wildcard sequence and
            /// fixed attributes as the AttendingDr version, with "ReferenceDrDataTable" as the type
            /// name, and adds the DataSet schema to xs unless an identical copy is already there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                // The complex type that will be returned to the serializer.
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new DataSet instance, used only to read its namespace and schema.
                capitpromasterDataSet2 ds = new capitpromasterDataSet2();
                // Optional, unbounded wildcard for elements in the XSD namespace.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue is the unbounded marker for MaxOccurs.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // A required wildcard for the diffgram element that carries the rows.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1: at least one diffgram element must be present.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Fixed "namespace" attribute carrying the DataSet's namespace.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                // Fixed "tableTypeName" attribute naming this table class.
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ReferenceDrDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The DataSet schema that must end up in xs exactly once.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // No schema in xs shares the namespace, so the schema goes straight to the Add
                // below.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // Two buffers: ours in s1, each candidate in s2.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // Our schema is serialized once, before looping over the candidates.
                        dsSchema.Write(s1);
                        // Every schema in xs under the same target namespace is compared in turn.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // The buffer is cleared so a candidate's bytes are never mixed with
                            // the previous one's.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Candidates of a different length are skipped without reading bytes.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Steps through both buffers together until s1 ends or a byte pair
                                // differs. For example, two four-byte buffers that differ at the
                                // first byte leave s1.Position at 1.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Position equal to Length means the scan reached the end, so the
                                // type is returned without adding the schema.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both streams are closed in the finally block on every exit path.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // The schema is added when no candidate matched, then the type is returned.
                xs.Add(dsSchema);
                return type;
            }
        }
    
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class UserDataTable : global::System.Data.TypedTableBase<UserRow> {
    
            /// <summary>
            /// UserDataTable holds one row per program user, 32 columns in all: a generated int
            /// key, login fields, hospital and report header text, and many report and layout
            /// settings typed as short, bool and int. InitClass creates the columns and AddUserRow
            /// fills them by position, so the order of these fields, of InitClass and of the
            /// AddUserRow array must stay in step.
            /// </summary>
            private global::System.Data.DataColumn columnUserID;
            /// <summary>
            /// Display name, index 1, a nullable string column.
            /// </summary>
            private global::System.Data.DataColumn columnFriendlyName;
            /// <summary>
            /// Login name, index 2, a string column. No unique constraint applies to it in this
            /// table, so two rows may hold the same login name.
            /// </summary>
            private global::System.Data.DataColumn columnLoginName;
            /// <summary>
            /// Login password, index 3, stored as a string column just like the other text fields.
            /// </summary>
            private global::System.Data.DataColumn columnLoginPwd;
            /// <summary>
            /// Hospital name, index 4, text for report headers.
            /// </summary>
            private global::System.Data.DataColumn columnHospitalName;
            /// <summary>
            /// Hospital address, index 5.
            /// </summary>
            private global::System.Data.DataColumn columnHospitalAddress;
            /// <summary>
            /// Hospital logo, index 6. It is a string column, so it holds text, not image bytes.
            /// </summary>
            private global::System.Data.DataColumn columnHospitalLogo;
            /// <summary>
            /// Hospital contact text, index 7.
            /// </summary>
            private global::System.Data.DataColumn columnHospitalContact;
            /// <summary>
            /// Report header text, index 8.
            /// </summary>
            private global::System.Data.DataColumn columnReportHeader;
            /// <summary>
            /// Department header text, index 9.
            /// </summary>
            private global::System.Data.DataColumn columnDeptHeader;
            /// <summary>
            /// Image scale type, index 10, typed short (range -32768 to 32767). The codes it holds
            /// are not defined in this table.
            /// </summary>
            private global::System.Data.DataColumn columnImageScaleType;
            /// <summary>
            /// Report image border style, index 11, a short code.
            /// </summary>
            private global::System.Data.DataColumn columnReportImgBorderStyle;
            /// <summary>
            /// Report thumbnail size setting, index 12, typed short.
            /// </summary>
            private global::System.Data.DataColumn columnReportSelThumbnailSize;
            /// <summary>
            /// Left panel position, index 13, a short value.
            /// </summary>
            private global::System.Data.DataColumn columnLeftPanelPixelPos;
            /// <summary>
            /// Bottom panel position, index 14, a short value.
            /// </summary>
            private global::System.Data.DataColumn columnBottomPanelPixelPos;
            /// <summary>
            /// Pre-printed sheet flag, index 15, typed bool, and the first of four consecutive bool
            /// columns.
            /// </summary>
            private global::System.Data.DataColumn columnUsePreprintSheet;
            /// <summary>
            /// Thumbnail numbering flag, index 16, bool.
            /// </summary>
            private global::System.Data.DataColumn columnThumbnailNumbering;
            /// <summary>
            /// Auto-save-on-preview flag, index 17, bool.
            /// </summary>
            private global::System.Data.DataColumn columnAutoSaveOnPreview;
            /// <summary>
            /// RTF reporting flag, index 18, bool.
            /// </summary>
            private global::System.Data.DataColumn columnRTFReporting;
            /// <summary>
            /// Current report type, index 19. It is a string column, unlike the short-coded
            /// settings around it.
            /// </summary>
            private global::System.Data.DataColumn columnCurrentReportType;
            /// <summary>
            /// Report save type, index 20, a short code.
            /// </summary>
            private global::System.Data.DataColumn columnReportSaveType;
            /// <summary>
            /// Report save resolution, index 21, typed short, so values above 32767 cannot be
            /// stored.
            /// </summary>
            private global::System.Data.DataColumn columnReportSaveResolution;
            /// <summary>
            /// Custom visit summary label, index 22, text.
            /// </summary>
            private global::System.Data.DataColumn columnCustomVisitSummaryLabel;
            /// <summary>
            /// Report preview X position, index 23, typed int. The six preview columns are int
            /// rather than short.
            /// </summary>
            private global::System.Data.DataColumn columnReportPreviewStartX;
            /// <summary>
            /// Report preview Y position, index 24, int.
            /// </summary>
            private global::System.Data.DataColumn columnReportPreviewStartY;
            /// <summary>
            /// Report preview width, index 25, int.
            /// </summary>
            private global::System.Data.DataColumn columnReportPreviewWidth;
            /// <summary>
            /// Report preview height, index 26, int.
            /// </summary>
            private global::System.Data.DataColumn columnReportPreviewHeight;
            /// <summary>
            /// Report preview left panel position, index 27, int.
            /// </summary>
            private global::System.Data.DataColumn columnReportPreviewLeftPanelPos;
            /// <summary>
            /// Report preview right panel position, index 28, int.
            /// </summary>
            private global::System.Data.DataColumn columnReportPreviewRightPanelPos;
            /// <summary>
            /// Visit procedure text, index 29.
            /// </summary>
            private global::System.Data.DataColumn columnVisitProcedure;
            /// <summary>
            /// Visit medication text, index 30.
            /// </summary>
            private global::System.Data.DataColumn columnVisitMedication;
            /// <summary>
            /// Auto-suggest mode, index 31, the last column, typed int.
            /// </summary>
            private global::System.Data.DataColumn columnAutoSuggestMode;
    
            /// <summary>
            /// Builds an empty "User" table with all 32 columns and its primary key.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public UserDataTable() {
                // The name must stay "User" for InitVars-based reloading and XML matching to find
                // this table.
                this.TableName = "User";
                // Suspends schema validation while InitClass adds 32 columns and a constraint.
                this.BeginInit();
                // Creates the columns in their fixed order and caches them in the fields.
                this.InitClass();
                // Activates the deferred schema checks, including the key constraint.
                this.EndInit();
            }
    
            /// <summary>
            /// Adopts table-level settings from an existing untyped User table without building
            /// columns; the fields wait for InitVars. The source must belong to a DataSet, because
            /// table.DataSet is dereferenced below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal UserDataTable(global::System.Data.DataTable table) {
                // The source table's name is carried over.
                this.TableName = table.TableName;
                // Case sensitivity is copied only when the source overrides its DataSet.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Culture names are compared, so "en-GB" on the table against "en-US" on the
                // DataSet copies "en-GB" here.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                // The namespace is copied only if the source sets one differing from its DataSet.
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and minimum capacity are copied unconditionally.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
    
            /// <summary>
            /// Deserialization constructor. The base rebuilds schema and rows, and InitVars must
            /// then rebind all 32 fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected UserDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Without this, every UserRow property would fail with a NullReferenceException on
                // a deserialized table.
                this.InitVars();
            }
    
            /// <summary>
            /// Key column object, usable for sorting, filtering or binding by column rather than by
            /// name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn UserIDColumn {
                get {
                    return this.columnUserID;
                }
            }
    
            /// <summary>
            /// Column object behind UserRow.FriendlyName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn FriendlyNameColumn {
                get {
                    return this.columnFriendlyName;
                }
            }
    
            /// <summary>
            /// Column object behind UserRow.LoginName; useful as a filter target when looking a
            /// user up by login.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn LoginNameColumn {
                get {
                    return this.columnLoginName;
                }
            }
    
            /// <summary>
            /// Column object behind UserRow.LoginPwd.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn LoginPwdColumn {
                get {
                    return this.columnLoginPwd;
                }
            }
    
            /// <summary>
            /// Column object behind UserRow.HospitalName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn HospitalNameColumn {
                get {
                    return this.columnHospitalName;
                }
            }
    
            /// <summary>
            /// Column object behind UserRow.HospitalAddress.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn HospitalAddressColumn {
                get {
                    return this.columnHospitalAddress;
                }
            }
    
            /// <summary>
            /// Column object behind UserRow.HospitalLogo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn HospitalLogoColumn {
                get {
                    return this.columnHospitalLogo;
                }
            }
    
            /// <summary>
            /// Column object behind UserRow.HospitalContact.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn HospitalContactColumn {
                get {
                    return this.columnHospitalContact;
                }
            }
    
            /// <summary>
            /// Column object behind UserRow.ReportHeader.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn ReportHeaderColumn {
                get {
                    return this.columnReportHeader;
                }
            }
    
            /// <summary>
            /// Column object behind UserRow.DeptHeader.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn DeptHeaderColumn {
                get {
                    return this.columnDeptHeader;
                }
            }
    
            /// <summary>
            /// Column object for the short-typed image scale setting.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn ImageScaleTypeColumn {
                get {
                    return this.columnImageScaleType;
                }
            }
    
            /// <summary>
            /// Column object for the short-typed border style setting.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn ReportImgBorderStyleColumn {
                get {
                    return this.columnReportImgBorderStyle;
                }
            }
    
            /// <summary>
            /// Column object for the short-typed thumbnail size setting.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn ReportSelThumbnailSizeColumn {
                get {
                    return this.columnReportSelThumbnailSize;
                }
            }
    
            /// <summary>
            /// Column object for the short-typed left panel position.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn LeftPanelPixelPosColumn {
                get {
                    return this.columnLeftPanelPixelPos;
                }
            }
    
            /// <summary>
            /// Column object for the short-typed bottom panel position.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn BottomPanelPixelPosColumn {
                get {
                    return this.columnBottomPanelPixelPos;
                }
            }
    
            /// <summary>
            /// Column object for the bool pre-printed sheet flag.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn UsePreprintSheetColumn {
                get {
                    return this.columnUsePreprintSheet;
                }
            }
    
            /// <summary>
            /// Column object for the bool thumbnail numbering flag.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn ThumbnailNumberingColumn {
                get {
                    return this.columnThumbnailNumbering;
                }
            }
    
            /// <summary>
            /// Column object for the bool auto-save flag.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn AutoSaveOnPreviewColumn {
                get {
                    return this.columnAutoSaveOnPreview;
                }
            }
    
            /// <summary>
            /// Column object for the bool RTF reporting flag.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn RTFReportingColumn {
                get {
                    return this.columnRTFReporting;
                }
            }
    
            /// <summary>
            /// Column object for the string report type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn CurrentReportTypeColumn {
                get {
                    return this.columnCurrentReportType;
                }
            }
    
            /// <summary>
            /// Column object for the short report save type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn ReportSaveTypeColumn {
                get {
                    return this.columnReportSaveType;
                }
            }
    
            /// <summary>
            /// Column object for the short report save resolution.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn ReportSaveResolutionColumn {
                get {
                    return this.columnReportSaveResolution;
                }
            }
    
            /// <summary>
            /// Column object for the custom visit summary label.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn CustomVisitSummaryLabelColumn {
                get {
                    return this.columnCustomVisitSummaryLabel;
                }
            }
    
            /// <summary>
            /// Column object for the int preview X position.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn ReportPreviewStartXColumn {
                get {
                    return this.columnReportPreviewStartX;
                }
            }
    
            /// <summary>
            /// Column object for the int preview Y position.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn ReportPreviewStartYColumn {
                get {
                    return this.columnReportPreviewStartY;
                }
            }
    
            /// <summary>
            /// Column object for the int preview width.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn ReportPreviewWidthColumn {
                get {
                    return this.columnReportPreviewWidth;
                }
            }
    
            /// <summary>
            /// Column object for the int preview height.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn ReportPreviewHeightColumn {
                get {
                    return this.columnReportPreviewHeight;
                }
            }
    
            /// <summary>
            /// Column object for the int preview left panel position.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn ReportPreviewLeftPanelPosColumn {
                get {
                    return this.columnReportPreviewLeftPanelPos;
                }
            }
    
            /// <summary>
            /// Column object for the int preview right panel position.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn ReportPreviewRightPanelPosColumn {
                get {
                    return this.columnReportPreviewRightPanelPos;
                }
            }
    
            /// <summary>
            /// Column object for the visit procedure text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn VisitProcedureColumn {
                get {
                    return this.columnVisitProcedure;
                }
            }
    
            /// <summary>
            /// Column object for the visit medication text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn VisitMedicationColumn {
                get {
                    return this.columnVisitMedication;
                }
            }
    
            /// <summary>
            /// Column object for the int auto-suggest mode, the last column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataColumn AutoSuggestModeColumn {
                get {
                    return this.columnAutoSuggestMode;
                }
            }
    
            /// <summary>
            /// Row count from Rows.Count; rows marked Deleted stay counted until changes are
            /// accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
    
            /// <summary>
            /// Positional access to users as UserRow. Out-of-range indexes throw from the
            /// collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public UserRow this[int index] {
                get {
                    // The cast holds because NewRowFromBuilder creates every row of this table as
                    // a UserRow.
                    return ((UserRow)(this.Rows[index]));
                }
            }
    
            /// <summary>
            /// Raised before a change to a User row is applied; a handler exception aborts the
            /// change.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event UserRowChangeEventHandler UserRowChanging;
    
            /// <summary>
            /// Raised after a User row change is applied.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event UserRowChangeEventHandler UserRowChanged;
    
            /// <summary>
            /// Raised before a User row is marked deleted.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event UserRowChangeEventHandler UserRowDeleting;
    
            /// <summary>
            /// Raised after deletion; current values are gone by then, so handlers read the
            /// Original version.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event UserRowChangeEventHandler UserRowDeleted;
    
            /// <summary>
            /// Appends a caller-filled row, typically from NewUserRow. This overload is the way to
            /// add a user whose short, bool or int settings should be DBNull, because the
            /// value-based overload takes those as non-nullable parameters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void AddUserRow(UserRow row) {
                // Rows.Add checks the key constraint and raises the Add events.
                this.Rows.Add(row);
            }
    
            /// <summary>
            /// Creates and appends a user in one call, with 31 arguments mapped by position to
            /// columns 1..31. Short parameters need values within -32768..32767, so an int variable
            /// must be cast to short explicitly. Null string arguments leave DBNull, while the
            /// value-type settings always receive a value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public UserRow AddUserRow(string FriendlyName, string LoginName, string LoginPwd, string HospitalName, string HospitalAddress, string HospitalLogo, string HospitalContact, string ReportHeader, string DeptHeader, short ImageScaleType, short ReportImgBorderStyle, short ReportSelThumbnailSize, short LeftPanelPixelPos, short BottomPanelPixelPos, bool UsePreprintSheet, bool ThumbnailNumbering, bool AutoSaveOnPreview, bool RTFReporting, string CurrentReportType, short ReportSaveType, short ReportSaveResolution, string CustomVisitSummaryLabel, int ReportPreviewStartX, int ReportPreviewStartY, int ReportPreviewWidth, int ReportPreviewHeight, int ReportPreviewLeftPanelPos, int ReportPreviewRightPanelPos, string VisitProcedure, string VisitMedication, int AutoSuggestMode) {
                // The new row is a UserRow because NewRowFromBuilder builds it.
                UserRow rowUserRow = ((UserRow)(this.NewRow()));
                // 32 entries for 32 columns, with null first so that auto-increment assigns
                // UserID. Inserting or reordering a parameter without doing the same in InitClass
                // would put values into the wrong columns, or fail when the boxed type does not
                // match the column type.
                object[] columnValuesArray = new object[] {
                        null,
                        FriendlyName,
                        LoginName,
                        LoginPwd,
                        HospitalName,
                        HospitalAddress,
                        HospitalLogo,
                        HospitalContact,
                        ReportHeader,
                        DeptHeader,
                        ImageScaleType,
                        ReportImgBorderStyle,
                        ReportSelThumbnailSize,
                        LeftPanelPixelPos,
                        BottomPanelPixelPos,
                        UsePreprintSheet,
                        ThumbnailNumbering,
                        AutoSaveOnPreview,
                        RTFReporting,
                        CurrentReportType,
                        ReportSaveType,
                        ReportSaveResolution,
                        CustomVisitSummaryLabel,
                        ReportPreviewStartX,
                        ReportPreviewStartY,
                        ReportPreviewWidth,
                        ReportPreviewHeight,
                        ReportPreviewLeftPanelPos,
                        ReportPreviewRightPanelPos,
                        VisitProcedure,
                        VisitMedication,
                        AutoSuggestMode};
                // Values are set on the detached row, so no events fire yet and no key check
                // happens yet.
                rowUserRow.ItemArray = columnValuesArray;
                // Attaching the row raises the events; the first user added to an empty table gets
                // UserID -1, the second -2.
                this.Rows.Add(rowUserRow);
                // The returned row already holds its generated UserID.
                return rowUserRow;
            }
    
            /// <summary>
            /// Finds a user by primary key, or returns null when no row has that UserID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public UserRow FindByUserID(int UserID) {
                // One-element key array for the single-column primary key.
                return ((UserRow)(this.Rows.Find(new object[] {
                            UserID})));
            }
    
            /// <summary>
            /// Schema-only copy of the User table, returned typed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                // CreateInstance makes the clone a UserDataTable, so the cast succeeds.
                UserDataTable cln = ((UserDataTable)(base.Clone()));
                // Rebinds all 32 fields to the clone's columns.
                cln.InitVars();
                return cln;
            }
    
            /// <summary>
            /// Factory DataTable uses for Clone and Copy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new UserDataTable();
            }
    
            /// <summary>
            /// Looks up each of the 32 columns by name and caches it. A name absent from Columns
            /// leaves its field null, and the matching UserRow property then fails.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal void InitVars() {
                // The names must be spelled exactly as in InitClass; types are not checked by this
                // lookup.
                this.columnUserID = base.Columns["UserID"];
                this.columnFriendlyName = base.Columns["FriendlyName"];
                this.columnLoginName = base.Columns["LoginName"];
                this.columnLoginPwd = base.Columns["LoginPwd"];
                this.columnHospitalName = base.Columns["HospitalName"];
                this.columnHospitalAddress = base.Columns["HospitalAddress"];
                this.columnHospitalLogo = base.Columns["HospitalLogo"];
                this.columnHospitalContact = base.Columns["HospitalContact"];
                this.columnReportHeader = base.Columns["ReportHeader"];
                this.columnDeptHeader = base.Columns["DeptHeader"];
                this.columnImageScaleType = base.Columns["ImageScaleType"];
                this.columnReportImgBorderStyle = base.Columns["ReportImgBorderStyle"];
                this.columnReportSelThumbnailSize = base.Columns["ReportSelThumbnailSize"];
                this.columnLeftPanelPixelPos = base.Columns["LeftPanelPixelPos"];
                this.columnBottomPanelPixelPos = base.Columns["BottomPanelPixelPos"];
                this.columnUsePreprintSheet = base.Columns["UsePreprintSheet"];
                this.columnThumbnailNumbering = base.Columns["ThumbnailNumbering"];
                this.columnAutoSaveOnPreview = base.Columns["AutoSaveOnPreview"];
                this.columnRTFReporting = base.Columns["RTFReporting"];
                this.columnCurrentReportType = base.Columns["CurrentReportType"];
                this.columnReportSaveType = base.Columns["ReportSaveType"];
                this.columnReportSaveResolution = base.Columns["ReportSaveResolution"];
                this.columnCustomVisitSummaryLabel = base.Columns["CustomVisitSummaryLabel"];
                this.columnReportPreviewStartX = base.Columns["ReportPreviewStartX"];
                this.columnReportPreviewStartY = base.Columns["ReportPreviewStartY"];
                this.columnReportPreviewWidth = base.Columns["ReportPreviewWidth"];
                this.columnReportPreviewHeight = base.Columns["ReportPreviewHeight"];
                this.columnReportPreviewLeftPanelPos = base.Columns["ReportPreviewLeftPanelPos"];
                this.columnReportPreviewRightPanelPos = base.Columns["ReportPreviewRightPanelPos"];
                this.columnVisitProcedure = base.Columns["VisitProcedure"];
                this.columnVisitMedication = base.Columns["VisitMedication"];
                this.columnAutoSuggestMode = base.Columns["AutoSuggestMode"];
            }
    
            /// <summary>
            /// Creates the 32 columns in the order AddUserRow relies on, then the primary key. Each
            /// column's .NET type here decides the cast each UserRow property uses, so a type
            /// change must be made in both places.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            private void InitClass() {
                // int key at index 0.
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(int), null, global::System.Data.MappingType.Element);
                // Each column is added right after it is created, so the order of these lines is
                // the column order.
                base.Columns.Add(this.columnUserID);
                // Nine string columns follow at indexes 1 to 9, from display name through
                // department header.
                this.columnFriendlyName = new global::System.Data.DataColumn("FriendlyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFriendlyName);
                this.columnLoginName = new global::System.Data.DataColumn("LoginName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoginName);
                this.columnLoginPwd = new global::System.Data.DataColumn("LoginPwd", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoginPwd);
                this.columnHospitalName = new global::System.Data.DataColumn("HospitalName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHospitalName);
                this.columnHospitalAddress = new global::System.Data.DataColumn("HospitalAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHospitalAddress);
                this.columnHospitalLogo = new global::System.Data.DataColumn("HospitalLogo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHospitalLogo);
                this.columnHospitalContact = new global::System.Data.DataColumn("HospitalContact", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHospitalContact);
                this.columnReportHeader = new global::System.Data.DataColumn("ReportHeader", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportHeader);
                this.columnDeptHeader = new global::System.Data.DataColumn("DeptHeader", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeptHeader);
                // Five short columns at indexes 10 to 14; values stored here are boxed shorts,
                // which the UserRow getters unbox with a short cast.
                this.columnImageScaleType = new global::System.Data.DataColumn("ImageScaleType", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImageScaleType);
                this.columnReportImgBorderStyle = new global::System.Data.DataColumn("ReportImgBorderStyle", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportImgBorderStyle);
                this.columnReportSelThumbnailSize = new global::System.Data.DataColumn("ReportSelThumbnailSize", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportSelThumbnailSize);
                this.columnLeftPanelPixelPos = new global::System.Data.DataColumn("LeftPanelPixelPos", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLeftPanelPixelPos);
                this.columnBottomPanelPixelPos = new global::System.Data.DataColumn("BottomPanelPixelPos", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBottomPanelPixelPos);
                // Four bool columns at indexes 15 to 18.
                this.columnUsePreprintSheet = new global::System.Data.DataColumn("UsePreprintSheet", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsePreprintSheet);
                this.columnThumbnailNumbering = new global::System.Data.DataColumn("ThumbnailNumbering", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnThumbnailNumbering);
                this.columnAutoSaveOnPreview = new global::System.Data.DataColumn("AutoSaveOnPreview", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAutoSaveOnPreview);
                this.columnRTFReporting = new global::System.Data.DataColumn("RTFReporting", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRTFReporting);
                // A string column at index 19 sits between the bool and short groups.
                this.columnCurrentReportType = new global::System.Data.DataColumn("CurrentReportType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrentReportType);
                // Two more short columns at indexes 20 and 21.
                this.columnReportSaveType = new global::System.Data.DataColumn("ReportSaveType", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportSaveType);
                this.columnReportSaveResolution = new global::System.Data.DataColumn("ReportSaveResolution", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportSaveResolution);
                // A string column at index 22.
                this.columnCustomVisitSummaryLabel = new global::System.Data.DataColumn("CustomVisitSummaryLabel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomVisitSummaryLabel);
                // Six int columns at indexes 23 to 28 for the preview geometry.
                this.columnReportPreviewStartX = new global::System.Data.DataColumn("ReportPreviewStartX", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportPreviewStartX);
                this.columnReportPreviewStartY = new global::System.Data.DataColumn("ReportPreviewStartY", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportPreviewStartY);
                this.columnReportPreviewWidth = new global::System.Data.DataColumn("ReportPreviewWidth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportPreviewWidth);
                this.columnReportPreviewHeight = new global::System.Data.DataColumn("ReportPreviewHeight", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportPreviewHeight);
                this.columnReportPreviewLeftPanelPos = new global::System.Data.DataColumn("ReportPreviewLeftPanelPos", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportPreviewLeftPanelPos);
                this.columnReportPreviewRightPanelPos = new global::System.Data.DataColumn("ReportPreviewRightPanelPos", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportPreviewRightPanelPos);
                // Two string columns at indexes 29 and 30.
                this.columnVisitProcedure = new global::System.Data.DataColumn("VisitProcedure", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVisitProcedure);
                this.columnVisitMedication = new global::System.Data.DataColumn("VisitMedication", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVisitMedication);
                // The int column at index 31 closes the list and matches the last AddUserRow
                // argument.
                this.columnAutoSuggestMode = new global::System.Data.DataColumn("AutoSuggestMode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAutoSuggestMode);
                // The final true argument makes UserID the primary key, enabling FindByUserID and
                // rejecting duplicate IDs.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnUserID}, true));
                // UserID is generated when a row is added without one.
                this.columnUserID.AutoIncrement = true;
                // Starting at -1 and stepping by -1 gives new users -1, -2, -3 and so on.
                this.columnUserID.AutoIncrementSeed = -1;
                // Each generated ID is one lower than the last.
                this.columnUserID.AutoIncrementStep = -1;
                // UserID can never be DBNull.
                this.columnUserID.AllowDBNull = false;
                // Once the row is in the table, the UserID setter cannot change it.
                this.columnUserID.ReadOnly = true;
                // Unique repeats the primary-key rule on this column.
                this.columnUserID.Unique = true;
            }
    
            /// <summary>
            /// Detached UserRow with defaults: a generated negative UserID and DBNull in all 31
            /// other columns. The caller fills the fields, then calls AddUserRow(row).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public UserRow NewUserRow() {
                return ((UserRow)(this.NewRow()));
            }
    
            /// <summary>
            /// All User rows are created here as UserRow objects.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UserRow(builder);
            }
    
            /// <summary>
            /// Reports UserRow as this table's row type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(UserRow);
            }
    
            /// <summary>
            /// Untyped RowChanged handlers run before the typed UserRowChanged handlers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base call keeps the untyped event working.
                base.OnRowChanged(e);
                // The typed event fires only when there are subscribers.
                if ((this.UserRowChanged != null)) {
                    this.UserRowChanged(this, new UserRowChangeEvent(((UserRow)(e.Row)), e.Action));
                }
            }
    
            /// <summary>
            /// Changing notification, base first. A typed handler that throws cancels the change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.UserRowChanging != null)) {
                    this.UserRowChanging(this, new UserRowChangeEvent(((UserRow)(e.Row)), e.Action));
                }
            }
    
            /// <summary>
            /// Deleted notification; the row is in the Deleted state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.UserRowDeleted != null)) {
                    this.UserRowDeleted(this, new UserRowChangeEvent(((UserRow)(e.Row)), e.Action));
                }
            }
    
            /// <summary>
            /// Deleting notification while current values are still available.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.UserRowDeleting != null)) {
                    this.UserRowDeleting(this, new UserRowChangeEvent(((UserRow)(e.Row)), e.Action));
                }
            }
    
            /// <summary>
            /// Drops the user row from the collection instead of marking it deleted, so no Deleted
            /// row remains for a later pass over changes to see.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void RemoveUserRow(UserRow row) {
                this.Rows.Remove(row);
            }
    
            /// <summary>
            /// Schema-provider method for the User table. It builds the wildcard sequence of
            /// optional XSD elements and a required diffgram element, fixes the namespace and
            /// "UserDataTable" type-name attributes, and adds the DataSet schema to xs unless a
            /// byte-identical one is already there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                // Type returned to the XML serializer.
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A DataSet instance used only for its namespace and schema.
                capitpromasterDataSet2 ds = new capitpromasterDataSet2();
                // Optional, unbounded wildcard for XSD-namespace elements.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue marks MaxOccurs as unbounded.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // Required wildcard for the diffgram element holding row data.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1: the diffgram element cannot be omitted.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Fixed namespace attribute set from the DataSet.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                // Fixed attribute naming the typed table class.
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "UserDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The DataSet schema to place in xs once.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // No schema shares the namespace, so the schema is added directly below.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // s1 holds our schema's bytes, and s2 holds each candidate's in turn.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // Our schema is serialized a single time.
                        dsSchema.Write(s1);
                        // Each schema in xs with the same target namespace is compared.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is emptied so the candidate's bytes start at position 0 with no
                            // leftovers.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // A length mismatch rules out identity without a byte scan.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Scans both buffers in step until s1 ends or a pair differs. For
                                // example, 10-byte buffers that differ at byte 4 stop with
                                // s1.Position at 5, short of 10.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // A scan that reached the end of s1 means a matching schema is
                                // already present, so the type is returned without adding.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both streams are closed in the finally block whatever path exits the
                        // try.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // The schema is added when no identical one was found, then the type returned.
                xs.Add(dsSchema);
                return type;
            }
        }
    
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class AttendingDrRow : global::System.Data.DataRow {
    
            /// <summary>
            /// AttendingDrRow gives typed access to one AttendingDr row. Each property reads or
            /// writes through a cached column of the owning table, and the getters for nullable
            /// columns turn a DBNull cast failure into a StrongTypingException. Check Is...Null
            /// before reading, and use Set...Null to clear a value. This field caches the owning
            /// table, cast once in the constructor.
            /// </summary>
            private AttendingDrDataTable tableAttendingDr;
    
            /// <summary>
            /// Called only from NewRowFromBuilder; rows cannot be created from outside the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal AttendingDrRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast succeeds because only an AttendingDrDataTable builds these rows.
                this.tableAttendingDr = ((AttendingDrDataTable)(this.Table));
            }
    
            /// <summary>
            /// Generated key of the row. It is read without a try block because the column forbids
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public int AttendingDrID {
                get {
                    // Unboxes the stored int; on a row created by NewAttendingDrRow it is already
                    // set, for example -1 on a fresh table.
                    return ((int)(this[this.tableAttendingDr.AttendingDrIDColumn]));
                }
                // The key column is ReadOnly, so this assignment is rejected once the row belongs
                // to the table.
                set {
                    this[this.tableAttendingDr.AttendingDrIDColumn] = value;
                }
            }
    
            /// <summary>
            /// Doctor name. Reading it while the column holds DBNull throws StrongTypingException
            /// instead of returning null; call IsAttendingDrNameNull first when the value may be
            /// missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string AttendingDrName {
                get {
                    // The cast of DBNull to string raises InvalidCastException, which the catch
                    // below turns into a clearer exception.
                    try {
                        return ((string)(this[this.tableAttendingDr.AttendingDrNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message names the column and table, and the original cast exception
                        // is kept as the inner exception.
                        throw new global::System.Data.StrongTypingException("The value for column \'AttendingDrName\' in table \'AttendingDr\' is DBNull.", e);
                    }
                }
                // Assigning a string raises the table's changing and changed events once the row
                // is in the table.
                set {
                    this[this.tableAttendingDr.AttendingDrNameColumn] = value;
                }
            }
    
            /// <summary>
            /// Signature text; DBNull makes the getter throw StrongTypingException, so test
            /// IsSignatureNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string Signature {
                get {
                    // An empty string is returned as-is; only DBNull triggers the exception path.
                    try {
                        return ((string)(this[this.tableAttendingDr.SignatureColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Signature\' in table \'AttendingDr\' is DBNull.", e);
                    }
                }
                // Writes the value through the cached Signature column.
                set {
                    this[this.tableAttendingDr.SignatureColumn] = value;
                }
            }
    
            /// <summary>
            /// Address text, nullable, read with the same DBNull-to-exception rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string Address {
                get {
                    // A stored string is returned unchanged.
                    try {
                        return ((string)(this[this.tableAttendingDr.AddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Address\' in table \'AttendingDr\' is DBNull.", e);
                    }
                }
                // Writing raises the change events for attached rows.
                set {
                    this[this.tableAttendingDr.AddressColumn] = value;
                }
            }
    
            /// <summary>
            /// Contact number kept as text; DBNull throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string ContactNo {
                get {
                    // Returned as stored, with no number parsing.
                    try {
                        return ((string)(this[this.tableAttendingDr.ContactNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContactNo\' in table \'AttendingDr\' is DBNull.", e);
                    }
                }
                // Stores the given text in the ContactNo column.
                set {
                    this[this.tableAttendingDr.ContactNoColumn] = value;
                }
            }
    
            /// <summary>
            /// Email text; DBNull throws StrongTypingException on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string Email {
                get {
                    // Returns the stored string.
                    try {
                        return ((string)(this[this.tableAttendingDr.EmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Email\' in table \'AttendingDr\' is DBNull.", e);
                    }
                }
                // Stores the value without any format check.
                set {
                    this[this.tableAttendingDr.EmailColumn] = value;
                }
            }
    
            /// <summary>
            /// Code text; DBNull throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string Code {
                get {
                    // Returns the stored code string.
                    try {
                        return ((string)(this[this.tableAttendingDr.CodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code\' in table \'AttendingDr\' is DBNull.", e);
                    }
                }
                // Stores the code in the last column.
                set {
                    this[this.tableAttendingDr.CodeColumn] = value;
                }
            }
    
            /// <summary>
            /// True when the name column holds DBNull. A row from NewAttendingDrRow that was never
            /// given a name returns true here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsAttendingDrNameNull() {
                return this.IsNull(this.tableAttendingDr.AttendingDrNameColumn);
            }
    
            /// <summary>
            /// Clears the name by storing DBNull. The column allows it, since only the key is
            /// non-nullable; afterwards the AttendingDrName getter throws until a new value is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetAttendingDrNameNull() {
                this[this.tableAttendingDr.AttendingDrNameColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when Signature holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsSignatureNull() {
                return this.IsNull(this.tableAttendingDr.SignatureColumn);
            }
    
            /// <summary>
            /// Stores DBNull in Signature; the change events fire as for any assignment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetSignatureNull() {
                this[this.tableAttendingDr.SignatureColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when Address holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsAddressNull() {
                return this.IsNull(this.tableAttendingDr.AddressColumn);
            }
    
            /// <summary>
            /// Stores DBNull in Address.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetAddressNull() {
                this[this.tableAttendingDr.AddressColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when ContactNo holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsContactNoNull() {
                return this.IsNull(this.tableAttendingDr.ContactNoColumn);
            }
    
            /// <summary>
            /// Stores DBNull in ContactNo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetContactNoNull() {
                this[this.tableAttendingDr.ContactNoColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when Email holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsEmailNull() {
                return this.IsNull(this.tableAttendingDr.EmailColumn);
            }
    
            /// <summary>
            /// Stores DBNull in Email.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetEmailNull() {
                this[this.tableAttendingDr.EmailColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when Code holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsCodeNull() {
                return this.IsNull(this.tableAttendingDr.CodeColumn);
            }
    
            /// <summary>
            /// Stores DBNull in Code; reading Code then throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetCodeNull() {
                this[this.tableAttendingDr.CodeColumn] = global::System.Convert.DBNull;
            }
        }
    
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ReferenceDrRow : global::System.Data.DataRow {
    
            /// <summary>
            /// ReferenceDrRow gives typed access to one ReferenceDr row. It follows the same
            /// pattern as AttendingDrRow: casts through cached columns, StrongTypingException on
            /// DBNull reads, and Is/Set...Null pairs per nullable column. This field caches the
            /// owning table.
            /// </summary>
            private ReferenceDrDataTable tableReferenceDr;
    
            /// <summary>
            /// Reached only through ReferenceDrDataTable.NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal ReferenceDrRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The owning table is always a ReferenceDrDataTable, so the cast holds.
                this.tableReferenceDr = ((ReferenceDrDataTable)(this.Table));
            }
    
            /// <summary>
            /// Generated key; no DBNull guard is needed because the column disallows DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public int ReferenceDrID {
                get {
                    // Returns the stored int, for example -2 for the second row added to a fresh
                    // table.
                    return ((int)(this[this.tableReferenceDr.ReferenceDrIDColumn]));
                }
                // ReadOnly key: the table refuses this assignment for attached rows.
                set {
                    this[this.tableReferenceDr.ReferenceDrIDColumn] = value;
                }
            }
    
            /// <summary>
            /// Referring doctor's name. DBNull on read throws StrongTypingException; check
            /// IsReferenceDrNameNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string ReferenceDrName {
                get {
                    // A DBNull cast fails here and is caught below.
                    try {
                        return ((string)(this[this.tableReferenceDr.ReferenceDrNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Wraps the cast failure with the column and table names.
                        throw new global::System.Data.StrongTypingException("The value for column \'ReferenceDrName\' in table \'ReferenceDr\' is DBNull.", e);
                    }
                }
                // Writes the name and raises change events for attached rows.
                set {
                    this[this.tableReferenceDr.ReferenceDrNameColumn] = value;
                }
            }
    
            /// <summary>
            /// Signature text, guarded the same way on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string Signature {
                get {
                    // Returns the stored text.
                    try {
                        return ((string)(this[this.tableReferenceDr.SignatureColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Signature\' in table \'ReferenceDr\' is DBNull.", e);
                    }
                }
                // Writes the Signature value.
                set {
                    this[this.tableReferenceDr.SignatureColumn] = value;
                }
            }
    
            /// <summary>
            /// Address text; DBNull throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string Address {
                get {
                    // Returns the stored address.
                    try {
                        return ((string)(this[this.tableReferenceDr.AddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Address\' in table \'ReferenceDr\' is DBNull.", e);
                    }
                }
                // Writes the address.
                set {
                    this[this.tableReferenceDr.AddressColumn] = value;
                }
            }
    
            /// <summary>
            /// Contact number as text; DBNull throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string ContactNo {
                get {
                    // Returns the stored text unchanged.
                    try {
                        return ((string)(this[this.tableReferenceDr.ContactNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContactNo\' in table \'ReferenceDr\' is DBNull.", e);
                    }
                }
                // Writes the contact number.
                set {
                    this[this.tableReferenceDr.ContactNoColumn] = value;
                }
            }
    
            /// <summary>
            /// Email text; DBNull throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string Email {
                get {
                    // Returns the stored email string.
                    try {
                        return ((string)(this[this.tableReferenceDr.EmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Email\' in table \'ReferenceDr\' is DBNull.", e);
                    }
                }
                // Writes the email without validation.
                set {
                    this[this.tableReferenceDr.EmailColumn] = value;
                }
            }
    
            /// <summary>
            /// Code text; DBNull throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string Code {
                get {
                    // Returns the stored code.
                    try {
                        return ((string)(this[this.tableReferenceDr.CodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Code\' in table \'ReferenceDr\' is DBNull.", e);
                    }
                }
                // Writes the code.
                set {
                    this[this.tableReferenceDr.CodeColumn] = value;
                }
            }
    
            /// <summary>
            /// True when the name column is DBNull, as on a fresh NewReferenceDrRow whose name was
            /// never assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsReferenceDrNameNull() {
                return this.IsNull(this.tableReferenceDr.ReferenceDrNameColumn);
            }
    
            /// <summary>
            /// Stores DBNull in the name column, after which the getter throws until a value is set
            /// again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetReferenceDrNameNull() {
                this[this.tableReferenceDr.ReferenceDrNameColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when Signature is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsSignatureNull() {
                return this.IsNull(this.tableReferenceDr.SignatureColumn);
            }
    
            /// <summary>
            /// Stores DBNull in Signature.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetSignatureNull() {
                this[this.tableReferenceDr.SignatureColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when Address is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsAddressNull() {
                return this.IsNull(this.tableReferenceDr.AddressColumn);
            }
    
            /// <summary>
            /// Stores DBNull in Address.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetAddressNull() {
                this[this.tableReferenceDr.AddressColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when ContactNo is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsContactNoNull() {
                return this.IsNull(this.tableReferenceDr.ContactNoColumn);
            }
    
            /// <summary>
            /// Stores DBNull in ContactNo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetContactNoNull() {
                this[this.tableReferenceDr.ContactNoColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when Email is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsEmailNull() {
                return this.IsNull(this.tableReferenceDr.EmailColumn);
            }
    
            /// <summary>
            /// Stores DBNull in Email.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetEmailNull() {
                this[this.tableReferenceDr.EmailColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when Code is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsCodeNull() {
                return this.IsNull(this.tableReferenceDr.CodeColumn);
            }
    
            /// <summary>
            /// Stores DBNull in Code.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetCodeNull() {
                this[this.tableReferenceDr.CodeColumn] = global::System.Convert.DBNull;
            }
        }
    
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class UserRow : global::System.Data.DataRow {
    
            /// <summary>
            /// UserRow gives typed access to one user's 32 columns. Every column except UserID
            /// allows DBNull, so every getter except UserID throws StrongTypingException on DBNull,
            /// including the short, bool and int settings, which have no default value. Readers of
            /// optional settings should check the Is...Null method first. This field caches the
            /// owning table.
            /// </summary>
            private UserDataTable tableUser;
    
            /// <summary>
            /// Called only by UserDataTable.NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal UserRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The owning table is always a UserDataTable.
                this.tableUser = ((UserDataTable)(this.Table));
            }
    
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public int UserID {
                get {
                    // Unboxes the stored int, for example -1 for the first user added to a fresh
                    // table.
                    return ((int)(this[this.tableUser.UserIDColumn]));
                }
                // UserID is ReadOnly, so the table rejects this assignment on attached rows.
                set {
                    this[this.tableUser.UserIDColumn] = value;
                }
            }
    
            /// <summary>
            /// Display name; DBNull throws StrongTypingException, so test IsFriendlyNameNull when
            /// the value may be absent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string FriendlyName {
                get {
                    // Cast of the stored value; DBNull fails here and is wrapped below.
                    try {
                        return ((string)(this[this.tableUser.FriendlyNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Message names the column and table; the cast error is kept as the inner
                        // exception.
                        throw new global::System.Data.StrongTypingException("The value for column \'FriendlyName\' in table \'User\' is DBNull.", e);
                    }
                }
                // Writes the name and raises change events on attached rows.
                set {
                    this[this.tableUser.FriendlyNameColumn] = value;
                }
            }
    
            /// <summary>
            /// Login name; DBNull throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string LoginName {
                get {
                    // Returns the stored string exactly, without trimming or case folding.
                    try {
                        return ((string)(this[this.tableUser.LoginNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LoginName\' in table \'User\' is DBNull.", e);
                    }
                }
                // Writes the login name; no uniqueness check applies to this column.
                set {
                    this[this.tableUser.LoginNameColumn] = value;
                }
            }
    
            /// <summary>
            /// Stored password text; DBNull throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string LoginPwd {
                get {
                    // Returns the string exactly as stored.
                    try {
                        return ((string)(this[this.tableUser.LoginPwdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LoginPwd\' in table \'User\' is DBNull.", e);
                    }
                }
                // Writes the text into the LoginPwd column.
                set {
                    this[this.tableUser.LoginPwdColumn] = value;
                }
            }
    
            /// <summary>
            /// Hospital name; DBNull throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string HospitalName {
                get {
                    // Returns the stored name.
                    try {
                        return ((string)(this[this.tableUser.HospitalNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HospitalName\' in table \'User\' is DBNull.", e);
                    }
                }
                // Writes the hospital name.
                set {
                    this[this.tableUser.HospitalNameColumn] = value;
                }
            }
    
            /// <summary>
            /// Hospital address; DBNull throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string HospitalAddress {
                get {
                    // Returns the stored address.
                    try {
                        return ((string)(this[this.tableUser.HospitalAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HospitalAddress\' in table \'User\' is DBNull.", e);
                    }
                }
                // Writes the address.
                set {
                    this[this.tableUser.HospitalAddressColumn] = value;
                }
            }
    
            /// <summary>
            /// Hospital logo as a string; DBNull throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string HospitalLogo {
                get {
                    // Returns the stored text.
                    try {
                        return ((string)(this[this.tableUser.HospitalLogoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HospitalLogo\' in table \'User\' is DBNull.", e);
                    }
                }
                // Writes the logo text.
                set {
                    this[this.tableUser.HospitalLogoColumn] = value;
                }
            }
    
            /// <summary>
            /// Hospital contact text; DBNull throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string HospitalContact {
                get {
                    // Returns the stored text.
                    try {
                        return ((string)(this[this.tableUser.HospitalContactColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HospitalContact\' in table \'User\' is DBNull.", e);
                    }
                }
                // Writes the contact text.
                set {
                    this[this.tableUser.HospitalContactColumn] = value;
                }
            }
    
            /// <summary>
            /// Report header text; DBNull throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string ReportHeader {
                get {
                    // Returns the stored header.
                    try {
                        return ((string)(this[this.tableUser.ReportHeaderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReportHeader\' in table \'User\' is DBNull.", e);
                    }
                }
                // Writes the header.
                set {
                    this[this.tableUser.ReportHeaderColumn] = value;
                }
            }
    
            /// <summary>
            /// Department header text; DBNull throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string DeptHeader {
                get {
                    // Returns the stored text.
                    try {
                        return ((string)(this[this.tableUser.DeptHeaderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DeptHeader\' in table \'User\' is DBNull.", e);
                    }
                }
                // Writes the department header.
                set {
                    this[this.tableUser.DeptHeaderColumn] = value;
                }
            }
    
            /// <summary>
            /// Image scale setting as short. A row added through AddUserRow always has a value
            /// here; one built with NewUserRow and never set holds DBNull and throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public short ImageScaleType {
                get {
                    // Unboxing to short works because the column stores short values.
                    try {
                        return ((short)(this[this.tableUser.ImageScaleTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Raised when the setting was never assigned or was cleared with
                        // SetImageScaleTypeNull.
                        throw new global::System.Data.StrongTypingException("The value for column \'ImageScaleType\' in table \'User\' is DBNull.", e);
                    }
                }
                // A short is boxed into the short column.
                set {
                    this[this.tableUser.ImageScaleTypeColumn] = value;
                }
            }
    
            /// <summary>
            /// Border style setting as short; DBNull throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public short ReportImgBorderStyle {
                get {
                    // Unboxes the stored short.
                    try {
                        return ((short)(this[this.tableUser.ReportImgBorderStyleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReportImgBorderStyle\' in table \'User\' is DBNull.", e);
                    }
                }
                // Stores the short value.
                set {
                    this[this.tableUser.ReportImgBorderStyleColumn] = value;
                }
            }
    
            /// <summary>
            /// Thumbnail size setting as short; DBNull throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public short ReportSelThumbnailSize {
                get {
                    // Unboxes the stored short.
                    try {
                        return ((short)(this[this.tableUser.ReportSelThumbnailSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReportSelThumbnailSize\' in table \'User\' is DBNull.", e);
                    }
                }
                // Stores the short value.
                set {
                    this[this.tableUser.ReportSelThumbnailSizeColumn] = value;
                }
            }
    
            /// <summary>
            /// Left panel position as short; DBNull throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public short LeftPanelPixelPos {
                get {
                    // Unboxes the stored short; a position above 32767 could never have been
                    // stored.
                    try {
                        return ((short)(this[this.tableUser.LeftPanelPixelPosColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LeftPanelPixelPos\' in table \'User\' is DBNull.", e);
                    }
                }
                // Stores the position.
                set {
                    this[this.tableUser.LeftPanelPixelPosColumn] = value;
                }
            }
    
            /// <summary>
            /// Bottom panel position as short; DBNull throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public short BottomPanelPixelPos {
                get {
                    // Unboxes the stored short.
                    try {
                        return ((short)(this[this.tableUser.BottomPanelPixelPosColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BottomPanelPixelPos\' in table \'User\' is DBNull.", e);
                    }
                }
                // Stores the position.
                set {
                    this[this.tableUser.BottomPanelPixelPosColumn] = value;
                }
            }
    
            /// <summary>
            /// Pre-printed sheet flag. DBNull throws StrongTypingException rather than reading as
            /// false, so an unset flag must be checked with IsUsePreprintSheetNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool UsePreprintSheet {
                get {
                    // Unboxes the stored bool.
                    try {
                        return ((bool)(this[this.tableUser.UsePreprintSheetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UsePreprintSheet\' in table \'User\' is DBNull.", e);
                    }
                }
                // Stores true or false.
                set {
                    this[this.tableUser.UsePreprintSheetColumn] = value;
                }
            }
    
            /// <summary>
            /// Thumbnail numbering flag; DBNull throws instead of defaulting to false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool ThumbnailNumbering {
                get {
                    // Unboxes the stored bool.
                    try {
                        return ((bool)(this[this.tableUser.ThumbnailNumberingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ThumbnailNumbering\' in table \'User\' is DBNull.", e);
                    }
                }
                // Stores the flag.
                set {
                    this[this.tableUser.ThumbnailNumberingColumn] = value;
                }
            }
    
            /// <summary>
            /// Auto-save-on-preview flag; DBNull throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool AutoSaveOnPreview {
                get {
                    // Unboxes the stored bool.
                    try {
                        return ((bool)(this[this.tableUser.AutoSaveOnPreviewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AutoSaveOnPreview\' in table \'User\' is DBNull.", e);
                    }
                }
                // Stores the flag.
                set {
                    this[this.tableUser.AutoSaveOnPreviewColumn] = value;
                }
            }
    
            /// <summary>
            /// RTF reporting flag; DBNull throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool RTFReporting {
                get {
                    // Unboxes the stored bool.
                    try {
                        return ((bool)(this[this.tableUser.RTFReportingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RTFReporting\' in table \'User\' is DBNull.", e);
                    }
                }
                // Stores the flag.
                set {
                    this[this.tableUser.RTFReportingColumn] = value;
                }
            }
    
            /// <summary>
            /// Current report type as text; DBNull throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string CurrentReportType {
                get {
                    // Returns the stored string.
                    try {
                        return ((string)(this[this.tableUser.CurrentReportTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrentReportType\' in table \'User\' is DBNull.", e);
                    }
                }
                // Writes the report type.
                set {
                    this[this.tableUser.CurrentReportTypeColumn] = value;
                }
            }
    
            /// <summary>
            /// Report save type as short; DBNull throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public short ReportSaveType {
                get {
                    // Unboxes the stored short.
                    try {
                        return ((short)(this[this.tableUser.ReportSaveTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReportSaveType\' in table \'User\' is DBNull.", e);
                    }
                }
                // Stores the short value.
                set {
                    this[this.tableUser.ReportSaveTypeColumn] = value;
                }
            }
    
            /// <summary>
            /// Report save resolution as short; DBNull throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public short ReportSaveResolution {
                get {
                    // Unboxes the stored short.
                    try {
                        return ((short)(this[this.tableUser.ReportSaveResolutionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReportSaveResolution\' in table \'User\' is DBNull.", e);
                    }
                }
                // Stores the value, limited to the short range by the parameter type.
                set {
                    this[this.tableUser.ReportSaveResolutionColumn] = value;
                }
            }
    
            /// <summary>
            /// Custom visit summary label text; DBNull throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string CustomVisitSummaryLabel {
                get {
                    // Returns the stored label.
                    try {
                        return ((string)(this[this.tableUser.CustomVisitSummaryLabelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomVisitSummaryLabel\' in table \'User\' is DBNull.", e);
                    }
                }
                // Writes the label.
                set {
                    this[this.tableUser.CustomVisitSummaryLabelColumn] = value;
                }
            }
    
            /// <summary>
            /// Preview X position as int; DBNull throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public int ReportPreviewStartX {
                get {
                    // Unboxes the stored int.
                    try {
                        return ((int)(this[this.tableUser.ReportPreviewStartXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReportPreviewStartX\' in table \'User\' is DBNull.", e);
                    }
                }
                // Stores the position.
                set {
                    this[this.tableUser.ReportPreviewStartXColumn] = value;
                }
            }
    
            /// <summary>
            /// Preview Y position as int; DBNull throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public int ReportPreviewStartY {
                get {
                    // Unboxes the stored int.
                    try {
                        return ((int)(this[this.tableUser.ReportPreviewStartYColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReportPreviewStartY\' in table \'User\' is DBNull.", e);
                    }
                }
                // Stores the position.
                set {
                    this[this.tableUser.ReportPreviewStartYColumn] = value;
                }
            }
    
            /// <summary>
            /// Preview width as int; DBNull throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public int ReportPreviewWidth {
                get {
                    // Unboxes the stored int.
                    try {
                        return ((int)(this[this.tableUser.ReportPreviewWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReportPreviewWidth\' in table \'User\' is DBNull.", e);
                    }
                }
                // Stores the width; the table itself puts no lower or upper bound on it.
                set {
                    this[this.tableUser.ReportPreviewWidthColumn] = value;
                }
            }
    
            /// <summary>
            /// Preview height as int; DBNull throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public int ReportPreviewHeight {
                get {
                    // Unboxes the stored int.
                    try {
                        return ((int)(this[this.tableUser.ReportPreviewHeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReportPreviewHeight\' in table \'User\' is DBNull.", e);
                    }
                }
                // Stores the height.
                set {
                    this[this.tableUser.ReportPreviewHeightColumn] = value;
                }
            }
    
            /// <summary>
            /// Preview left panel position as int; DBNull throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public int ReportPreviewLeftPanelPos {
                get {
                    // Unboxes the stored int.
                    try {
                        return ((int)(this[this.tableUser.ReportPreviewLeftPanelPosColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReportPreviewLeftPanelPos\' in table \'User\' is DBNull.", e);
                    }
                }
                // Stores the position.
                set {
                    this[this.tableUser.ReportPreviewLeftPanelPosColumn] = value;
                }
            }
    
            /// <summary>
            /// Preview right panel position as int; DBNull throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public int ReportPreviewRightPanelPos {
                get {
                    // Unboxes the stored int.
                    try {
                        return ((int)(this[this.tableUser.ReportPreviewRightPanelPosColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReportPreviewRightPanelPos\' in table \'User\' is DBNull.", e);
                    }
                }
                // Stores the position.
                set {
                    this[this.tableUser.ReportPreviewRightPanelPosColumn] = value;
                }
            }
    
            /// <summary>
            /// Visit procedure text; DBNull throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string VisitProcedure {
                get {
                    // Returns the stored text.
                    try {
                        return ((string)(this[this.tableUser.VisitProcedureColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VisitProcedure\' in table \'User\' is DBNull.", e);
                    }
                }
                // Writes the procedure text.
                set {
                    this[this.tableUser.VisitProcedureColumn] = value;
                }
            }
    
            /// <summary>
            /// Visit medication text; DBNull throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string VisitMedication {
                get {
                    // Returns the stored text.
                    try {
                        return ((string)(this[this.tableUser.VisitMedicationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VisitMedication\' in table \'User\' is DBNull.", e);
                    }
                }
                // Writes the medication text.
                set {
                    this[this.tableUser.VisitMedicationColumn] = value;
                }
            }
    
            /// <summary>
            /// Auto-suggest mode as int, the last column; DBNull throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public int AutoSuggestMode {
                get {
                    // Unboxes the stored int.
                    try {
                        return ((int)(this[this.tableUser.AutoSuggestModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AutoSuggestMode\' in table \'User\' is DBNull.", e);
                    }
                }
                // Stores the mode value.
                set {
                    this[this.tableUser.AutoSuggestModeColumn] = value;
                }
            }
    
            /// <summary>
            /// True when FriendlyName holds DBNull, as on a fresh NewUserRow that was never filled.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsFriendlyNameNull() {
                return this.IsNull(this.tableUser.FriendlyNameColumn);
            }
    
            /// <summary>
            /// Stores DBNull in FriendlyName; the getter throws until a value is set again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetFriendlyNameNull() {
                this[this.tableUser.FriendlyNameColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when LoginName holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsLoginNameNull() {
                return this.IsNull(this.tableUser.LoginNameColumn);
            }
    
            /// <summary>
            /// Stores DBNull in LoginName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetLoginNameNull() {
                this[this.tableUser.LoginNameColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when LoginPwd holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsLoginPwdNull() {
                return this.IsNull(this.tableUser.LoginPwdColumn);
            }
    
            /// <summary>
            /// Stores DBNull in LoginPwd.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetLoginPwdNull() {
                this[this.tableUser.LoginPwdColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when HospitalName holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsHospitalNameNull() {
                return this.IsNull(this.tableUser.HospitalNameColumn);
            }
    
            /// <summary>
            /// Stores DBNull in HospitalName.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetHospitalNameNull() {
                this[this.tableUser.HospitalNameColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when HospitalAddress holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsHospitalAddressNull() {
                return this.IsNull(this.tableUser.HospitalAddressColumn);
            }
    
            /// <summary>
            /// Stores DBNull in HospitalAddress.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetHospitalAddressNull() {
                this[this.tableUser.HospitalAddressColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when HospitalLogo holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsHospitalLogoNull() {
                return this.IsNull(this.tableUser.HospitalLogoColumn);
            }
    
            /// <summary>
            /// Stores DBNull in HospitalLogo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetHospitalLogoNull() {
                this[this.tableUser.HospitalLogoColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when HospitalContact holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsHospitalContactNull() {
                return this.IsNull(this.tableUser.HospitalContactColumn);
            }
    
            /// <summary>
            /// Stores DBNull in HospitalContact.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetHospitalContactNull() {
                this[this.tableUser.HospitalContactColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when ReportHeader holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsReportHeaderNull() {
                return this.IsNull(this.tableUser.ReportHeaderColumn);
            }
    
            /// <summary>
            /// Stores DBNull in ReportHeader.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetReportHeaderNull() {
                this[this.tableUser.ReportHeaderColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when DeptHeader holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsDeptHeaderNull() {
                return this.IsNull(this.tableUser.DeptHeaderColumn);
            }
    
            /// <summary>
            /// Stores DBNull in DeptHeader.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetDeptHeaderNull() {
                this[this.tableUser.DeptHeaderColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when ImageScaleType holds DBNull; the only safe test before reading a setting
            /// that may never have been set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsImageScaleTypeNull() {
                return this.IsNull(this.tableUser.ImageScaleTypeColumn);
            }
    
            /// <summary>
            /// Clears ImageScaleType to DBNull; this is the only way to leave it empty, since
            /// AddUserRow always supplies a short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetImageScaleTypeNull() {
                this[this.tableUser.ImageScaleTypeColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when ReportImgBorderStyle holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsReportImgBorderStyleNull() {
                return this.IsNull(this.tableUser.ReportImgBorderStyleColumn);
            }
    
            /// <summary>
            /// Stores DBNull in ReportImgBorderStyle.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetReportImgBorderStyleNull() {
                this[this.tableUser.ReportImgBorderStyleColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when ReportSelThumbnailSize holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsReportSelThumbnailSizeNull() {
                return this.IsNull(this.tableUser.ReportSelThumbnailSizeColumn);
            }
    
            /// <summary>
            /// Stores DBNull in ReportSelThumbnailSize.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetReportSelThumbnailSizeNull() {
                this[this.tableUser.ReportSelThumbnailSizeColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when LeftPanelPixelPos holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsLeftPanelPixelPosNull() {
                return this.IsNull(this.tableUser.LeftPanelPixelPosColumn);
            }
    
            /// <summary>
            /// Stores DBNull in LeftPanelPixelPos.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetLeftPanelPixelPosNull() {
                this[this.tableUser.LeftPanelPixelPosColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when BottomPanelPixelPos holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsBottomPanelPixelPosNull() {
                return this.IsNull(this.tableUser.BottomPanelPixelPosColumn);
            }
    
            /// <summary>
            /// Stores DBNull in BottomPanelPixelPos.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetBottomPanelPixelPosNull() {
                this[this.tableUser.BottomPanelPixelPosColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when UsePreprintSheet holds DBNull, which is distinct from holding false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsUsePreprintSheetNull() {
                return this.IsNull(this.tableUser.UsePreprintSheetColumn);
            }
    
            /// <summary>
            /// Stores DBNull in UsePreprintSheet, a third state beside true and false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetUsePreprintSheetNull() {
                this[this.tableUser.UsePreprintSheetColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when ThumbnailNumbering holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsThumbnailNumberingNull() {
                return this.IsNull(this.tableUser.ThumbnailNumberingColumn);
            }
    
            /// <summary>
            /// Stores DBNull in ThumbnailNumbering.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetThumbnailNumberingNull() {
                this[this.tableUser.ThumbnailNumberingColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when AutoSaveOnPreview holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsAutoSaveOnPreviewNull() {
                return this.IsNull(this.tableUser.AutoSaveOnPreviewColumn);
            }
    
            /// <summary>
            /// Stores DBNull in AutoSaveOnPreview.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetAutoSaveOnPreviewNull() {
                this[this.tableUser.AutoSaveOnPreviewColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when RTFReporting holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsRTFReportingNull() {
                return this.IsNull(this.tableUser.RTFReportingColumn);
            }
    
            /// <summary>
            /// Stores DBNull in RTFReporting.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetRTFReportingNull() {
                this[this.tableUser.RTFReportingColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when CurrentReportType holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsCurrentReportTypeNull() {
                return this.IsNull(this.tableUser.CurrentReportTypeColumn);
            }
    
            /// <summary>
            /// Stores DBNull in CurrentReportType.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetCurrentReportTypeNull() {
                this[this.tableUser.CurrentReportTypeColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when ReportSaveType holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsReportSaveTypeNull() {
                return this.IsNull(this.tableUser.ReportSaveTypeColumn);
            }
    
            /// <summary>
            /// Stores DBNull in ReportSaveType.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetReportSaveTypeNull() {
                this[this.tableUser.ReportSaveTypeColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when ReportSaveResolution holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsReportSaveResolutionNull() {
                return this.IsNull(this.tableUser.ReportSaveResolutionColumn);
            }
    
            /// <summary>
            /// Stores DBNull in ReportSaveResolution.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetReportSaveResolutionNull() {
                this[this.tableUser.ReportSaveResolutionColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when CustomVisitSummaryLabel holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsCustomVisitSummaryLabelNull() {
                return this.IsNull(this.tableUser.CustomVisitSummaryLabelColumn);
            }
    
            /// <summary>
            /// Stores DBNull in CustomVisitSummaryLabel.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetCustomVisitSummaryLabelNull() {
                this[this.tableUser.CustomVisitSummaryLabelColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when ReportPreviewStartX holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsReportPreviewStartXNull() {
                return this.IsNull(this.tableUser.ReportPreviewStartXColumn);
            }
    
            /// <summary>
            /// Stores DBNull in ReportPreviewStartX.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetReportPreviewStartXNull() {
                this[this.tableUser.ReportPreviewStartXColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when ReportPreviewStartY holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsReportPreviewStartYNull() {
                return this.IsNull(this.tableUser.ReportPreviewStartYColumn);
            }
    
            /// <summary>
            /// Stores DBNull in ReportPreviewStartY.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetReportPreviewStartYNull() {
                this[this.tableUser.ReportPreviewStartYColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when ReportPreviewWidth holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsReportPreviewWidthNull() {
                return this.IsNull(this.tableUser.ReportPreviewWidthColumn);
            }
    
            /// <summary>
            /// Stores DBNull in ReportPreviewWidth.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetReportPreviewWidthNull() {
                this[this.tableUser.ReportPreviewWidthColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when ReportPreviewHeight holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsReportPreviewHeightNull() {
                return this.IsNull(this.tableUser.ReportPreviewHeightColumn);
            }
    
            /// <summary>
            /// Stores DBNull in ReportPreviewHeight.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetReportPreviewHeightNull() {
                this[this.tableUser.ReportPreviewHeightColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when ReportPreviewLeftPanelPos holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsReportPreviewLeftPanelPosNull() {
                return this.IsNull(this.tableUser.ReportPreviewLeftPanelPosColumn);
            }
    
            /// <summary>
            /// Stores DBNull in ReportPreviewLeftPanelPos.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetReportPreviewLeftPanelPosNull() {
                this[this.tableUser.ReportPreviewLeftPanelPosColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when ReportPreviewRightPanelPos holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsReportPreviewRightPanelPosNull() {
                return this.IsNull(this.tableUser.ReportPreviewRightPanelPosColumn);
            }
    
            /// <summary>
            /// Stores DBNull in ReportPreviewRightPanelPos.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetReportPreviewRightPanelPosNull() {
                this[this.tableUser.ReportPreviewRightPanelPosColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when VisitProcedure holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsVisitProcedureNull() {
                return this.IsNull(this.tableUser.VisitProcedureColumn);
            }
    
            /// <summary>
            /// Stores DBNull in VisitProcedure.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetVisitProcedureNull() {
                this[this.tableUser.VisitProcedureColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when VisitMedication holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsVisitMedicationNull() {
                return this.IsNull(this.tableUser.VisitMedicationColumn);
            }
    
            /// <summary>
            /// Stores DBNull in VisitMedication.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetVisitMedicationNull() {
                this[this.tableUser.VisitMedicationColumn] = global::System.Convert.DBNull;
            }
    
            /// <summary>
            /// True when AutoSuggestMode holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public bool IsAutoSuggestModeNull() {
                return this.IsNull(this.tableUser.AutoSuggestModeColumn);
            }
    
            /// <summary>
            /// Stores DBNull in AutoSuggestMode, the last column; its getter then throws until a
            /// value is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public void SetAutoSuggestModeNull() {
                this[this.tableUser.AutoSuggestModeColumn] = global::System.Convert.DBNull;
            }
        }
    
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AttendingDrRowChangeEvent : global::System.EventArgs {
    
            /// <summary>
            /// Event arguments for the AttendingDr events. Both values are fixed at construction
            /// and exposed read-only, and the table builds a new instance for each notification.
            /// This field holds the typed row the event concerns.
            /// </summary>
            private AttendingDrRow eventRow;
    
            /// <summary>
            /// The action reported by the DataTable for this notification, such as Add, Change or
            /// Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
    
            /// <summary>
            /// Stores both values without checks; the table always passes e.Row already cast to
            /// AttendingDrRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public AttendingDrRowChangeEvent(AttendingDrRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
    
            /// <summary>
            /// The affected row. In a Deleted event it is already deleted, so its values must be
            /// read through the Original version.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public AttendingDrRow Row {
                get {
                    return this.eventRow;
                }
            }
    
            /// <summary>
            /// The DataRowAction copied from the underlying event arguments.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ReferenceDrRowChangeEvent : global::System.EventArgs {
    
            /// <summary>
            /// Event arguments for the ReferenceDr events, holding the typed row and action, both
            /// read-only after construction.
            /// </summary>
            private ReferenceDrRow eventRow;
    
            /// <summary>
            /// Action for this notification, copied from the DataTable event.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
    
            /// <summary>
            /// Captures the row and action as given by ReferenceDrDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public ReferenceDrRowChangeEvent(ReferenceDrRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
    
            /// <summary>
            /// The affected ReferenceDrRow; after deletion, read its Original version.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public ReferenceDrRow Row {
                get {
                    return this.eventRow;
                }
            }
    
            /// <summary>
            /// The DataRowAction of the change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class UserRowChangeEvent : global::System.EventArgs {
    
            /// <summary>
            /// Event arguments for the User events, holding the typed UserRow and the action, fixed
            /// when created.
            /// </summary>
            private UserRow eventRow;
    
            /// <summary>
            /// Action for this notification, as reported by the DataTable.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
    
            /// <summary>
            /// Captures the values passed by UserDataTable's event overrides.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public UserRowChangeEvent(UserRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
    
            /// <summary>
            /// The affected UserRow; its typed properties still throw on DBNull as usual.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public UserRow Row {
                get {
                    return this.eventRow;
                }
            }
    
            /// <summary>
            /// The DataRowAction that triggered the event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
