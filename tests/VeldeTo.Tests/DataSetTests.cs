/*
 * Checks the typed data set SolnelioDB on its own, without the main form. The tests cover fresh
 * ids and column defaults of new employees, the auto-increment counter after loading saved rows,
 * the employee-to-position relation, XML round trips of several tables, and typed copies made with
 * CopyToDataTable. AddEmploee fills a row the way the form does and adds the single position and
 * department on first use, so every employee points at them.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

namespace VeldeTo.Tests
{
    public class DataSetTests
    {
        // A position, a department and an employee with only the fields MainForm.saveEmploeeRow sets
        // on a new row (button1_Click: NewRow, saveEmploeeRow, Rows.Add).
        static SolnelioDB.EmploeesRow AddEmploee(SolnelioDB db, string familyName)
        {
            // Only the first call adds them, so every employee gets the same position and
            // department ids.
            if (db.Dolzhnost.Count == 0)
            {
                SolnelioDB.DolzhnostRow d = db.Dolzhnost.NewDolzhnostRow();
                d.name = "Инженер";
                db.Dolzhnost.AddDolzhnostRow(d);
                SolnelioDB.DepartmentRow dep = db.Department.NewDepartmentRow();
                dep.name = "Отдел кадров";
                db.Department.AddDepartmentRow(dep);
            }
            // NewRow takes its id and column defaults from the table; the row joins the table only
            // after its fields are set.
            SolnelioDB.EmploeesRow row = (SolnelioDB.EmploeesRow)db.Emploees.NewRow();
            row.name = "Иван";
            row.familyName = familyName;
            row.secondName = "Петрович";
            row.FIO = row.familyName + " " + row.name + " " + row.secondName;
            row.dateBirth = new DateTime(1980, 5, 17);
            row.candidateOrEmploee = 'к';
            row.dolzhnostString = db.Dolzhnost[0].name;
            row.dolzhnostId = db.Dolzhnost[0].id;
            row.departmentString = db.Department[0].name;
            row.departmentId = db.Department[0].id;
            row.sex = "Мужской";
            row.childs = "Нет";
            row.working = "Да";
            row.familyState = "Женат";
            row.email = "";
            row.phone = "";
            row.comment = "";
            // The ten report slots are set to empty dates and names only while the first slot
            // still reads as empty.
            if (row.reportString1 == string.Empty)
            {
                foreach (int i in Enumerable.Range(1, 10))
                {
                    row["report" + i] = DateTime.MinValue;
                    row["reportString" + i] = string.Empty;
                }
            }
            db.Emploees.Rows.Add(row);
            return row;
        }

        [Fact]
        public void NewEmploeeRowGetsFreshIdAndDefaults()
        {
            SolnelioDB db = new SolnelioDB();
            SolnelioDB.EmploeesRow fresh = (SolnelioDB.EmploeesRow)db.Emploees.NewRow();
            // saveEmploeeRow's probe: a fresh row has no position yet.
            Assert.Throws<StrongTypingException>(() => fresh.dolzhnostId);

            SolnelioDB.EmploeesRow a = AddEmploee(db, "Иванов");
            SolnelioDB.EmploeesRow b = AddEmploee(db, "Петров");

            // Ids come from the auto-increment column, so two rows added in turn get different
            // ones.
            Assert.NotEqual(a.id, b.id);
            Assert.Equal(2, db.Emploees.Count);
            Assert.False(b.isChecked);
            Assert.False(b.isArchive);
            Assert.False(b.isImported);
            // The remaining asserts pin the defaults a new record starts with: flags false, aggrId
            // -1, test1Passed a space, strings empty, operatorId null.
            Assert.Equal(-1, b.aggrId);
            Assert.Equal(' ', b.test1Passed);
            Assert.Equal(string.Empty, b.operatorString);
            Assert.Equal(string.Empty, b.text_field);
            Assert.Equal(string.Empty, b.test1Result);
            Assert.True(b.IsoperatorIdNull());
            // A filter expression finds exactly one row, so the isArchive default is stored as
            // False and not as null.
            Assert.Single(db.Emploees.Select("isArchive=False AND id=" + b.id));
        }

        [Fact]
        public void IdsKeepCountingAboveLoadedIds()
        {
            SolnelioDB saved = new SolnelioDB();
            // Ids set by hand to 5 and 9 leave a gap, so the next id shows that the counter
            // follows the largest id.
            AddEmploee(saved, "Иванов").id = 5;
            AddEmploee(saved, "Петров").id = 9;
            string file = Path.GetTempFileName();
            try
            {
                saved.WriteXml(file);
                SolnelioDB db = new SolnelioDB();
                // Loading rows into an auto-increment column raises its counter past the largest
                // loaded value, so after 9 the next id is 10.
                db.ReadXml(file);

                Assert.Equal(10, AddEmploee(db, "Сидоров").id);
            }
            finally
            {
                // The temp file is removed even when an assertion fails.
                File.Delete(file);
            }
        }

        [Fact]
        public void RelationFollowsDolzhnostAndDoesNotDeleteEmploees()
        {
            SolnelioDB db = new SolnelioDB();
            SolnelioDB.EmploeesRow row = AddEmploee(db, "Иванов");
            SolnelioDB.DolzhnostRow d = db.Dolzhnost[0];

            Assert.Same(d, row.DolzhnostRow);
            Assert.Same(row, d.GetEmploeesRows().Single());
            Assert.Equal("Отдел кадров", row.DepartmentRow.name);

            // The position is deleted and the deletion accepted. The employee stays with a null
            // parent, so the relation does not cascade deletes to employees.
            d.Delete();
            db.AcceptChanges();
            Assert.Equal(1, db.Emploees.Count);
            Assert.Null(row.DolzhnostRow);
        }

        [Fact]
        public void ReadXmlOfWriteXmlGivesSameRows()
        {
            SolnelioDB saved = new SolnelioDB();
            SolnelioDB.EmploeesRow row = AddEmploee(saved, "Иванов");
            row.test2Passed = '+';
            row.researchingDate = new DateTime(2020, 1, 2, 3, 4, 5);
            SolnelioDB.ReportsRow report = saved.Reports.NewReportsRow();
            report.name = "report_" + row.id;
            report.researching_dateBirth = row.dateBirth;
            saved.Reports.AddReportsRow(report);
            SolnelioDB.AggrReportDataRow data = saved.AggrReportData.NewAggrReportDataRow();
            data.reportName = "01.02.2020";
            saved.AggrReportData.AddAggrReportDataRow(data);
            saved.AcceptChanges();

            MemoryStream stream = new MemoryStream();
            saved.WriteXml(stream);
            stream.Position = 0;
            SolnelioDB db = new SolnelioDB();
            // As MainForm_Load reads the file.
            db.EnforceConstraints = false;
            // With constraints off, tables load in any order; switching them back on checks every
            // constraint at once and throws if a row breaks one.
            db.ReadXml(stream);
            db.EnforceConstraints = true;

            foreach (DataTable table in saved.Tables)
            {
                DataTable loaded = db.Tables[table.TableName];
                Assert.Equal(table.Rows.Count, loaded.Rows.Count);
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    // Rows are compared by position and value, so the row order and every column,
                    // dates down to the second, must survive the round trip.
                    Assert.Equal(table.Rows[i].ItemArray, loaded.Rows[i].ItemArray);
                }
            }
            // The relation is rebuilt from the loaded ids.
            Assert.Same(db.Dolzhnost[0], db.Emploees[0].DolzhnostRow);
        }

        [Fact]
        public void CopyToDataTableKeepsTypedRows()
        {
            SolnelioDB db = new SolnelioDB();
            AddEmploee(db, "Иванов");
            SolnelioDB.EmploeesRow row = AddEmploee(db, "Петров");

            // As MainForm.3.cs copies the table before trimming it.
            SolnelioDB.EmploeesDataTable tempTable = new SolnelioDB.EmploeesDataTable();
            // OverwriteChanges writes the source values as both current and original. The target
            // is a typed table, so its rows come back as EmploeesRow.
            db.Emploees.CopyToDataTable<SolnelioDB.EmploeesRow>(tempTable, LoadOption.OverwriteChanges);

            Assert.Equal(2, tempTable.Count);
            SolnelioDB.EmploeesRow copy = (SolnelioDB.EmploeesRow)tempTable.Rows[1];
            Assert.Equal(row.id, copy.id);
            Assert.Equal(row.FIO, copy.FIO);
            // aggrId -1 is carried over by the copy.
            Assert.Equal(-1, copy.aggrId);
        }
    }
}
