/*
 * Builds the DevExpress report elements that compare a list of anchor results side by side.
 * CreateCompareDataTable produces a bordered grid with a label column and one column per anchor,
 * in list order. BuildGraphData produces a borderless layout table: the tension and shear bar
 * charts from CreateTensionChart and CreateShearChart sit in its first row, and the table from
 * BuildCapacityIndicator sits in its second. The methods share no state beyond the input list and
 * the global design unit read for capacity units. Each method catches any exception, writes it to
 * the log and returns null.
 */
#region Namespace

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DALRONO.TORMEREX.BusinessLogic;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using Font = System.Drawing.Font;
using Point = System.Drawing.Point;
#endregion

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorCalculateAll.ViewModel
{
    /// <summary>
    /// View Logic of the Anchor Summary Control.
    /// 
    /// </summary>
    public partial class AnchorCalculateAllViewModel : INotifyPropertyChanged
    {
        #region Anchor Summary

        /// <summary>
        /// Builds one row per entry of rowNames, dropping index 10. Each row is a label cell
        /// followed by one data cell per anchor, so column j + 1 always holds
        /// lstCompetitorObject[j]. An empty list gives a table with only the label column. A null
        /// list makes the Count read throw, which is caught, so the method returns null.
        /// </summary>
        public XRTable CreateCompareDataTable(List<AnchorCompareResultObject> lstCompetitorObject)
        {
            try
            {
                // count is the number of data columns that every row receives in the inner loop.
                int count = lstCompetitorObject.Count;
                PaddingInfo padding = new PaddingInfo(5, 5, 5, 5);
                XRTable table = new XRTable();
                table.Borders = BorderSide.All;

                table.BeginInit();
                // The inner loop chooses each row's content by index i, not by name. Inserting,
                // removing or reordering an entry here shifts every branch below and the unit
                // suffix check for indices 5 to 9.
                List<string> rowNames = new List<string>() { "Anchor Image", "Anchor Name", "Anchor Material", "Approval", "Issued", "Diameter", "Embedment, hnom", "Hmin", "Cmin", "Smin", "", "Utilization", "Tension", "Shear", "Combination" };
                for (int i = 0; i < rowNames.Count; i++)
                {
                    XRTableRow imagerow = new XRTableRow();
                    XRTableCell imagecell = new XRTableCell();
                    imagecell.Padding = padding;
                    // Rows 5 to 9 (Diameter to Smin) get the short length label from LocalizedText
                    // appended to their name, for example "Hmin (" + label + ")". The label follows
                    // the current design unit: "in" for imperial, "mm" for metric.
                    if (i == 5 || i == 6 || i == 7 || i == 8 || i == 9)
                    {
                        string units = LocalizedText.ShortInchMeasurement;
                        imagecell.Text = rowNames[i].ToString() + " (" + units + ")";
                    }
                    else
                    {
                        imagecell.Text = rowNames[i].ToString();
                    }

                    imagerow.Cells.Add(imagecell);

                    // Exactly one of the i branches matches for each anchor, so every row ends up
                    // with count + 1 cells and the columns stay aligned across rows.
                    for (int j = 0; j < count; j++)
                    {
                        if (i == 0)
                        {
                            // The image cell is added even when the anchor has no image, so that
                            // anchor's column is not shifted left.
                            XRTableCell cellImage = new XRTableCell();
                            cellImage.CanGrow = true;
                            if (lstCompetitorObject[j].AnchorImage != null)
                            {
                                XRPictureBox picture = new XRPictureBox();
                                picture.BorderWidth = 0F;
                                picture.WidthF = 140;
                                picture.HeightF = 64;
                                picture.Sizing = ImageSizeMode.StretchImage;
                                picture.Image = byteArrayToImage(lstCompetitorObject[j].AnchorImage);
                                picture.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
                                cellImage.Controls.Add(picture);
                                // The picture is centred horizontally from the cell width as it is
                                // at this moment, before AdjustSize runs. For example, a cell 200
                                // wide gives x = 100 - 70 = 30.
                                picture.LocationF = new PointF((cellImage.WidthF / 2) - (picture.WidthF / 2), 0);
                            }
                            imagerow.Cells.Add(cellImage);
                        }
                        if (i == 1)
                        {
                            XRTableCell cell = new XRTableCell();
                            cell.Text = lstCompetitorObject[j].AnchorName;
                            cell.Padding = padding;
                            imagerow.Cells.Add(cell);
                        }
                        if (i == 2)
                        {
                            XRTableCell cell = new XRTableCell();
                            cell.Text = lstCompetitorObject[j].AnchorMaterial;
                            cell.Padding = padding;
                            imagerow.Cells.Add(cell);
                        }
                        if (i == 3)
                        {
                            XRTableCell cell = new XRTableCell();
                            // An approval that is null or empty is shown as "-".
                            if (!string.IsNullOrEmpty(lstCompetitorObject[j].Approval))
                            {
                                cell.Text = lstCompetitorObject[j].Approval;
                            }
                            else
                            {
                                cell.Text = "-";
                            }

                            cell.Padding = padding;
                            imagerow.Cells.Add(cell);
                        }
                        if (i == 4)
                        {
                            XRTableCell cell = new XRTableCell();
                            // DateTime.MinValue is treated as having no issue date and is shown as
                            // "-". Any other value is written as the abbreviated month name, a
                            // comma and the four-digit year.
                            if (lstCompetitorObject[j].Issued != DateTime.MinValue)
                            {
                                cell.Text = lstCompetitorObject[j].Issued.ToString("MMM,yyyy");
                            }
                            else
                            {
                                cell.Text = "-";
                            }

                            cell.Padding = padding;
                            imagerow.Cells.Add(cell);
                        }
                        if (i == 5)
                        {
                            XRTableCell cell = new XRTableCell();
                            // The size and dimension rows use the value's default ToString, with
                            // no fixed decimal count, unlike the utilization rows below.
                            cell.Text = lstCompetitorObject[j].AnchorDisplaySize.ToString();
                            cell.Padding = padding;
                            imagerow.Cells.Add(cell);
                        }
                        if (i == 6)
                        {
                            XRTableCell cell = new XRTableCell();
                            cell.Text = lstCompetitorObject[j].Embedment.ToString();
                            cell.Padding = padding;
                            imagerow.Cells.Add(cell);
                        }
                        if (i == 7)
                        {
                            XRTableCell cell = new XRTableCell();
                            cell.Text = lstCompetitorObject[j].Hmin.ToString();
                            cell.Padding = padding;
                            imagerow.Cells.Add(cell);
                        }
                        if (i == 8)
                        {
                            XRTableCell cell = new XRTableCell();
                            cell.Text = lstCompetitorObject[j].Cmin.ToString();
                            cell.Padding = padding;
                            imagerow.Cells.Add(cell);
                        }
                        if (i == 9)
                        {
                            XRTableCell cell = new XRTableCell();
                            cell.Text = lstCompetitorObject[j].Smin.ToString();
                            cell.Padding = padding;
                            imagerow.Cells.Add(cell);
                        }
                        // These blank cells fill row 10, but that row is never added to the table
                        // because of the check after the loop.
                        if (i == 10)
                        {
                            XRTableCell cell = new XRTableCell();
                            cell.Text = "";
                            cell.Padding = padding;
                            imagerow.Cells.Add(cell);
                        }
                        // The Utilization row has empty data cells and serves as a heading for the
                        // three percentage rows that follow.
                        if (i == 11)
                        {
                            XRTableCell cell = new XRTableCell();
                            cell.Padding = padding;
                            cell.Text = "";
                            imagerow.Cells.Add(cell);
                        }
                        if (i == 12)
                        {
                            XRTableCell cell = new XRTableCell();
                            cell.Padding = padding;

                            // The cell holds a 120-wide label for the percentage and a 40 x 40
                            // status icon placed at x = 120, directly right of the label.
                            XRLabel Label = new XRLabel();
                            Label.BorderWidth = 0;
                            Label.WidthF = 120;
                            // "#,0.000" gives group separators and three decimals, so 1234.5
                            // becomes "1,234.500%". This row has no space before the percent sign,
                            // while the shear and combination rows do.
                            Label.Text = string.Format("{0:#,0.000}%", lstCompetitorObject[j].TensionUtilizitaion);
                            cell.Controls.Add(Label);

                            XRPictureBox picture = new XRPictureBox();

                            // The black icon is used only when 0 < value <= 100. For example, 100
                            // gives black, while 100.001, 0 and any negative value give red.
                            if (lstCompetitorObject[j].TensionUtilizitaion <= 100 && lstCompetitorObject[j].TensionUtilizitaion > 0)
                            {
                                // The icon image is loaded again for every cell rather than once
                                // per table.
                                picture.Image = byteArrayToImage(Utilities.LoadImage("\\Images\\ValidImg-Black-new.png"));
                            }
                            else
                            {
                                picture.Image = byteArrayToImage(Utilities.LoadImage("\\Images\\ValidImg-Red-new.png"));
                            }

                            picture.BorderWidth = 0;
                            picture.WidthF = 40;
                            picture.HeightF = 40;
                            picture.LocationF = new PointF(120, 0);
                            cell.Controls.Add(picture);

                            imagerow.Cells.Add(cell);
                        }
                        if (i == 13)
                        {
                            XRTableCell cell = new XRTableCell();
                            cell.Padding = padding;

                            XRLabel Label = new XRLabel();
                            Label.BorderWidth = 0;
                            Label.WidthF = 120;
                            // Same layout as the tension row, but the format string adds a space,
                            // so 87.25 becomes "87.250 %".
                            Label.Text = string.Format("{0:#,0.000} %", lstCompetitorObject[j].ShearUtilizitaion);
                            cell.Controls.Add(Label);

                            XRPictureBox picture = new XRPictureBox();

                            // The same range rule as tension applies: only values above 0 and at
                            // most 100 get the black icon.
                            if (lstCompetitorObject[j].ShearUtilizitaion <= 100 && lstCompetitorObject[j].ShearUtilizitaion > 0)
                            {
                                picture.Image = byteArrayToImage(Utilities.LoadImage("\\Images\\ValidImg-Black-new.png"));
                            }
                            else
                            {
                                picture.Image = byteArrayToImage(Utilities.LoadImage("\\Images\\ValidImg-Red-new.png"));
                            }

                            picture.BorderWidth = 0;
                            picture.WidthF = 40;
                            picture.HeightF = 40;
                            picture.LocationF = new PointF(120, 0);
                            cell.Controls.Add(picture);
                            imagerow.Cells.Add(cell);
                        }
                        if (i == 14)
                        {
                            XRTableCell cell = new XRTableCell();
                            cell.Padding = padding;

                            XRLabel Label = new XRLabel();
                            Label.BorderWidth = 0;
                            Label.WidthF = 120;
                            // The combination utilization uses the same format, icon placement and
                            // 0 < value <= 100 rule as the shear row.
                            Label.Text = string.Format("{0:#,0.000} %", lstCompetitorObject[j].CombinationUtilizitaion);
                            cell.Controls.Add(Label);

                            XRPictureBox picture = new XRPictureBox();

                            if (lstCompetitorObject[j].CombinationUtilizitaion <= 100 && lstCompetitorObject[j].CombinationUtilizitaion > 0)
                            {
                                picture.Image = byteArrayToImage(Utilities.LoadImage("\\Images\\ValidImg-Black-new.png"));
                            }
                            else
                            {
                                picture.Image = byteArrayToImage(Utilities.LoadImage("\\Images\\ValidImg-Red-new.png"));
                            }

                            picture.BorderWidth = 0;
                            picture.WidthF = 40;
                            picture.HeightF = 40;
                            picture.LocationF = new PointF(120, 0);
                            cell.Controls.Add(picture);
                            imagerow.Cells.Add(cell);
                        }
                    }

                    // Index 10, the entry with an empty name, is skipped, so the finished table
                    // has one row fewer than rowNames.
                    if (i != 10)
                    {
                        table.Rows.Add(imagerow);
                    }
                }

                // AdjustSize runs before EndInit so the table is sized from the rows and cells
                // added above.
                table.AdjustSize();
                table.EndInit();
                return table;
            }
            catch (Exception exception)
            {
                // Callers receive null on any failure and must check for it before placing the
                // table in a report.
                Log.WriteLog("Error in CreateCompareDataTable", LogType.Error, exception);
                return null;
            }
        }

        /// <summary>
        /// Assembles a two-row borderless table. The first row has two cells, the tension chart on
        /// the left and the shear chart on the right. The second row has a single cell holding the
        /// capacity indicator table for the same list.
        /// </summary>
        public XRTable BuildGraphData(List<AnchorCompareResultObject> lstCompetitorObject)
        {
            try
            {
                PaddingInfo padding = new PaddingInfo(5, 5, 5, 5);
                XRTable table = new XRTable();
                table.Borders = BorderSide.None;

                table.BeginInit();
                XRTableRow row = new XRTableRow();
                XRTableCell cell = new XRTableCell();
                cell.CanGrow = true;
                cell.Padding = padding;
                XRChart tensionChart = new XRChart();

                // The chart built here replaces the instance created on the line above, and the
                // cell receives whatever CreateTensionChart returns.
                tensionChart = CreateTensionChart(lstCompetitorObject);

                cell.Controls.Add(tensionChart);
                row.Cells.Add(cell);

                XRTableCell cell1 = new XRTableCell();
                cell1.CanGrow = true;
                cell1.Padding = padding;
                XRChart shearChart = new XRChart();

                // The shear chart is built from the same list, so its series follow the same
                // anchor order as the tension chart.
                shearChart = CreateShearChart(lstCompetitorObject);

                cell1.Controls.Add(shearChart);
                row.Cells.Add(cell1);
                table.Rows.Add(row);

                XRTableRow row1 = new XRTableRow();
                XRTableCell cell2 = new XRTableCell();
                cell2.CanGrow = true;
                cell2.Padding = padding;
                // The capacity table lists its tension columns before its shear columns, matching
                // the left-to-right order of the two chart cells above.
                XRTable capacityTable = BuildCapacityIndicator(lstCompetitorObject);
                cell2.Controls.Add(capacityTable);
                row1.Cells.Add(cell2);
                table.Rows.Add(row1);

                table.AdjustSize();
                table.EndInit();
                return table;
            }
            catch (Exception exception)
            {
                // The log text is the same one CreateCompareDataTable uses, so an entry with this
                // text can come from either method.
                Log.WriteLog("Error in CreateCompareDataTable", LogType.Error, exception);
                return null;
            }
        }

        /// <summary>
        /// Creates one bar series per anchor instead of a single series with many points. Each
        /// series is bound to that anchor's result object, takes its argument from
        /// AnchorNameWithBrand and its value from TensionCapacity. Every bar uses the same solid
        /// grey with labels hidden. The title is docked under the plot.
        /// </summary>
        public XRChart CreateTensionChart(List<AnchorCompareResultObject> lstCompetitorObject)
        {
            try
            {
                XRChart chart = new XRChart();
                List<Series> lstSeries = new List<Series>();
                ChartTitle title = new ChartTitle();

                chart.BeginInit();

                for (int i = 0; i < lstCompetitorObject.Count; i++)
                {
                    Series series = new Series();
                    // The data source is a single result object, so each series yields the point
                    // for that one anchor.
                    series.DataSource = lstCompetitorObject[i];
                    series.ArgumentDataMember = "AnchorNameWithBrand";
                    series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                    series.ValueDataMembersSerializable = "TensionCapacity";

                    SideBySideBarSeriesView view = new SideBySideBarSeriesView();
                    // A bar width of 0.5 and RGB 165, 165, 165 are applied to every series, so
                    // bars can only be told apart by their argument names.
                    view.BarWidth = 0.5;
                    view.Color = Color.FromArgb(165, 165, 165);
                    view.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
                    series.View = view;

                    lstSeries.Add(series);
                }

                // The series are assigned in one step, after all have been built, between
                // BeginInit and EndInit.
                chart.SeriesSerializable = lstSeries.ToArray();

                title.Dock = ChartTitleDockStyle.Bottom;
                // 9.75 pt Times New Roman, regular, measured in points.
                title.Font = new Font("Times New Roman", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
                title.Text = "Factored Tension Loads";
                chart.Titles.AddRange(new ChartTitle[] { title });
                chart.EndInit();
                return chart;
            }
            catch (Exception exception)
            {
                Log.WriteLog("Error in CreateTensionChart", LogType.Error, exception);
                return null;
            }
        }

        /// <summary>
        /// Mirrors CreateTensionChart except that the value member is ShearCapacity and the title
        /// differs. Layout changes made to one chart need the same edit here to keep the two charts
        /// matching.
        /// </summary>
        public XRChart CreateShearChart(List<AnchorCompareResultObject> lstCompetitorObject)
        {
            try
            {
                XRChart chart = new XRChart();
                List<Series> lstSeries = new List<Series>();
                ChartTitle title = new ChartTitle();

                chart.BeginInit();

                for (int i = 0; i < lstCompetitorObject.Count; i++)
                {
                    Series series = new Series();
                    series.DataSource = lstCompetitorObject[i];
                    series.ArgumentDataMember = "AnchorNameWithBrand";
                    series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                    series.ValueDataMembersSerializable = "ShearCapacity";

                    SideBySideBarSeriesView view = new SideBySideBarSeriesView();
                    view.BarWidth = 0.5;
                    view.Color = Color.FromArgb(165, 165, 165);
                    view.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
                    series.View = view;

                    lstSeries.Add(series);
                }
                // All series are assigned together, as in the tension chart.
                chart.SeriesSerializable = lstSeries.ToArray();

                title.Dock = ChartTitleDockStyle.Bottom;
                title.Font = new Font("Times New Roman", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
                title.Text = "Factored Shear Loads";

                chart.Titles.AddRange(new ChartTitle[] { title });
                chart.EndInit();
                return chart;
            }
            catch (Exception exception)
            {
                Log.WriteLog("Error in CreateShearChart", LogType.Error, exception);
                return null;
            }
        }

        /// <summary>
        /// Builds a borderless three-row table with 2 * count cells per row. The first count cells
        /// belong to tension and the next count cells to shear, in list order. Row 0 holds the
        /// design proof texts, row 1 holds a line per anchor, and row 2 holds the capacities with
        /// their unit.
        /// </summary>
        public XRTable BuildCapacityIndicator(List<AnchorCompareResultObject> lstCompetitorObject)
        {
            try
            {
                int count = lstCompetitorObject.Count;
                // The cell padding has no top or bottom space, which keeps the three rows tight.
                PaddingInfo padding = new PaddingInfo(5, 5, 0, 0);
                XRTable table = new XRTable();
                table.Borders = BorderSide.None;
                // The table uses 8.5 pt Times New Roman and is offset 20 units down from the top
                // of its container.
                table.Font = new Font("Times New Roman", 8.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                table.LocationF = new PointF(0, 20);
                table.BeginInit();

                for (int i = 0; i < 3; i++)
                {
                    XRTableRow row2 = new XRTableRow();
                    if (i == 0)
                    {
                        // Row 0 is given a height of 5. Its labels carry a top padding of 15,
                        // which pushes the text down inside them.
                        row2.HeightF = 5;
                        for (int j = 0; j < count; j++)
                        {
                            XRTableCell TensileCell = new XRTableCell();
                            TensileCell.Padding = padding;
                            XRLabel TensileLabel = new XRLabel();
                            TensileLabel.Text = lstCompetitorObject[j].TensionDesignProof;
                            TensileLabel.BorderWidth = 0;
                            // PaddingInfo(5, 5, 15, 0) sets left 5, right 5, top 15 and bottom 0.
                            TensileLabel.Padding = new PaddingInfo(5,5,15,0);
                            TensileCell.Controls.Add(TensileLabel);
                            row2.Cells.Add(TensileCell);
                        }

                        // The shear design proof cells follow all tension cells in the same row,
                        // keeping the tension-then-shear column order.
                        for (int j = 0; j < count; j++)
                        {
                            XRTableCell TensileCell = new XRTableCell();
                            TensileCell.Padding = padding;
                            XRLabel TensileLabel = new XRLabel();
                            TensileLabel.Text = lstCompetitorObject[j].ShearDesignProof;
                            TensileLabel.BorderWidth = 0;
                            TensileLabel.Padding = new PaddingInfo(5,5,15,0);
                            TensileCell.Controls.Add(TensileLabel);
                            row2.Cells.Add(TensileCell);
                        }
                    }
                    if (i == 1)
                    {
                        // Row 1 is 8 high. Its cells are fixed at 5 with CanGrow false, so they
                        // stay thin around the line.
                        row2.HeightF = 8;
                        for (int j = 0; j < count; j++)
                        {
                            XRTableCell cell1 = new XRTableCell();
                            cell1.TextAlignment = TextAlignment.MiddleCenter;
                            cell1.HeightF = 5;
                            cell1.CanGrow = false;

                            //Capacity indicator
                            XRLine line = new XRLine();
                            // Each line has a bottom padding of 12.
                            line.Padding = new PaddingInfo(5, 5, 0, 12);
                            cell1.Controls.Add(line);

                            row2.Cells.Add(cell1);
                        }
                        // The shear lines repeat the tension line cells so that row 1 has the same
                        // 2 * count cells as the other rows.
                        for (int j = 0; j < count; j++)
                        {
                            XRTableCell cell1 = new XRTableCell();
                            cell1.TextAlignment = TextAlignment.MiddleCenter;
                            cell1.HeightF = 5;
                            cell1.CanGrow = false;
                            XRLine line = new XRLine();
                            line.Padding = new PaddingInfo(5, 5, 0, 12);
                            cell1.Controls.Add(line);
                            row2.Cells.Add(cell1);
                        }
                    }
                    if (i == 2)
                    {
                        for (int j = 0; j < count; j++)
                        {
                            XRTableCell cell = new XRTableCell();
                            cell.Padding = padding;

                            XRLabel Label = new XRLabel();
                            // The capacity is written with "#0.000", giving three decimals and no
                            // group separator. The unit is "lb" when the current design unit
                            // equals Imperial and "kN" for any other value, so 1234.5 becomes
                            // "1234.500 lb".
                            Label.Text = String.Format("{0} {1}", lstCompetitorObject[j].TensionCapacity.ToString("#0.000"), Globals.Default.CurrentDesignUnit == (int)Shared.Constants.DesignUnits.Imperial ? "lb" : "kN");
                            Label.BorderWidth = 0;

                            cell.Controls.Add(Label);
                            row2.Cells.Add(cell);
                        }
                        for (int j = 0; j < count; j++)
                        {
                            XRTableCell cell = new XRTableCell();
                            cell.Padding = padding;

                            XRLabel Label = new XRLabel();
                            // Shear capacities follow the same format and unit choice as the
                            // tension capacities.
                            Label.Text = String.Format("{0} {1}", lstCompetitorObject[j].ShearCapacity.ToString("#0.000"), Globals.Default.CurrentDesignUnit == (int)Shared.Constants.DesignUnits.Imperial ? "lb" : "kN"); ;
                            Label.BorderWidth = 0;

                            cell.Controls.Add(Label);
                            row2.Cells.Add(cell);
                        }
                    }
                    // Each of the three rows is added, including row 0 and row 1, whose cells hold
                    // only controls and no cell text.
                    table.Rows.Add(row2);
                }

                // The table is sized before EndInit, the same order used by the other builders.
                table.AdjustSize();
                table.EndInit();
                return table;
            }
            catch (Exception exception)
            {
                // The logged text names CreateCompareDataTable even though the failure came from
                // this method.
                Log.WriteLog("Error in CreateCompareDataTable", LogType.Error, exception);
                return null;
            }
        }
        #endregion
    }
}
