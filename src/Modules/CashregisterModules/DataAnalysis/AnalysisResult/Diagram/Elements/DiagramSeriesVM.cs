/*
 * Holds one chart series: its name, its collection of points and the kind of value they carry,
 * with each setter raising PropertyChanged.
 */
using System.Collections.ObjectModel;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.DataAnalysis.AnalysisResult.Diagram.Elements
{
    /// <summary>
    /// One series of a chart: its name and its points.
    /// </summary>
    public class DiagramSeriesVM : ABaseVM
    {
        #region Fields
        /// <summary>
        /// Null until a collection is assigned.
        /// </summary>
        private ObservableCollection<DataPointVM> mDatapoints;
        private string mName;
        private DatapointType mDatapointType;
        #endregion

        #region Properties
        public ObservableCollection<DataPointVM> Datapoints
        {
            get { return mDatapoints; }
            // Assigning a new collection notifies once, while adding to or removing from the
            // current collection is reported by the ObservableCollection itself.
            set
            {
                mDatapoints = value;
                ThrowPropertyChangedEvent("Datapoints");
            }
        }

        public string Name
        {
            get { return mName; }
            set
            {
                mName = value;
                ThrowPropertyChangedEvent("Name");
            }
        }

        /// <summary>
        /// Kept apart from each point's own DatapointType, and nothing here keeps the two equal.
        /// </summary>
        public DatapointType DatapointType
        {
            get { return mDatapointType; }
            set
            {
                mDatapointType = value;
                ThrowPropertyChangedEvent("DatapointType");
            }
        }
        #endregion
    }
}
