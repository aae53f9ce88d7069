/*
 * Gives typed access to the rows of a DataSet. Each nested row class stores its owning typed table
 * once, in its constructor. Each property then reads or writes one cell through the DataRow
 * indexer, keyed by that table's column object, and unboxes the stored object to the property's
 * type. A cell holding DBNull makes most getters throw at the cast; three properties instead
 * rethrow it as StrongTypingException and come with Is...Null and Set...Null helpers. Row changes
 * are reported through small event-argument objects that pair a typed row with the DataRowAction
 * applied to it, and the delegate types fix the signature each handler must have.
 */
namespace VeldeTo {
using System;
using System.Data;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Data.SqlClient;

	/// <summary>
	///Represents a strongly typed in-memory cache of data.
	///</summary>
	public partial class SolnelioDB : DataSet {
		
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		public partial class ReportsRow : System.Data.DataRow {
			
			/// <summary>
			/// Callers cannot create this row directly, because the constructor is internal and
			/// needs a DataRowBuilder. The owning table supplies the builder when it makes a new
			/// row or loads rows, so each ReportsRow belongs to exactly one table from birth.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCode()]
			internal ReportsRow(global::System.Data.DataRowBuilder rb) : 
					base(rb) {
				// Caches the typed table once so that every accessor can reach its column objects
				// without casting Table again. If the row's table were not a ReportsDataTable,
				// this cast would throw InvalidCastException and the row could not be built.
				this.tableReports = ((ReportsDataTable)(this.Table));
			}
			
			/// <summary>
			/// The getter unboxes the cell, so it only succeeds while the cell holds a boxed Int32.
			/// A DBNull cell, or a cell holding another numeric type such as Int64, throws a plain
			/// InvalidCastException here; it is not wrapped the way researching_dateBirth wraps its
			/// failure.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public int id {
				get {
					return ((int)(this[this.tableReports.idColumn]));
				}
				set {
					// Writing through the DataRow indexer checks the value against the column. It
					// throws if the column is read-only or if the value breaks a constraint on the
					// table, and on success it raises the table's column-change events.
					this[this.tableReports.idColumn] = value;
				}
			}
			
			/// <summary>
			/// Casting DBNull to string throws InvalidCastException, so this getter never returns
			/// null for an empty cell. Because this column has no Is/Set null helpers, callers who
			/// expect DBNull must test IsNull on the column themselves before reading.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string name {
				get {
					return ((string)(this[this.tableReports.nameColumn]));
				}
				set {
					this[this.tableReports.nameColumn] = value;
				}
			}
			
			/// <summary>
			/// The three testNResult properties differ only in the column they index. A null or
			/// DBNull in one of them does not affect the others, and none of them falls back to
			/// another column.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string test1Result {
				get {
					return ((string)(this[this.tableReports.test1ResultColumn]));
				}
				set {
					this[this.tableReports.test1ResultColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string test2Result {
				get {
					return ((string)(this[this.tableReports.test2ResultColumn]));
				}
				set {
					this[this.tableReports.test2ResultColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string test3Result {
				get {
					return ((string)(this[this.tableReports.test3ResultColumn]));
				}
				set {
					this[this.tableReports.test3ResultColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string test2Text {
				get {
					return ((string)(this[this.tableReports.test2TextColumn]));
				}
				set {
					this[this.tableReports.test2TextColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string test3Text {
				get {
					return ((string)(this[this.tableReports.test3TextColumn]));
				}
				set {
					this[this.tableReports.test3TextColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string additionText {
				get {
					return ((string)(this[this.tableReports.additionTextColumn]));
				}
				set {
					this[this.tableReports.additionTextColumn] = value;
				}
			}
			
			/// <summary>
			/// Like every string column in this row, the getter throws on DBNull rather than
			/// returning an empty string. Assigning null from C# is stored through the indexer and
			/// may be turned into DBNull, which then makes this getter throw on the next read.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string researching_FIO {
				get {
					return ((string)(this[this.tableReports.researching_FIOColumn]));
				}
				set {
					this[this.tableReports.researching_FIOColumn] = value;
				}
			}
			
			/// <summary>
			/// This getter is the only one in ReportsRow that turns the cast failure into
			/// StrongTypingException. Callers can therefore catch one exception type, or better,
			/// call Isresearching_dateBirthNull before reading.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public System.DateTime researching_dateBirth {
				get {
					try {
						return ((global::System.DateTime)(this[this.tableReports.researching_dateBirthColumn]));
					}
					catch (global::System.InvalidCastException e) {
						// The message names the column and the table, and the original
						// InvalidCastException is attached as the inner exception so the failed
						// cast can still be inspected.
						throw new global::System.Data.StrongTypingException("Значение для столбца \'researching_dateBirth\' в таблице \'Reports\' равно DBNu" +
								"ll.", e);
					}
				}
				// DateTime is a value type, so this setter can never write DBNull. Clearing the
				// cell has to go through Setresearching_dateBirthNull, and reading it back after
				// that throws until a date is assigned again.
				set {
					this[this.tableReports.researching_dateBirthColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string researching_familyState {
				get {
					return ((string)(this[this.tableReports.researching_familyStateColumn]));
				}
				set {
					this[this.tableReports.researching_familyStateColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string researching_working {
				get {
					return ((string)(this[this.tableReports.researching_workingColumn]));
				}
				set {
					this[this.tableReports.researching_workingColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string researching_departmentString {
				get {
					return ((string)(this[this.tableReports.researching_departmentStringColumn]));
				}
				set {
					this[this.tableReports.researching_departmentStringColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string researching_dolzhnostString {
				get {
					return ((string)(this[this.tableReports.researching_dolzhnostStringColumn]));
				}
				set {
					this[this.tableReports.researching_dolzhnostStringColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string researching_candidateOrEmploee {
				get {
					return ((string)(this[this.tableReports.researching_candidateOrEmploeeColumn]));
				}
				set {
					this[this.tableReports.researching_candidateOrEmploeeColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string researching_operator {
				get {
					return ((string)(this[this.tableReports.researching_operatorColumn]));
				}
				set {
					this[this.tableReports.researching_operatorColumn] = value;
				}
			}
			
			/// <summary>
			/// The position of a property in this class has no effect on column order, which the
			/// ReportsDataTable defines. This accessor reads test1TextColumn even though it sits
			/// after the researching_ properties.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string test1Text {
				get {
					return ((string)(this[this.tableReports.test1TextColumn]));
				}
				set {
					this[this.tableReports.test1TextColumn] = value;
				}
			}
			
			/// <summary>
			/// Returns true while the cell holds DBNull, which makes this the guard for the getter
			/// above. For example, after Setresearching_dateBirthNull this returns true and reading
			/// researching_dateBirth throws StrongTypingException.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool Isresearching_dateBirthNull() {
				return this.IsNull(this.tableReports.researching_dateBirthColumn);
			}
			
			/// <summary>
			/// Convert.DBNull is the same object as DBNull.Value. The assignment goes through the
			/// ordinary indexer, so it raises the same change events as a normal set and fails if
			/// the column disallows nulls.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void Setresearching_dateBirthNull() {
				this[this.tableReports.researching_dateBirthColumn] = global::System.Convert.DBNull;
			}
		}
		
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class AggrReportRow : System.Data.DataRow {
			
			/// <summary>
			/// Holds the typed table of this row so that the accessors below can index cells by
			/// column object instead of by name or position.
			/// </summary>
			private AggrReportDataTable tableAggrReport;
			
			[System.Diagnostics.DebuggerNonUserCode()]
			internal AggrReportRow(global::System.Data.DataRowBuilder rb) : 
					base(rb) {
				// The cast ties this row type to AggrReportDataTable. A row built for any other
				// table type fails here, before any property can be used.
				this.tableAggrReport = ((AggrReportDataTable)(this.Table));
			}
			
			/// <summary>
			/// aggrId, reportsId and id are all unboxed as Int32. A DBNull cell in any of them
			/// throws InvalidCastException, because this class has no null helpers and no wrapping.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public int aggrId {
				get {
					return ((int)(this[this.tableAggrReport.aggrIdColumn]));
				}
				set {
					this[this.tableAggrReport.aggrIdColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string name {
				get {
					return ((string)(this[this.tableAggrReport.nameColumn]));
				}
				set {
					this[this.tableAggrReport.nameColumn] = value;
				}
			}
			
			/// <summary>
			/// Only the integer value is stored in reportsId. This class exposes no accessor that
			/// resolves it to a row of another table.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public int reportsId {
				get {
					return ((int)(this[this.tableAggrReport.reportsIdColumn]));
				}
				set {
					this[this.tableAggrReport.reportsIdColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public int id {
				get {
					return ((int)(this[this.tableAggrReport.idColumn]));
				}
				set {
					this[this.tableAggrReport.idColumn] = value;
				}
			}
			
			/// <summary>
			/// hint follows the same rule as name: a DBNull cell throws on read, so an absent hint
			/// must be checked with IsNull on hintColumn first.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string hint {
				get {
					return ((string)(this[this.tableAggrReport.hintColumn]));
				}
				set {
					this[this.tableAggrReport.hintColumn] = value;
				}
			}
		}
		
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class EmploeesAggrFixedRow : System.Data.DataRow {
			
			/// <summary>
			/// Holds the owning table for every accessor in this wide row, which reads more than
			/// forty columns through this single reference.
			/// </summary>
			private EmploeesAggrFixedDataTable tableEmploeesAggrFixed;
			
			[System.Diagnostics.DebuggerNonUserCode()]
			internal EmploeesAggrFixedRow(global::System.Data.DataRowBuilder rb) : 
					base(rb) {
				// The cast fixes the row to EmploeesAggrFixedDataTable. It runs once per row, so
				// the accessors below pay nothing for it.
				this.tableEmploeesAggrFixed = ((EmploeesAggrFixedDataTable)(this.Table));
			}
			
			/// <summary>
			/// id and aggrId are unboxed as Int32 and throw InvalidCastException on DBNull. Nothing
			/// in this row checks that aggrId matches an existing AggrReportRow.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public int id {
				get {
					return ((int)(this[this.tableEmploeesAggrFixed.idColumn]));
				}
				set {
					this[this.tableEmploeesAggrFixed.idColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public int aggrId {
				get {
					return ((int)(this[this.tableEmploeesAggrFixed.aggrIdColumn]));
				}
				set {
					this[this.tableEmploeesAggrFixed.aggrIdColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string name {
				get {
					return ((string)(this[this.tableEmploeesAggrFixed.nameColumn]));
				}
				set {
					this[this.tableEmploeesAggrFixed.nameColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string FIO {
				get {
					return ((string)(this[this.tableEmploeesAggrFixed.FIOColumn]));
				}
				set {
					this[this.tableEmploeesAggrFixed.FIOColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string departmentString {
				get {
					return ((string)(this[this.tableEmploeesAggrFixed.departmentStringColumn]));
				}
				set {
					this[this.tableEmploeesAggrFixed.departmentStringColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string dolzhnostString {
				get {
					return ((string)(this[this.tableEmploeesAggrFixed.dolzhnostStringColumn]));
				}
				set {
					this[this.tableEmploeesAggrFixed.dolzhnostStringColumn] = value;
				}
			}

            /// <summary>
            /// Behaves like the other string accessors: a DBNull cell throws on read instead of
            /// returning null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string comment
            {
                get
                {
                    return ((string)(this[this.tableEmploeesAggrFixed.commentColumn]));
                }
                set
                {
                    this[this.tableEmploeesAggrFixed.commentColumn] = value;
                }
            }

			/// <summary>
			/// The ten reportStringN properties differ only in the column they index. The numbering
			/// matches that of the reportsIdN properties, but no code here links the two sets.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string reportString1 {
				get {
					return ((string)(this[this.tableEmploeesAggrFixed.reportString1Column]));
				}
				set {
					this[this.tableEmploeesAggrFixed.reportString1Column] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string reportString2 {
				get {
					return ((string)(this[this.tableEmploeesAggrFixed.reportString2Column]));
				}
				set {
					this[this.tableEmploeesAggrFixed.reportString2Column] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string reportString3 {
				get {
					return ((string)(this[this.tableEmploeesAggrFixed.reportString3Column]));
				}
				set {
					this[this.tableEmploeesAggrFixed.reportString3Column] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string reportString4 {
				get {
					return ((string)(this[this.tableEmploeesAggrFixed.reportString4Column]));
				}
				set {
					this[this.tableEmploeesAggrFixed.reportString4Column] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string reportString5 {
				get {
					return ((string)(this[this.tableEmploeesAggrFixed.reportString5Column]));
				}
				set {
					this[this.tableEmploeesAggrFixed.reportString5Column] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string reportString6 {
				get {
					return ((string)(this[this.tableEmploeesAggrFixed.reportString6Column]));
				}
				set {
					this[this.tableEmploeesAggrFixed.reportString6Column] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string reportString7 {
				get {
					return ((string)(this[this.tableEmploeesAggrFixed.reportString7Column]));
				}
				set {
					this[this.tableEmploeesAggrFixed.reportString7Column] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string reportString8 {
				get {
					return ((string)(this[this.tableEmploeesAggrFixed.reportString8Column]));
				}
				set {
					this[this.tableEmploeesAggrFixed.reportString8Column] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string reportString9 {
				get {
					return ((string)(this[this.tableEmploeesAggrFixed.reportString9Column]));
				}
				set {
					this[this.tableEmploeesAggrFixed.reportString9Column] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string reportString10 {
				get {
					return ((string)(this[this.tableEmploeesAggrFixed.reportString10Column]));
				}
				set {
					this[this.tableEmploeesAggrFixed.reportString10Column] = value;
				}
			}
			
			/// <summary>
			/// The cast unboxes to Char, so the cell must hold a boxed char. A cell holding a
			/// one-character string, or DBNull, throws InvalidCastException even though the text
			/// looks right.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public char candidateOrEmploee {
				get {
					return ((char)(this[this.tableEmploeesAggrFixed.candidateOrEmploeeColumn]));
				}
				set {
					this[this.tableEmploeesAggrFixed.candidateOrEmploeeColumn] = value;
				}
			}
			
			/// <summary>
			/// isImported, isArchive and isResearching each unbox a Boolean. A DBNull cell throws
			/// rather than reading as false, so new rows need a value or a column default before
			/// these are read.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool isImported {
				get {
					return ((bool)(this[this.tableEmploeesAggrFixed.isImportedColumn]));
				}
				set {
					this[this.tableEmploeesAggrFixed.isImportedColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool isArchive {
				get {
					return ((bool)(this[this.tableEmploeesAggrFixed.isArchiveColumn]));
				}
				set {
					this[this.tableEmploeesAggrFixed.isArchiveColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool isResearching {
				get {
					return ((bool)(this[this.tableEmploeesAggrFixed.isResearchingColumn]));
				}
				set {
					this[this.tableEmploeesAggrFixed.isResearchingColumn] = value;
				}
			}
			
			/// <summary>
			/// report1 is one of the three accessors in this document whose cast failure is
			/// rethrown as StrongTypingException. Isreport1Null lets callers avoid the exception
			/// altogether.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public System.DateTime report1 {
				get {
					try {
						return ((global::System.DateTime)(this[this.tableEmploeesAggrFixed.report1Column]));
					}
					catch (global::System.InvalidCastException e) {
						// The message names column report1 and table EmploeesAggrFixed, and the
						// underlying cast failure is kept as the inner exception.
						throw new global::System.Data.StrongTypingException("Значение для столбца \'report1\' в таблице \'EmploeesAggrFixed\' равно DBNull.", e);
					}
				}
				// Because DateTime cannot be null, this setter always stores a real date. Clearing
				// the cell is done only through Setreport1Null.
				set {
					this[this.tableEmploeesAggrFixed.report1Column] = value;
				}
			}
			
			/// <summary>
			/// reportsId1 through reportsId10 are plain Int32 unboxes with no null helpers, so
			/// every one of the ten cells must hold an integer before its getter is called.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public int reportsId1 {
				get {
					return ((int)(this[this.tableEmploeesAggrFixed.reportsId1Column]));
				}
				set {
					this[this.tableEmploeesAggrFixed.reportsId1Column] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public int reportsId2 {
				get {
					return ((int)(this[this.tableEmploeesAggrFixed.reportsId2Column]));
				}
				set {
					this[this.tableEmploeesAggrFixed.reportsId2Column] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public int reportsId3 {
				get {
					return ((int)(this[this.tableEmploeesAggrFixed.reportsId3Column]));
				}
				set {
					this[this.tableEmploeesAggrFixed.reportsId3Column] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public int reportsId4 {
				get {
					return ((int)(this[this.tableEmploeesAggrFixed.reportsId4Column]));
				}
				set {
					this[this.tableEmploeesAggrFixed.reportsId4Column] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public int reportsId5 {
				get {
					return ((int)(this[this.tableEmploeesAggrFixed.reportsId5Column]));
				}
				set {
					this[this.tableEmploeesAggrFixed.reportsId5Column] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public int reportsId6 {
				get {
					return ((int)(this[this.tableEmploeesAggrFixed.reportsId6Column]));
				}
				set {
					this[this.tableEmploeesAggrFixed.reportsId6Column] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public int reportsId7 {
				get {
					return ((int)(this[this.tableEmploeesAggrFixed.reportsId7Column]));
				}
				set {
					this[this.tableEmploeesAggrFixed.reportsId7Column] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public int reportsId8 {
				get {
					return ((int)(this[this.tableEmploeesAggrFixed.reportsId8Column]));
				}
				set {
					this[this.tableEmploeesAggrFixed.reportsId8Column] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public int reportsId9 {
				get {
					return ((int)(this[this.tableEmploeesAggrFixed.reportsId9Column]));
				}
				set {
					this[this.tableEmploeesAggrFixed.reportsId9Column] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public int reportsId10 {
				get {
					return ((int)(this[this.tableEmploeesAggrFixed.reportsId10Column]));
				}
				set {
					this[this.tableEmploeesAggrFixed.reportsId10Column] = value;
				}
			}
			
			/// <summary>
			/// test2Result and test3Result appear here and also on ReportsRow. Each reads only this
			/// row's own column, and nothing copies values between the two tables.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string test2Result {
				get {
					return ((string)(this[this.tableEmploeesAggrFixed.test2ResultColumn]));
				}
				set {
					this[this.tableEmploeesAggrFixed.test2ResultColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string test3Result {
				get {
					return ((string)(this[this.tableEmploeesAggrFixed.test3ResultColumn]));
				}
				set {
					this[this.tableEmploeesAggrFixed.test3ResultColumn] = value;
				}
			}
			
			/// <summary>
			/// intValue unboxes an Int32 in the same way as the id columns, and it throws on DBNull
			/// or on any other boxed numeric type.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public int intValue {
				get {
					return ((int)(this[this.tableEmploeesAggrFixed.intValueColumn]));
				}
				set {
					this[this.tableEmploeesAggrFixed.intValueColumn] = value;
				}
			}
			
			/// <summary>
			/// Tests report1Column for DBNull and is the guard to call before reading report1.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool Isreport1Null() {
				return this.IsNull(this.tableEmploeesAggrFixed.report1Column);
			}
			

			/// <summary>
			/// Stores DBNull.Value in report1Column. After this, Isreport1Null returns true and
			/// report1 throws StrongTypingException until a DateTime is assigned.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void Setreport1Null() {
				this[this.tableEmploeesAggrFixed.report1Column] = global::System.Convert.DBNull;
			}
		}
		
		/// <summary>
		///Represents strongly named DataRow class.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class AggrReportDataRow : System.Data.DataRow {
			
			/// <summary>
			/// Holds the owning AggrReportDataDataTable so that id, text and reportName can index
			/// cells by column object.
			/// </summary>
			private AggrReportDataDataTable tableAggrReportData;
			
			[System.Diagnostics.DebuggerNonUserCode()]
			internal AggrReportDataRow(System.Data.DataRowBuilder rb) : 
					base(rb) {
				// The cast fails with InvalidCastException if the row belongs to a table of
				// another type, so the row is only usable inside its own typed table.
				this.tableAggrReportData = ((AggrReportDataDataTable)(this.Table));
			}
			
			/// <summary>
			/// id is the only integer column in this document whose DBNull read is rethrown as
			/// StrongTypingException. That lets this table hold rows without an id, provided
			/// readers check IsidNull first.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public int id {
				get {
					try {
						return ((int)(this[this.tableAggrReportData.idColumn]));
					}
					catch (global::System.InvalidCastException e) {
						throw new global::System.Data.StrongTypingException("Значение для столбца \'id\' в таблице \'AggrReportData\' равно DBNull.", e);
					}
				}
				// The value is boxed and written through the indexer. An int can never be DBNull,
				// so clearing the id requires SetidNull.
				set {
					this[this.tableAggrReportData.idColumn] = value;
				}
			}
			
			/// <summary>
			/// text and reportName throw InvalidCastException on DBNull because they have no null
			/// helpers, unlike id.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string text {
				get {
					return ((string)(this[this.tableAggrReportData.textColumn]));
				}
				set {
					this[this.tableAggrReportData.textColumn] = value;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public string reportName {
				get {
					return ((string)(this[this.tableAggrReportData.reportNameColumn]));
				}
				set {
					this[this.tableAggrReportData.reportNameColumn] = value;
				}
			}
			
			/// <summary>
			/// Returns true while idColumn holds DBNull. For example, a row just cleared by
			/// SetidNull reports true here, and reading id would then throw.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public bool IsidNull() {
				return this.IsNull(this.tableAggrReportData.idColumn);
			}
			
			/// <summary>
			/// Writes DBNull.Value through the indexer, which raises the normal change events and
			/// fails if the column is marked as not allowing nulls.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void SetidNull() {
				this[this.tableAggrReportData.idColumn] = global::System.Convert.DBNull;
			}
		}
		
		/// <summary>
		///Row event argument class
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class EmploeesRowChangeEvent : global::System.EventArgs {
			
			/// <summary>
			/// The row and the action are fixed in the constructor and exposed only through
			/// getters, so a handler cannot swap the row that the event reports.
			/// </summary>
			private EmploeesRow eventRow;
			
			private global::System.Data.DataRowAction eventAction;
			
			/// <summary>
			/// Neither argument is checked, so a null row is stored as given and handed back
			/// unchanged by Row.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public EmploeesRowChangeEvent(EmploeesRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public EmploeesRow Row {
				get {
					return this.eventRow;
				}
			}
			
			/// <summary>
			/// Action tells handlers what happened to the row, for example Add, Change or Delete. A
			/// handler reacting to a delete should expect the row's current values to be
			/// unavailable.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataRowAction Action {
				get {
					return this.eventAction;
				}
			}
		}

        /// <summary>
        /// Each delegate fixes the handler signature for one table's row events. sender is whatever
        /// raises the event, and e carries the typed row together with its DataRowAction.
        /// </summary>
        public delegate void AggrReportDataRowChangeEventHandler(object sender, AggrReportDataRowChangeEvent e);

        public delegate void AggrReportRowChangeEventHandler(object sender, AggrReportRowChangeEvent e);

        public delegate void ClientModuleSettingsRowChangeEventHandler(object sender, ClientModuleSettingsRowChangeEvent e);

        public delegate void DepartmentRowChangeEventHandler(object sender, DepartmentRowChangeEvent e);

        public delegate void DolzhnostRowChangeEventHandler(object sender, DolzhnostRowChangeEvent e);

        public delegate void EmploeesAggrFixedRowChangeEventHandler(object sender, EmploeesAggrFixedRowChangeEvent e);

        /// <summary>
        /// Handlers of this type receive EmploeesRowChangeEvent, whose Row property is typed as
        /// EmploeesRow, so they need no cast to reach the row's columns.
        /// </summary>
        public delegate void EmploeesRowChangeEventHandler(object sender, EmploeesRowChangeEvent e);

        public delegate void OperatorRowChangeEventHandler(object sender, OperatorRowChangeEvent e);

        public delegate void ReportsRowChangeEventHandler(object sender, ReportsRowChangeEvent e);

        public delegate void TestDataRowChangeEventHandler(object sender, TestDataRowChangeEvent e);

		/// <summary>
		///Row event argument class
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class DolzhnostRowChangeEvent : global::System.EventArgs {
			/// <summary>
			/// Same shape as the other event-argument classes: one typed row and one action, both
			/// stored once by the constructor and read through getters.
			/// </summary>
			private DolzhnostRow eventRow;
			private global::System.Data.DataRowAction eventAction;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public DolzhnostRowChangeEvent(DolzhnostRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public DolzhnostRow Row {
				get {
					return this.eventRow;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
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
		public class DepartmentRowChangeEvent : global::System.EventArgs {
			
			/// <summary>
			/// Stores the DepartmentRow and its action exactly as passed to the constructor; no
			/// copy of the row is made.
			/// </summary>
			private DepartmentRow eventRow;
			
			private global::System.Data.DataRowAction eventAction;
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public DepartmentRowChangeEvent(DepartmentRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public DepartmentRow Row {
				get {
					return this.eventRow;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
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
		public class OperatorRowChangeEvent : global::System.EventArgs {
			
			/// <summary>
			/// Pairs an OperatorRow with the action applied to it. Handlers read the values through
			/// Row, which returns the same row object that was passed in.
			/// </summary>
			private OperatorRow eventRow;
			
			private global::System.Data.DataRowAction eventAction;
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public OperatorRowChangeEvent(OperatorRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public OperatorRow Row {
				get {
					return this.eventRow;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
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
		public class ClientModuleSettingsRowChangeEvent : global::System.EventArgs {
			
			/// <summary>
			/// Carries a ClientModuleSettingsRow and its action. The class holds no state beyond
			/// these two fields.
			/// </summary>
			private ClientModuleSettingsRow eventRow;
			
			private global::System.Data.DataRowAction eventAction;
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public ClientModuleSettingsRowChangeEvent(ClientModuleSettingsRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public ClientModuleSettingsRow Row {
				get {
					return this.eventRow;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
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
		public class TestDataRowChangeEvent : global::System.EventArgs {
			
			/// <summary>
			/// Carries a TestDataRow and its action, and is used as the second argument of
			/// TestDataRowChangeEventHandler.
			/// </summary>
			private TestDataRow eventRow;
			
			private global::System.Data.DataRowAction eventAction;
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public TestDataRowChangeEvent(TestDataRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public TestDataRow Row {
				get {
					return this.eventRow;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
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
		public class ReportsRowChangeEvent : global::System.EventArgs {
			
			/// <summary>
			/// Carries a ReportsRow and its action, which gives handlers typed access to properties
			/// such as researching_dateBirth and its null helpers.
			/// </summary>
			private ReportsRow eventRow;
			
			private global::System.Data.DataRowAction eventAction;
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public ReportsRowChangeEvent(ReportsRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public ReportsRow Row {
				get {
					return this.eventRow;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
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
		public class AggrReportRowChangeEvent : global::System.EventArgs {
			
			/// <summary>
			/// Carries an AggrReportRow and its action, and matches the
			/// AggrReportRowChangeEventHandler delegate declared above.
			/// </summary>
			private AggrReportRow eventRow;
			
			private global::System.Data.DataRowAction eventAction;
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public AggrReportRowChangeEvent(AggrReportRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public AggrReportRow Row {
				get {
					return this.eventRow;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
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
		public class EmploeesAggrFixedRowChangeEvent : global::System.EventArgs {
			
			/// <summary>
			/// Carries an EmploeesAggrFixedRow and its action. Handlers must still check
			/// Isreport1Null before reading report1 from the row they receive.
			/// </summary>
			private EmploeesAggrFixedRow eventRow;
			
			private global::System.Data.DataRowAction eventAction;
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public EmploeesAggrFixedRowChangeEvent(EmploeesAggrFixedRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public EmploeesAggrFixedRow Row {
				get {
					return this.eventRow;
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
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
        public class AggrReportDataRowChangeEvent : global::System.EventArgs
        {
            
            /// <summary>
            /// Carries an AggrReportDataRow and its action. Because id may be DBNull in this table,
            /// handlers should call IsidNull before reading Row.id.
            /// </summary>
            private AggrReportDataRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public AggrReportDataRowChangeEvent(AggrReportDataRow row, global::System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public AggrReportDataRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }
		
		private class Emploees1DataTable {
		}
	}
}
