/*
 * Saves the typed DataSet solnelioDB to a flat binary file and loads it back, and runs form
 * startup, grid rebinding and several grid and button handlers. saveDBToFile writes ten tables in
 * a fixed order, each as an Int32 row count followed by that many records of fields in a fixed
 * order, and loadDBFromFile reads exactly the same sequence, so any field added, removed or
 * reordered must change in both methods at once. MainForm_Load first reads the XML file, then the
 * binary db.db, and finally rebinds the four grids through setEnabledDataGrids.
 * setEnabledDataGrids detaches the grids during bulk loads and, when re-enabled, refreshes,
 * colours and counts them. The is_data_binding_enabled flag is cleared while loading, so
 * dataGridView1_DataBindingComplete does no colouring or reselection mid-load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Data;
using System.Management;


namespace VeldeTo
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Writes the tables in this order: AggrReport, AggrReportData, ClientModuleSettings,
        /// Department, Dolzhnost, EmploeesAggrFixed, Operator, Reports, TestData, Emploees.
        /// BinaryWriter stores each string with a length prefix, each int as 4 bytes, each bool as
        /// 1 byte and each char in the writer's encoding (UTF-8 by default). DateTimes are written
        /// as Int64 through ToBinary. The file has no header or version marker, so the only
        /// structure is the shared field order with loadDBFromFile.
        /// </summary>
        private void saveDBToFile(string file_name)
        {
            using (FileStream f_stream = File.OpenWrite(file_name))
            {
                using (BinaryWriter b_writer = new BinaryWriter(f_stream))
                {
                    // The count comes before the rows so the reader knows where this table's
                    // records end. For example, 3 rows write the int 3 followed by three records
                    // of aggrId, hint, id, name and reportsId.
                    b_writer.Write(solnelioDB.AggrReport.Rows.Count);
                    for (int r = 0; r < solnelioDB.AggrReport.Rows.Count; r++)
                    {
                        SolnelioDB.AggrReportRow row = (SolnelioDB.AggrReportRow)solnelioDB.AggrReport.Rows[r];
                        // Field order here must match the assignments in loadDBFromFile one for
                        // one. Swapping two writes of the same type would load silently into the
                        // wrong columns, and swapping writes of different types would
                        // desynchronise every later read.
                        b_writer.Write(row.aggrId);
                        b_writer.Write(row.hint);
                        b_writer.Write(row.id);
                        b_writer.Write(row.name);
                        b_writer.Write(row.reportsId);
                    }
                    b_writer.Write(solnelioDB.AggrReportData.Rows.Count);
                    for (int r = 0; r < solnelioDB.AggrReportData.Rows.Count; r++)
                    {
                        SolnelioDB.AggrReportDataRow row = (SolnelioDB.AggrReportDataRow)solnelioDB.AggrReportData.Rows[r];
                        b_writer.Write(row.id);
                        b_writer.Write(row.reportName);
                        b_writer.Write(row.text);
                    }
                    b_writer.Write(solnelioDB.ClientModuleSettings.Rows.Count);
                    for (int r = 0; r < solnelioDB.ClientModuleSettings.Rows.Count; r++)
                    {
                        SolnelioDB.ClientModuleSettingsRow row = (SolnelioDB.ClientModuleSettingsRow)solnelioDB.ClientModuleSettings.Rows[r];
                        b_writer.Write(row.name);
                    }
                    b_writer.Write(solnelioDB.Department.Rows.Count);
                    for (int r = 0; r < solnelioDB.Department.Rows.Count; r++)
                    {
                        SolnelioDB.DepartmentRow row = (SolnelioDB.DepartmentRow)solnelioDB.Department.Rows[r];
                        b_writer.Write(row.colorNumber);
                        b_writer.Write(row.id);
                        b_writer.Write(row.index);
                        b_writer.Write(row.name);
                    }
                    b_writer.Write(solnelioDB.Dolzhnost.Rows.Count);
                    for (int r = 0; r < solnelioDB.Dolzhnost.Rows.Count; r++)
                    {
                        SolnelioDB.DolzhnostRow row = (SolnelioDB.DolzhnostRow)solnelioDB.Dolzhnost.Rows[r];
                        b_writer.Write(row.colorNumber);
                        b_writer.Write(row.id);
                        b_writer.Write(row.index);
                        b_writer.Write(row.name);
                    }
                    b_writer.Write(solnelioDB.EmploeesAggrFixed.Rows.Count);
                    for (int r = 0; r < solnelioDB.EmploeesAggrFixed.Rows.Count; r++)
                    {
                        SolnelioDB.EmploeesAggrFixedRow row = (SolnelioDB.EmploeesAggrFixedRow)solnelioDB.EmploeesAggrFixed.Rows[r];
                        b_writer.Write(row.aggrId);
                        b_writer.Write(row.candidateOrEmploee);
                        b_writer.Write(row.comment);
                        b_writer.Write(row.departmentString);
                        b_writer.Write(row.dolzhnostString);
                        b_writer.Write(row.FIO);
                        b_writer.Write(row.id);
                        b_writer.Write(row.intValue);
                        b_writer.Write(row.isArchive);
                        b_writer.Write(row.isImported);
                        b_writer.Write(row.isResearching);
                        b_writer.Write(row.name);
                        // If reading report1 throws, as a typed row accessor does for a null
                        // column, DateTime.MinValue is written instead. This keeps the record at
                        // its full field count, and the loader then gets MinValue rather than a
                        // null.
                        try
                        {
                            b_writer.Write(row.report1.ToBinary());
                        }
                        catch (Exception ee)
                        {
                            b_writer.Write(DateTime.MinValue.ToBinary());
                        }
                        b_writer.Write(row.reportsId1);
                        b_writer.Write(row.reportsId10);
                        b_writer.Write(row.reportsId2);
                        b_writer.Write(row.reportsId3);
                        b_writer.Write(row.reportsId4);
                        b_writer.Write(row.reportsId5);
                        b_writer.Write(row.reportsId6);
                        b_writer.Write(row.reportsId7);
                        b_writer.Write(row.reportsId8);
                        b_writer.Write(row.reportsId9);
                        b_writer.Write(row.reportString1);
                        b_writer.Write(row.reportString10);
                        b_writer.Write(row.reportString2);
                        b_writer.Write(row.reportString3);
                        b_writer.Write(row.reportString4);
                        b_writer.Write(row.reportString5);
                        b_writer.Write(row.reportString6);
                        b_writer.Write(row.reportString7);
                        b_writer.Write(row.reportString8);
                        b_writer.Write(row.reportString9);
                        b_writer.Write(row.test2Result);
                        b_writer.Write(row.test3Result);
                    }
                    b_writer.Write(solnelioDB.Operator.Rows.Count);
                    for (int r = 0; r < solnelioDB.Operator.Rows.Count; r++)
                    {
                        SolnelioDB.OperatorRow row = (SolnelioDB.OperatorRow)solnelioDB.Operator.Rows[r];
                        b_writer.Write(row.colorNumber);
                        b_writer.Write(row.id);
                        b_writer.Write(row.index);
                        b_writer.Write(row.name);
                    }
                    b_writer.Write(solnelioDB.Reports.Rows.Count);
                    for (int r = 0; r < solnelioDB.Reports.Rows.Count; r++)
                    {
                        SolnelioDB.ReportsRow row = (SolnelioDB.ReportsRow)solnelioDB.Reports.Rows[r];
                        b_writer.Write(row.additionText);
                        b_writer.Write(row.id);
                        b_writer.Write(row.name);
                        b_writer.Write(row.researching_candidateOrEmploee);
                        // This date and all the strings in this record are written without a
                        // fallback, so each one must be readable on every Reports row.
                        b_writer.Write(row.researching_dateBirth.ToBinary());
                        b_writer.Write(row.researching_departmentString);
                        b_writer.Write(row.researching_dolzhnostString);
                        b_writer.Write(row.researching_familyState);
                        b_writer.Write(row.researching_FIO);
                        b_writer.Write(row.researching_operator);
                        b_writer.Write(row.researching_working);
                        b_writer.Write(row.test1Result);
                        b_writer.Write(row.test1Text);
                        b_writer.Write(row.test2Result);
                        b_writer.Write(row.test2Text);
                        b_writer.Write(row.test3Result);
                        b_writer.Write(row.test3Text);
                    }
                    b_writer.Write(solnelioDB.TestData.Rows.Count);
                    for (int r = 0; r < solnelioDB.TestData.Rows.Count; r++)
                    {
                        SolnelioDB.TestDataRow row = (SolnelioDB.TestDataRow)solnelioDB.TestData.Rows[r];
                        b_writer.Write(row.abbr);
                        b_writer.Write(row.block);
                        b_writer.Write(row.motivator);
                        b_writer.Write(row.motivatorFull);
                        b_writer.Write(row.number);
                        b_writer.Write(row.plus);
                        b_writer.Write(row.potrebnost);
                        b_writer.Write(row.povedenieComment);
                        b_writer.Write(row.question);
                        b_writer.Write(row.rangeString);
                        b_writer.Write(row.sredstvaComment);
                    }
                    // Emploees is written last, so its record layout sits at the very end of the
                    // file.
                    b_writer.Write(solnelioDB.Emploees.Rows.Count);
                    for (int r = 0; r < solnelioDB.Emploees.Rows.Count; r++)
                    {
                        SolnelioDB.EmploeesRow row = (SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[r];
                        b_writer.Write(row.aggrId);
                        b_writer.Write(row.candidateOrEmploee);
                        b_writer.Write(row.childs);
                        b_writer.Write(row.comment);
                        b_writer.Write(row.dateBirth.ToBinary());
                        b_writer.Write(row.departmentId);
                        b_writer.Write(row.departmentString);
                        b_writer.Write(row.dolzhnostId);
                        b_writer.Write(row.dolzhnostString);
                        b_writer.Write(row.email);
                        b_writer.Write(row.familyName);
                        b_writer.Write(row.familyState);
                        b_writer.Write(row.FIO);
                        b_writer.Write(row.fioCoded);
                        b_writer.Write(row.id);
                        b_writer.Write(row.interpretationAdditionText);
                        b_writer.Write(row.isArchive);
                        // A constant false sits where the loader reads isChecked. Together with
                        // the two later false writes, which stand for isProcessingChecked and
                        // isResearchingChecked, this means checkbox state is never persisted and
                        // always loads as false.
                        b_writer.Write(false);
                        b_writer.Write(row.isImported);
                        b_writer.Write(row.isProcessing);
                        // Stands for isProcessingChecked in the loader.
                        b_writer.Write(false);
                        b_writer.Write(row.isResearching);
                        // Stands for isResearchingChecked in the loader.
                        b_writer.Write(false);
                        b_writer.Write(row.name);
                        // If reading operatorId throws, for instance on a null column, -1 is
                        // written. loadDBFromFile treats -1 as "leave operatorId unset".
                        try
                        {
                            b_writer.Write(row.operatorId);
                        }
                        catch (Exception ee)
                        {
                            b_writer.Write(-1);
                        }
                        b_writer.Write(row.operatorString);
                        b_writer.Write(row.phone);
                        // These ten report dates have no fallback, unlike report1 in
                        // EmploeesAggrFixed, so each must be readable on every Emploees row.
                        b_writer.Write(row.report1.ToBinary());
                        b_writer.Write(row.report10.ToBinary());
                        b_writer.Write(row.report2.ToBinary());
                        b_writer.Write(row.report3.ToBinary());
                        b_writer.Write(row.report4.ToBinary());
                        b_writer.Write(row.report5.ToBinary());
                        b_writer.Write(row.report6.ToBinary());
                        b_writer.Write(row.report7.ToBinary());
                        b_writer.Write(row.report8.ToBinary());
                        b_writer.Write(row.report9.ToBinary());
                        b_writer.Write(row.reportString1);
                        b_writer.Write(row.reportString10);
                        b_writer.Write(row.reportString2);
                        b_writer.Write(row.reportString3);
                        b_writer.Write(row.reportString4);
                        b_writer.Write(row.reportString5);
                        b_writer.Write(row.reportString6);
                        b_writer.Write(row.reportString7);
                        b_writer.Write(row.reportString8);
                        b_writer.Write(row.reportString9);
                        b_writer.Write(row.researching_candidateOrEmploee);
                        try
                        {
                            // Same fallback as report1 above: an unreadable date is stored as
                            // DateTime.MinValue.
                            b_writer.Write(row.researching_dateBirth.ToBinary());
                        }
                        catch (Exception ee)
                        {
                            b_writer.Write(DateTime.MinValue.ToBinary());
                        }
                        b_writer.Write(row.researching_departmentString);
                        b_writer.Write(row.researching_dolzhnostString);
                        b_writer.Write(row.researching_familyState);
                        b_writer.Write(row.researching_FIO);
                        b_writer.Write(row.researching_working);
                        try
                        {
                            // Same MinValue fallback for researchingDate, which MainForm_Load
                            // later uses as a sort key for two binding sources.
                            b_writer.Write(row.researchingDate.ToBinary());
                        }
                        catch (Exception ee)
                        {
                            b_writer.Write(DateTime.MinValue.ToBinary());
                        }
                        b_writer.Write(row.researchingDateString);
                        b_writer.Write(row.researchingStatus);
                        b_writer.Write(row.secondName);
                        b_writer.Write(row.sex);
                        b_writer.Write(row.test1Passed);
                        b_writer.Write(row.test1Result);
                        b_writer.Write(row.test2AdditionText);
                        b_writer.Write(row.test2Passed);
                        b_writer.Write(row.test2Result);
                        b_writer.Write(row.test3AdditionText);
                        b_writer.Write(row.test3Passed);
                        b_writer.Write(row.test3Result);
                        b_writer.Write(row.testsReportAdditionText);
                        b_writer.Write(row.text_field);
                        b_writer.Write(row.working);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the format written by saveDBToFile and appends rows to whatever solnelioDB's
        /// tables already hold; nothing is cleared first. A file shorter than its counts promise
        /// throws EndOfStreamException out of this method. In that case the tables already read
        /// keep their rows.
        /// </summary>
        private void loadDBFromFile(string file_name)
        {
            using (FileStream f_stream = File.OpenRead(file_name))
            {
                using (BinaryReader r = new BinaryReader(f_stream))
                {
                    // Each table block starts with its Int32 row count. A count of zero skips the
                    // loop, and the next ReadInt32 is already the following table's count.
                    int count = r.ReadInt32();
                    // BeginLoadData turns off notifications, index maintenance and constraints for
                    // the table. EndLoadData turns them back on and checks constraints over all
                    // the rows added in between.
                    solnelioDB.AggrReport.BeginLoadData();
                    for (int i = 0; i < count; i++)
                    {
                        // New rows come from the table's typed factory, so columns this loader
                        // never assigns keep the defaults that factory gives them.
                        SolnelioDB.AggrReportRow aggrReport = solnelioDB.AggrReport.NewAggrReportRow();
                        aggrReport.aggrId = r.ReadInt32();
                        aggrReport.hint = r.ReadString();
                        aggrReport.id = r.ReadInt32();
                        aggrReport.name = r.ReadString();
                        aggrReport.reportsId = r.ReadInt32();
                        solnelioDB.AggrReport.AddAggrReportRow(aggrReport);
                    }
                    solnelioDB.AggrReport.EndLoadData();
                    count = r.ReadInt32();
                    solnelioDB.AggrReportData.BeginLoadData();
                    for (int i = 0; i < count; i++)
                    {
                        SolnelioDB.AggrReportDataRow aggrReortData = solnelioDB.AggrReportData.NewAggrReportDataRow();
                        aggrReortData.id = r.ReadInt32();
                        aggrReortData.reportName = r.ReadString();
                        aggrReortData.text = r.ReadString();
                        solnelioDB.AggrReportData.AddAggrReportDataRow(aggrReortData);
                    }
                    solnelioDB.AggrReportData.EndLoadData();
                    count = r.ReadInt32();
                    solnelioDB.ClientModuleSettings.BeginLoadData();
                    for (int i = 0; i < count; i++)
                    {
                        SolnelioDB.ClientModuleSettingsRow settingsRow = solnelioDB.ClientModuleSettings.NewClientModuleSettingsRow();
                        settingsRow.name = r.ReadString();
                        solnelioDB.ClientModuleSettings.AddClientModuleSettingsRow(settingsRow);
                    }
                    solnelioDB.ClientModuleSettings.EndLoadData();
                    count = r.ReadInt32();
                    solnelioDB.Department.BeginLoadData();
                    for (int i = 0; i < count; i++)
                    {
                        SolnelioDB.DepartmentRow department = solnelioDB.Department.NewDepartmentRow();
                        department.colorNumber = r.ReadInt32();
                        department.id = r.ReadInt32();
                        department.index = r.ReadString();
                        department.name = r.ReadString();
                        solnelioDB.Department.AddDepartmentRow(department);
                    }
                    solnelioDB.Department.EndLoadData();
                    count = r.ReadInt32();
                    solnelioDB.Dolzhnost.BeginLoadData();
                    for (int i = 0; i < count; i++)
                    {
                        SolnelioDB.DolzhnostRow dolzhnost = solnelioDB.Dolzhnost.NewDolzhnostRow();
                        dolzhnost.colorNumber = r.ReadInt32();
                        dolzhnost.id = r.ReadInt32();
                        dolzhnost.index = r.ReadString();
                        dolzhnost.name = r.ReadString();
                        solnelioDB.Dolzhnost.AddDolzhnostRow(dolzhnost);
                    }
                    solnelioDB.Dolzhnost.EndLoadData();
                    count = r.ReadInt32();
                    solnelioDB.EmploeesAggrFixed.BeginLoadData();
                    for (int i = 0; i < count; i++)
                    {
                        SolnelioDB.EmploeesAggrFixedRow emploeesAggrFixed = solnelioDB.EmploeesAggrFixed.NewEmploeesAggrFixedRow();
                        emploeesAggrFixed.aggrId = r.ReadInt32();
                        // candidateOrEmploee is stored as a single char here and in Emploees,
                        // while researching_candidateOrEmploee is a string. The Read call must
                        // match the type the writer used.
                        emploeesAggrFixed.candidateOrEmploee = r.ReadChar();
                        emploeesAggrFixed.comment = r.ReadString();
                        emploeesAggrFixed.departmentString = r.ReadString();
                        emploeesAggrFixed.dolzhnostString = r.ReadString();
                        emploeesAggrFixed.FIO = r.ReadString();
                        emploeesAggrFixed.id = r.ReadInt32();
                        emploeesAggrFixed.intValue = r.ReadInt32();
                        emploeesAggrFixed.isArchive = r.ReadBoolean();
                        emploeesAggrFixed.isImported = r.ReadBoolean();
                        emploeesAggrFixed.isResearching = r.ReadBoolean();
                        emploeesAggrFixed.name = r.ReadString();
                        // FromBinary restores both ticks and Kind from the Int64, so a MinValue
                        // written as a fallback comes back as MinValue.
                        emploeesAggrFixed.report1 = DateTime.FromBinary(r.ReadInt64());
                        emploeesAggrFixed.reportsId1 = r.ReadInt32();
                        emploeesAggrFixed.reportsId10 = r.ReadInt32();
                        emploeesAggrFixed.reportsId2 = r.ReadInt32();
                        emploeesAggrFixed.reportsId3 = r.ReadInt32();
                        emploeesAggrFixed.reportsId4 = r.ReadInt32();
                        emploeesAggrFixed.reportsId5 = r.ReadInt32();
                        emploeesAggrFixed.reportsId6 = r.ReadInt32();
                        emploeesAggrFixed.reportsId7 = r.ReadInt32();
                        emploeesAggrFixed.reportsId8 = r.ReadInt32();
                        emploeesAggrFixed.reportsId9 = r.ReadInt32();
                        emploeesAggrFixed.reportString1 = r.ReadString();
                        emploeesAggrFixed.reportString10 = r.ReadString();
                        emploeesAggrFixed.reportString2 = r.ReadString();
                        emploeesAggrFixed.reportString3 = r.ReadString();
                        emploeesAggrFixed.reportString4 = r.ReadString();
                        emploeesAggrFixed.reportString5 = r.ReadString();
                        emploeesAggrFixed.reportString6 = r.ReadString();
                        emploeesAggrFixed.reportString7 = r.ReadString();
                        emploeesAggrFixed.reportString8 = r.ReadString();
                        emploeesAggrFixed.reportString9 = r.ReadString();
                        emploeesAggrFixed.test2Result = r.ReadString();
                        emploeesAggrFixed.test3Result = r.ReadString();
                        solnelioDB.EmploeesAggrFixed.AddEmploeesAggrFixedRow(emploeesAggrFixed);
                    }
                    solnelioDB.EmploeesAggrFixed.EndLoadData();
                    count = r.ReadInt32();
                    solnelioDB.Operator.BeginLoadData();
                    for (int i = 0; i < count; i++)
                    {
                        SolnelioDB.OperatorRow __operator = solnelioDB.Operator.NewOperatorRow();
                        __operator.colorNumber = r.ReadInt32();
                        __operator.id = r.ReadInt32();
                        __operator.index = r.ReadString();
                        __operator.name = r.ReadString();
                        solnelioDB.Operator.AddOperatorRow(__operator);
                    }
                    solnelioDB.Operator.EndLoadData();
                    count = r.ReadInt32();
                    solnelioDB.Reports.BeginLoadData();
                    for (int i = 0; i < count; i++)
                    {
                        SolnelioDB.ReportsRow report = solnelioDB.Reports.NewReportsRow();
                        report.additionText = r.ReadString();
                        report.id = r.ReadInt32();
                        report.name = r.ReadString();
                        report.researching_candidateOrEmploee = r.ReadString();
                        report.researching_dateBirth = DateTime.FromBinary(r.ReadInt64());
                        report.researching_departmentString = r.ReadString();
                        report.researching_dolzhnostString = r.ReadString();
                        report.researching_familyState = r.ReadString();
                        report.researching_FIO = r.ReadString();
                        report.researching_operator = r.ReadString();
                        report.researching_working = r.ReadString();
                        report.test1Result = r.ReadString();
                        report.test1Text = r.ReadString();
                        report.test2Result = r.ReadString();
                        report.test2Text = r.ReadString();
                        report.test3Result = r.ReadString();
                        report.test3Text = r.ReadString();
                        solnelioDB.Reports.AddReportsRow(report);
                    }
                    solnelioDB.Reports.EndLoadData();
                    count = r.ReadInt32();
                    solnelioDB.TestData.BeginLoadData();
                    for (int i = 0; i < count; i++)
                    {
                        SolnelioDB.TestDataRow testData = solnelioDB.TestData.NewTestDataRow();
                        testData.abbr = r.ReadString();
                        testData.block = r.ReadInt32();
                        testData.motivator = r.ReadString();
                        testData.motivatorFull = r.ReadString();
                        testData.number = r.ReadInt32();
                        testData.plus = r.ReadChar();
                        testData.potrebnost = r.ReadString();
                        testData.povedenieComment = r.ReadString();
                        testData.question = r.ReadString();
                        testData.rangeString = r.ReadString();
                        testData.sredstvaComment = r.ReadString();
                        solnelioDB.TestData.AddTestDataRow(testData);
                    }
                    solnelioDB.TestData.EndLoadData();
                    count = r.ReadInt32();
                    solnelioDB.Emploees.BeginLoadData();
                    for (int i = 0; i < count; i++)
                    {
                        SolnelioDB.EmploeesRow emploee = solnelioDB.Emploees.NewEmploeesRow();
                        emploee.aggrId = r.ReadInt32();
                        emploee.candidateOrEmploee = r.ReadChar();
                        emploee.childs = r.ReadString();
                        emploee.comment = r.ReadString();
                        emploee.dateBirth = DateTime.FromBinary(r.ReadInt64());
                        emploee.departmentId = r.ReadInt32();
                        emploee.departmentString = r.ReadString();
                        emploee.dolzhnostId = r.ReadInt32();
                        emploee.dolzhnostString = r.ReadString();
                        emploee.email = r.ReadString();
                        emploee.familyName = r.ReadString();
                        emploee.familyState = r.ReadString();
                        emploee.FIO = r.ReadString();
                        emploee.fioCoded = r.ReadString();
                        emploee.id = r.ReadInt32();
                        emploee.interpretationAdditionText = r.ReadString();
                        emploee.isArchive = r.ReadBoolean();
                        // Reads the constant false that the writer stores, so every loaded
                        // employee starts unchecked.
                        emploee.isChecked = r.ReadBoolean();
                        emploee.isImported = r.ReadBoolean();
                        emploee.isProcessing = r.ReadBoolean();
                        emploee.isProcessingChecked = r.ReadBoolean();
                        emploee.isResearching = r.ReadBoolean();
                        emploee.isResearchingChecked = r.ReadBoolean();
                        emploee.name = r.ReadString();
                        // A -1 from the file means operatorId could not be read when saving. The
                        // assignment is skipped, so the column keeps the value NewEmploeesRow gave
                        // it instead of -1.
                        int operator_id = r.ReadInt32();
                        if (operator_id != -1)
                        {
                            emploee.operatorId = operator_id;
                        }
                        emploee.operatorString = r.ReadString();
                        emploee.phone = r.ReadString();
                        emploee.report1 = DateTime.FromBinary(r.ReadInt64());
                        emploee.report10 = DateTime.FromBinary(r.ReadInt64());
                        emploee.report2 = DateTime.FromBinary(r.ReadInt64());
                        emploee.report3 = DateTime.FromBinary(r.ReadInt64());
                        emploee.report4 = DateTime.FromBinary(r.ReadInt64());
                        emploee.report5 = DateTime.FromBinary(r.ReadInt64());
                        emploee.report6 = DateTime.FromBinary(r.ReadInt64());
                        emploee.report7 = DateTime.FromBinary(r.ReadInt64());
                        emploee.report8 = DateTime.FromBinary(r.ReadInt64());
                        emploee.report9 = DateTime.FromBinary(r.ReadInt64());
                        emploee.reportString1 = r.ReadString();
                        emploee.reportString10 = r.ReadString();
                        emploee.reportString2 = r.ReadString();
                        emploee.reportString3 = r.ReadString();
                        emploee.reportString4 = r.ReadString();
                        emploee.reportString5 = r.ReadString();
                        emploee.reportString6 = r.ReadString();
                        emploee.reportString7 = r.ReadString();
                        emploee.reportString8 = r.ReadString();
                        emploee.reportString9 = r.ReadString();
                        emploee.researching_candidateOrEmploee = r.ReadString();
                        emploee.researching_dateBirth = DateTime.FromBinary(r.ReadInt64());
                        emploee.researching_departmentString = r.ReadString();
                        emploee.researching_dolzhnostString = r.ReadString();
                        emploee.researching_familyState = r.ReadString();
                        emploee.researching_FIO = r.ReadString();
                        emploee.researching_working = r.ReadString();
                        emploee.researchingDate = DateTime.FromBinary(r.ReadInt64());
                        emploee.researchingDateString = r.ReadString();
                        emploee.researchingStatus = r.ReadString();
                        emploee.secondName = r.ReadString();
                        emploee.sex = r.ReadString();
                        // The three testNPassed fields are chars, read one encoded character each.
                        emploee.test1Passed = r.ReadChar();
                        emploee.test1Result = r.ReadString();
                        emploee.test2AdditionText = r.ReadString();
                        emploee.test2Passed = r.ReadChar();
                        emploee.test2Result = r.ReadString();
                        emploee.test3AdditionText = r.ReadString();
                        emploee.test3Passed = r.ReadChar();
                        emploee.test3Result = r.ReadString();
                        emploee.testsReportAdditionText = r.ReadString();
                        emploee.text_field = r.ReadString();
                        emploee.working = r.ReadString();
                        solnelioDB.Emploees.AddEmploeesRow(emploee);
                    }
                    solnelioDB.Emploees.EndLoadData();
                    // AcceptChanges marks every row in the DataSet Unchanged, including rows
                    // loaded earlier from XML. Freshly loaded data therefore does not appear as
                    // pending additions to HasChanges or GetChanges.
                    solnelioDB.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// Startup runs in a fixed order: the XML file is read with the grids detached, db.db is
        /// appended, the splash form is hidden, the grids are rebound, and then sort orders and
        /// focus are set. Any exception in this sequence goes to handleException and skips the
        /// remaining steps.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Gap from the help button's left edge to the form's outer right edge. For
                // example, width 800 and X 720 give 80.
                help_button_shift = this.Size.Width - helpButton.Location.X;
                string exe_path = Application.ExecutablePath;
                // Keeps everything up to and including the last backslash, so "dir\app.exe"
                // becomes "dir\". Data files are then looked up next to the executable.
                exe_path = exe_path.Remove(exe_path.LastIndexOf("\\") + 1);
                // Both this XML load and the binary load below are skipped when is_db_new is set.
                if (File.Exists(exe_path + xml_file) && !is_db_new)
                {
                    // load_stream is a field, not a local, so other members of the form can reach
                    // the stream while ReadXml runs; the using block disposes it afterwards.
                    using (load_stream = File.OpenRead(exe_path + xml_file))
                    {
                        // Seeking to the end makes Position equal the file length, which becomes
                        // the progress bar's maximum. Seeking back to the start is needed, or
                        // ReadXml would find nothing to read.
                        load_stream.Seek(0, System.IO.SeekOrigin.End);
                        init_form.loadProgressBar.Maximum = (int)load_stream.Position;
                        load_stream.Seek(0, System.IO.SeekOrigin.Begin);
                        loadTimer.Enabled = true;
                        // The grids are detached and list events stopped before ReadXml, so bound
                        // grids do not react to each row as it arrives. Constraints are also
                        // turned off, so a child row read before its parent does not throw.
                        solnelioDB.Emploees.BeginLoadData();
                        is_data_binding_enabled = false;
                        setEnabledDataGrids(false);
                        solnelioDB.EnforceConstraints = false;

                        solnelioDB.ReadXml(load_stream);

                        // Turning constraints back on checks every row read. A violation throws
                        // ConstraintException, which goes to handleException and leaves the grids
                        // detached.
                        solnelioDB.EnforceConstraints = true;
                        solnelioDB.Emploees.EndLoadData();
                        // Clears the three checkbox flags on every employee, so selections stored
                        // in the XML never survive a restart.
                        for (int c = 0; c < solnelioDB.Emploees.Count; c++)
                        {
                            SolnelioDB.EmploeesRow row = (SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[c];
                            row.isChecked = false;
                            row.isResearchingChecked = false;
                            row.isProcessingChecked = false;
                        }
                        setEnabledDataGrids(true);
                        is_data_binding_enabled = true;
                        loadTimer.Enabled = false;
                    }
                }
                // Rows from db.db are appended after any rows read from the XML file; nothing
                // removes duplicates between the two sources.
                if (File.Exists(exe_path + "db.db") && !is_db_new)
                {
                    loadDBFromFile(exe_path + "db.db");
                }
                // Holds the splash form on screen for one more second before hiding it.
                System.Threading.Thread.Sleep(1000);
                init_form.Visible = false;
                // Mono binds a grid's columns to the data when the grid's window is made, so the
                // grids on tabs not shown yet read empty cells; binding them again binds them now.
                setEnabledDataGrids(false);
                setEnabledDataGrids(true);
                
                // Each binding source lists newest first: active and archive rows by report1,
                // researching and processing rows by researchingDate.
                bsActiveEmploees.Sort = "report1 DESC";
                bsArchive.Sort = "report1 DESC";
                bsResearching.Sort = "researchingDate DESC";
                bsProcessing.Sort = "researchingDate DESC";
                // Gives the main grid focus, so keyboard navigation starts there.
                mainDataGridView.Select();
            }
            catch (Exception ex)
            {
                handleException(ex);
            }
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Application.Exit closes every open form and ends the message loop, so hidden forms
            // such as init_form do not keep the process alive.
            Application.Exit();
        }

        /// <summary>
        /// Fills the name cells "dolzhnost" and "department" of each main grid row by filtering
        /// bsDolzhnost and bsDepartment to that row's id and taking the first match. Both binding
        /// sources keep the last row's filter afterwards. A null id cell throws; handleException
        /// then receives it and the remaining rows are left unfilled.
        /// </summary>
        private void fillDataGridView()
        {
            try
            {
                for(int h = 0; h < mainDataGridView.Rows.Count; h++)
                {
                    bsDolzhnost.Filter = "id=" + mainDataGridView.Rows[h].Cells["dolzhnostId"].Value.ToString();
                    if (bsDolzhnost.Count != 0)
                    {
                        mainDataGridView.Rows[h].Cells["dolzhnost"].Value = ((SolnelioDB.DolzhnostRow)((DataRowView)bsDolzhnost.List[0]).Row).name;
                    }
                    bsDepartment.Filter = "id=" + mainDataGridView.Rows[h].Cells["departmentId"].Value.ToString();
                    // With no matching department the department cell is left as it was. The
                    // position lookup above works the same way when its filter finds nothing.
                    if (bsDepartment.Count == 0)
                    {
                        continue;
                    }
                    mainDataGridView.Rows[h].Cells["department"].Value = ((SolnelioDB.DepartmentRow)((DataRowView)bsDepartment.List[0]).Row).name;
                }
            }
            catch (Exception ex)
            {
                handleException(ex);
            }
        }

        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Binding completes many times while data loads. This flag is false during bulk loads,
            // so colouring and reselection wait for the final rebind.
            if (!is_data_binding_enabled)
            {
                return;
            }
            try
            {
                colorizeMainDataGrid();             
                // After a sort, the row whose id was remembered in main_selected_row_id is
                // selected again. The flag is cleared first, so only the first binding completion
                // after a sort does this.
                if (is_main_dg_sorting && main_selected_row_id != -1)
                {
                    is_main_dg_sorting = false;
                    if (main_selected_row_id != -1)
                    {
                        for (int c = 0; c < mainDataGridView.Rows.Count; c++)
                        {
                            // Matches by parsing the id cell's text. For example, a remembered id
                            // of 42 found on grid row 7 selects row 7 and stops searching.
                            if (main_selected_row_id == int.Parse(mainDataGridView.Rows[c].Cells["id"].Value.ToString()))
                            {
                                mainDataGridView.Rows[c].Selected = true;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                handleException(ee);
            }
        }

        private void mainDataGridView_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
        }

        private void bsEmploees_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
        }

        /// <summary>
        /// Opens the edit dialog for one employee. A single checked row wins; with none checked,
        /// the first selected grid row is used; with more than one checked, the user is told to
        /// pick one and nothing opens.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            try
            {
                int select = -1;
                int count = 0;
                for(int i = 0; i < mainDataGridView.Rows.Count; i++)
                {
                    // Column 0 holds the checkbox. Its value is cast straight to bool, so a cell
                    // holding anything else throws and goes to handleException.
                    if((bool)mainDataGridView.Rows[i].Cells[0].Value)
                    {
                        select = i;
                        count++;
                    }
                }
                if(count>1)
                {
                    MessageBox.Show("Для выполнения операции выберите только одну запись.");
                    return;
                }
                if (select == -1)
                {
                    // The fallback runs only when nothing is checked. With no selection either,
                    // select stays -1 and the method ends without a dialog.
                    if (mainDataGridView.SelectedRows.Count > 0)
                    {
                        select = mainDataGridView.SelectedRows[0].Index;
                    }
                }
                if (select != -1)
                {
                    // Filtering bsEmploees to the row's id makes List[0] that employee. The code
                    // assumes the id exists in bsEmploees.
                    bsEmploees.Filter = "id=" + mainDataGridView.Rows[select].Cells["id"].Value.ToString();
                    initAddEmploee((SolnelioDB.EmploeesRow)((DataRowView)bsEmploees.List[0]).Row);
                    add_emploee_form.Text = "Изменение записи";
                    // is_edited is reset before the first showing, so the dialog starts each edit
                    // as unmodified.
                    add_emploee_form.is_edited = false;
                    // Repeats the dialog until the user cancels or saveEmploeeRow accepts the
                    // input. A rejected save reopens the same dialog instance, which still holds
                    // the user's entries.
                    while(true)
                    {
                        DialogResult result = add_emploee_form.ShowDialog();
                        if (result == DialogResult.OK)
                        {

                            if (saveEmploeeRow((SolnelioDB.EmploeesRow)((DataRowView)bsEmploees.List[0]).Row, false))
                            {
                                break;
                            }
                            else
                            {
                                // The filter is set again before the dialog reopens, so List[0]
                                // once more resolves to the same employee id on the next save
                                // attempt.
                                bsEmploees.Filter = "id=" + mainDataGridView.Rows[select].Cells["id"].Value.ToString();
                            }
                        }
                        else
                        {
                            break;
                        }

                    }
                    // The dialog's button-state timer is stopped once editing ends, whether the
                    // user saved or cancelled.
                    add_emploee_form.checkButtonStateTimer.Enabled = false;
                }

            }
            catch (Exception ee)
            {
                handleException(ee);
            }
        }

        /// <summary>
        /// Removes only the first Reports row whose name matches; later rows with the same name
        /// stay. A name with no match changes nothing.
        /// </summary>
        private void deleteReport(string name)
        {
            for (int i = 0; i < solnelioDB.Reports.Rows.Count; i++)
            {
                SolnelioDB.ReportsRow report = (SolnelioDB.ReportsRow)solnelioDB.Reports.Rows[i];
                if (report.name == name)
                {
                    solnelioDB.Reports.Rows.RemoveAt(i);
                    // AcceptChanges commits every pending change in the Reports table, not only
                    // this removal.
                    solnelioDB.Reports.AcceptChanges();
                    break;
                }
            }
        }

        /// <summary>
        /// Makes all ten reportString columns readable. Reading a column whose typed accessor
        /// throws, as it does on a null, is replaced by writing an empty string. saveDBToFile reads
        /// these ten columns with no fallback, so a row that has passed through here will not fail
        /// there on them.
        /// </summary>
        private void fillEmptyReportStrings(SolnelioDB.EmploeesRow row)
        {
            try
            {
                // The self-assignment only forces a read. A readable value is written back
                // unchanged, while a read that throws sends control to the catch.
                row.reportString1 = row.reportString1;
            }
            catch(Exception e)
            {
                row.reportString1 = string.Empty;
            }
            try
            {
                row.reportString2 = row.reportString2;
            }
            catch (Exception e)
            {
                row.reportString2 = string.Empty;
            }
            try
            {
                row.reportString3 = row.reportString3;
            }
            catch (Exception e)
            {
                row.reportString3 = string.Empty;
            }
            try
            {
                row.reportString4 = row.reportString4;
            }
            catch (Exception e)
            {
                row.reportString4 = string.Empty;
            }
            try
            {
                row.reportString5 = row.reportString5;
            }
            catch (Exception e)
            {
                row.reportString5 = string.Empty;
            }
            try
            {
                row.reportString6 = row.reportString6;
            }
            catch (Exception e)
            {
                row.reportString6 = string.Empty;
            }
            try
            {
                row.reportString7 = row.reportString7;
            }
            catch (Exception e)
            {
                row.reportString7 = string.Empty;
            }
            try
            {
                row.reportString8 = row.reportString8;
            }
            catch (Exception e)
            {
                row.reportString8 = string.Empty;
            }
            try
            {
                row.reportString9 = row.reportString9;
            }
            catch (Exception e)
            {
                row.reportString9 = string.Empty;
            }
            try
            {
                row.reportString10 = row.reportString10;
            }
            catch (Exception e)
            {
                row.reportString10 = string.Empty;
            }
        }

        /// <summary>
        /// Fills a pair of labels for each of the four grids: the number of rows whose checkbox in
        /// column 0 is ticked, and the total number of rows. For example, 3 ticked out of 10 main
        /// rows set label15 to "3" and label12 to "10".
        /// </summary>
        private void calculateCount()
        {
            int count = 0;
            for (int i = 0; i < mainDataGridView.Rows.Count; i++)
            {
                if ((bool)mainDataGridView.Rows[i].Cells[0].Value)
                {
                    count++;
                }
            }
            label15.Text = count.ToString();
            label12.Text = mainDataGridView.Rows.Count.ToString();
            count = 0;
            // The researching grid feeds label16 (ticked) and label10 (total). Its checkbox cells
            // must hold bools, like the main grid's.
            for (int i = 0; i < researchingDataGridView.Rows.Count; i++)
            {
                if ((bool)researchingDataGridView.Rows[i].Cells[0].Value)
                {
                    count++;
                }
            }
            label16.Text = count.ToString();
            label10.Text = researchingDataGridView.Rows.Count.ToString();
            count = 0;
            // The processing grid feeds label18 (ticked) and label8 (total).
            for (int i = 0; i < processingDataGridView.Rows.Count; i++)
            {
                if ((bool)processingDataGridView.Rows[i].Cells[0].Value)
                {
                    count++;
                }
            }
            label18.Text = count.ToString();
            label8.Text = processingDataGridView.Rows.Count.ToString();
            count = 0;
            // The archive grid feeds label20 (ticked) and label7 (total).
            for (int i = 0; i < archiveDataGridView.Rows.Count; i++)
            {
                if ((bool)archiveDataGridView.Rows[i].Cells[0].Value)
                {
                    count++;
                }
            }
            label20.Text = count.ToString();
            label7.Text = archiveDataGridView.Rows.Count.ToString();
        }

        /// <summary>
        /// With false, list-change events on the four binding sources stop and the grids are
        /// detached, which makes bulk loads cheap. With true, the sources are refreshed and
        /// reattached, and then colours and counters are updated.
        /// </summary>
        private void setEnabledDataGrids(bool enabled)
        {
            bsActiveEmploees.RaiseListChangedEvents = enabled;
            bsArchive.RaiseListChangedEvents = enabled;
            bsProcessing.RaiseListChangedEvents = enabled;
            bsResearching.RaiseListChangedEvents = enabled;
            // ResetBindings(false) tells listeners that values changed but the schema did not. It
            // runs before reattaching, so the grids pick up changes made while events were off.
            if (enabled) { bsActiveEmploees.ResetBindings(false); bsArchive.ResetBindings(false); bsProcessing.ResetBindings(false); bsResearching.ResetBindings(false); }
            // Setting DataSource to null detaches the grid from its source, so it no longer reads
            // rows from it.
            mainDataGridView.DataSource = enabled ? bsActiveEmploees : null;
            archiveDataGridView.DataSource = enabled ? bsArchive : null;
            processingDataGridView.DataSource = enabled ? bsProcessing : null;
            researchingDataGridView.DataSource = enabled ? bsResearching : null;
            if (enabled)
            {
                // Colours the main, archive and researching grids; the processing grid is not
                // coloured here. Counting runs last so the labels match the rebound rows.
                colorizeMainDataGrid();
                colorizeArchiveDataGrid();
                colorizeResearchingDataGrid();
                calculateCount();
            }
        }
    }
}
