namespace VeldeTo {
    public partial class SolnelioDB : global::System.Data.DataSet {

        public partial class EmploeesRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string test2Result {
                get {
                    return ((string)(this[this.tableEmploees.test2ResultColumn]));
                }
                set {
                    this[this.tableEmploees.test2ResultColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string test3Result {
                get {
                    return ((string)(this[this.tableEmploees.test3ResultColumn]));
                }
                set {
                    this[this.tableEmploees.test3ResultColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public char test1Passed {
                get {
                    return ((char)(this[this.tableEmploees.test1PassedColumn]));
                }
                set {
                    this[this.tableEmploees.test1PassedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public char test2Passed {
                get {
                    return ((char)(this[this.tableEmploees.test2PassedColumn]));
                }
                set {
                    this[this.tableEmploees.test2PassedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public char test3Passed {
                get {
                    return ((char)(this[this.tableEmploees.test3PassedColumn]));
                }
                set {
                    this[this.tableEmploees.test3PassedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool isProcessing {
                get {
                    return ((bool)(this[this.tableEmploees.isProcessingColumn]));
                }
                set {
                    this[this.tableEmploees.isProcessingColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool isProcessingChecked {
                get {
                    return ((bool)(this[this.tableEmploees.isProcessingCheckedColumn]));
                }
                set {
                    this[this.tableEmploees.isProcessingCheckedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string test2AdditionText {
                get {
                    return ((string)(this[this.tableEmploees.test2AdditionTextColumn]));
                }
                set {
                    this[this.tableEmploees.test2AdditionTextColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string test3AdditionText {
                get {
                    return ((string)(this[this.tableEmploees.test3AdditionTextColumn]));
                }
                set {
                    this[this.tableEmploees.test3AdditionTextColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string testsReportAdditionText {
                get {
                    return ((string)(this[this.tableEmploees.testsReportAdditionTextColumn]));
                }
                set {
                    this[this.tableEmploees.testsReportAdditionTextColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string researching_FIO {
                get {
                    return ((string)(this[this.tableEmploees.researching_FIOColumn]));
                }
                set {
                    this[this.tableEmploees.researching_FIOColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime researching_dateBirth {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableEmploees.researching_dateBirthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'researching_dateBirth\' в таблице \'Emploees\' равно DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableEmploees.researching_dateBirthColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string researching_familyState {
                get {
                    return ((string)(this[this.tableEmploees.researching_familyStateColumn]));
                }
                set {
                    this[this.tableEmploees.researching_familyStateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string researching_working {
                get {
                    return ((string)(this[this.tableEmploees.researching_workingColumn]));
                }
                set {
                    this[this.tableEmploees.researching_workingColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string researching_departmentString {
                get {
                    return ((string)(this[this.tableEmploees.researching_departmentStringColumn]));
                }
                set {
                    this[this.tableEmploees.researching_departmentStringColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string researching_dolzhnostString {
                get {
                    return ((string)(this[this.tableEmploees.researching_dolzhnostStringColumn]));
                }
                set {
                    this[this.tableEmploees.researching_dolzhnostStringColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string researching_candidateOrEmploee {
                get {
                    return ((string)(this[this.tableEmploees.researching_candidateOrEmploeeColumn]));
                }
                set {
                    this[this.tableEmploees.researching_candidateOrEmploeeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string childs {
                get {
                    return ((string)(this[this.tableEmploees.childsColumn]));
                }
                set {
                    this[this.tableEmploees.childsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string text_field {
                get {
                    return ((string)(this[this.tableEmploees.text_fieldColumn]));
                }
                set {
                    this[this.tableEmploees.text_fieldColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string interpretationAdditionText {
                get {
                    return ((string)(this[this.tableEmploees.interpretationAdditionTextColumn]));
                }
                set {
                    this[this.tableEmploees.interpretationAdditionTextColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int aggrId {
                get {
                    return ((int)(this[this.tableEmploees.aggrIdColumn]));
                }
                set {
                    this[this.tableEmploees.aggrIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DolzhnostRow DolzhnostRow {
                get {
                    return ((DolzhnostRow)(this.GetParentRow(this.Table.ParentRelations["FK_Dolzhnost_Emploees"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Dolzhnost_Emploees"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentRow DepartmentRow {
                get {
                    return ((DepartmentRow)(this.GetParentRow(this.Table.ParentRelations["FK_Department_Emploees"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Department_Emploees"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OperatorRow OperatorRow {
                get {
                    return ((OperatorRow)(this.GetParentRow(this.Table.ParentRelations["FK_Operator_Emploees"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Operator_Emploees"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tableEmploees.idColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tableEmploees.idColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsisCheckedNull() {
                return this.IsNull(this.tableEmploees.isCheckedColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetisCheckedNull() {
                this[this.tableEmploees.isCheckedColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnameNull() {
                return this.IsNull(this.tableEmploees.nameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnameNull() {
                this[this.tableEmploees.nameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfamilyNameNull() {
                return this.IsNull(this.tableEmploees.familyNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfamilyNameNull() {
                this[this.tableEmploees.familyNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssecondNameNull() {
                return this.IsNull(this.tableEmploees.secondNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsecondNameNull() {
                this[this.tableEmploees.secondNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFIONull() {
                return this.IsNull(this.tableEmploees.FIOColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFIONull() {
                this[this.tableEmploees.FIOColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdateBirthNull() {
                return this.IsNull(this.tableEmploees.dateBirthColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdateBirthNull() {
                this[this.tableEmploees.dateBirthColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscandidateOrEmploeeNull() {
                return this.IsNull(this.tableEmploees.candidateOrEmploeeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcandidateOrEmploeeNull() {
                this[this.tableEmploees.candidateOrEmploeeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdolzhnostIdNull() {
                return this.IsNull(this.tableEmploees.dolzhnostIdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdolzhnostIdNull() {
                this[this.tableEmploees.dolzhnostIdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdepartmentIdNull() {
                return this.IsNull(this.tableEmploees.departmentIdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdepartmentIdNull() {
                this[this.tableEmploees.departmentIdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoperatorIdNull() {
                return this.IsNull(this.tableEmploees.operatorIdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoperatorIdNull() {
                this[this.tableEmploees.operatorIdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssexNull() {
                return this.IsNull(this.tableEmploees.sexColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsexNull() {
                this[this.tableEmploees.sexColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsworkingNull() {
                return this.IsNull(this.tableEmploees.workingColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetworkingNull() {
                this[this.tableEmploees.workingColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfamilyStateNull() {
                return this.IsNull(this.tableEmploees.familyStateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfamilyStateNull() {
                this[this.tableEmploees.familyStateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsemailNull() {
                return this.IsNull(this.tableEmploees.emailColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetemailNull() {
                this[this.tableEmploees.emailColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsphoneNull() {
                return this.IsNull(this.tableEmploees.phoneColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetphoneNull() {
                this[this.tableEmploees.phoneColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscommentNull() {
                return this.IsNull(this.tableEmploees.commentColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcommentNull() {
                this[this.tableEmploees.commentColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isreport1Null() {
                return this.IsNull(this.tableEmploees.report1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setreport1Null() {
                this[this.tableEmploees.report1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isreport2Null() {
                return this.IsNull(this.tableEmploees.report2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setreport2Null() {
                this[this.tableEmploees.report2Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isreport3Null() {
                return this.IsNull(this.tableEmploees.report3Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setreport3Null() {
                this[this.tableEmploees.report3Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isreport4Null() {
                return this.IsNull(this.tableEmploees.report4Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setreport4Null() {
                this[this.tableEmploees.report4Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isreport5Null() {
                return this.IsNull(this.tableEmploees.report5Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setreport5Null() {
                this[this.tableEmploees.report5Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isreport6Null() {
                return this.IsNull(this.tableEmploees.report6Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setreport6Null() {
                this[this.tableEmploees.report6Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isreport7Null() {
                return this.IsNull(this.tableEmploees.report7Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setreport7Null() {
                this[this.tableEmploees.report7Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isreport8Null() {
                return this.IsNull(this.tableEmploees.report8Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setreport8Null() {
                this[this.tableEmploees.report8Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isreport9Null() {
                return this.IsNull(this.tableEmploees.report9Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setreport9Null() {
                this[this.tableEmploees.report9Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isreport10Null() {
                return this.IsNull(this.tableEmploees.report10Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setreport10Null() {
                this[this.tableEmploees.report10Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdolzhnostStringNull() {
                return this.IsNull(this.tableEmploees.dolzhnostStringColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdolzhnostStringNull() {
                this[this.tableEmploees.dolzhnostStringColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdepartmentStringNull() {
                return this.IsNull(this.tableEmploees.departmentStringColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdepartmentStringNull() {
                this[this.tableEmploees.departmentStringColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsreportString2Null() {
                return this.IsNull(this.tableEmploees.reportString2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetreportString2Null() {
                this[this.tableEmploees.reportString2Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsreportString3Null() {
                return this.IsNull(this.tableEmploees.reportString3Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetreportString3Null() {
                this[this.tableEmploees.reportString3Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsreportString4Null() {
                return this.IsNull(this.tableEmploees.reportString4Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetreportString4Null() {
                this[this.tableEmploees.reportString4Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsreportString5Null() {
                return this.IsNull(this.tableEmploees.reportString5Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetreportString5Null() {
                this[this.tableEmploees.reportString5Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsreportString6Null() {
                return this.IsNull(this.tableEmploees.reportString6Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetreportString6Null() {
                this[this.tableEmploees.reportString6Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsreportString7Null() {
                return this.IsNull(this.tableEmploees.reportString7Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetreportString7Null() {
                this[this.tableEmploees.reportString7Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsreportString8Null() {
                return this.IsNull(this.tableEmploees.reportString8Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetreportString8Null() {
                this[this.tableEmploees.reportString8Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsreportString9Null() {
                return this.IsNull(this.tableEmploees.reportString9Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetreportString9Null() {
                this[this.tableEmploees.reportString9Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsreportString10Null() {
                return this.IsNull(this.tableEmploees.reportString10Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetreportString10Null() {
                this[this.tableEmploees.reportString10Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsresearchingDateNull() {
                return this.IsNull(this.tableEmploees.researchingDateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetresearchingDateNull() {
                this[this.tableEmploees.researchingDateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isresearching_dateBirthNull() {
                return this.IsNull(this.tableEmploees.researching_dateBirthColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setresearching_dateBirthNull() {
                this[this.tableEmploees.researching_dateBirthColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DolzhnostRow : global::System.Data.DataRow {

            private DolzhnostDataTable tableDolzhnost;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DolzhnostRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDolzhnost = ((DolzhnostDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    try {
                        return ((int)(this[this.tableDolzhnost.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'id\' в таблице \'Dolzhnost\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableDolzhnost.idColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string name {
                get {
                    return ((string)(this[this.tableDolzhnost.nameColumn]));
                }
                set {
                    this[this.tableDolzhnost.nameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int colorNumber {
                get {
                    return ((int)(this[this.tableDolzhnost.colorNumberColumn]));
                }
                set {
                    this[this.tableDolzhnost.colorNumberColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string index {
                get {
                    return ((string)(this[this.tableDolzhnost.indexColumn]));
                }
                set {
                    this[this.tableDolzhnost.indexColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tableDolzhnost.idColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tableDolzhnost.idColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EmploeesRow[] GetEmploeesRows() {
                if ((this.Table.ChildRelations["FK_Dolzhnost_Emploees"] == null)) {
                    return new EmploeesRow[0];
                }
                else {
                    return ((EmploeesRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Dolzhnost_Emploees"])));
                }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DepartmentRow : global::System.Data.DataRow {

            private DepartmentDataTable tableDepartment;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DepartmentRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDepartment = ((DepartmentDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    try {
                        return ((int)(this[this.tableDepartment.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'id\' в таблице \'Department\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableDepartment.idColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string name {
                get {
                    return ((string)(this[this.tableDepartment.nameColumn]));
                }
                set {
                    this[this.tableDepartment.nameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int colorNumber {
                get {
                    return ((int)(this[this.tableDepartment.colorNumberColumn]));
                }
                set {
                    this[this.tableDepartment.colorNumberColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string index {
                get {
                    return ((string)(this[this.tableDepartment.indexColumn]));
                }
                set {
                    this[this.tableDepartment.indexColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tableDepartment.idColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tableDepartment.idColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EmploeesRow[] GetEmploeesRows() {
                if ((this.Table.ChildRelations["FK_Department_Emploees"] == null)) {
                    return new EmploeesRow[0];
                }
                else {
                    return ((EmploeesRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Department_Emploees"])));
                }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class OperatorRow : global::System.Data.DataRow {

            private OperatorDataTable tableOperator;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OperatorRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableOperator = ((OperatorDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    try {
                        return ((int)(this[this.tableOperator.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'id\' в таблице \'Operator\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableOperator.idColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string name {
                get {
                    return ((string)(this[this.tableOperator.nameColumn]));
                }
                set {
                    this[this.tableOperator.nameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int colorNumber {
                get {
                    return ((int)(this[this.tableOperator.colorNumberColumn]));
                }
                set {
                    this[this.tableOperator.colorNumberColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string index {
                get {
                    return ((string)(this[this.tableOperator.indexColumn]));
                }
                set {
                    this[this.tableOperator.indexColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tableOperator.idColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tableOperator.idColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EmploeesRow[] GetEmploeesRows() {
                if ((this.Table.ChildRelations["FK_Operator_Emploees"] == null)) {
                    return new EmploeesRow[0];
                }
                else {
                    return ((EmploeesRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Operator_Emploees"])));
                }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ClientModuleSettingsRow : global::System.Data.DataRow {

            private ClientModuleSettingsDataTable tableClientModuleSettings;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ClientModuleSettingsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableClientModuleSettings = ((ClientModuleSettingsDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string name {
                get {
                    return ((string)(this[this.tableClientModuleSettings.nameColumn]));
                }
                set {
                    this[this.tableClientModuleSettings.nameColumn] = value;
                }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class TestDataRow : global::System.Data.DataRow {

            private TestDataDataTable tableTestData;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TestDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTestData = ((TestDataDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string potrebnost {
                get {
                    return ((string)(this[this.tableTestData.potrebnostColumn]));
                }
                set {
                    this[this.tableTestData.potrebnostColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string motivator {
                get {
                    return ((string)(this[this.tableTestData.motivatorColumn]));
                }
                set {
                    this[this.tableTestData.motivatorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string question {
                get {
                    return ((string)(this[this.tableTestData.questionColumn]));
                }
                set {
                    this[this.tableTestData.questionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int block {
                get {
                    return ((int)(this[this.tableTestData.blockColumn]));
                }
                set {
                    this[this.tableTestData.blockColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int number {
                get {
                    return ((int)(this[this.tableTestData.numberColumn]));
                }
                set {
                    this[this.tableTestData.numberColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public char plus {
                get {
                    return ((char)(this[this.tableTestData.plusColumn]));
                }
                set {
                    this[this.tableTestData.plusColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string rangeString {
                get {
                    return ((string)(this[this.tableTestData.rangeStringColumn]));
                }
                set {
                    this[this.tableTestData.rangeStringColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string abbr {
                get {
                    return ((string)(this[this.tableTestData.abbrColumn]));
                }
                set {
                    this[this.tableTestData.abbrColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string povedenieComment {
                get {
                    return ((string)(this[this.tableTestData.povedenieCommentColumn]));
                }
                set {
                    this[this.tableTestData.povedenieCommentColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sredstvaComment {
                get {
                    return ((string)(this[this.tableTestData.sredstvaCommentColumn]));
                }
                set {
                    this[this.tableTestData.sredstvaCommentColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string motivatorFull {
                get {
                    return ((string)(this[this.tableTestData.motivatorFullColumn]));
                }
                set {
                    this[this.tableTestData.motivatorFullColumn] = value;
                }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ReportsRow : global::System.Data.DataRow {

            private ReportsDataTable tableReports;
        }
    }
}
#pragma warning restore 1591
