using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Management;
using System.Collections.Generic;
using System.Data;
using System.Text;using System.Xml;
using System.Threading;namespace VeldeTo
{
   public partial class MainForm:Form
   {
      public SolnelioDB solnelioDB;
		
      public BindingSource bsEmploees;
		
      private BindingSource bsArchive;
      private SplitContainer splitContainer5;
      private SplitContainer splitContainer6;
      private DataGridView archiveDataGridView;
      private SplitContainer splitContainer9;
      private SplitContainer splitContainer3;
      private SplitContainer splitContainer1;
      private SplitContainer splitContainer2;
      private SplitContainer splitContainer8;
      private DataGridView mainDataGridView;
      private SplitContainer splitContainer7;
      private System.Windows.Forms.Timer answersPlusTimer;
      private System.Windows.Forms.Timer answersPlusTimerArchive;
      private BindingSource bsActiveEmploees;
      private DataGridViewTextBoxColumn archive_id;
      private DataGridViewLinkColumn report1;
      private DataGridViewLinkColumn report2;
      private DataGridViewLinkColumn report3;
      private DataGridViewLinkColumn report4;
      private DataGridViewLinkColumn report5;
      private DataGridViewLinkColumn report6;
      private DataGridViewLinkColumn report7;
      private DataGridViewLinkColumn report8;
      private DataGridViewLinkColumn report9;
      private DataGridViewLinkColumn report10;
      private DataGridViewTextBoxColumn id;
      private Label label7;
      private Label label12;
      private Label label15;
      private Label label20;
		
      private bool is_main_dg_sorting;
      private bool is_archive_dg_sorting;

      private string answers_plus_old_filter;

      private AnswersPlus answers_plus_form;

      private int main_selected_row_id;
      private SolnelioDB.EmploeesRow answers_plus_row;
      private bool is_selection_changed_enabled;

      private int archive_selected_row_id;

      private const string xml_file = "SolnelioDB.xml";
      private AddEmploee add_emploee_form;
      private Reports reports_form;
      private Settings settings_form;
      private InitForm init_form;
      private AggrReport aggr_report;
      private string ids_filter = string.Empty;
      private List<int> ids_filter_list = new List<int>();
      private List<string> linkVisitedArray = new List<string>();
      private List<System.Drawing.Bitmap> splitted_table = new List<System.Drawing.Bitmap>();
      private int splitted_table_index = -1, processing_selected_row_id = -1, researching_selected_row_id = -1, prev_selected_row_index = -1;
      private int page_counter, printing_page, printing_page_from, printing_page_to, help_button_shift;
      private System.IO.FileStream load_stream;
      private bool is_data_binding_enabled = true, is_sort_asc = true, is_sort_asc_archive = true, is_bs_researching_date = true, is_bs_processing_date = true;
      private bool is_db_new, is_checked_all, is_archive_checked_all, is_researching_checked_all, is_processing_checked_all, is_editing;
      private bool is_researching_dg_sorting, is_processing_dg_sorting, is_user_select_row_0, is_empty_sort, is_coded_fio_showed, is_coded_fio_showed_by_button;
      private string prev_family_name = string.Empty, prev_name = string.Empty, prev_second_name = string.Empty;
      private string report_state_test1_result, report_state_test2_result, report_state_test3_result, report_state_test2_add_text, report_state_test3_add_text, report_state_report_add_text;
      private string report_state_fio_add_text, report_state_candidate_or_emploee_add_text, report_state_family_state_add_text, report_state_working_add_text;
      private string report_state_department_add_text, report_state_dolzhnost_add_text, report_state_interpretation_add_text;
      private DateTime report_state_date_birth_add_text;

      public MainForm()
      {
         solnelioDB = new SolnelioDB();
         main_selected_row_id = archive_selected_row_id = -1;
         is_selection_changed_enabled = true;
         InitializeComponent();
         helpButton.Left = ClientSize.Width - helpButton.Width;
         help_button_shift = Size.Width - helpButton.Left;
         add_emploee_form = new AddEmploee();
         reports_form = new Reports();
         settings_form = new Settings(solnelioDB);
         init_form = new InitForm();
         init_form.Show();
      }
		
      /// <summary>
      /// Inserts one report into the first of the ten slots whose date is older than report_date or
      /// still empty, so the slots stay ordered newest first from slot 1 down. If every filled slot
      /// holds a date equal to or newer than report_date and none is empty, nothing is stored or
      /// renamed.
      /// </summary>
      private void addReport(SolnelioDB.EmploeesRow row_dest, DateTime report_date, string report_caption)
      {
         // DateTime.MinValue marks an empty slot. An occupied slot is only pushed down by
         // shiftReport when a report actually lives there.
         if (row_dest.report1 < report_date || row_dest.report1 == DateTime.MinValue)
         {
            if (row_dest.report1 != DateTime.MinValue)
               shiftReport(row_dest, 1);
            row_dest.report1 = report_date;
            // A slot name is the short date string, and the stored report name is that string plus
            // "_" plus the row id.
            row_dest.reportString1 = row_dest.report1.ToShortDateString();
            // Two reports with the same date would get the same name. The loop tries suffixes 2, 3
            // and so on until it finds a free one. For example, with "D_7" taken and id 7, the
            // slot becomes "D_2" and is stored as "D_2_7".
            if (isReportContainName(row_dest.reportString1 + "_" + row_dest.id.ToString()))
            {
               for (int i = 2; true; i++)
                  if (!isReportContainName(row_dest.reportString1 + "_" + i.ToString() + "_" + row_dest.id.ToString()))
                  {
                     row_dest.reportString1 += "_" + i.ToString();
                     break;
                  }
            }
            // Moves the incoming report, named by its caption from the source row, under this
            // row's name so it is attached to the destination row.
            renameReportInDB(report_caption, row_dest.reportString1 + "_" + row_dest.id.ToString());
         }
         else
            if (row_dest.report2 < report_date || row_dest.report2 == DateTime.MinValue)
            {
               if (row_dest.report2 != DateTime.MinValue)
                  shiftReport(row_dest, 2);
               row_dest.report2 = report_date;
               row_dest.reportString2 = row_dest.report2.ToShortDateString();
               if (isReportContainName(row_dest.reportString2 + "_" + row_dest.id.ToString()))
               {
                  for (int i = 2; true; i++)
                     if (!isReportContainName(row_dest.reportString2 + "_" + i.ToString() + "_" + row_dest.id.ToString()))
                     {
                        row_dest.reportString2 += "_" + i.ToString();
                        break;
                     }
               }
               renameReportInDB(report_caption, row_dest.reportString2 + "_" + row_dest.id.ToString());
            }
            else
               if (row_dest.report3 < report_date || row_dest.report3 == DateTime.MinValue)
               {
                  if (row_dest.report3 != DateTime.MinValue)
                     shiftReport(row_dest, 3);
                  row_dest.report3 = report_date;
                  row_dest.reportString3 = row_dest.report3.ToShortDateString();
                  if (isReportContainName(row_dest.reportString3 + "_" + row_dest.id.ToString()))
                  {
                     for (int i = 2; true; i++)
                        if (!isReportContainName(row_dest.reportString3 + "_" + i.ToString() + "_" + row_dest.id.ToString()))
                        {
                           row_dest.reportString3 += "_" + i.ToString();
                           break;
                        }
                  }
     					
                  renameReportInDB(report_caption, row_dest.reportString3 + "_" + row_dest.id.ToString());
     							
     							
               }
               else
                  if (row_dest.report4 < report_date || row_dest.report4 == DateTime.MinValue)
                  {
                     if (row_dest.report4 != DateTime.MinValue)
                        shiftReport(row_dest, 4);
                     row_dest.report4 = report_date;
                     row_dest.reportString4 = row_dest.report4.ToShortDateString();
                     if (isReportContainName(row_dest.reportString4 + "_" + row_dest.id.ToString()))
                     {
                        for (int i = 2; true; i++)
                           if (!isReportContainName(row_dest.reportString4 + "_" + i.ToString() + "_" + row_dest.id.ToString()))
                           {
                              row_dest.reportString4 += "_" + i.ToString();
                              break;
                           }
                     }
     						
                     renameReportInDB(report_caption, row_dest.reportString4 + "_" + row_dest.id.ToString());
     						
                  }
                  else
                     if (row_dest.report5 < report_date || row_dest.report5 == DateTime.MinValue)
                     {
                        if (row_dest.report5 != DateTime.MinValue)
                           shiftReport(row_dest, 5);
                        row_dest.report5 = report_date;
                        row_dest.reportString5 = row_dest.report5.ToShortDateString();
                        if (isReportContainName(row_dest.reportString5 + "_" + row_dest.id.ToString()))
                        {
                           for (int i = 2; true; i++)
                              if (!isReportContainName(row_dest.reportString5 + "_" + i.ToString() + "_" + row_dest.id.ToString()))
                              {
                                 row_dest.reportString5 += "_" + i.ToString();
                                 break;
                              }
                        }
     							
                        renameReportInDB(report_caption, row_dest.reportString5 + "_" + row_dest.id.ToString());
     							
                     }
                     else
                        if (row_dest.report6 < report_date || row_dest.report6 == DateTime.MinValue)
                        {
                           if (row_dest.report6 != DateTime.MinValue)
                              shiftReport(row_dest, 6);
                           row_dest.report6 = report_date;
                           row_dest.reportString6 = row_dest.report6.ToShortDateString();
                           if (isReportContainName(row_dest.reportString6 + "_" + row_dest.id.ToString()))
                           {
                              for (int i = 2; true; i++)
                                 if (!isReportContainName(row_dest.reportString6 + "_" + i.ToString() + "_" + row_dest.id.ToString()))
                                 {
                                    row_dest.reportString6 += "_" + i.ToString();
                                    break;
                                 }
                           }
     								
                           renameReportInDB(report_caption, row_dest.reportString6 + "_" + row_dest.id.ToString());
     								
                        }
                        else
                           if (row_dest.report7 < report_date || row_dest.report7 == DateTime.MinValue)
                           {
                              if (row_dest.report7 != DateTime.MinValue)
                                 shiftReport(row_dest, 7);
                              row_dest.report7 = report_date;
                              row_dest.reportString7 = row_dest.report7.ToShortDateString();
                              if (isReportContainName(row_dest.reportString7 + "_" + row_dest.id.ToString()))
                              {
                                 for (int i = 2; true; i++)
                                    if (!isReportContainName(row_dest.reportString7 + "_" + i.ToString() + "_" + row_dest.id.ToString()))
                                    {
                                       row_dest.reportString7 += "_" + i.ToString();
                                       break;
                                    }
                              }
     									
                              renameReportInDB(report_caption, row_dest.reportString7 + "_" + row_dest.id.ToString());
     									
     									
                           }
                           else
                              if (row_dest.report8 < report_date || row_dest.report8 == DateTime.MinValue)
                              {
                                 if (row_dest.report8 != DateTime.MinValue)
                                    shiftReport(row_dest, 8);
                                 row_dest.report8 = report_date;
                                 row_dest.reportString8 = row_dest.report8.ToShortDateString();
                                 if (isReportContainName(row_dest.reportString8 + "_" + row_dest.id.ToString()))
                                 {
                                    for (int i = 2; true; i++)
                                       if (!isReportContainName(row_dest.reportString8 + "_" + i.ToString() + "_" + row_dest.id.ToString()))
                                       {
                                          row_dest.reportString8 += "_" + i.ToString();
                                          break;
                                       }
                                 }
     								
                                 renameReportInDB(report_caption, row_dest.reportString8 + "_" + row_dest.id.ToString());
     							
                              }
                              else
                                 if (row_dest.report9 < report_date || row_dest.report9 == DateTime.MinValue)
                                 {
                                    if (row_dest.report9 != DateTime.MinValue)
                                       shiftReport(row_dest, 9);
                                    row_dest.report9 = report_date;
                                    row_dest.reportString9 = row_dest.report9.ToShortDateString();
                                    if (isReportContainName(row_dest.reportString9 + "_" + row_dest.id.ToString()))
                                    {
                                       for (int i = 2; true; i++)
                                          if (!isReportContainName(row_dest.reportString9 + "_" + i.ToString() + "_" + row_dest.id.ToString()))
                                          {
                                             row_dest.reportString9 += "_" + i.ToString();
                                             break;
                                          }
                                    }
     									
                                    renameReportInDB(report_caption, row_dest.reportString9 + "_" + row_dest.id.ToString());
     									
                                 }
                                 else
                                    if (row_dest.report10 < report_date || row_dest.report10 == DateTime.MinValue)
                                    {
                                       if (row_dest.report10 != DateTime.MinValue)
                                          shiftReport(row_dest, 10);
                                       row_dest.report10 = report_date;
                                       row_dest.reportString10 = row_dest.report10.ToShortDateString();
                                       if (isReportContainName(row_dest.reportString10 + "_" + row_dest.id.ToString()))
                                       {
                                          for (int i = 2; true; i++)
                                             if (!isReportContainName(row_dest.reportString10 + "_" + i.ToString() + "_" + row_dest.id.ToString()))
                                             {
                                                row_dest.reportString10 += "_" + i.ToString();
                                                break;
                                             }
                                       }
     							
                                       renameReportInDB(report_caption, row_dest.reportString10 + "_" + row_dest.id.ToString());
     							
                                    }
      }
		
      /// <summary>
      /// Cuts everything from the first underscore on, so "D_2_7_ll_1" gives "D". This relies on
      /// the short date string itself containing no underscore.
      /// </summary>
      private string getReportDateWithoutNumber(string date)
      {
         if (date.Contains("_"))
            return date.Remove(date.IndexOf("_"));
         else return date;
      }
		
      /// <summary>
      /// This marker is searched for by renumerateReportsByMarkAndRemoveMark, so both methods must
      /// use the same text.
      /// </summary>
      private string getReportDatePostfix(int number)
      {
         return "_ll_" + number.ToString();
      }
		
      /// <summary>
      /// First of two passes over a merged row. Slots are walked from 10 down to 1, which is oldest
      /// to newest, and each run of reports sharing a date is numbered 1, 2, 3 in that order. Each
      /// name gets "_&lt;id&gt;_ll_&lt;n&gt;" appended. The names produced here are kept apart from
      /// every final name, so later renames cannot land on a name that is still in use.
      /// </summary>
      private void markReportsRightNumeration(SolnelioDB.EmploeesRow row)
      {
         int cnt = 1;
         string date = string.Empty;
         if (row.reportString10 != string.Empty)
         {
            // The count restarts only when the date changes. Equal dates always sit next to each
            // other because addReport keeps the slots sorted.
            if (date != getReportDateWithoutNumber(row.reportString10))
            {
               cnt = 1;
               date = getReportDateWithoutNumber(row.reportString10);
            }
            // The report is renamed in the database and in the row together, so that both keep the
            // same name for the second pass.
            renameReportInDB(row.reportString10 + "_" + row.id.ToString(), row.reportString10 + "_" + row.id.ToString() + getReportDatePostfix(cnt));
            row.reportString10 += "_" + row.id.ToString() + getReportDatePostfix(cnt);
            cnt++;
         }
         if (row.reportString9 != string.Empty)
         {
            if (date != getReportDateWithoutNumber(row.reportString9))
            {
               cnt = 1;
               date = getReportDateWithoutNumber(row.reportString9);
            }
            renameReportInDB(row.reportString9 + "_" + row.id.ToString(), row.reportString9 + "_" + row.id.ToString() + getReportDatePostfix(cnt));
            row.reportString9 += "_" + row.id.ToString() + getReportDatePostfix(cnt);
            cnt++;
         }
         if (row.reportString8 != string.Empty)
         {
            if (date != getReportDateWithoutNumber(row.reportString8))
            {
               cnt = 1;
               date = getReportDateWithoutNumber(row.reportString8);
            }
            renameReportInDB(row.reportString8 + "_" + row.id.ToString(), row.reportString8 + "_" + row.id.ToString() + getReportDatePostfix(cnt));
            row.reportString8 += "_" + row.id.ToString() + getReportDatePostfix(cnt);
            cnt++;
         }
         if (row.reportString7 != string.Empty)
         {
            if (date != getReportDateWithoutNumber(row.reportString7))
            {
               cnt = 1;
               date = getReportDateWithoutNumber(row.reportString7);
            }
            renameReportInDB(row.reportString7 + "_" + row.id.ToString(), row.reportString7 + "_" + row.id.ToString() + getReportDatePostfix(cnt));
            row.reportString7 += "_" + row.id.ToString() + getReportDatePostfix(cnt);
            cnt++;
         }
         if (row.reportString6 != string.Empty)
         {
            if (date != getReportDateWithoutNumber(row.reportString6))
            {
               cnt = 1;
               date = getReportDateWithoutNumber(row.reportString6);
            }
            renameReportInDB(row.reportString6 + "_" + row.id.ToString(), row.reportString6 + "_" + row.id.ToString() + getReportDatePostfix(cnt));
            row.reportString6 += "_" + row.id.ToString() + getReportDatePostfix(cnt);
            cnt++;
         }
         if (row.reportString5 != string.Empty)
         {
            if (date != getReportDateWithoutNumber(row.reportString5))
            {
               cnt = 1;
               date = getReportDateWithoutNumber(row.reportString5);
            }
            renameReportInDB(row.reportString5 + "_" + row.id.ToString(), row.reportString5 + "_" + row.id.ToString() + getReportDatePostfix(cnt));
            row.reportString5 += "_" + row.id.ToString() + getReportDatePostfix(cnt);
            cnt++;
         }
         if (row.reportString4 != string.Empty)
         {
            if (date != getReportDateWithoutNumber(row.reportString4))
            {
               cnt = 1;
               date = getReportDateWithoutNumber(row.reportString4);
            }
            renameReportInDB(row.reportString4 + "_" + row.id.ToString(), row.reportString4 + "_" + row.id.ToString() + getReportDatePostfix(cnt));
            row.reportString4 += "_" + row.id.ToString() + getReportDatePostfix(cnt);
            cnt++;
         }
         if (row.reportString3 != string.Empty)
         {
            if (date != getReportDateWithoutNumber(row.reportString3))
            {
               cnt = 1;
               date = getReportDateWithoutNumber(row.reportString3);
            }
            renameReportInDB(row.reportString3 + "_" + row.id.ToString(), row.reportString3 + "_" + row.id.ToString() + getReportDatePostfix(cnt));
            row.reportString3 += "_" + row.id.ToString() + getReportDatePostfix(cnt);
            cnt++;
         }
         if (row.reportString2 != string.Empty)
         {
            if (date != getReportDateWithoutNumber(row.reportString2))
            {
               cnt = 1;
               date = getReportDateWithoutNumber(row.reportString2);
            }
            renameReportInDB(row.reportString2 + "_" + row.id.ToString(), row.reportString2 + "_" + row.id.ToString() + getReportDatePostfix(cnt));
            row.reportString2 += "_" + row.id.ToString() + getReportDatePostfix(cnt);
            cnt++;
         }
         if (row.reportString1 != string.Empty)
         {
            if (date != getReportDateWithoutNumber(row.reportString1))
            {
               cnt = 1;
               date = getReportDateWithoutNumber(row.reportString1);
            }
            renameReportInDB(row.reportString1 + "_" + row.id.ToString(), row.reportString1 + "_" + row.id.ToString() + getReportDatePostfix(cnt));
            row.reportString1 += "_" + row.id.ToString() + getReportDatePostfix(cnt);
            cnt++;
         }
      }
		
      /// <summary>
      /// Second pass. The "_ll_&lt;n&gt;" marker becomes the final name: the date, plus "_n" only
      /// when n &gt; 1, plus the id in the database. For example, with id 7, "D_2_7_ll_1" becomes
      /// slot "D" and is stored as "D_7", and "D_7_ll_2" becomes "D_2" / "D_2_7". Every filled slot
      /// must carry the marker, or int.Parse throws.
      /// </summary>
      private void renumerateReportsByMarkAndRemoveMark(SolnelioDB.EmploeesRow row)
      {
         int ind, number;
         string new_report_name;
         if (row.reportString10 != string.Empty)
         {
            ind = row.reportString10.IndexOf("_ll_");
            number = int.Parse(row.reportString10.Substring(ind + "_ll_".Length));
            new_report_name = row.reportString10.Remove(row.reportString10.IndexOf("_")) + (number > 1 ? "_" + number.ToString() : string.Empty);
            // The slot string at this point already holds the id and the marker, so it is used as
            // the old database name as it stands, without appending the id again.
            renameReportInDB(row.reportString10, new_report_name + "_" + row.id.ToString());
            row.reportString10 = new_report_name;
         }
         if (row.reportString9 != string.Empty)
         {
            ind = row.reportString9.IndexOf("_ll_");
            number = int.Parse(row.reportString9.Substring(ind + "_ll_".Length));
            new_report_name = row.reportString9.Remove(row.reportString9.IndexOf("_")) + (number > 1 ? "_" + number.ToString() : string.Empty);
            renameReportInDB(row.reportString9, new_report_name + "_" + row.id.ToString());
            row.reportString9 = new_report_name;
         }
         if (row.reportString8 != string.Empty)
         {
            ind = row.reportString8.IndexOf("_ll_");
            number = int.Parse(row.reportString8.Substring(ind + "_ll_".Length));
            new_report_name = row.reportString8.Remove(row.reportString8.IndexOf("_")) + (number > 1 ? "_" + number.ToString() : string.Empty);
            renameReportInDB(row.reportString8, new_report_name + "_" + row.id.ToString());
            row.reportString8 = new_report_name;
         }
         if (row.reportString7 != string.Empty)
         {
            ind = row.reportString7.IndexOf("_ll_");
            number = int.Parse(row.reportString7.Substring(ind + "_ll_".Length));
            new_report_name = row.reportString7.Remove(row.reportString7.IndexOf("_")) + (number > 1 ? "_" + number.ToString() : string.Empty);
            renameReportInDB(row.reportString7, new_report_name + "_" + row.id.ToString());
            row.reportString7 = new_report_name;
         }
         if (row.reportString6 != string.Empty)
         {
            ind = row.reportString6.IndexOf("_ll_");
            number = int.Parse(row.reportString6.Substring(ind + "_ll_".Length));
            new_report_name = row.reportString6.Remove(row.reportString6.IndexOf("_")) + (number > 1 ? "_" + number.ToString() : string.Empty);
            renameReportInDB(row.reportString6, new_report_name + "_" + row.id.ToString());
            row.reportString6 = new_report_name;
         }
         if (row.reportString5 != string.Empty)
         {
            ind = row.reportString5.IndexOf("_ll_");
            number = int.Parse(row.reportString5.Substring(ind + "_ll_".Length));
            new_report_name = row.reportString5.Remove(row.reportString5.IndexOf("_")) + (number > 1 ? "_" + number.ToString() : string.Empty);
            renameReportInDB(row.reportString5, new_report_name + "_" + row.id.ToString());
            row.reportString5 = new_report_name;
         }
         if (row.reportString4 != string.Empty)
         {
            ind = row.reportString4.IndexOf("_ll_");
            number = int.Parse(row.reportString4.Substring(ind + "_ll_".Length));
            new_report_name = row.reportString4.Remove(row.reportString4.IndexOf("_")) + (number > 1 ? "_" + number.ToString() : string.Empty);
            renameReportInDB(row.reportString4, new_report_name + "_" + row.id.ToString());
            row.reportString4 = new_report_name;
         }
         if (row.reportString3 != string.Empty)
         {
            ind = row.reportString3.IndexOf("_ll_");
            number = int.Parse(row.reportString3.Substring(ind + "_ll_".Length));
            new_report_name = row.reportString3.Remove(row.reportString3.IndexOf("_")) + (number > 1 ? "_" + number.ToString() : string.Empty);
            renameReportInDB(row.reportString3, new_report_name + "_" + row.id.ToString());
            row.reportString3 = new_report_name;
         }
         if (row.reportString2 != string.Empty)
         {
            ind = row.reportString2.IndexOf("_ll_");
            number = int.Parse(row.reportString2.Substring(ind + "_ll_".Length));
            new_report_name = row.reportString2.Remove(row.reportString2.IndexOf("_")) + (number > 1 ? "_" + number.ToString() : string.Empty);
            renameReportInDB(row.reportString2, new_report_name + "_" + row.id.ToString());
            row.reportString2 = new_report_name;
         }
         if (row.reportString1 != string.Empty)
         {
            ind = row.reportString1.IndexOf("_ll_");
            number = int.Parse(row.reportString1.Substring(ind + "_ll_".Length));
            new_report_name = row.reportString1.Remove(row.reportString1.IndexOf("_")) + (number > 1 ? "_" + number.ToString() : string.Empty);
            renameReportInDB(row.reportString1, new_report_name + "_" + row.id.ToString());
            row.reportString1 = new_report_name;
         }
      }
		
      /// <summary>
      /// Merges every checked row of the chosen list (active or archive) into answers_plus_row,
      /// renumbers same-date reports, and then deletes the merged rows. Does nothing when no target
      /// row has been picked.
      /// </summary>
      private void applyAnswersPlus(bool is_archive)
      {
         if (answers_plus_row == null)
            return;
         for (int i = 0; i < solnelioDB.Emploees.Rows.Count; i++)
         {
            SolnelioDB.EmploeesRow row = (SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[i];
            // The target row is skipped even if it is checked, so it is never merged into itself
            // or deleted.
            if (row.id != answers_plus_row.id)
               if (row.isArchive == is_archive && row.isChecked == true)
                  if (row.isResearching == true)
                  {
                     // Anything other than Yes aborts before any change. Yes ends the scan, so the
                     // question is asked at most once.
                     if (MessageBox.Show("Среди отобранных присутствуют записи с незавершенным исследованием! При выполнении операции эти данные будут потеряны! Хотите продолжить?", "Подтверждение", MessageBoxButtons.YesNoCancel) != DialogResult.Yes)
                        return;
                     else break;
                  }
         }
         List<int> not_ids = new List<int>();
         // Binding is suspended while report fields change on many rows so the grid does not
         // refresh on every edit. The finally block resumes it even if a rename throws.
         if (is_archive)
            bsArchive.SuspendBinding();
         else bsActiveEmploees.SuspendBinding();
         try
         {
            for (int i = 0; i < solnelioDB.Emploees.Rows.Count; i++)
            {
               SolnelioDB.EmploeesRow row = (SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[i];
               if (row.id != answers_plus_row.id)
                  if (row.isArchive == is_archive && row.isChecked == true)
                  {
                     not_ids.Add(row.id);
                     if (row.reportString1 != null && row.reportString1 != string.Empty)
                        addReport(answers_plus_row, row.report1, row.reportString1 + "_" + row.id.ToString());
                     if (row.reportString2 != null && row.reportString2 != string.Empty)
                        addReport(answers_plus_row, row.report2, row.reportString2 + "_" + row.id.ToString());
                     if (row.reportString3 != null && row.reportString3 != string.Empty)
                        addReport(answers_plus_row, row.report3, row.reportString3 + "_" + row.id.ToString());
                     if (row.reportString4 != null && row.reportString4 != string.Empty)
                        addReport(answers_plus_row, row.report4, row.reportString4 + "_" + row.id.ToString());
                     if (row.reportString5 != null && row.reportString5 != string.Empty)
                        addReport(answers_plus_row, row.report5, row.reportString5 + "_" + row.id.ToString());
                     if (row.reportString6 != null && row.reportString6 != string.Empty)
                        addReport(answers_plus_row, row.report6, row.reportString6 + "_" + row.id.ToString());
                     if (row.reportString7 != null && row.reportString7 != string.Empty)
                        addReport(answers_plus_row, row.report7, row.reportString7 + "_" + row.id.ToString());
                     if (row.reportString8 != null && row.reportString8 != string.Empty)
                        addReport(answers_plus_row, row.report8, row.reportString8 + "_" + row.id.ToString());
                     if (row.reportString9 != null && row.reportString9 != string.Empty)
                        addReport(answers_plus_row, row.report9, row.reportString9 + "_" + row.id.ToString());
                     if (row.reportString10 != null && row.reportString10 != string.Empty)
                        addReport(answers_plus_row, row.report10, row.reportString10 + "_" + row.id.ToString());
                  }
            }
         }
         finally
         {
            if (is_archive)
               bsArchive.ResumeBinding();
            else bsActiveEmploees.ResumeBinding();
         }
         // The renumbering runs only after all sources are added, because adding can leave gaps in
         // the suffixes such as "D" and "D_3".
         markReportsRightNumeration(answers_plus_row);
         renumerateReportsByMarkAndRemoveMark(answers_plus_row);
         // Iterates backwards so that RemoveAt does not shift the indices still to be visited.
         for (int i = solnelioDB.Emploees.Count - 1; i >= 0; i--)
            if (not_ids.Contains(solnelioDB.Emploees[i].id))
               solnelioDB.Emploees.Rows.RemoveAt(i);
         // Commits the changes so the removed rows are not kept as pending changes in the table.
         solnelioDB.Emploees.AcceptChanges();
      }
		
      /// <summary>
      /// Polls the modeless AnswersPlus form. Its DialogResult stays None until the user closes it
      /// with a choice.
      /// </summary>
      private void answersPlusTimer_Tick(object sender, EventArgs e)
      {
         if (answers_plus_form.DialogResult != DialogResult.None)
         {
            answersPlusTimer.Enabled = false;
            if (answers_plus_form.DialogResult == DialogResult.OK)
            {
               // If no target was picked while the form was open, the currently selected grid row
               // becomes the target. The filter on bsEmploees narrows the list to that id, so
               // List[0] is that row.
               if (answers_plus_row == null && mainDataGridView.SelectedRows.Count > 0)
               {
                  bsEmploees.Filter = "id=" + mainDataGridView.Rows[mainDataGridView.SelectedRows[0].Index].Cells["id"].Value.ToString();
                  answers_plus_row = (SolnelioDB.EmploeesRow)(((DataRowView)bsEmploees.List[0]).Row);
               }
               applyAnswersPlus(false);
            }
            // Restores the filter that was in place before the pick mode started, then re-enables
            // the panels.
            bsActiveEmploees.Filter = answers_plus_old_filter;
            splitContainer7.Enabled = true;
            splitContainer2.Panel2.Enabled = true;
            splitContainer8.Panel1.Enabled = true;
            splitContainer3.Enabled = true;
            splitContainer9.Enabled = true;
            splitContainer5.Enabled = true;
            mainDataGridView.Columns[0].ReadOnly = false;
            int number = 0;
            // Recounts the checked rows, because the merge removed some and the previous count is
            // stale. Cell 0 is read as a bool, so it must never hold DBNull.
            for (int i = 0; i < mainDataGridView.Rows.Count; i++)
               if ((bool)mainDataGridView.Rows[i].Cells[0].Value == true)
                  number++;
            label15.Text = number.ToString();
            label12.Text = mainDataGridView.Rows.Count.ToString();
         }
         else
         {
            // If the user disposed the form without choosing, a fresh one is shown so that pick
            // mode can still end.
            if (answers_plus_form.IsDisposed == true)
            {
               answers_plus_form = new AnswersPlus();
               answers_plus_form.Show();
            }
         }
      }
		
      private void mainDataGridView_SelectionChanged(object sender, EventArgs e)
      {
         // Lets code that rebinds the grid turn this handler off.
         if (is_selection_changed_enabled == false)
            return;
         // While pick mode runs, each newly selected row becomes the merge target.
         if (answersPlusTimer.Enabled == true)
         {
            if (mainDataGridView.SelectedRows.Count > 0)
            {
               bsEmploees.Filter = "id=" + mainDataGridView.Rows[mainDataGridView.SelectedRows[0].Index].Cells["id"].Value.ToString();
               answers_plus_row = (SolnelioDB.EmploeesRow)(((DataRowView)bsEmploees.List[0]).Row);
            }
         }
         // With no selection, focus goes back to the grid. While sorting, the remembered id is
         // left as it is so that it can be reselected afterwards.
         if (mainDataGridView.SelectedRows.Count == 0)
            mainDataGridView.Select();
         else 
            if (!is_main_dg_sorting)
               main_selected_row_id = int.Parse(mainDataGridView.Rows[mainDataGridView.SelectedRows[0].Index].Cells["id"].Value.ToString());
      }
		
      private void mainDataGridView_Click(object sender, EventArgs e)
      {
         try
         {
            // A click on the grid during pick mode brings the still-open form back to the front.
            if (answersPlusTimer.Enabled == true)
            {
               answers_plus_form.Activate();
            }
         }
         catch (Exception exc)
         {
            handleException(exc);
         }
      }
      
      private void button15_Click(object sender, EventArgs e)
      {
         MessageBox.Show("Данная операция недоступна в демо-версии программы!");
      }
      
      /// <summary>
      /// The archive counterpart of answersPlusTimer_Tick. It reads ids from the "archive_id"
      /// column and merges within the archive list only.
      /// </summary>
      private void answersPlusTimerArchive_Tick(object sender, EventArgs e)
      {
         if (answers_plus_form.DialogResult != DialogResult.None)
         {
            answersPlusTimerArchive.Enabled = false;
            if (answers_plus_form.DialogResult == DialogResult.OK)
            {
               if (answers_plus_row == null && archiveDataGridView.SelectedRows.Count > 0)
               {
                  bsEmploees.Filter = "id=" + archiveDataGridView.Rows[archiveDataGridView.SelectedRows[0].Index].Cells["archive_id"].Value.ToString();
                  answers_plus_row = (SolnelioDB.EmploeesRow)(((DataRowView)bsEmploees.List[0]).Row);
               }
               applyAnswersPlus(true);
            }
            bsArchive.Filter = answers_plus_old_filter;
            splitContainer1.Enabled = true;
            splitContainer7.Enabled = true;
            splitContainer2.Panel2.Enabled = true;
            splitContainer8.Panel1.Enabled = true;
            splitContainer3.Enabled = true;
            splitContainer9.Enabled = true;
            splitContainer6.Panel1.Enabled = true;
            splitContainer5.Panel2.Enabled = true;
            archiveDataGridView.Columns[0].ReadOnly = false;
            int number = 0;
            for (int i = 0; i < archiveDataGridView.Rows.Count; i++)
               if ((bool)archiveDataGridView.Rows[i].Cells[0].Value == true)
                  number++;
            label20.Text = number.ToString();
            label7.Text = archiveDataGridView.Rows.Count.ToString();
         }
         else
         {
            if (answers_plus_form.IsDisposed == true)
            {
               answers_plus_form = new AnswersPlus();
               answers_plus_form.Show();
            }
         }
      }
      
      private void archiveDataGridView_Click(object sender, EventArgs e)
      {
         try
         {
            if (answersPlusTimerArchive.Enabled == true)
            {
               answers_plus_form.Activate();
            }
         }
         catch (Exception exc)
         {
            handleException(exc);
         }
      }
      
      /// <summary>
      /// The same selection rules as the main grid. Here, errors from reading the id cell are
      /// caught and reported instead of escaping the event.
      /// </summary>
      private void archiveDataGridView_SelectionChanged(object sender, EventArgs e)
      {
         try
         {
            if (archiveDataGridView.SelectedRows.Count == 0)
               archiveDataGridView.Select();
            else
               if (!is_archive_dg_sorting)
                  archive_selected_row_id = int.Parse(archiveDataGridView.Rows[archiveDataGridView.SelectedRows[0].Index].Cells["archive_id"].Value.ToString());
            if (answersPlusTimerArchive.Enabled == true)
            {
               if (archiveDataGridView.SelectedRows.Count > 0)
               {
                  bsEmploees.Filter = "id=" + archiveDataGridView.Rows[archiveDataGridView.SelectedRows[0].Index].Cells["archive_id"].Value.ToString();
                  answers_plus_row = (SolnelioDB.EmploeesRow)(((DataRowView)bsEmploees.List[0]).Row);
               }
            }
         }
         catch (Exception exc)
         {
            handleException(exc);
         }
      }
   }
}
