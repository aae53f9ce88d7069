/*
 * Windows Forms handlers and helpers of the main form that act on the employee records in the
 * typed dataset solnelioDB. They delete, archive, check, colour, filter and search rows shown
 * through the binding sources, and open stored reports in reports_form. Report records in
 * solnelioDB.Reports are linked to an employee by name, as one of the row's reportString1..10
 * values followed by "_" and the row id. The showReport overloads work in a fixed order:
 * saveReportState snapshots the row, report values are copied onto it for the dialog, edited texts
 * are written back to the report, and loadReportState restores the row. Several handlers only show
 * a message that the operation is unavailable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Management;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Data.OleDb;

namespace VeldeTo
{	
	public partial class MainForm : Form
	{
		/// <summary>
		/// Deletes the checked, non-archived employees or, if none is checked, the row selected in
		/// the grid, after a Yes in a confirmation box; No or Cancel changes nothing. The report
		/// records of each deleted row are removed first.
		/// </summary>
		void button2_Click(object sender, EventArgs e)
		{
			// Any exception is passed to handleException, so is_selection_changed_enabled can stay
			// false if a step below throws.
			try {
			
			// Positions are indexes into solnelioDB.Emploees.Rows, collected in ascending order.
			// Archived rows are skipped even when checked, so this button never deletes an
			// archived record.
			List<int> selected_indexes=new List<int>();
			for(int i=0;i<solnelioDB.Emploees.Rows.Count;i++) {
		        if(((SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[i]).isChecked && !((SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[i]).isArchive) {
		        	selected_indexes.Add(i);
		        }
			}
			
			// Fallback when nothing is checked: the grid row's "id" cell is matched against each
			// table row by id, so the stored index is a table position and not a grid position,
			// which can differ under sorting or filtering.
			if(selected_indexes.Count==0)
			if(mainDataGridView.SelectedRows.Count>0) {
        		for(int i=0;i<solnelioDB.Emploees.Rows.Count;i++) {
		        	SolnelioDB.EmploeesRow row=((SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[i]);
		        	if(row.id==int.Parse(mainDataGridView.Rows[(mainDataGridView.SelectedRows[0]).Index].Cells["id"].Value.ToString())) {
		        		selected_indexes.Add(i);
		        		break;
		        	}
				}
        	}
			
			// Selection-change handling is switched off for the whole operation and switched back
			// on at the end, whether or not anything was deleted.
			is_selection_changed_enabled=false;
			if(selected_indexes.Count>0) {
		    	if(MessageBox.Show("Вы действительно хотите удалить выбранные записи? Все данные будут утеряны безвозвратно!", 
		        "Подтверждение удаления", 
		        MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
		    	 {
		    		
					setEnabledDataGrids(false);
		    		
					
		    		// Indexes are visited from highest to lowest, so RemoveAt on one row never
		    		// shifts the positions still waiting to be removed; ascending order would
		    		// delete the wrong rows after the first removal.
		    		for(int i=selected_indexes.Count-1;i>=0;i--) {
		    			
			    		// The grids are re-enabled just before the last (lowest-index) row is
			    		// handled, not after the loop.
			    		if(i==0) {
			    			setEnabledDataGrids(true);	
		    			}
						
			            SolnelioDB.EmploeesRow row=((SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[selected_indexes[i]]);
			            // Related position, department and operator rows get colorNumber reset to
			            // 0 before their employee is removed.
			            if(row.DolzhnostRow!=null)row.DolzhnostRow.colorNumber=0;
						if(row.DepartmentRow!=null)row.DepartmentRow.colorNumber=0;
						if(row.OperatorRow!=null)row.OperatorRow.colorNumber=0;
						
						// fillEmptyReportStrings runs before the names are built, and all ten
						// names of the form reportStringN + "_" + id are passed to deleteReport
						// whether or not that slot holds a report.
						fillEmptyReportStrings(row);
						
						deleteReport(row.reportString1+"_"+row.id.ToString());
						deleteReport(row.reportString2+"_"+row.id.ToString());
						deleteReport(row.reportString3+"_"+row.id.ToString());
						deleteReport(row.reportString4+"_"+row.id.ToString());
						deleteReport(row.reportString5+"_"+row.id.ToString());
						deleteReport(row.reportString6+"_"+row.id.ToString());
						deleteReport(row.reportString7+"_"+row.id.ToString());
						deleteReport(row.reportString8+"_"+row.id.ToString());
						deleteReport(row.reportString9+"_"+row.id.ToString());
						deleteReport(row.reportString10+"_"+row.id.ToString());
			            
						// RemoveAt takes the row out of the table outright rather than marking it
						// Deleted.
						solnelioDB.Emploees.Rows.RemoveAt(selected_indexes[i]);
		    			 
					}
					// AcceptChanges commits the removals and resets the row states of the whole
					// table.
					solnelioDB.Emploees.AcceptChanges();
					
					mainDataGridView.Select();
		    		
		    		calculateCount();
				}
		    
			} 
			
			is_selection_changed_enabled=true;
			
			}catch  (Exception exc) {
				handleException(exc);
			}
		}
		
		/// <summary>
		/// Marks the checked, non-archived rows of bsActiveEmploees as archived (isArchive true,
		/// isChecked false) after a Yes in a confirmation box. Unlike button2, positions here are
		/// indexes into the binding source's list, not into the table.
		/// </summary>
		void button3_Click(object sender, EventArgs e)
		{
			
			try {
			
			List<int> selected_indexes=new List<int>();
			for(int i=0;i<bsActiveEmploees.List.Count;i++) {
				SolnelioDB.EmploeesRow row=(SolnelioDB.EmploeesRow)((DataRowView)bsActiveEmploees.List[i]).Row;
		        if(!row.isArchive && row.isChecked) {
		        	selected_indexes.Add(i);
		        }
			}
			if(selected_indexes.Count==0)
			if(mainDataGridView.SelectedRows.Count>0) {
        		// With nothing checked, the grid's selected row index is used directly as a
        		// position in bsActiveEmploees.List.
        		selected_indexes.Add(mainDataGridView.SelectedRows[0].Index);
        	}
			
			is_selection_changed_enabled=false;
			if(selected_indexes.Count>0) {
		    	if(MessageBox.Show("Отправить в архив выбранные записи?", 
		        "Подтверждение отправки в архив", 
		        MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
		    	 {
		    		
					setEnabledDataGrids(false);
		    		
		    		// Walking from the highest position down keeps the lower positions valid even
		    		// if an archived row drops out of the filtered list as soon as isArchive
		    		// changes.
		    		for(int i=selected_indexes.Count-1;i>=0;i--) {
		    			
			    		if(i==0) {
			    			setEnabledDataGrids(true);	
		    			}
						
						SolnelioDB.EmploeesRow row=((SolnelioDB.EmploeesRow)((DataRowView)bsActiveEmploees.List[selected_indexes[i]]).Row);	            
			            	
			            row.isChecked=false;
			            row.isArchive=true;
						
		    			}
		    		
		    		calculateCount();
				}
			} 
			// The grid is refreshed even when nothing was archived.
			mainDataGridView.Refresh();
			
			is_selection_changed_enabled=true;
			
			}catch  (Exception exc) {
				handleException(exc);
			}
			
			
		}
		
		/// <summary>
		/// Linear search by id, so a row counts as present when any row in the list has the same
		/// id, even if it belongs to another table. An empty list gives false.
		/// </summary>
		private bool isInList(SolnelioDB.EmploeesRow row, List<SolnelioDB.EmploeesRow> rows) {
			for(int i=0; i<rows.Count; i++) {
				if(rows[i].id==row.id) {
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Asks for an export file and builds a copy of the employee table reduced to the given
		/// rows, then collects their report names. An empty list shows a message and returns before
		/// any dialog; cancelling the file dialog also returns.
		/// </summary>
		void exportData(List<SolnelioDB.EmploeesRow> rows) {
			if(rows.Count==0) {
				MessageBox.Show("Операция не может быть выполнена! Вы не выбрали ни одной записи.");
				return;
			}
			
			if(exportFileDialog.ShowDialog()!=DialogResult.OK) {
				return;
			}
			
			// All rows are copied into a fresh table with OverwriteChanges, so the copied rows
			// take the original values and the working table is left untouched.
			SolnelioDB.EmploeesDataTable tempTable=new SolnelioDB.EmploeesDataTable();
			solnelioDB.Emploees.CopyToDataTable<SolnelioDB.EmploeesRow>(tempTable, LoadOption.OverwriteChanges);
			// Rows not in the list are removed; i-- after RemoveAt makes the loop look again at
			// the row that moved into the freed position.
			for(int i=0;i<tempTable.Rows.Count;i++) {
				if(!isInList((SolnelioDB.EmploeesRow)tempTable.Rows[i], rows)) {
					tempTable.Rows.RemoveAt(i);
					i--;
					continue;
				}
				
				SolnelioDB.EmploeesRow row = (SolnelioDB.EmploeesRow)tempTable.Rows[i];
				// In the copy, processing and researching check marks are cleared and, for
				// processing rows that have a test1 result, a fioCoded equal to the plain FIO is
				// masked with asterisks, as on form closing.
				row.isProcessingChecked=false;
				row.isResearchingChecked=false;
				if(row.isProcessing && row.test1Result!=string.Empty) {
					if(row.fioCoded==row.FIO)
					row.fioCoded="**********";
				}
				
				
			}
			// AcceptChanges marks the reduced copy as unchanged.
			tempTable.AcceptChanges();
			
			// Report names follow the same reportStringN + "_" + id pattern used by deleteReport
			// and showReport; empty slots are skipped, so a row with three filled slots adds three
			// names.
			List<string> strings=new List<string>();
			for(int i=0;i<rows.Count;i++) {
				SolnelioDB.EmploeesRow row = (SolnelioDB.EmploeesRow)rows[i];
				if(row.reportString1!=string.Empty)
				strings.Add(row.reportString1+"_"+row.id.ToString());
				if(row.reportString2!=string.Empty)
				strings.Add(row.reportString2+"_"+row.id.ToString());
				if(row.reportString3!=string.Empty)
				strings.Add(row.reportString3+"_"+row.id.ToString());
				if(row.reportString4!=string.Empty)
				strings.Add(row.reportString4+"_"+row.id.ToString());
				if(row.reportString5!=string.Empty)
				strings.Add(row.reportString5+"_"+row.id.ToString());
				if(row.reportString6!=string.Empty)
				strings.Add(row.reportString6+"_"+row.id.ToString());
				if(row.reportString7!=string.Empty)
				strings.Add(row.reportString7+"_"+row.id.ToString());
				if(row.reportString8!=string.Empty)
				strings.Add(row.reportString8+"_"+row.id.ToString());
				if(row.reportString9!=string.Empty)
				strings.Add(row.reportString9+"_"+row.id.ToString());
				if(row.reportString10!=string.Empty)
				strings.Add(row.reportString10+"_"+row.id.ToString());
			}
			
		}
		
		/// <summary>
		/// Shows a message that the operation is unavailable and does nothing else.
		/// </summary>
		void button4_Click(object sender, EventArgs e)
		{
            MessageBox.Show("Данная операция недоступна в демо-версии программы!");
		}
        
		/// <summary>
		/// Sets cell background colours of mainDataGridView from the flags of the rows in
		/// bsActiveEmploees. Position i in the binding list is taken as grid row i, so the two must
		/// be in the same order, which is why this also runs after sorting.
		/// </summary>
		void colorizeMainDataGrid() {
			for(int i=0;i<bsActiveEmploees.List.Count;i++) {
	            SolnelioDB.EmploeesRow row=(SolnelioDB.EmploeesRow)((DataRowView)bsActiveEmploees.List[i]).Row;
	            // Rows both imported and researching get alternating column colours: even column
	            // indexes pink, odd ones green-yellow, and only visible cells are touched.
	            if(row.isImported && row.isResearching) {
					for(int j=0;j<mainDataGridView.Columns.Count;j++) {
						if(j%2==0)
		            	{if(mainDataGridView.Rows[i].Cells[j].Visible)
		            	mainDataGridView.Rows[i].Cells[j].Style.BackColor=Color.Pink;
		            	}
						else
						{if(mainDataGridView.Rows[i].Cells[j].Visible)
		            	mainDataGridView.Rows[i].Cells[j].Style.BackColor=Color.GreenYellow;
		            	}
					}
				} else {
		            DataGridViewCellStyle style=new DataGridViewCellStyle();
		            // Otherwise the whole row is pink when imported, green-yellow when
		            // researching, and Color.Empty (the grid's default) when neither.
		            if(row.isImported)
		            for(int j=0;j<mainDataGridView.Columns.Count;j++) {
		            	mainDataGridView.Rows[i].Cells[j].Style.BackColor=Color.Pink;
					} else if(row.isResearching)
					for(int j=0;j<mainDataGridView.Columns.Count;j++) {
		            	mainDataGridView.Rows[i].Cells[j].Style.BackColor=Color.GreenYellow;
					} else {
						for(int j=0;j<mainDataGridView.Columns.Count;j++) {
		            	mainDataGridView.Rows[i].Cells[j].Style.BackColor=Color.Empty;
		            	}
					}
	            }
	        }
		}
		
		/// <summary>
		/// Adds an id to the id clause that prefixes the bsActiveEmploees, bsResearching and
		/// bsProcessing filters. It does nothing unless ids_filter is non-empty and contains ") AND
		/// ".
		/// </summary>
		private void addToFilterString(int id) {
			if(ids_filter==string.Empty || (!ids_filter.Contains(") AND "))) {
				return;
			}
			
			// The id is recorded in ids_filter_list before the filter strings are rebuilt.
			ids_filter_list.Add(id);
			
			string active_filter=bsActiveEmploees.Filter;
			string archive_filter=bsArchive.Filter;
			string researching_filter=bsResearching.Filter;
			string processing_filter=bsProcessing.Filter;
			if(ids_filter!=string.Empty) {
				// The current id clause is cut out of each filter so that only the rest of the
				// filter is kept and a new clause can be put in front.
				active_filter=active_filter.Replace(ids_filter,string.Empty);
				archive_filter=archive_filter.Replace(ids_filter,string.Empty);
				researching_filter=researching_filter.Replace(ids_filter,string.Empty);
				processing_filter=processing_filter.Replace(ids_filter,string.Empty);
			}
			
			// Worked example: with ids_filter "(id = 3) AND " and id 7, removing ") AND " gives
			// "(id = 3", and the append gives "(id = 3 OR id = 7) AND ". Every id adds one more OR
			// term.
			ids_filter=ids_filter.Replace(") AND ",string.Empty);
			ids_filter=ids_filter + " OR id = " + id.ToString() + ") AND ";
			
			// Each binding source gets the new clause followed by its own remaining filter, so
			// earlier conditions are kept.
			bsActiveEmploees.Filter=ids_filter + active_filter;
			
			bsResearching.Filter=ids_filter + researching_filter;
			bsProcessing.Filter=ids_filter + processing_filter;
		}

        /// <summary>
        /// Shows a message that the operation is unavailable and does nothing else.
        /// </summary>
        void importButton_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Данная операция недоступна в демо-версии программы!");
        }
		
		/// <summary>
		/// Copies the content fields of report row2 into row1 and returns true. When row2's name
		/// has no "_", only additionText has been copied by the time it returns false.
		/// </summary>
		private bool copyReportsRow(SolnelioDB.ReportsRow row1,SolnelioDB.ReportsRow row2) {
			row1.additionText=row2.additionText;
			if(!row2.name.Contains("_"))
			{
				return false;
			}
			// Remove(LastIndexOf("_") + 1) keeps everything up to and including the last
			// underscore, so a name "X_15" becomes "X_" and the id suffix is dropped.
			row1.name=row2.name.Remove(row2.name.LastIndexOf("_")+1);
			row1.researching_candidateOrEmploee=row2.researching_candidateOrEmploee;
			row1.researching_dateBirth=row2.researching_dateBirth;
			row1.researching_departmentString=row2.researching_departmentString;
			row1.researching_dolzhnostString=row2.researching_dolzhnostString;
			row1.researching_familyState=row2.researching_familyState;
			row1.researching_FIO=row2.researching_FIO;
			row1.researching_operator=row2.researching_operator;
			row1.researching_working=row2.researching_working;
			row1.test1Result=row2.test1Result;
			row1.test1Text=row2.test1Text;
			row1.test2Result=row2.test2Result;
			row1.test2Text=row2.test2Text;
			row1.test3Result=row2.test3Result;
			row1.test3Text=row2.test3Text;
			return true;
		}

        /// <summary>
        /// Sorting reorders the grid rows, so the colours are reapplied to match the rows' new
        /// positions.
        /// </summary>
        void mainDataGridView_Sorted(object sender, EventArgs e)
        {
            try
            {
                colorizeMainDataGrid();
            }
            catch (Exception exc)
            {
                handleException(exc);
            }
        }
        
        /// <summary>
        /// Asks the user to confirm exit; then masks coded names and saves the database. Closes
        /// caused by anything other than the user skip the question and go straight to masking and
        /// saving.
        /// </summary>
        void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try {
                // Any answer other than Yes, including Cancel, sets e.Cancel and leaves the form
                // open without saving.
                if (e.CloseReason == CloseReason.UserClosing &&
                /*don't show for windows shutdown or task manager killing*/
                MessageBox.Show("Хотите выйти из программы?",
                        "Подтверждение",
                        MessageBoxButtons.YesNoCancel) !=
                    DialogResult.Yes) {
                    e.Cancel = true;
                    return;
                }
                
                // While coded names are being shown, fioCoded values equal to the plain FIO on
                // processing rows with a test1 result are put back to asterisks, so they are not
                // saved in plain form. The two flags are cleared only when at least one row is
                // masked.
                if(is_coded_fio_showed || is_coded_fio_showed_by_button) {
                for(int i=0;i<solnelioDB.Emploees.Count;i++) {
                	SolnelioDB.EmploeesRow row=(SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[i];
                	if(row.isProcessing && row.test1Result!=string.Empty) {
                		if(row.fioCoded==row.FIO) {
                		row.fioCoded="**********";
                		is_coded_fio_showed=false;
                		is_coded_fio_showed_by_button=false;
                		}
                	}
                }
            	}
                // The database is saved as db.db in the executable's folder; the path is cut after
                // the last backslash, keeping it.
                saveDBToFile(Application.ExecutablePath.Remove(Application.ExecutablePath.LastIndexOf("\\") + 1) + "db.db");
            } catch (Exception exc) {
                handleException(exc);
            }
            
        }
		
		
		/// <summary>
		/// Shows a message that the operation is unavailable and does nothing else.
		/// </summary>
		void fillButton_Click(object sender, EventArgs e)
		{
            MessageBox.Show("Данная операция недоступна в демо-версии программы!");
		}
		
		
		/// <summary>
		/// Shows a message that the operation is unavailable and does nothing else.
		/// </summary>
		void button5_Click(object sender, EventArgs e)
		{
            MessageBox.Show("Данная операция недоступна в демо-версии программы!");
		}
		
        /// <summary>
        /// Stores the row's test results, texts and researching_* fields in the form's
        /// report_state_* fields, so that loadReportState can restore them after a report
        /// temporarily overwrites the row. Only one snapshot is kept, so a second call before
        /// loadReportState replaces the first.
        /// </summary>
        void saveReportState(SolnelioDB.EmploeesRow row)
        {
            report_state_test1_result = row.test1Result;
            report_state_test2_result = row.test2Result;
            report_state_test3_result = row.test3Result;
            report_state_test2_add_text = row.test2AdditionText;
            report_state_test3_add_text = row.test3AdditionText;
            report_state_report_add_text = row.testsReportAdditionText;

            report_state_fio_add_text = row.researching_FIO;
            report_state_candidate_or_emploee_add_text = row.researching_candidateOrEmploee;
            // Reading a DBNull typed column throws. In that case the snapshot keeps
            // DateTime.MinValue, and that value is then written back by loadReportState.
            try { report_state_date_birth_add_text = row.researching_dateBirth; }
            catch (Exception) { report_state_date_birth_add_text = DateTime.MinValue; }
            report_state_family_state_add_text = row.researching_familyState;
            report_state_working_add_text = row.researching_working;
            report_state_department_add_text = row.researching_departmentString;
            report_state_dolzhnost_add_text = row.researching_dolzhnostString;
            report_state_interpretation_add_text = row.interpretationAdditionText;
        }
        /// <summary>
        /// Writes the last snapshot taken by saveReportState back onto the given row. It must
        /// follow a saveReportState call for the same row, or it copies another row's or default
        /// values.
        /// </summary>
        void loadReportState(SolnelioDB.EmploeesRow row)
        {
            row.test1Result = report_state_test1_result;
            row.test2Result = report_state_test2_result;
            row.test3Result = report_state_test3_result;
            row.test2AdditionText = report_state_test2_add_text;
            row.test3AdditionText = report_state_test3_add_text;
            row.testsReportAdditionText = report_state_report_add_text;

            row.researching_FIO = report_state_fio_add_text;
            row.researching_candidateOrEmploee = report_state_candidate_or_emploee_add_text;
            row.researching_dateBirth = report_state_date_birth_add_text;
            row.researching_familyState = report_state_family_state_add_text;
            row.researching_working = report_state_working_add_text;
            row.researching_departmentString = report_state_department_add_text;
            row.researching_dolzhnostString = report_state_dolzhnost_add_text;

            row.interpretationAdditionText = report_state_interpretation_add_text;
        }

		/// <summary>
		/// Opens the report with the given Reports id. It finds the employee whose reportStringN +
		/// "_" + id equals the report's name, shows the report dialog with the report's values on
		/// that row, then saves the edited texts back and restores the row. An id of -1 returns at
		/// once.
		/// </summary>
		public void showReport(int reports_id) {
			if(reports_id==-1) {
				return;
			}
            SolnelioDB.EmploeesRow row = null;
            string researching_date_interpretation_str = string.Empty;
            bool have_report = false;
            string researching_operator = string.Empty;
            DateTime interpretationDate=DateTime.MinValue;

			for(int i=0;i<solnelioDB.Reports.Count;i++) {
                SolnelioDB.ReportsRow report_row = (SolnelioDB.ReportsRow)solnelioDB.Reports.Rows[i];
				if(report_row.id==reports_id) {
                    researching_date_interpretation_str = report_row.name;
                    // The first matching slot wins, and its reportN date becomes the
                    // interpretation date; break leaves the employee loop only, and the outer loop
                    // is left by the breaks that follow.
                    foreach (SolnelioDB.EmploeesRow rw in solnelioDB.Emploees.Rows)
                    {
                        if (report_row.name == rw.reportString1 + "_" + rw.id.ToString())
                        {
							row=rw;
							interpretationDate=rw.report1;
							break;
	                    } 
                        if (report_row.name == rw.reportString2 + "_" + rw.id.ToString())
                        {
							row=rw;
							interpretationDate=rw.report2;
							break;
	                    } 
                        if (report_row.name == rw.reportString3 + "_" + rw.id.ToString())
                        {
							row=rw;
							interpretationDate=rw.report3;
							break;
	                    } 
                        if (report_row.name == rw.reportString4 + "_" + rw.id.ToString())
                        {
							row=rw;
							interpretationDate=rw.report4;
							break;
	                    } 
                        if (report_row.name == rw.reportString5 + "_" + rw.id.ToString())
                        {
							row=rw;
							interpretationDate=rw.report5;
							break;
	                    } 
                        if (report_row.name == rw.reportString6 + "_" + rw.id.ToString())
                        {
							row=rw;
							interpretationDate=rw.report6;
							break;
	                    } 
                        if (report_row.name == rw.reportString7 + "_" + rw.id.ToString())
                        {
							row=rw;
							interpretationDate=rw.report7;
							break;
	                    } 
                        if (report_row.name == rw.reportString8 + "_" + rw.id.ToString())
                        {
							row=rw;
							interpretationDate=rw.report8;
							break;
	                    } 
                        if (report_row.name == rw.reportString9 + "_" + rw.id.ToString())
                        {
							row=rw;
							interpretationDate=rw.report9;
							break;
	                    } 
                        if (report_row.name == rw.reportString10 + "_" + rw.id.ToString())
                        {
							row=rw;
							interpretationDate=rw.report10;
							break;
	                    } 
                    }
                    // No owning employee means have_report stays false, so the "missing report"
                    // message is shown below.
                    if (row == null) break;
                    have_report = true;
					
                    // The row is snapshotted before being overwritten, so that loadReportState can
                    // undo the temporary values after the dialog closes.
                    saveReportState(row);
					
                    row.test1Result = report_row.test1Result;
                    row.test2Result = report_row.test2Result;
                    row.test3Result = report_row.test3Result;
                    row.test2AdditionText = report_row.test2Text;
                    row.test3AdditionText = report_row.test3Text;
                    row.testsReportAdditionText = report_row.additionText;
                    // The report's test1Text maps to interpretationAdditionText, not to a test1
                    // text field on the row; the write-back after the dialog uses the same
                    // mapping.
                    row.interpretationAdditionText = report_row.test1Text;

                    row.researching_FIO=report_row.researching_FIO;
                    row.researching_candidateOrEmploee=report_row.researching_candidateOrEmploee;
                    row.researching_dateBirth=report_row.researching_dateBirth;
                    row.researching_familyState=report_row.researching_familyState;
                    row.researching_working=report_row.researching_working;
                    row.researching_departmentString=report_row.researching_departmentString;
                    row.researching_dolzhnostString=report_row.researching_dolzhnostString;

                    researching_operator=report_row.researching_operator;
					break;
				}
			}
            // The date label is the part of the report name before the first "_", for example
            // "X_15" gives "X"; a name without "_" is used whole.
            string researching_date_interpretation = researching_date_interpretation_str;
            if (researching_date_interpretation.Contains("_")) {
                researching_date_interpretation=researching_date_interpretation.Remove(researching_date_interpretation.IndexOf("_"));
            }

			if(!have_report) {
				
				MessageBox.Show("Данный отчет отсутствует в базе.");
				
				return;
			}
			
			if(researching_date_interpretation_str==string.Empty) {
				
				return;
			}
			
			// The full report name is recorded as a visited link before the dialog opens.
			linkVisitedArray.Add(researching_date_interpretation_str);

            reports_form.current_row = row;
			reports_form.helpContextMenu=helpContextMenu;
            

            // Test data is rebuilt and committed before the dialog draws its charts from it.
            initializeTestDataTable();
            solnelioDB.TestData.AcceptChanges();

            reports_form.FIO = row.researching_FIO;
            // fioCoded is given the plain researching_FIO here, not a masked value.
            reports_form.fioCoded = row.researching_FIO;
            reports_form.candidateOrEmploee = row.researching_candidateOrEmploee;
            reports_form.dateBirth = row.researching_dateBirth;
            reports_form.familyState = row.researching_familyState;
            reports_form.working = row.researching_working;
            reports_form.departmentString = row.researching_departmentString;
            reports_form.dolzhnostString = row.researching_dolzhnostString;
			
			reports_form.researchingDate=researching_date_interpretation;
			reports_form.researchingDateWithTime=interpretationDate.ToString();
			reports_form.operatorString=researching_operator;
            reports_form.sex = row.sex;
			reports_form.childs = row.childs;

            reports_form.Text = "Эффективный Сотрудник/Отчет/" + row.FIO;
			reports_form.clearHistoryForReport(researching_date_interpretation_str);
            
            reports_form.drawCharts();

            // ShowDialog blocks until the report window closes; the save-back below uses the texts
            // the user left on the row.
            reports_form.ShowDialog();

			setEnabledDataGrids(false);
			
            // Only the four text fields are copied back into the Reports row with the same name;
            // test results and researching_* fields in the report stay as they were.
            for(int i=0;i<solnelioDB.Reports.Count;i++) {
				SolnelioDB.ReportsRow report_row=(SolnelioDB.ReportsRow)solnelioDB.Reports.Rows[i];
				if(report_row.name==researching_date_interpretation_str) {
                    report_row.test1Text = row.interpretationAdditionText;
                    report_row.test2Text = row.test2AdditionText;
                    report_row.test3Text = row.test3AdditionText;
                    report_row.additionText = row.testsReportAdditionText;
					break;
				}
			}
			// Restores the row's own values, undoing the temporary copy made for the dialog.
			loadReportState(row);
			setEnabledDataGrids(true);
		}
		
		/// <summary>
		/// Opens a report from a grid cell. name is the row's reportStringN value without the id,
		/// and researching_date_interpretation is the matching reportN date. An empty name means
		/// the slot has no report and nothing happens.
		/// </summary>
		public void showReport(string name,SolnelioDB.EmploeesRow row,DateTime researching_date_interpretation) {
			if(name==string.Empty) {
				return;
			}
			
			string researching_date_interpretation_str=name;
	        if (researching_date_interpretation_str.Contains("_")) {
	            // The date label is the text before the first "_" of the slot value, taken before
	            // the id is appended.
	            researching_date_interpretation_str=researching_date_interpretation_str.Remove(researching_date_interpretation_str.IndexOf("_"));
	        }
			
			// The id is appended to build the key stored in Reports, for example slot "X" on row
			// 15 gives "X_15".
			name=name + "_" + row.id.ToString();
			
			// Here the link is recorded as visited before the report is known to exist, so a
			// missing report is still marked visited.
			linkVisitedArray.Add(name);
			
			bool have_report=false;
            string researching_operator=string.Empty;
			// First report with the exact name wins; the row is snapshotted before its fields are
			// overwritten.
			for(int i=0;i<solnelioDB.Reports.Count;i++) {
				SolnelioDB.ReportsRow report_row=(SolnelioDB.ReportsRow)solnelioDB.Reports.Rows[i];
				if(report_row.name==name) {
					have_report=true;
                    saveReportState(row);
					
                    row.test1Result = report_row.test1Result;
                    row.test2Result = report_row.test2Result;
                    row.test3Result = report_row.test3Result;
                    row.interpretationAdditionText = report_row.test1Text;
                    row.test2AdditionText = report_row.test2Text;
                    row.test3AdditionText = report_row.test3Text;
                    row.testsReportAdditionText = report_row.additionText;

                    row.researching_FIO=report_row.researching_FIO;
                    row.researching_candidateOrEmploee=report_row.researching_candidateOrEmploee;
                    row.researching_dateBirth=report_row.researching_dateBirth;
                    row.researching_familyState=report_row.researching_familyState;
                    row.researching_working=report_row.researching_working;
                    row.researching_departmentString=report_row.researching_departmentString;
                    row.researching_dolzhnostString=report_row.researching_dolzhnostString;
                    researching_operator=report_row.researching_operator;
					break;
				}
			}
			
			if(!have_report) {
				
				MessageBox.Show("Данный отчет отсутствует в базе.");
				
				return;
			}
			
            // Same dialog set-up as the id-based overload, but without disabling the grids around
            // the save-back.
            reports_form.current_row=row;
			reports_form.helpContextMenu=helpContextMenu;
			
            

            initializeTestDataTable();
            solnelioDB.TestData.AcceptChanges();

            reports_form.FIO = row.researching_FIO;
            reports_form.fioCoded = row.researching_FIO;
            reports_form.candidateOrEmploee = row.researching_candidateOrEmploee;
            reports_form.dateBirth = row.researching_dateBirth;
            reports_form.familyState = row.researching_familyState;
            reports_form.working = row.researching_working;
            reports_form.departmentString = row.researching_departmentString;
            reports_form.dolzhnostString = row.researching_dolzhnostString;
			
			reports_form.researchingDate=researching_date_interpretation_str;
			reports_form.researchingDateWithTime=researching_date_interpretation.ToString();
			reports_form.operatorString=researching_operator;
            reports_form.sex = row.sex;
			reports_form.childs = row.childs;

            reports_form.Text = "Эффективный Сотрудник/Отчет/" + row.FIO;
			reports_form.clearHistoryForReport(name);
            
            reports_form.drawCharts();

            reports_form.ShowDialog();
            
            // After the dialog only the four text fields go back into the report, and then the
            // row's own values are restored.
            for(int i=0;i<solnelioDB.Reports.Count;i++) {
				SolnelioDB.ReportsRow report_row=(SolnelioDB.ReportsRow)solnelioDB.Reports.Rows[i];
				if(report_row.name==name) {
                    report_row.test1Text = row.interpretationAdditionText;
                    report_row.test2Text = row.test2AdditionText;
                    report_row.test3Text = row.test3AdditionText;
                    report_row.additionText = row.testsReportAdditionText;
					break;
				}
			}
			loadReportState(row);
		}

        /// <summary>
        /// Checks by id whether a row is present in a list of DataRowView items, such as a binding
        /// source's filtered list. Each call scans the whole list.
        /// </summary>
        private bool listContains(IList list,SolnelioDB.EmploeesRow elem) {
        	foreach(DataRowView r in list) {
		    	SolnelioDB.EmploeesRow emp_row=(SolnelioDB.EmploeesRow)r.Row;
		    	if(emp_row.id==elem.id) {
		    		return true;
		    	}
		    }
		    return false;
        }
        
        /// <summary>
        /// Handles header and cell clicks on the main grid: custom sorting of column 6, check-all
        /// from column 0's header, and opening a report from cells in columns 6 to 15.
        /// </summary>
        private void mainDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Any header click (RowIndex -1) sets is_main_dg_sorting.
                if (e.RowIndex == -1)
                {
                    is_main_dg_sorting = true;
                }
                // Clicking column 6's header sorts by report1, switching between ascending and
                // descending on each click, and returns before any other handling.
                if (e.ColumnIndex == 6 && e.RowIndex == -1)
                {
                    if (is_sort_asc)
                    {
                        bsActiveEmploees.Sort = "report1 ASC";
                    }
                    else
                    {
                        bsActiveEmploees.Sort = "report1 DESC";
                    }
                    is_sort_asc = !is_sort_asc;
                    return;
                }

                if (e.ColumnIndex == 0 && e.RowIndex == -1)
                {
                    // Check-all is ignored while answersPlusTimer is running.
                    if (answersPlusTimer.Enabled)
                    {
                        return;
                    }

                    is_checked_all=!is_checked_all;
                    
                    is_data_binding_enabled=false;
                    
                    setEnabledDataGrids(false);
                    
                    // Only rows present in the active binding list and not archived get the new
                    // check state. listContains scans the list for each table row, so the cost
                    // grows with table size times list size.
                    for(int i=0;i<solnelioDB.Emploees.Rows.Count;i++) {
                        SolnelioDB.EmploeesRow row=(SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[i];
                        if(!listContains(bsActiveEmploees.List,row)) {
                            continue;
                        }
                        if(!row.isArchive)
                        row.isChecked=is_checked_all;
                    }
                    
                    setEnabledDataGrids(true);
                    
                    is_data_binding_enabled=true;
                    
                    // The counter shows the full length of the active list when all are checked,
                    // or 0, and is not recounted from the rows.
                    label15.Text=is_checked_all?bsActiveEmploees.List.Count.ToString():"0";
                }
            	
            
                // Data cells in columns 6 to 15 map to report slots 1 to 10, for example column 9
                // opens reportString4 with date report4; other columns do nothing here.
                if (e.RowIndex >= 0 && e.ColumnIndex >= 6)
                {
                    SolnelioDB.EmploeesRow row = (SolnelioDB.EmploeesRow)((DataRowView)bsActiveEmploees.List[e.RowIndex]).Row;
                    if (e.ColumnIndex == 6)
                    {
                        showReport(row.reportString1, row, row.report1);
                    }
                    if (e.ColumnIndex == 7)
                    {
                        showReport(row.reportString2, row, row.report2);
                    }
                    if (e.ColumnIndex == 8)
                    {
                        showReport(row.reportString3, row, row.report3);
                    }
                    if (e.ColumnIndex == 9)
                    {
                        showReport(row.reportString4, row, row.report4);
                    }
                    if (e.ColumnIndex == 10)
                    {
                        showReport(row.reportString5, row, row.report5);
                    }
                    if (e.ColumnIndex == 11)
                    {
                        showReport(row.reportString6, row, row.report6);
                    }
                    if (e.ColumnIndex == 12)
                    {
                        showReport(row.reportString7, row, row.report7);
                    }
                    if (e.ColumnIndex == 13)
                    {
                        showReport(row.reportString8, row, row.report8);
                    }
                    if (e.ColumnIndex == 14)
                    {
                        showReport(row.reportString9, row, row.report9);
                    }
                    if (e.ColumnIndex == 15)
                    {
                        showReport(row.reportString10, row, row.report10);
                    }
                    // Link cell states are reset by id after any click on columns 6 and above,
                    // whether or not a report opened.
                    resetLinkState(mainDataGridView, "id");
                }
            }
            catch (Exception exc)
            {
                handleException(exc);
            }
        }
        
        /// <summary>
        /// Filters the researching list by the search text as a prefix of the name fields. Empty
        /// text_field values are first filled from name and secondName so that they can be
        /// searched.
        /// </summary>
        void searchTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
            	setEnabledDataGrids(false);
            	for(int i=0;i<solnelioDB.Emploees.Rows.Count;i++) {
            		SolnelioDB.EmploeesRow row=(SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[i];
            		if(row.text_field==string.Empty) {
            			row.text_field=row.name + " " + row.secondName;
            		}
            	}
            	setEnabledDataGrids(true);
            	
                string search_text=searchTextBox.Text;
                
                // Escapes the text for a DataColumn LIKE expression. "[" is first turned into a
                // placeholder so that the brackets added for "]" are not escaped again. For
                // example "a[b]" becomes "a!!!#!!!b]", then "a!!!#!!!b[]]", then "a[[]b[]]";
                // single quotes are doubled.
                search_text=search_text.Replace("[","!!!#!!!").Replace("]","[]]").Replace("%","[%]").Replace("*","[*]").Replace("!!!#!!!","[[]").Replace("'","''");
                
                // The trailing * makes each condition a starts-with match. Only bsResearching is
                // filtered, and the ids_filter prefix is kept in front.
                bsResearching.Filter=ids_filter+"isResearching=True AND isArchive=False AND (name LIKE '"+search_text+"*' OR familyName LIKE '"+search_text+"*' OR secondName LIKE '"+search_text+"*' OR FIO LIKE '"+search_text+"*' OR text_field LIKE '"+search_text+"*')";
				
                calculateCount();
				
				// Focus is put back into the search box after the filter changes.
				searchTextBox.Focus();
                
            }
            catch (Exception exc)
            {
                handleException(exc);
            }
        }

        /// <summary>
        /// Shows a message that the operation is unavailable and does nothing else.
        /// </summary>
        void clientSettingsButton_Click(object sender, EventArgs e)
		{
            MessageBox.Show("Данная операция недоступна в демо-версии программы!");
		}
        /// <summary>
        /// Writes a text file for one employee in code page 866. The lines are name, family name,
        /// second name, a mode line, the number of ClientModuleSettings rows, and then one name per
        /// settings row, each ending with "\n".
        /// </summary>
        private void createClientModule(SolnelioDB.EmploeesRow row,string path,bool is_seman,bool is_actual,bool is_all_tests)
        {
            // The settings part is built first and later placed after the employee lines.
            string result = solnelioDB.ClientModuleSettings.Rows.Count.ToString() + "\n";
            for (int i = 0; i < solnelioDB.ClientModuleSettings.Rows.Count; i++)
            {
                result = result + ((SolnelioDB.ClientModuleSettingsRow)solnelioDB.ClientModuleSettings.Rows[i]).name + "\n";
            }

            // Mode is 1 when is_seman is set, otherwise 2 when is_actual, otherwise 3 when
            // is_all_tests, otherwise 0; " 0" always follows it on the same line.
            result = row.name + "\n" + row.familyName + "\n" + row.secondName + "\n" + 
                ((is_seman)?"1":((is_actual)?"2":((is_all_tests)?"3":"0"))) + " 0\n" +
                result;

            // The file name is the id, "_", and the family name cut to 11 characters, with
            // extension .ftd. For example id 5 and "Abcdefghijklmn" give "5_Abcdefghijk.ftd".
            // File.WriteAllText overwrites an existing file of that name.
            File.WriteAllText(path + "\\" + row.id.ToString() + "_" + ((row.familyName.Length > 11)
                ?row.familyName.Substring(0,11):row.familyName) + ".ftd",result,Encoding.GetEncoding(866));
        }
        
		/// <summary>
		/// Shows a message that the operation is unavailable and does nothing else.
		/// </summary>
		void createClientModuleButton_Click(object sender, EventArgs e)
		{
            MessageBox.Show("Данная операция недоступна в демо-версии программы!");
		}
		
		/// <summary>
		/// Shows a message that the operation is unavailable and does nothing else.
		/// </summary>
		void SendedButton_Click(object sender, EventArgs e)
		{
            MessageBox.Show("Данная операция недоступна в демо-версии программы!");
		}
		
        
	}
	
}
