namespace VeldeTo {

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("SolnelioDB")]
    public partial class SolnelioDB : global::System.Data.DataSet {

        private EmploeesDataTable tableEmploees;
        private DolzhnostDataTable tableDolzhnost;
        private DepartmentDataTable tableDepartment;
        private OperatorDataTable tableOperator;
        private ClientModuleSettingsDataTable tableClientModuleSettings;
        private TestDataDataTable tableTestData;
        private ReportsDataTable tableReports;
        private AggrReportDataTable tableAggrReport;
        private EmploeesAggrFixedDataTable tableEmploeesAggrFixed;
        private AggrReportDataDataTable tableAggrReportData;

        private global::System.Data.DataRelation relationFK_Dolzhnost_Emploees;
        private global::System.Data.DataRelation relationFK_Department_Emploees;
        private global::System.Data.DataRelation relationFK_Operator_Emploees;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SolnelioDB() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public EmploeesDataTable Emploees {
            get {
                return this.tableEmploees;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DolzhnostDataTable Dolzhnost {
            get {
                return this.tableDolzhnost;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DepartmentDataTable Department {
            get {
                return this.tableDepartment;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public OperatorDataTable Operator {
            get {
                return this.tableOperator;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ClientModuleSettingsDataTable ClientModuleSettings {
            get {
                return this.tableClientModuleSettings;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TestDataDataTable TestData {
            get {
                return this.tableTestData;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ReportsDataTable Reports {
            get {
                return this.tableReports;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AggrReportDataTable AggrReport {
            get {
                return this.tableAggrReport;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public EmploeesAggrFixedDataTable EmploeesAggrFixed {
            get {
                return this.tableEmploeesAggrFixed;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AggrReportDataDataTable AggrReportData {
            get {
                return this.tableAggrReportData;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            SolnelioDB cln = ((SolnelioDB)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableEmploees = ((EmploeesDataTable)(base.Tables["Emploees"]));
            if ((initTable == true)) {
                if ((this.tableEmploees != null)) {
                    this.tableEmploees.InitVars();
                }
            }
            this.tableDolzhnost = ((DolzhnostDataTable)(base.Tables["Dolzhnost"]));
            if ((initTable == true)) {
                if ((this.tableDolzhnost != null)) {
                    this.tableDolzhnost.InitVars();
                }
            }
            this.tableDepartment = ((DepartmentDataTable)(base.Tables["Department"]));
            if ((initTable == true)) {
                if ((this.tableDepartment != null)) {
                    this.tableDepartment.InitVars();
                }
            }
            this.tableOperator = ((OperatorDataTable)(base.Tables["Operator"]));
            if ((initTable == true)) {
                if ((this.tableOperator != null)) {
                    this.tableOperator.InitVars();
                }
            }
            this.tableClientModuleSettings = ((ClientModuleSettingsDataTable)(base.Tables["ClientModuleSettings"]));
            if ((initTable == true)) {
                if ((this.tableClientModuleSettings != null)) {
                    this.tableClientModuleSettings.InitVars();
                }
            }
            this.tableTestData = ((TestDataDataTable)(base.Tables["TestData"]));
            if ((initTable == true)) {
                if ((this.tableTestData != null)) {
                    this.tableTestData.InitVars();
                }
            }
            this.tableReports = ((ReportsDataTable)(base.Tables["Reports"]));
            if ((initTable == true)) {
                if ((this.tableReports != null)) {
                    this.tableReports.InitVars();
                }
            }
            this.tableAggrReport = ((AggrReportDataTable)(base.Tables["AggrReport"]));
            if ((initTable == true)) {
                if ((this.tableAggrReport != null)) {
                    this.tableAggrReport.InitVars();
                }
            }
            this.tableEmploeesAggrFixed = ((EmploeesAggrFixedDataTable)(base.Tables["EmploeesAggrFixed"]));
            if ((initTable == true)) {
                if ((this.tableEmploeesAggrFixed != null)) {
                    this.tableEmploeesAggrFixed.InitVars();
                }
            }
            this.tableAggrReportData = ((AggrReportDataDataTable)(base.Tables["AggrReportData"]));
            if ((initTable == true)) {
                if ((this.tableAggrReportData != null)) {
                    this.tableAggrReportData.InitVars();
                }
            }
            this.relationFK_Dolzhnost_Emploees = this.Relations["FK_Dolzhnost_Emploees"];
            this.relationFK_Department_Emploees = this.Relations["FK_Department_Emploees"];
            this.relationFK_Operator_Emploees = this.Relations["FK_Operator_Emploees"];
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "SolnelioDB";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/SolnelioDB.xsd";
            this.EnforceConstraints = true;
            this.tableEmploees = new EmploeesDataTable();
            base.Tables.Add(this.tableEmploees);
            this.tableDolzhnost = new DolzhnostDataTable();
            base.Tables.Add(this.tableDolzhnost);
            this.tableDepartment = new DepartmentDataTable();
            base.Tables.Add(this.tableDepartment);
            this.tableOperator = new OperatorDataTable();
            base.Tables.Add(this.tableOperator);
            this.tableClientModuleSettings = new ClientModuleSettingsDataTable();
            base.Tables.Add(this.tableClientModuleSettings);
            this.tableTestData = new TestDataDataTable();
            base.Tables.Add(this.tableTestData);
            this.tableReports = new ReportsDataTable();
            base.Tables.Add(this.tableReports);
            this.tableAggrReport = new AggrReportDataTable();
            base.Tables.Add(this.tableAggrReport);
            this.tableEmploeesAggrFixed = new EmploeesAggrFixedDataTable();
            base.Tables.Add(this.tableEmploeesAggrFixed);
            this.tableAggrReportData = new AggrReportDataDataTable();
            base.Tables.Add(this.tableAggrReportData);
            this.relationFK_Dolzhnost_Emploees = new global::System.Data.DataRelation("FK_Dolzhnost_Emploees", new global::System.Data.DataColumn[] {
                    this.tableDolzhnost.idColumn}, new global::System.Data.DataColumn[] {
                    this.tableEmploees.dolzhnostIdColumn}, false);
            this.Relations.Add(this.relationFK_Dolzhnost_Emploees);
            this.relationFK_Department_Emploees = new global::System.Data.DataRelation("FK_Department_Emploees", new global::System.Data.DataColumn[] {
                    this.tableDepartment.idColumn}, new global::System.Data.DataColumn[] {
                    this.tableEmploees.departmentIdColumn}, false);
            this.Relations.Add(this.relationFK_Department_Emploees);
            this.relationFK_Operator_Emploees = new global::System.Data.DataRelation("FK_Operator_Emploees", new global::System.Data.DataColumn[] {
                    this.tableOperator.idColumn}, new global::System.Data.DataColumn[] {
                    this.tableEmploees.operatorIdColumn}, false);
            this.Relations.Add(this.relationFK_Operator_Emploees);
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EmploeesDataTable : global::System.Data.TypedTableBase<EmploeesRow> {

            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnisChecked;
            private global::System.Data.DataColumn columnname;
            private global::System.Data.DataColumn columnfamilyName;
            private global::System.Data.DataColumn columnsecondName;
            private global::System.Data.DataColumn columnFIO;
            private global::System.Data.DataColumn columndateBirth;
            private global::System.Data.DataColumn columncandidateOrEmploee;
            private global::System.Data.DataColumn columndolzhnostId;
            private global::System.Data.DataColumn columndepartmentId;
            private global::System.Data.DataColumn columnoperatorId;
            private global::System.Data.DataColumn columnsex;
            private global::System.Data.DataColumn columnworking;
            private global::System.Data.DataColumn columnfamilyState;
            private global::System.Data.DataColumn columnemail;
            private global::System.Data.DataColumn columnphone;
            private global::System.Data.DataColumn columncomment;
            private global::System.Data.DataColumn columnreport1;
            private global::System.Data.DataColumn columnreport2;
            private global::System.Data.DataColumn columnreport3;
            private global::System.Data.DataColumn columnreport4;
            private global::System.Data.DataColumn columnreport5;
            private global::System.Data.DataColumn columnreport6;
            private global::System.Data.DataColumn columnreport7;
            private global::System.Data.DataColumn columnreport8;
            private global::System.Data.DataColumn columnreport9;
            private global::System.Data.DataColumn columnreport10;
            private global::System.Data.DataColumn columndolzhnostString;
            private global::System.Data.DataColumn columndepartmentString;
            private global::System.Data.DataColumn columnreportString1;
            private global::System.Data.DataColumn columnreportString2;
            private global::System.Data.DataColumn columnreportString3;
            private global::System.Data.DataColumn columnreportString4;
            private global::System.Data.DataColumn columnreportString5;
            private global::System.Data.DataColumn columnreportString6;
            private global::System.Data.DataColumn columnreportString7;
            private global::System.Data.DataColumn columnreportString8;
            private global::System.Data.DataColumn columnreportString9;
            private global::System.Data.DataColumn columnreportString10;
            private global::System.Data.DataColumn columnisArchive;
            private global::System.Data.DataColumn columnisImported;
            private global::System.Data.DataColumn columnisResearching;
            private global::System.Data.DataColumn columnisResearchingChecked;
            private global::System.Data.DataColumn columnresearchingStatus;
            private global::System.Data.DataColumn columnresearchingDate;
            private global::System.Data.DataColumn columnresearchingDateString;
            private global::System.Data.DataColumn columnoperatorString;
            private global::System.Data.DataColumn columnfioCoded;
            private global::System.Data.DataColumn columntest1Result;
            private global::System.Data.DataColumn columntest2Result;
            private global::System.Data.DataColumn columntest3Result;
            private global::System.Data.DataColumn columntest1Passed;
            private global::System.Data.DataColumn columntest2Passed;
            private global::System.Data.DataColumn columntest3Passed;
            private global::System.Data.DataColumn columnisProcessing;
            private global::System.Data.DataColumn columnisProcessingChecked;
            private global::System.Data.DataColumn columntest2AdditionText;
            private global::System.Data.DataColumn columntest3AdditionText;
            private global::System.Data.DataColumn columntestsReportAdditionText;
            private global::System.Data.DataColumn columnresearching_FIO;
            private global::System.Data.DataColumn columnresearching_dateBirth;
            private global::System.Data.DataColumn columnresearching_familyState;
            private global::System.Data.DataColumn columnresearching_working;
            private global::System.Data.DataColumn columnresearching_departmentString;
            private global::System.Data.DataColumn columnresearching_dolzhnostString;
            private global::System.Data.DataColumn columnresearching_candidateOrEmploee;
            private global::System.Data.DataColumn columnchilds;
            private global::System.Data.DataColumn columntext_field;
            private global::System.Data.DataColumn columninterpretationAdditionText;
            private global::System.Data.DataColumn columnaggrId;

            private EmploeesRowChangeEventHandler d;
            private EmploeesRowChangeEventHandler f;
            private EmploeesRowChangeEventHandler g;
            private EmploeesRowChangeEventHandler h;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EmploeesDataTable() {
                this.TableName = "Emploees";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isCheckedColumn {
                get {
                    return this.columnisChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nameColumn {
                get {
                    return this.columnname;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn familyNameColumn {
                get {
                    return this.columnfamilyName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn secondNameColumn {
                get {
                    return this.columnsecondName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FIOColumn {
                get {
                    return this.columnFIO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dateBirthColumn {
                get {
                    return this.columndateBirth;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn candidateOrEmploeeColumn {
                get {
                    return this.columncandidateOrEmploee;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dolzhnostIdColumn {
                get {
                    return this.columndolzhnostId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn departmentIdColumn {
                get {
                    return this.columndepartmentId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnisChecked = new global::System.Data.DataColumn("isChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisChecked);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columnfamilyName = new global::System.Data.DataColumn("familyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfamilyName);
                this.columnsecondName = new global::System.Data.DataColumn("secondName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsecondName);
                this.columnFIO = new global::System.Data.DataColumn("FIO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFIO);
                this.columndateBirth = new global::System.Data.DataColumn("dateBirth", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndateBirth);
                this.columncandidateOrEmploee = new global::System.Data.DataColumn("candidateOrEmploee", typeof(char), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncandidateOrEmploee);
                this.columndolzhnostId = new global::System.Data.DataColumn("dolzhnostId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndolzhnostId);
                this.columndepartmentId = new global::System.Data.DataColumn("departmentId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndepartmentId);
                this.columnoperatorId = new global::System.Data.DataColumn("operatorId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoperatorId);
                this.columnsex = new global::System.Data.DataColumn("sex", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsex);
                this.columnworking = new global::System.Data.DataColumn("working", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnworking);
                this.columnfamilyState = new global::System.Data.DataColumn("familyState", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfamilyState);
                this.columnemail = new global::System.Data.DataColumn("email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnemail);
                this.columnphone = new global::System.Data.DataColumn("phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnphone);
                this.columncomment = new global::System.Data.DataColumn("comment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncomment);
                this.columnreport1 = new global::System.Data.DataColumn("report1", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreport1);
                this.columnreport2 = new global::System.Data.DataColumn("report2", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreport2);
                this.columnreport3 = new global::System.Data.DataColumn("report3", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreport3);
                this.columnreport4 = new global::System.Data.DataColumn("report4", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreport4);
                this.columnreport5 = new global::System.Data.DataColumn("report5", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreport5);
                this.columnreport6 = new global::System.Data.DataColumn("report6", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreport6);
                this.columnreport7 = new global::System.Data.DataColumn("report7", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreport7);
                this.columnreport8 = new global::System.Data.DataColumn("report8", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreport8);
                this.columnreport9 = new global::System.Data.DataColumn("report9", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreport9);
                this.columnreport10 = new global::System.Data.DataColumn("report10", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreport10);
                this.columndolzhnostString = new global::System.Data.DataColumn("dolzhnostString", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndolzhnostString);
                this.columndepartmentString = new global::System.Data.DataColumn("departmentString", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndepartmentString);
                this.columnreportString1 = new global::System.Data.DataColumn("reportString1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreportString1);
                this.columnreportString2 = new global::System.Data.DataColumn("reportString2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreportString2);
                this.columnreportString3 = new global::System.Data.DataColumn("reportString3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreportString3);
                this.columnreportString4 = new global::System.Data.DataColumn("reportString4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreportString4);
                this.columnreportString5 = new global::System.Data.DataColumn("reportString5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreportString5);
                this.columnreportString6 = new global::System.Data.DataColumn("reportString6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreportString6);
                this.columnreportString7 = new global::System.Data.DataColumn("reportString7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreportString7);
                this.columnreportString8 = new global::System.Data.DataColumn("reportString8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreportString8);
                this.columnreportString9 = new global::System.Data.DataColumn("reportString9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreportString9);
                this.columnreportString10 = new global::System.Data.DataColumn("reportString10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreportString10);
                this.columnisArchive = new global::System.Data.DataColumn("isArchive", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisArchive);
                this.columnisImported = new global::System.Data.DataColumn("isImported", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisImported);
                this.columnisResearching = new global::System.Data.DataColumn("isResearching", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisResearching);
                this.columnisResearchingChecked = new global::System.Data.DataColumn("isResearchingChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisResearchingChecked);
                this.columnresearchingStatus = new global::System.Data.DataColumn("researchingStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnresearchingStatus);
                this.columnresearchingDate = new global::System.Data.DataColumn("researchingDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnresearchingDate);
                this.columnresearchingDateString = new global::System.Data.DataColumn("researchingDateString", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnresearchingDateString);
                this.columnoperatorString = new global::System.Data.DataColumn("operatorString", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoperatorString);
                this.columnfioCoded = new global::System.Data.DataColumn("fioCoded", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfioCoded);
                this.columntest1Result = new global::System.Data.DataColumn("test1Result", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntest1Result);
                this.columntest2Result = new global::System.Data.DataColumn("test2Result", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntest2Result);
                this.columntest3Result = new global::System.Data.DataColumn("test3Result", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntest3Result);
                this.columntest1Passed = new global::System.Data.DataColumn("test1Passed", typeof(char), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntest1Passed);
                this.columntest2Passed = new global::System.Data.DataColumn("test2Passed", typeof(char), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntest2Passed);
                this.columntest3Passed = new global::System.Data.DataColumn("test3Passed", typeof(char), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntest3Passed);
                this.columnisProcessing = new global::System.Data.DataColumn("isProcessing", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisProcessing);
                this.columnisProcessingChecked = new global::System.Data.DataColumn("isProcessingChecked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisProcessingChecked);
                this.columntest2AdditionText = new global::System.Data.DataColumn("test2AdditionText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntest2AdditionText);
                this.columntest3AdditionText = new global::System.Data.DataColumn("test3AdditionText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntest3AdditionText);
                this.columntestsReportAdditionText = new global::System.Data.DataColumn("testsReportAdditionText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntestsReportAdditionText);
                this.columnresearching_FIO = new global::System.Data.DataColumn("researching_FIO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnresearching_FIO);
                this.columnresearching_dateBirth = new global::System.Data.DataColumn("researching_dateBirth", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnresearching_dateBirth);
                this.columnresearching_familyState = new global::System.Data.DataColumn("researching_familyState", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnresearching_familyState);
                this.columnresearching_working = new global::System.Data.DataColumn("researching_working", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnresearching_working);
                this.columnresearching_departmentString = new global::System.Data.DataColumn("researching_departmentString", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnresearching_departmentString);
                this.columnresearching_dolzhnostString = new global::System.Data.DataColumn("researching_dolzhnostString", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnresearching_dolzhnostString);
                this.columnresearching_candidateOrEmploee = new global::System.Data.DataColumn("researching_candidateOrEmploee", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnresearching_candidateOrEmploee);
                this.columnchilds = new global::System.Data.DataColumn("childs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnchilds);
                this.columntext_field = new global::System.Data.DataColumn("text_field", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntext_field);
                this.columninterpretationAdditionText = new global::System.Data.DataColumn("interpretationAdditionText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninterpretationAdditionText);
                this.columnaggrId = new global::System.Data.DataColumn("aggrId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaggrId);
                this.columnid.AutoIncrement = true;
                this.columnisChecked.DefaultValue = ((bool)(false));
                this.columnreportString1.AllowDBNull = false;
                this.columnreportString1.DefaultValue = ((string)(""));
                this.columnisArchive.AllowDBNull = false;
                this.columnisArchive.DefaultValue = ((bool)(false));
                this.columnisImported.AllowDBNull = false;
                this.columnisImported.DefaultValue = ((bool)(false));
                this.columnisResearching.AllowDBNull = false;
                this.columnisResearching.DefaultValue = ((bool)(false));
                this.columnisResearchingChecked.AllowDBNull = false;
                this.columnisResearchingChecked.DefaultValue = ((bool)(false));
                this.columnresearchingStatus.AllowDBNull = false;
                this.columnresearchingStatus.DefaultValue = ((string)(""));
                this.columnresearchingDateString.AllowDBNull = false;
                this.columnresearchingDateString.DefaultValue = ((string)(""));
                this.columnoperatorString.AllowDBNull = false;
                this.columnoperatorString.DefaultValue = ((string)(""));
                this.columnfioCoded.AllowDBNull = false;
                this.columnfioCoded.DefaultValue = ((string)(""));
                this.columntest1Result.AllowDBNull = false;
                this.columntest1Result.DefaultValue = ((string)(""));
                this.columntest2Result.AllowDBNull = false;
                this.columntest2Result.DefaultValue = ((string)(""));
                this.columntest3Result.AllowDBNull = false;
                this.columntest3Result.DefaultValue = ((string)(""));
                this.columntest1Passed.AllowDBNull = false;
                this.columntest1Passed.DefaultValue = ((char)(' '));
                this.columntest2Passed.AllowDBNull = false;
                this.columntest2Passed.DefaultValue = ((char)(' '));
                this.columntest3Passed.AllowDBNull = false;
                this.columntest3Passed.DefaultValue = ((char)(' '));
                this.columnisProcessing.AllowDBNull = false;
                this.columnisProcessing.DefaultValue = ((bool)(false));
                this.columnisProcessingChecked.AllowDBNull = false;
                this.columnisProcessingChecked.DefaultValue = ((bool)(false));
                this.columntest2AdditionText.AllowDBNull = false;
                this.columntest2AdditionText.DefaultValue = ((string)(""));
                this.columntest3AdditionText.AllowDBNull = false;
                this.columntest3AdditionText.DefaultValue = ((string)(""));
                this.columntestsReportAdditionText.AllowDBNull = false;
                this.columntestsReportAdditionText.DefaultValue = ((string)(""));
                this.columnresearching_FIO.AllowDBNull = false;
                this.columnresearching_FIO.DefaultValue = ((string)(""));
                this.columnresearching_familyState.AllowDBNull = false;
                this.columnresearching_familyState.DefaultValue = ((string)(""));
                this.columnresearching_working.AllowDBNull = false;
                this.columnresearching_working.DefaultValue = ((string)(""));
                this.columnresearching_departmentString.AllowDBNull = false;
                this.columnresearching_departmentString.DefaultValue = ((string)(""));
                this.columnresearching_dolzhnostString.AllowDBNull = false;
                this.columnresearching_dolzhnostString.DefaultValue = ((string)(""));
                this.columnresearching_candidateOrEmploee.AllowDBNull = false;
                this.columnresearching_candidateOrEmploee.DefaultValue = ((string)(""));
                this.columnchilds.AllowDBNull = false;
                this.columnchilds.DefaultValue = ((string)(""));
                this.columntext_field.AllowDBNull = false;
                this.columntext_field.DefaultValue = ((string)(""));
                this.columninterpretationAdditionText.AllowDBNull = false;
                this.columninterpretationAdditionText.DefaultValue = ((string)(""));
                this.columnaggrId.AllowDBNull = false;
                this.columnaggrId.DefaultValue = ((int)(-1));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EmploeesRow NewEmploeesRow() {
                return ((EmploeesRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EmploeesRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(EmploeesRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.f != null)) {
                    this.f(this, new EmploeesRowChangeEvent(((EmploeesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.d != null)) {
                    this.d(this, new EmploeesRowChangeEvent(((EmploeesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.h != null)) {
                    this.h(this, new EmploeesRowChangeEvent(((EmploeesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.g != null)) {
                    this.g(this, new EmploeesRowChangeEvent(((EmploeesRow)(e.Row)), e.Action));
                }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DolzhnostDataTable : global::System.Data.TypedTableBase<DolzhnostRow> {

            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnname;
            private global::System.Data.DataColumn columncolorNumber;
            private global::System.Data.DataColumn columnindex;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DolzhnostDataTable() {
                this.TableName = "Dolzhnost";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nameColumn {
                get {
                    return this.columnname;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn colorNumberColumn {
                get {
                    return this.columncolorNumber;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn indexColumn {
                get {
                    return this.columnindex;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DolzhnostRow this[int index] {
                get {
                    return ((DolzhnostRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDolzhnostRow(DolzhnostRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DolzhnostDataTable cln = ((DolzhnostDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DolzhnostDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnname = base.Columns["name"];
                this.columncolorNumber = base.Columns["colorNumber"];
                this.columnindex = base.Columns["index"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columncolorNumber = new global::System.Data.DataColumn("colorNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncolorNumber);
                this.columnindex = new global::System.Data.DataColumn("index", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnindex);
                this.columnid.AutoIncrement = true;
                this.columnname.AllowDBNull = false;
                this.columncolorNumber.AllowDBNull = false;
                this.columncolorNumber.DefaultValue = ((int)(0));
                this.columnindex.AllowDBNull = false;
                this.columnindex.DefaultValue = ((string)(""));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DolzhnostRow NewDolzhnostRow() {
                return ((DolzhnostRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DolzhnostRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DolzhnostRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DepartmentDataTable : global::System.Data.TypedTableBase<DepartmentRow> {

            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnname;
            private global::System.Data.DataColumn columncolorNumber;
            private global::System.Data.DataColumn columnindex;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentDataTable() {
                this.TableName = "Department";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nameColumn {
                get {
                    return this.columnname;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn colorNumberColumn {
                get {
                    return this.columncolorNumber;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn indexColumn {
                get {
                    return this.columnindex;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentRow this[int index] {
                get {
                    return ((DepartmentRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDepartmentRow(DepartmentRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DepartmentDataTable cln = ((DepartmentDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DepartmentDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnname = base.Columns["name"];
                this.columncolorNumber = base.Columns["colorNumber"];
                this.columnindex = base.Columns["index"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columncolorNumber = new global::System.Data.DataColumn("colorNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncolorNumber);
                this.columnindex = new global::System.Data.DataColumn("index", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnindex);
                this.columnid.AutoIncrement = true;
                this.columnname.AllowDBNull = false;
                this.columncolorNumber.AllowDBNull = false;
                this.columncolorNumber.DefaultValue = ((int)(0));
                this.columnindex.AllowDBNull = false;
                this.columnindex.DefaultValue = ((string)(""));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DepartmentRow NewDepartmentRow() {
                return ((DepartmentRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DepartmentRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DepartmentRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class OperatorDataTable : global::System.Data.TypedTableBase<OperatorRow> {

            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnname;
            private global::System.Data.DataColumn columncolorNumber;
            private global::System.Data.DataColumn columnindex;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OperatorDataTable() {
                this.TableName = "Operator";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nameColumn {
                get {
                    return this.columnname;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn colorNumberColumn {
                get {
                    return this.columncolorNumber;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn indexColumn {
                get {
                    return this.columnindex;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OperatorRow this[int index] {
                get {
                    return ((OperatorRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddOperatorRow(OperatorRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                OperatorDataTable cln = ((OperatorDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new OperatorDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnname = base.Columns["name"];
                this.columncolorNumber = base.Columns["colorNumber"];
                this.columnindex = base.Columns["index"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columncolorNumber = new global::System.Data.DataColumn("colorNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncolorNumber);
                this.columnindex = new global::System.Data.DataColumn("index", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnindex);
                this.columnid.AutoIncrement = true;
                this.columnname.AllowDBNull = false;
                this.columncolorNumber.AllowDBNull = false;
                this.columncolorNumber.DefaultValue = ((int)(0));
                this.columnindex.AllowDBNull = false;
                this.columnindex.DefaultValue = ((string)(""));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OperatorRow NewOperatorRow() {
                return ((OperatorRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OperatorRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(OperatorRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ClientModuleSettingsDataTable : global::System.Data.TypedTableBase<ClientModuleSettingsRow> {

            private global::System.Data.DataColumn columnname;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClientModuleSettingsDataTable() {
                this.TableName = "ClientModuleSettings";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nameColumn {
                get {
                    return this.columnname;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClientModuleSettingsRow this[int index] {
                get {
                    return ((ClientModuleSettingsRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddClientModuleSettingsRow(ClientModuleSettingsRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ClientModuleSettingsDataTable cln = ((ClientModuleSettingsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ClientModuleSettingsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnname = base.Columns["name"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columnname.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClientModuleSettingsRow NewClientModuleSettingsRow() {
                return ((ClientModuleSettingsRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ClientModuleSettingsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ClientModuleSettingsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TestDataDataTable : global::System.Data.TypedTableBase<TestDataRow> {

            private global::System.Data.DataColumn columnpotrebnost;
            private global::System.Data.DataColumn columnmotivator;
            private global::System.Data.DataColumn columnquestion;
            private global::System.Data.DataColumn columnblock;
            private global::System.Data.DataColumn columnnumber;
            private global::System.Data.DataColumn columnplus;
            private global::System.Data.DataColumn columnrangeString;
            private global::System.Data.DataColumn columnabbr;
            private global::System.Data.DataColumn columnpovedenieComment;
            private global::System.Data.DataColumn columnsredstvaComment;
            private global::System.Data.DataColumn columnmotivatorFull;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestDataDataTable() {
                this.TableName = "TestData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn potrebnostColumn {
                get {
                    return this.columnpotrebnost;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn motivatorColumn {
                get {
                    return this.columnmotivator;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn questionColumn {
                get {
                    return this.columnquestion;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn blockColumn {
                get {
                    return this.columnblock;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn numberColumn {
                get {
                    return this.columnnumber;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn plusColumn {
                get {
                    return this.columnplus;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rangeStringColumn {
                get {
                    return this.columnrangeString;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn abbrColumn {
                get {
                    return this.columnabbr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn povedenieCommentColumn {
                get {
                    return this.columnpovedenieComment;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sredstvaCommentColumn {
                get {
                    return this.columnsredstvaComment;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn motivatorFullColumn {
                get {
                    return this.columnmotivatorFull;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestDataRow this[int index] {
                get {
                    return ((TestDataRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTestDataRow(TestDataRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TestDataDataTable cln = ((TestDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TestDataDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnpotrebnost = base.Columns["potrebnost"];
                this.columnmotivator = base.Columns["motivator"];
                this.columnquestion = base.Columns["question"];
                this.columnblock = base.Columns["block"];
                this.columnnumber = base.Columns["number"];
                this.columnplus = base.Columns["plus"];
                this.columnrangeString = base.Columns["rangeString"];
                this.columnabbr = base.Columns["abbr"];
                this.columnpovedenieComment = base.Columns["povedenieComment"];
                this.columnsredstvaComment = base.Columns["sredstvaComment"];
                this.columnmotivatorFull = base.Columns["motivatorFull"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnpotrebnost = new global::System.Data.DataColumn("potrebnost", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpotrebnost);
                this.columnmotivator = new global::System.Data.DataColumn("motivator", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmotivator);
                this.columnquestion = new global::System.Data.DataColumn("question", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnquestion);
                this.columnblock = new global::System.Data.DataColumn("block", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnblock);
                this.columnnumber = new global::System.Data.DataColumn("number", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumber);
                this.columnplus = new global::System.Data.DataColumn("plus", typeof(char), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnplus);
                this.columnrangeString = new global::System.Data.DataColumn("rangeString", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrangeString);
                this.columnabbr = new global::System.Data.DataColumn("abbr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnabbr);
                this.columnpovedenieComment = new global::System.Data.DataColumn("povedenieComment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpovedenieComment);
                this.columnsredstvaComment = new global::System.Data.DataColumn("sredstvaComment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsredstvaComment);
                this.columnmotivatorFull = new global::System.Data.DataColumn("motivatorFull", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmotivatorFull);
                this.columnpotrebnost.AllowDBNull = false;
                this.columnmotivator.AllowDBNull = false;
                this.columnquestion.AllowDBNull = false;
                this.columnblock.AllowDBNull = false;
                this.columnnumber.AllowDBNull = false;
                this.columnplus.AllowDBNull = false;
                this.columnrangeString.AllowDBNull = false;
                this.columnabbr.AllowDBNull = false;
                this.columnpovedenieComment.AllowDBNull = false;
                this.columnsredstvaComment.AllowDBNull = false;
                this.columnmotivatorFull.AllowDBNull = false;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TestDataRow NewTestDataRow() {
                return ((TestDataRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TestDataRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TestDataRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ReportsDataTable : global::System.Data.TypedTableBase<ReportsRow> {

            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnname;
            private global::System.Data.DataColumn columntest1Result;
            private global::System.Data.DataColumn columntest2Result;
            private global::System.Data.DataColumn columntest3Result;
            private global::System.Data.DataColumn columntest2Text;
            private global::System.Data.DataColumn columntest3Text;
            private global::System.Data.DataColumn columnadditionText;
            private global::System.Data.DataColumn columnresearching_FIO;
            private global::System.Data.DataColumn columnresearching_dateBirth;
            private global::System.Data.DataColumn columnresearching_familyState;
            private global::System.Data.DataColumn columnresearching_working;
            private global::System.Data.DataColumn columnresearching_departmentString;
            private global::System.Data.DataColumn columnresearching_dolzhnostString;
            private global::System.Data.DataColumn columnresearching_candidateOrEmploee;
            private global::System.Data.DataColumn columnresearching_operator;
            private global::System.Data.DataColumn columntest1Text;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReportsDataTable() {
                this.TableName = "Reports";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nameColumn {
                get {
                    return this.columnname;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn test1ResultColumn {
                get {
                    return this.columntest1Result;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn test2ResultColumn {
                get {
                    return this.columntest2Result;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn test3ResultColumn {
                get {
                    return this.columntest3Result;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn test2TextColumn {
                get {
                    return this.columntest2Text;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn test3TextColumn {
                get {
                    return this.columntest3Text;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn additionTextColumn {
                get {
                    return this.columnadditionText;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn researching_FIOColumn {
                get {
                    return this.columnresearching_FIO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn researching_dateBirthColumn {
                get {
                    return this.columnresearching_dateBirth;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn researching_familyStateColumn {
                get {
                    return this.columnresearching_familyState;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn researching_workingColumn {
                get {
                    return this.columnresearching_working;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn researching_departmentStringColumn {
                get {
                    return this.columnresearching_departmentString;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn researching_dolzhnostStringColumn {
                get {
                    return this.columnresearching_dolzhnostString;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn researching_candidateOrEmploeeColumn {
                get {
                    return this.columnresearching_candidateOrEmploee;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn researching_operatorColumn {
                get {
                    return this.columnresearching_operator;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn test1TextColumn {
                get {
                    return this.columntest1Text;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReportsRow this[int index] {
                get {
                    return ((ReportsRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddReportsRow(ReportsRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ReportsDataTable cln = ((ReportsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ReportsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnname = base.Columns["name"];
                this.columntest1Result = base.Columns["test1Result"];
                this.columntest2Result = base.Columns["test2Result"];
                this.columntest3Result = base.Columns["test3Result"];
                this.columntest2Text = base.Columns["test2Text"];
                this.columntest3Text = base.Columns["test3Text"];
                this.columnadditionText = base.Columns["additionText"];
                this.columnresearching_FIO = base.Columns["researching_FIO"];
                this.columnresearching_dateBirth = base.Columns["researching_dateBirth"];
                this.columnresearching_familyState = base.Columns["researching_familyState"];
                this.columnresearching_working = base.Columns["researching_working"];
                this.columnresearching_departmentString = base.Columns["researching_departmentString"];
                this.columnresearching_dolzhnostString = base.Columns["researching_dolzhnostString"];
                this.columnresearching_candidateOrEmploee = base.Columns["researching_candidateOrEmploee"];
                this.columnresearching_operator = base.Columns["researching_operator"];
                this.columntest1Text = base.Columns["test1Text"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columntest1Result = new global::System.Data.DataColumn("test1Result", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntest1Result);
                this.columntest2Result = new global::System.Data.DataColumn("test2Result", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntest2Result);
                this.columntest3Result = new global::System.Data.DataColumn("test3Result", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntest3Result);
                this.columntest2Text = new global::System.Data.DataColumn("test2Text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntest2Text);
                this.columntest3Text = new global::System.Data.DataColumn("test3Text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntest3Text);
                this.columnadditionText = new global::System.Data.DataColumn("additionText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnadditionText);
                this.columnresearching_FIO = new global::System.Data.DataColumn("researching_FIO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnresearching_FIO);
                this.columnresearching_dateBirth = new global::System.Data.DataColumn("researching_dateBirth", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnresearching_dateBirth);
                this.columnresearching_familyState = new global::System.Data.DataColumn("researching_familyState", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnresearching_familyState);
                this.columnresearching_working = new global::System.Data.DataColumn("researching_working", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnresearching_working);
                this.columnresearching_departmentString = new global::System.Data.DataColumn("researching_departmentString", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnresearching_departmentString);
                this.columnresearching_dolzhnostString = new global::System.Data.DataColumn("researching_dolzhnostString", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnresearching_dolzhnostString);
                this.columnresearching_candidateOrEmploee = new global::System.Data.DataColumn("researching_candidateOrEmploee", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnresearching_candidateOrEmploee);
                this.columnresearching_operator = new global::System.Data.DataColumn("researching_operator", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnresearching_operator);
                this.columntest1Text = new global::System.Data.DataColumn("test1Text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntest1Text);
                this.columnid.AutoIncrement = true;
                this.columnid.AllowDBNull = false;
                this.columnname.AllowDBNull = false;
                this.columnname.DefaultValue = ((string)(""));
                this.columntest1Result.AllowDBNull = false;
                this.columntest1Result.DefaultValue = ((string)(""));
                this.columntest2Result.AllowDBNull = false;
                this.columntest2Result.DefaultValue = ((string)(""));
                this.columntest3Result.AllowDBNull = false;
                this.columntest3Result.DefaultValue = ((string)(""));
                this.columntest2Text.AllowDBNull = false;
                this.columntest2Text.DefaultValue = ((string)(""));
                this.columntest3Text.AllowDBNull = false;
                this.columntest3Text.DefaultValue = ((string)(""));
                this.columnadditionText.AllowDBNull = false;
                this.columnadditionText.DefaultValue = ((string)(""));
                this.columnresearching_FIO.AllowDBNull = false;
                this.columnresearching_FIO.DefaultValue = ((string)(""));
                this.columnresearching_familyState.AllowDBNull = false;
                this.columnresearching_familyState.DefaultValue = ((string)(""));
                this.columnresearching_working.AllowDBNull = false;
                this.columnresearching_working.DefaultValue = ((string)(""));
                this.columnresearching_departmentString.AllowDBNull = false;
                this.columnresearching_departmentString.DefaultValue = ((string)(""));
                this.columnresearching_dolzhnostString.AllowDBNull = false;
                this.columnresearching_dolzhnostString.DefaultValue = ((string)(""));
                this.columnresearching_candidateOrEmploee.AllowDBNull = false;
                this.columnresearching_candidateOrEmploee.DefaultValue = ((string)(""));
                this.columnresearching_operator.AllowDBNull = false;
                this.columnresearching_operator.DefaultValue = ((string)(""));
                this.columntest1Text.AllowDBNull = false;
                this.columntest1Text.DefaultValue = ((string)(""));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ReportsRow NewReportsRow() {
                return ((ReportsRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ReportsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ReportsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AggrReportDataTable : global::System.Data.TypedTableBase<AggrReportRow> {

            private global::System.Data.DataColumn columnaggrId;
            private global::System.Data.DataColumn columnname;
            private global::System.Data.DataColumn columnreportsId;
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnhint;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AggrReportDataTable() {
                this.TableName = "AggrReport";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aggrIdColumn {
                get {
                    return this.columnaggrId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nameColumn {
                get {
                    return this.columnname;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reportsIdColumn {
                get {
                    return this.columnreportsId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn hintColumn {
                get {
                    return this.columnhint;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AggrReportRow this[int index] {
                get {
                    return ((AggrReportRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddAggrReportRow(AggrReportRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                AggrReportDataTable cln = ((AggrReportDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AggrReportDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnaggrId = base.Columns["aggrId"];
                this.columnname = base.Columns["name"];
                this.columnreportsId = base.Columns["reportsId"];
                this.columnid = base.Columns["id"];
                this.columnhint = base.Columns["hint"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnaggrId = new global::System.Data.DataColumn("aggrId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaggrId);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columnreportsId = new global::System.Data.DataColumn("reportsId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreportsId);
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnhint = new global::System.Data.DataColumn("hint", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhint);
                this.columnaggrId.AllowDBNull = false;
                this.columnname.AllowDBNull = false;
                this.columnname.DefaultValue = ((string)(""));
                this.columnreportsId.AllowDBNull = false;
                this.columnid.AutoIncrement = true;
                this.columnid.AllowDBNull = false;
                this.columnhint.AllowDBNull = false;
                this.columnhint.DefaultValue = ((string)(""));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AggrReportRow NewAggrReportRow() {
                return ((AggrReportRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AggrReportRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AggrReportRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EmploeesAggrFixedDataTable : global::System.Data.TypedTableBase<EmploeesAggrFixedRow> {

            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnaggrId;
            private global::System.Data.DataColumn columnname;
            private global::System.Data.DataColumn columnFIO;
            private global::System.Data.DataColumn columndepartmentString;
            private global::System.Data.DataColumn columndolzhnostString;
            private global::System.Data.DataColumn columncomment;
            private global::System.Data.DataColumn columnreportString1;
            private global::System.Data.DataColumn columnreportString2;
            private global::System.Data.DataColumn columnreportString3;
            private global::System.Data.DataColumn columnreportString4;
            private global::System.Data.DataColumn columnreportString5;
            private global::System.Data.DataColumn columnreportString6;
            private global::System.Data.DataColumn columnreportString7;
            private global::System.Data.DataColumn columnreportString8;
            private global::System.Data.DataColumn columnreportString9;
            private global::System.Data.DataColumn columnreportString10;
            private global::System.Data.DataColumn columncandidateOrEmploee;
            private global::System.Data.DataColumn columnisImported;
            private global::System.Data.DataColumn columnisArchive;
            private global::System.Data.DataColumn columnisResearching;
            private global::System.Data.DataColumn columnreport1;
            private global::System.Data.DataColumn columnreportsId1;
            private global::System.Data.DataColumn columnreportsId2;
            private global::System.Data.DataColumn columnreportsId3;
            private global::System.Data.DataColumn columnreportsId4;
            private global::System.Data.DataColumn columnreportsId5;
            private global::System.Data.DataColumn columnreportsId6;
            private global::System.Data.DataColumn columnreportsId7;
            private global::System.Data.DataColumn columnreportsId8;
            private global::System.Data.DataColumn columnreportsId9;
            private global::System.Data.DataColumn columnreportsId10;
            private global::System.Data.DataColumn columntest2Result;
            private global::System.Data.DataColumn columntest3Result;
            private global::System.Data.DataColumn columnintValue;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EmploeesAggrFixedDataTable() {
                this.TableName = "EmploeesAggrFixed";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aggrIdColumn {
                get {
                    return this.columnaggrId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nameColumn {
                get {
                    return this.columnname;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FIOColumn {
                get {
                    return this.columnFIO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn departmentStringColumn {
                get {
                    return this.columndepartmentString;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dolzhnostStringColumn {
                get {
                    return this.columndolzhnostString;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn commentColumn {
                get {
                    return this.columncomment;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reportString1Column {
                get {
                    return this.columnreportString1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reportString2Column {
                get {
                    return this.columnreportString2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reportString3Column {
                get {
                    return this.columnreportString3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reportString4Column {
                get {
                    return this.columnreportString4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reportString5Column {
                get {
                    return this.columnreportString5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reportString6Column {
                get {
                    return this.columnreportString6;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reportString7Column {
                get {
                    return this.columnreportString7;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reportString8Column {
                get {
                    return this.columnreportString8;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reportString9Column {
                get {
                    return this.columnreportString9;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reportString10Column {
                get {
                    return this.columnreportString10;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn candidateOrEmploeeColumn {
                get {
                    return this.columncandidateOrEmploee;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isImportedColumn {
                get {
                    return this.columnisImported;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isArchiveColumn {
                get {
                    return this.columnisArchive;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isResearchingColumn {
                get {
                    return this.columnisResearching;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn report1Column {
                get {
                    return this.columnreport1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reportsId1Column {
                get {
                    return this.columnreportsId1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reportsId2Column {
                get {
                    return this.columnreportsId2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reportsId3Column {
                get {
                    return this.columnreportsId3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reportsId4Column {
                get {
                    return this.columnreportsId4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reportsId5Column {
                get {
                    return this.columnreportsId5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reportsId6Column {
                get {
                    return this.columnreportsId6;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reportsId7Column {
                get {
                    return this.columnreportsId7;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reportsId8Column {
                get {
                    return this.columnreportsId8;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reportsId9Column {
                get {
                    return this.columnreportsId9;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reportsId10Column {
                get {
                    return this.columnreportsId10;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn test2ResultColumn {
                get {
                    return this.columntest2Result;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn test3ResultColumn {
                get {
                    return this.columntest3Result;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn intValueColumn {
                get {
                    return this.columnintValue;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EmploeesAggrFixedRow this[int index] {
                get {
                    return ((EmploeesAggrFixedRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddEmploeesAggrFixedRow(EmploeesAggrFixedRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                EmploeesAggrFixedDataTable cln = ((EmploeesAggrFixedDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new EmploeesAggrFixedDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnaggrId = base.Columns["aggrId"];
                this.columnname = base.Columns["name"];
                this.columnFIO = base.Columns["FIO"];
                this.columndepartmentString = base.Columns["departmentString"];
                this.columndolzhnostString = base.Columns["dolzhnostString"];
                this.columncomment = base.Columns["comment"];
                this.columnreportString1 = base.Columns["reportString1"];
                this.columnreportString2 = base.Columns["reportString2"];
                this.columnreportString3 = base.Columns["reportString3"];
                this.columnreportString4 = base.Columns["reportString4"];
                this.columnreportString5 = base.Columns["reportString5"];
                this.columnreportString6 = base.Columns["reportString6"];
                this.columnreportString7 = base.Columns["reportString7"];
                this.columnreportString8 = base.Columns["reportString8"];
                this.columnreportString9 = base.Columns["reportString9"];
                this.columnreportString10 = base.Columns["reportString10"];
                this.columncandidateOrEmploee = base.Columns["candidateOrEmploee"];
                this.columnisImported = base.Columns["isImported"];
                this.columnisArchive = base.Columns["isArchive"];
                this.columnisResearching = base.Columns["isResearching"];
                this.columnreport1 = base.Columns["report1"];
                this.columnreportsId1 = base.Columns["reportsId1"];
                this.columnreportsId2 = base.Columns["reportsId2"];
                this.columnreportsId3 = base.Columns["reportsId3"];
                this.columnreportsId4 = base.Columns["reportsId4"];
                this.columnreportsId5 = base.Columns["reportsId5"];
                this.columnreportsId6 = base.Columns["reportsId6"];
                this.columnreportsId7 = base.Columns["reportsId7"];
                this.columnreportsId8 = base.Columns["reportsId8"];
                this.columnreportsId9 = base.Columns["reportsId9"];
                this.columnreportsId10 = base.Columns["reportsId10"];
                this.columntest2Result = base.Columns["test2Result"];
                this.columntest3Result = base.Columns["test3Result"];
                this.columnintValue = base.Columns["intValue"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnaggrId = new global::System.Data.DataColumn("aggrId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaggrId);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columnFIO = new global::System.Data.DataColumn("FIO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFIO);
                this.columndepartmentString = new global::System.Data.DataColumn("departmentString", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndepartmentString);
                this.columndolzhnostString = new global::System.Data.DataColumn("dolzhnostString", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndolzhnostString);
                this.columncomment = new global::System.Data.DataColumn("comment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncomment);
                this.columnreportString1 = new global::System.Data.DataColumn("reportString1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreportString1);
                this.columnreportString2 = new global::System.Data.DataColumn("reportString2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreportString2);
                this.columnreportString3 = new global::System.Data.DataColumn("reportString3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreportString3);
                this.columnreportString4 = new global::System.Data.DataColumn("reportString4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreportString4);
                this.columnreportString5 = new global::System.Data.DataColumn("reportString5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreportString5);
                this.columnreportString6 = new global::System.Data.DataColumn("reportString6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreportString6);
                this.columnreportString7 = new global::System.Data.DataColumn("reportString7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreportString7);
                this.columnreportString8 = new global::System.Data.DataColumn("reportString8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreportString8);
                this.columnreportString9 = new global::System.Data.DataColumn("reportString9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreportString9);
                this.columnreportString10 = new global::System.Data.DataColumn("reportString10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreportString10);
                this.columncandidateOrEmploee = new global::System.Data.DataColumn("candidateOrEmploee", typeof(char), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncandidateOrEmploee);
                this.columnisImported = new global::System.Data.DataColumn("isImported", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisImported);
                this.columnisArchive = new global::System.Data.DataColumn("isArchive", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisArchive);
                this.columnisResearching = new global::System.Data.DataColumn("isResearching", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisResearching);
                this.columnreport1 = new global::System.Data.DataColumn("report1", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreport1);
                this.columnreportsId1 = new global::System.Data.DataColumn("reportsId1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreportsId1);
                this.columnreportsId2 = new global::System.Data.DataColumn("reportsId2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreportsId2);
                this.columnreportsId3 = new global::System.Data.DataColumn("reportsId3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreportsId3);
                this.columnreportsId4 = new global::System.Data.DataColumn("reportsId4", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreportsId4);
                this.columnreportsId5 = new global::System.Data.DataColumn("reportsId5", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreportsId5);
                this.columnreportsId6 = new global::System.Data.DataColumn("reportsId6", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreportsId6);
                this.columnreportsId7 = new global::System.Data.DataColumn("reportsId7", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreportsId7);
                this.columnreportsId8 = new global::System.Data.DataColumn("reportsId8", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreportsId8);
                this.columnreportsId9 = new global::System.Data.DataColumn("reportsId9", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreportsId9);
                this.columnreportsId10 = new global::System.Data.DataColumn("reportsId10", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreportsId10);
                this.columntest2Result = new global::System.Data.DataColumn("test2Result", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntest2Result);
                this.columntest3Result = new global::System.Data.DataColumn("test3Result", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntest3Result);
                this.columnintValue = new global::System.Data.DataColumn("intValue", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnintValue);
                this.columnid.AutoIncrement = true;
                this.columnid.AllowDBNull = false;
                this.columnaggrId.AllowDBNull = false;
                this.columnname.AllowDBNull = false;
                this.columnname.DefaultValue = ((string)(""));
                this.columnFIO.AllowDBNull = false;
                this.columnFIO.DefaultValue = ((string)(""));
                this.columndepartmentString.AllowDBNull = false;
                this.columndepartmentString.DefaultValue = ((string)(""));
                this.columndolzhnostString.AllowDBNull = false;
                this.columndolzhnostString.DefaultValue = ((string)(""));
                this.columncomment.AllowDBNull = false;
                this.columncomment.DefaultValue = ((string)(""));
                this.columnreportString1.AllowDBNull = false;
                this.columnreportString1.DefaultValue = ((string)(""));
                this.columnreportString2.AllowDBNull = false;
                this.columnreportString2.DefaultValue = ((string)(""));
                this.columnreportString3.AllowDBNull = false;
                this.columnreportString3.DefaultValue = ((string)(""));
                this.columnreportString4.AllowDBNull = false;
                this.columnreportString4.DefaultValue = ((string)(""));
                this.columnreportString5.AllowDBNull = false;
                this.columnreportString5.DefaultValue = ((string)(""));
                this.columnreportString6.AllowDBNull = false;
                this.columnreportString6.DefaultValue = ((string)(""));
                this.columnreportString7.AllowDBNull = false;
                this.columnreportString7.DefaultValue = ((string)(""));
                this.columnreportString8.AllowDBNull = false;
                this.columnreportString8.DefaultValue = ((string)(""));
                this.columnreportString9.AllowDBNull = false;
                this.columnreportString9.DefaultValue = ((string)(""));
                this.columnreportString10.AllowDBNull = false;
                this.columnreportString10.DefaultValue = ((string)(""));
                this.columncandidateOrEmploee.AllowDBNull = false;
                this.columnisImported.AllowDBNull = false;
                this.columnisImported.DefaultValue = ((bool)(false));
                this.columnisArchive.AllowDBNull = false;
                this.columnisArchive.DefaultValue = ((bool)(false));
                this.columnisResearching.AllowDBNull = false;
                this.columnisResearching.DefaultValue = ((bool)(false));
                this.columnreportsId1.AllowDBNull = false;
                this.columnreportsId2.AllowDBNull = false;
                this.columnreportsId3.AllowDBNull = false;
                this.columnreportsId4.AllowDBNull = false;
                this.columnreportsId5.AllowDBNull = false;
                this.columnreportsId6.AllowDBNull = false;
                this.columnreportsId7.AllowDBNull = false;
                this.columnreportsId8.AllowDBNull = false;
                this.columnreportsId9.AllowDBNull = false;
                this.columnreportsId10.AllowDBNull = false;
                this.columntest2Result.AllowDBNull = false;
                this.columntest2Result.DefaultValue = ((string)(""));
                this.columntest3Result.AllowDBNull = false;
                this.columntest3Result.DefaultValue = ((string)(""));
                this.columnintValue.AllowDBNull = false;
                this.columnintValue.DefaultValue = ((int)(0));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EmploeesAggrFixedRow NewEmploeesAggrFixedRow() {
                return ((EmploeesAggrFixedRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EmploeesAggrFixedRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(EmploeesAggrFixedRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AggrReportDataDataTable : global::System.Data.TypedTableBase<AggrReportDataRow> {

            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columntext;
            private global::System.Data.DataColumn columnreportName;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AggrReportDataDataTable() {
                this.TableName = "AggrReportData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn textColumn {
                get {
                    return this.columntext;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reportNameColumn {
                get {
                    return this.columnreportName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AggrReportDataRow this[int index] {
                get {
                    return ((AggrReportDataRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddAggrReportDataRow(AggrReportDataRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                AggrReportDataDataTable cln = ((AggrReportDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AggrReportDataDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columntext = base.Columns["text"];
                this.columnreportName = base.Columns["reportName"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columntext = new global::System.Data.DataColumn("text", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntext);
                this.columnreportName = new global::System.Data.DataColumn("reportName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreportName);
                this.columnid.AutoIncrement = true;
                this.columntext.AllowDBNull = false;
                this.columntext.DefaultValue = ((string)(""));
                this.columnreportName.AllowDBNull = false;
                this.columnreportName.DefaultValue = ((string)(""));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AggrReportDataRow NewAggrReportDataRow() {
                return ((AggrReportDataRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AggrReportDataRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AggrReportDataRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EmploeesRow : global::System.Data.DataRow {

            private EmploeesDataTable tableEmploees;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EmploeesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEmploees = ((EmploeesDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    try {
                        return ((int)(this[this.tableEmploees.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'id\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.idColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool isChecked {
                get {
                    try {
                        return ((bool)(this[this.tableEmploees.isCheckedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'isChecked\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.isCheckedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string name {
                get {
                    try {
                        return ((string)(this[this.tableEmploees.nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'name\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.nameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string familyName {
                get {
                    try {
                        return ((string)(this[this.tableEmploees.familyNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'familyName\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.familyNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string secondName {
                get {
                    try {
                        return ((string)(this[this.tableEmploees.secondNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'secondName\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.secondNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FIO {
                get {
                    try {
                        return ((string)(this[this.tableEmploees.FIOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'FIO\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.FIOColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dateBirth {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableEmploees.dateBirthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'dateBirth\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.dateBirthColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public char candidateOrEmploee {
                get {
                    try {
                        return ((char)(this[this.tableEmploees.candidateOrEmploeeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'candidateOrEmploee\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.candidateOrEmploeeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int dolzhnostId {
                get {
                    try {
                        return ((int)(this[this.tableEmploees.dolzhnostIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'dolzhnostId\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.dolzhnostIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int departmentId {
                get {
                    try {
                        return ((int)(this[this.tableEmploees.departmentIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'departmentId\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.departmentIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int operatorId {
                get {
                    try {
                        return ((int)(this[this.tableEmploees.operatorIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'operatorId\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.operatorIdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sex {
                get {
                    try {
                        return ((string)(this[this.tableEmploees.sexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'sex\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.sexColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string working {
                get {
                    try {
                        return ((string)(this[this.tableEmploees.workingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'working\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.workingColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string familyState {
                get {
                    try {
                        return ((string)(this[this.tableEmploees.familyStateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'familyState\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.familyStateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string email {
                get {
                    try {
                        return ((string)(this[this.tableEmploees.emailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'email\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.emailColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string phone {
                get {
                    try {
                        return ((string)(this[this.tableEmploees.phoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'phone\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.phoneColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string comment {
                get {
                    try {
                        return ((string)(this[this.tableEmploees.commentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'comment\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.commentColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime report1 {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableEmploees.report1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'report1\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.report1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime report2 {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableEmploees.report2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'report2\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.report2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime report3 {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableEmploees.report3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'report3\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.report3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime report4 {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableEmploees.report4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'report4\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.report4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime report5 {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableEmploees.report5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'report5\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.report5Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime report6 {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableEmploees.report6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'report6\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.report6Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime report7 {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableEmploees.report7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'report7\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.report7Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime report8 {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableEmploees.report8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'report8\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.report8Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime report9 {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableEmploees.report9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'report9\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.report9Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime report10 {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableEmploees.report10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'report10\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.report10Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string dolzhnostString {
                get {
                    try {
                        return ((string)(this[this.tableEmploees.dolzhnostStringColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'dolzhnostString\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.dolzhnostStringColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string departmentString {
                get {
                    try {
                        return ((string)(this[this.tableEmploees.departmentStringColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'departmentString\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.departmentStringColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string reportString1 {
                get {
                    return ((string)(this[this.tableEmploees.reportString1Column]));
                }
                set {
                    this[this.tableEmploees.reportString1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string reportString2 {
                get {
                    try {
                        return ((string)(this[this.tableEmploees.reportString2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'reportString2\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.reportString2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string reportString3 {
                get {
                    try {
                        return ((string)(this[this.tableEmploees.reportString3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'reportString3\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.reportString3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string reportString4 {
                get {
                    try {
                        return ((string)(this[this.tableEmploees.reportString4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'reportString4\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.reportString4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string reportString5 {
                get {
                    try {
                        return ((string)(this[this.tableEmploees.reportString5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'reportString5\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.reportString5Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string reportString6 {
                get {
                    try {
                        return ((string)(this[this.tableEmploees.reportString6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'reportString6\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.reportString6Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string reportString7 {
                get {
                    try {
                        return ((string)(this[this.tableEmploees.reportString7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'reportString7\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.reportString7Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string reportString8 {
                get {
                    try {
                        return ((string)(this[this.tableEmploees.reportString8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'reportString8\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.reportString8Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string reportString9 {
                get {
                    try {
                        return ((string)(this[this.tableEmploees.reportString9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'reportString9\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.reportString9Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string reportString10 {
                get {
                    try {
                        return ((string)(this[this.tableEmploees.reportString10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'reportString10\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.reportString10Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool isArchive {
                get {
                    return ((bool)(this[this.tableEmploees.isArchiveColumn]));
                }
                set {
                    this[this.tableEmploees.isArchiveColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool isImported {
                get {
                    return ((bool)(this[this.tableEmploees.isImportedColumn]));
                }
                set {
                    this[this.tableEmploees.isImportedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool isResearching {
                get {
                    return ((bool)(this[this.tableEmploees.isResearchingColumn]));
                }
                set {
                    this[this.tableEmploees.isResearchingColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool isResearchingChecked {
                get {
                    return ((bool)(this[this.tableEmploees.isResearchingCheckedColumn]));
                }
                set {
                    this[this.tableEmploees.isResearchingCheckedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string researchingStatus {
                get {
                    return ((string)(this[this.tableEmploees.researchingStatusColumn]));
                }
                set {
                    this[this.tableEmploees.researchingStatusColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime researchingDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableEmploees.researchingDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Значение для столбца \'researchingDate\' в таблице \'Emploees\' равно DBNull.", e);
                    }
                }
                set {
                    this[this.tableEmploees.researchingDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string researchingDateString {
                get {
                    return ((string)(this[this.tableEmploees.researchingDateStringColumn]));
                }
                set {
                    this[this.tableEmploees.researchingDateStringColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string operatorString {
                get {
                    return ((string)(this[this.tableEmploees.operatorStringColumn]));
                }
                set {
                    this[this.tableEmploees.operatorStringColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string fioCoded {
                get {
                    return ((string)(this[this.tableEmploees.fioCodedColumn]));
                }
                set {
                    this[this.tableEmploees.fioCodedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string test1Result {
                get {
                    return ((string)(this[this.tableEmploees.test1ResultColumn]));
                }
                set {
                    this[this.tableEmploees.test1ResultColumn] = value;
                }
            }
        }
    }
}
