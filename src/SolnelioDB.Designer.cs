namespace VeldeTo
{
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SolnelioDB : global::System.Data.DataSet
    {

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class EmploeesDataTable : global::System.Data.TypedTableBase<EmploeesRow>
        {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn operatorIdColumn
            {
                get
                {
                    return this.columnoperatorId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sexColumn
            {
                get
                {
                    return this.columnsex;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn workingColumn
            {
                get
                {
                    return this.columnworking;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn familyStateColumn
            {
                get
                {
                    return this.columnfamilyState;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn emailColumn
            {
                get
                {
                    return this.columnemail;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn phoneColumn
            {
                get
                {
                    return this.columnphone;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn commentColumn
            {
                get
                {
                    return this.columncomment;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn report1Column
            {
                get
                {
                    return this.columnreport1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn report2Column
            {
                get
                {
                    return this.columnreport2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn report3Column
            {
                get
                {
                    return this.columnreport3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn report4Column
            {
                get
                {
                    return this.columnreport4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn report5Column
            {
                get
                {
                    return this.columnreport5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn report6Column
            {
                get
                {
                    return this.columnreport6;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn report7Column
            {
                get
                {
                    return this.columnreport7;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn report8Column
            {
                get
                {
                    return this.columnreport8;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn report9Column
            {
                get
                {
                    return this.columnreport9;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn report10Column
            {
                get
                {
                    return this.columnreport10;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dolzhnostStringColumn
            {
                get
                {
                    return this.columndolzhnostString;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn departmentStringColumn
            {
                get
                {
                    return this.columndepartmentString;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reportString1Column
            {
                get
                {
                    return this.columnreportString1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reportString2Column
            {
                get
                {
                    return this.columnreportString2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reportString3Column
            {
                get
                {
                    return this.columnreportString3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reportString4Column
            {
                get
                {
                    return this.columnreportString4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reportString5Column
            {
                get
                {
                    return this.columnreportString5;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reportString6Column
            {
                get
                {
                    return this.columnreportString6;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reportString7Column
            {
                get
                {
                    return this.columnreportString7;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reportString8Column
            {
                get
                {
                    return this.columnreportString8;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reportString9Column
            {
                get
                {
                    return this.columnreportString9;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reportString10Column
            {
                get
                {
                    return this.columnreportString10;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isArchiveColumn
            {
                get
                {
                    return this.columnisArchive;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isImportedColumn
            {
                get
                {
                    return this.columnisImported;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isResearchingColumn
            {
                get
                {
                    return this.columnisResearching;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isResearchingCheckedColumn
            {
                get
                {
                    return this.columnisResearchingChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn researchingStatusColumn
            {
                get
                {
                    return this.columnresearchingStatus;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn researchingDateColumn
            {
                get
                {
                    return this.columnresearchingDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn researchingDateStringColumn
            {
                get
                {
                    return this.columnresearchingDateString;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn operatorStringColumn
            {
                get
                {
                    return this.columnoperatorString;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fioCodedColumn
            {
                get
                {
                    return this.columnfioCoded;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn test1ResultColumn
            {
                get
                {
                    return this.columntest1Result;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn test2ResultColumn
            {
                get
                {
                    return this.columntest2Result;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn test3ResultColumn
            {
                get
                {
                    return this.columntest3Result;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn test1PassedColumn
            {
                get
                {
                    return this.columntest1Passed;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn test2PassedColumn
            {
                get
                {
                    return this.columntest2Passed;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn test3PassedColumn
            {
                get
                {
                    return this.columntest3Passed;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isProcessingColumn
            {
                get
                {
                    return this.columnisProcessing;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isProcessingCheckedColumn
            {
                get
                {
                    return this.columnisProcessingChecked;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn test2AdditionTextColumn
            {
                get
                {
                    return this.columntest2AdditionText;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn test3AdditionTextColumn
            {
                get
                {
                    return this.columntest3AdditionText;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn testsReportAdditionTextColumn
            {
                get
                {
                    return this.columntestsReportAdditionText;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn researching_FIOColumn
            {
                get
                {
                    return this.columnresearching_FIO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn researching_dateBirthColumn
            {
                get
                {
                    return this.columnresearching_dateBirth;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn researching_familyStateColumn
            {
                get
                {
                    return this.columnresearching_familyState;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn researching_workingColumn
            {
                get
                {
                    return this.columnresearching_working;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn researching_departmentStringColumn
            {
                get
                {
                    return this.columnresearching_departmentString;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn researching_dolzhnostStringColumn
            {
                get
                {
                    return this.columnresearching_dolzhnostString;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn researching_candidateOrEmploeeColumn
            {
                get
                {
                    return this.columnresearching_candidateOrEmploee;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn childsColumn
            {
                get
                {
                    return this.columnchilds;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn text_fieldColumn
            {
                get
                {
                    return this.columntext_field;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn interpretationAdditionTextColumn
            {
                get
                {
                    return this.columninterpretationAdditionText;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aggrIdColumn
            {
                get
                {
                    return this.columnaggrId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EmploeesRow this[int index]
            {
                get
                {
                    return ((EmploeesRow)(this.Rows[index]));
                }
            }

            public event EmploeesRowChangeEventHandler EmploeesRowChanging
            {
                add
                {
                    this.d += value;
                }
                remove
                {
                    this.d -= value;
                }
            }

            public event EmploeesRowChangeEventHandler EmploeesRowChanged
            {
                add
                {
                    this.f += value;
                }
                remove
                {
                    this.f -= value;
                }
            }

            public event EmploeesRowChangeEventHandler EmploeesRowDeleting
            {
                add
                {
                    this.g += value;
                }
                remove
                {
                    this.g -= value;
                }
            }

            public event EmploeesRowChangeEventHandler EmploeesRowDeleted
            {
                add
                {
                    this.h += value;
                }
                remove
                {
                    this.h -= value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddEmploeesRow(EmploeesRow row)
            {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EmploeesRow AddEmploeesRow(bool isChecked, string name, string familyName, string secondName, string FIO, System.DateTime dateBirth, char candidateOrEmploee, DolzhnostRow parentDolzhnostRowByFK_Dolzhnost_Emploees, DepartmentRow parentDepartmentRowByFK_Department_Emploees, OperatorRow parentOperatorRowByFK_Operator_Emploees, string sex, string working, string familyState, string email, string phone, string comment, System.DateTime report1, System.DateTime report2, System.DateTime report3, System.DateTime report4, System.DateTime report5, System.DateTime report6, System.DateTime report7, System.DateTime report8, System.DateTime report9, System.DateTime report10, string dolzhnostString, string departmentString, string reportString1, string reportString2, string reportString3, string reportString4, string reportString5, string reportString6, string reportString7, string reportString8, string reportString9, string reportString10, bool isArchive, bool isImported, bool isResearching, bool isResearchingChecked, string researchingStatus, System.DateTime researchingDate, string researchingDateString, string operatorString, string fioCoded, string test1Result, string test2Result, string test3Result, char test1Passed, char test2Passed, char test3Passed, bool isProcessing, bool isProcessingChecked, string test2AdditionText, string test3AdditionText, string testsReportAdditionText, string researching_FIO, System.DateTime researching_dateBirth, string researching_familyState, string researching_working, string researching_departmentString, string researching_dolzhnostString, string researching_candidateOrEmploee, string childs, string text_field, string interpretationAdditionText, int aggrId)
            {
                EmploeesRow rowEmploeesRow = ((EmploeesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        isChecked,
                        name,
                        familyName,
                        secondName,
                        FIO,
                        dateBirth,
                        candidateOrEmploee,
                        null,
                        null,
                        null,
                        sex,
                        working,
                        familyState,
                        email,
                        phone,
                        comment,
                        report1,
                        report2,
                        report3,
                        report4,
                        report5,
                        report6,
                        report7,
                        report8,
                        report9,
                        report10,
                        dolzhnostString,
                        departmentString,
                        reportString1,
                        reportString2,
                        reportString3,
                        reportString4,
                        reportString5,
                        reportString6,
                        reportString7,
                        reportString8,
                        reportString9,
                        reportString10,
                        isArchive,
                        isImported,
                        isResearching,
                        isResearchingChecked,
                        researchingStatus,
                        researchingDate,
                        researchingDateString,
                        operatorString,
                        fioCoded,
                        test1Result,
                        test2Result,
                        test3Result,
                        test1Passed,
                        test2Passed,
                        test3Passed,
                        isProcessing,
                        isProcessingChecked,
                        test2AdditionText,
                        test3AdditionText,
                        testsReportAdditionText,
                        researching_FIO,
                        researching_dateBirth,
                        researching_familyState,
                        researching_working,
                        researching_departmentString,
                        researching_dolzhnostString,
                        researching_candidateOrEmploee,
                        childs,
                        text_field,
                        interpretationAdditionText,
                        aggrId};
                if ((parentDolzhnostRowByFK_Dolzhnost_Emploees != null))
                {
                    columnValuesArray[8] = parentDolzhnostRowByFK_Dolzhnost_Emploees[0];
                }
                if ((parentDepartmentRowByFK_Department_Emploees != null))
                {
                    columnValuesArray[9] = parentDepartmentRowByFK_Department_Emploees[0];
                }
                if ((parentOperatorRowByFK_Operator_Emploees != null))
                {
                    columnValuesArray[10] = parentOperatorRowByFK_Operator_Emploees[0];
                }
                rowEmploeesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowEmploeesRow);
                return rowEmploeesRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                EmploeesDataTable cln = ((EmploeesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new EmploeesDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars()
            {
                this.columnid = base.Columns["id"];
                this.columnisChecked = base.Columns["isChecked"];
                this.columnname = base.Columns["name"];
                this.columnfamilyName = base.Columns["familyName"];
                this.columnsecondName = base.Columns["secondName"];
                this.columnFIO = base.Columns["FIO"];
                this.columndateBirth = base.Columns["dateBirth"];
                this.columncandidateOrEmploee = base.Columns["candidateOrEmploee"];
                this.columndolzhnostId = base.Columns["dolzhnostId"];
                this.columndepartmentId = base.Columns["departmentId"];
                this.columnoperatorId = base.Columns["operatorId"];
                this.columnsex = base.Columns["sex"];
                this.columnworking = base.Columns["working"];
                this.columnfamilyState = base.Columns["familyState"];
                this.columnemail = base.Columns["email"];
                this.columnphone = base.Columns["phone"];
                this.columncomment = base.Columns["comment"];
                this.columnreport1 = base.Columns["report1"];
                this.columnreport2 = base.Columns["report2"];
                this.columnreport3 = base.Columns["report3"];
                this.columnreport4 = base.Columns["report4"];
                this.columnreport5 = base.Columns["report5"];
                this.columnreport6 = base.Columns["report6"];
                this.columnreport7 = base.Columns["report7"];
                this.columnreport8 = base.Columns["report8"];
                this.columnreport9 = base.Columns["report9"];
                this.columnreport10 = base.Columns["report10"];
                this.columndolzhnostString = base.Columns["dolzhnostString"];
                this.columndepartmentString = base.Columns["departmentString"];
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
                this.columnisArchive = base.Columns["isArchive"];
                this.columnisImported = base.Columns["isImported"];
                this.columnisResearching = base.Columns["isResearching"];
                this.columnisResearchingChecked = base.Columns["isResearchingChecked"];
                this.columnresearchingStatus = base.Columns["researchingStatus"];
                this.columnresearchingDate = base.Columns["researchingDate"];
                this.columnresearchingDateString = base.Columns["researchingDateString"];
                this.columnoperatorString = base.Columns["operatorString"];
                this.columnfioCoded = base.Columns["fioCoded"];
                this.columntest1Result = base.Columns["test1Result"];
                this.columntest2Result = base.Columns["test2Result"];
                this.columntest3Result = base.Columns["test3Result"];
                this.columntest1Passed = base.Columns["test1Passed"];
                this.columntest2Passed = base.Columns["test2Passed"];
                this.columntest3Passed = base.Columns["test3Passed"];
                this.columnisProcessing = base.Columns["isProcessing"];
                this.columnisProcessingChecked = base.Columns["isProcessingChecked"];
                this.columntest2AdditionText = base.Columns["test2AdditionText"];
                this.columntest3AdditionText = base.Columns["test3AdditionText"];
                this.columntestsReportAdditionText = base.Columns["testsReportAdditionText"];
                this.columnresearching_FIO = base.Columns["researching_FIO"];
                this.columnresearching_dateBirth = base.Columns["researching_dateBirth"];
                this.columnresearching_familyState = base.Columns["researching_familyState"];
                this.columnresearching_working = base.Columns["researching_working"];
                this.columnresearching_departmentString = base.Columns["researching_departmentString"];
                this.columnresearching_dolzhnostString = base.Columns["researching_dolzhnostString"];
                this.columnresearching_candidateOrEmploee = base.Columns["researching_candidateOrEmploee"];
                this.columnchilds = base.Columns["childs"];
                this.columntext_field = base.Columns["text_field"];
                this.columninterpretationAdditionText = base.Columns["interpretationAdditionText"];
                this.columnaggrId = base.Columns["aggrId"];
            }
        }
    }
}

#pragma warning restore 1591
