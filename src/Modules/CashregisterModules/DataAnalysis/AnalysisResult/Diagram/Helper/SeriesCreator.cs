/*
 * Converts a list of journal reports into diagram series, where each series is one measure and
 * each report adds one point to it. Reports are dispatched by concrete type: financial, PLU and
 * department reports each yield named datapoints. Series are matched by name against a datapoint's
 * caption. When a point is appended, its caption and key are rewritten to the report's name, so a
 * series holds one point per report. Every helper writes into the same shared collection, so
 * series created by earlier reports are extended by later ones.
 */
using Common_Journal.JournalModels.Combined.StandardJournal.Current.Receipt.Report;
using Common_Journal.JournalModels.Combined.StandardJournal.Current.Receipt.Report.DepartmentReport;
using Common_Journal.JournalModels.Combined.StandardJournal.Current.Receipt.Report.FinancialReport;
using Common_Journal.JournalModels.Combined.StandardJournal.Current.Receipt.Report.PluReport;
using MDMS_Common.Enum.SoftwareSwitches;
using MDMS_Common.Helper;
using MDMS_GUI.ViewModel.Modules.CashregisterModules.DataAnalysis.AnalysisResult.Diagram.Elements;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.DataAnalysis.AnalysisResult.Diagram.Helper
{
    static public class SeriesCreator
    {
        /// <summary>
        /// A null list gives an empty collection; an empty list gives one too, because the loop
        /// never runs.
        /// </summary>
        static public ObservableCollection<DiagramSeriesVM> CreateSeriesFromReports(List<AReport> pReports, Object pResult)
        {
            if (pReports == null) return new ObservableCollection<DiagramSeriesVM>();

            ObservableCollection<DiagramSeriesVM> Result = new ObservableCollection<DiagramSeriesVM>();

            foreach (AReport Report in pReports)
            {
                if (Report is FinancialReport)
                {
                    AddReport((Report as FinancialReport), Result);
                    continue;
                }

                if (Report is PluReport)
                {
                    AddReport((Report as PluReport), Result);
                    continue;
                }

                if (Report is DepartmentReport)
                {
                    AddReport((Report as DepartmentReport), Result);
                    continue;
                }

                // Any other report type aborts the whole call, and the series built so far are
                // lost with the local collection.
                throw new NotImplementedException("Report not supported yet");
            }

            return Result;
        }


        /// <summary>
        /// Linear scan that compares series names with the datapoint's caption as it is at call
        /// time, which is before AddDatapointToSeries rewrites it.
        /// </summary>
        static private bool SeriesExists(DataPointVM pMeasure, IEnumerable<DiagramSeriesVM> pSeries)
        {
            foreach (DiagramSeriesVM Series in pSeries)
            {
                if (Series.Name == pMeasure.Caption)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Adds an empty series named after the point's caption, then hands the point back to
        /// AddDatapointToSeries. That call now finds the series and appends the point, which
        /// relabels it there.
        /// </summary>
        static private void CreateSeriesFromDatapoint(DataPointVM pDataPoint, AReport pReport, ObservableCollection<DiagramSeriesVM> pSeries)
        {
            DiagramSeriesVM Tmp = new Elements.DiagramSeriesVM()
            {
                Datapoints = new ObservableCollection<DataPointVM>(),
                Name = pDataPoint.Caption,
                DatapointType = pDataPoint.DatapointType
            };
            pSeries.Add(Tmp);

            AddDatapointToSeries(pDataPoint, pReport, pSeries);
        }

        static private void AddDatapointToSeries(DataPointVM pDataPoint, AReport pReport, ObservableCollection<DiagramSeriesVM> pSeries)
        {
            if(!SeriesExists(pDataPoint, pSeries))
            {
                CreateSeriesFromDatapoint(pDataPoint, pReport, pSeries);
            }
            else
            {
                foreach (DiagramSeriesVM Series in pSeries)
                {
                    if (Series.Name == pDataPoint.Caption)
                    {
                        // Relabels the point with the report name. For example, a department
                        // "Food" in report "Z1" produces the point "Food Umsatz", which lands in
                        // series "Food Umsatz" and is shown as "Z1".
                        pDataPoint.Caption = pReport.Name;
                        pDataPoint.Key = pReport.Name;
                        Series.Datapoints.Add(pDataPoint);
                    }
                }
            }
            
        }

        static private void AddReport(DepartmentReport pReport, ObservableCollection<DiagramSeriesVM> pSeries)
        {
            // A department report with no items adds nothing.
            if(pReport.Items == null || pReport.Items.Count < 1)
            {
                return;
            }

            // Each department contributes two series, an amount series and a count series, told
            // apart by the " Umsatz" and " Zähler" suffixes.
            foreach(SingleDepartmentReport SD in pReport.Items)
            {
                AddDatapointToSeries(new DataPointVM()
                {
                    Caption = SD.Name + " Umsatz",
                    Key = SD.Name + " Umsatz",
                    Value = SD.Amount,
                    DatapointType = DatapointType.Amount
                }, pReport, pSeries);

                AddDatapointToSeries(new DataPointVM()
                {
                    Caption = SD.Name + " Zähler",
                    Key = SD.Name + " Zähler",
                    Value = SD.Count,
                    DatapointType = DatapointType.Count
                }, pReport, pSeries);
            }

        }

        static private void AddReport(FinancialReport pReport, ObservableCollection<DiagramSeriesVM> pSeries)
        {
            // A null financial report is skipped. Its Measures collection is iterated without a
            // null check.
            if (pReport != null)
            {
                foreach (Common_Journal.JournalModels.Combined.StandardJournal.Current.Receipt.Report.Measures.AMeasure Measure in pReport.Measures)
                {
                    // The series name is the measure's runtime class name, so there is one series
                    // per measure class. The value is converted from the measure's string form,
                    // and DatapointType is left at its default.
                    AddDatapointToSeries(new DataPointVM()
                    {
                        Caption = Measure.GetType().Name,
                        Key = Measure.GetType().Name,
                        Value = ConvertHelper.StringToDecimal(Measure.Value.ToString())
                    }, pReport, pSeries);
                }
            }
        }

        static private void AddReport(PluReport pReport, ObservableCollection<DiagramSeriesVM> pSeries)
        {
            if (pReport != null)
            {
                // Each PLU adds a count series and an amount series, both keyed by its PluID.
                // DatapointType is not set on either point.
                foreach (PluReportSinglePlu SinglePlu in pReport.SinglePlus)
                {
                    DataPointVM Tmp = new DataPointVM()
                    {
                        Caption = "Artikel: " + SinglePlu.PluID.ToString() + " Zähler",
                        Key = "Artikel: " + SinglePlu.PluID.ToString() + " Zähler",
                        Value = SinglePlu.Count
                    };

                    // Either branch ends with the point appended to the series named by its
                    // caption and relabelled with the report name.
                    if (SeriesExists(Tmp, pSeries))
                    {
                        AddDatapointToSeries(Tmp, pReport, pSeries);
                    }
                    else
                    {
                        CreateSeriesFromDatapoint(Tmp, pReport, pSeries);
                    }

                    DataPointVM Tmp2 = new DataPointVM()
                    {
                        Caption = "Artikel: " + SinglePlu.PluID.ToString() + " Umsatz",
                        Key = "Artikel: " + SinglePlu.PluID.ToString() + " Umsatz"
                    };

                    Tmp2.Value = SinglePlu.Amount;

                    if (SeriesExists(Tmp2, pSeries))
                    {
                        AddDatapointToSeries(Tmp2, pReport, pSeries);
                    }
                    else
                    {
                        CreateSeriesFromDatapoint(Tmp2, pReport, pSeries);
                    }
                }
            }
        }
    }
}
